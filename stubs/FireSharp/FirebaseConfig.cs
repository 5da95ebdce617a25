// Stand-in for the FireSharp package: only the members this repository calls.
using FireSharp.Interfaces;

namespace FireSharp.Interfaces
{
    public interface IFirebaseConfig
    {
        string AuthSecret { get; set; }
        string BasePath { get; set; }
    }
}

namespace FireSharp.Config
{
    public class FirebaseConfig : IFirebaseConfig
    {
        public string AuthSecret { get; set; }
        public string BasePath { get; set; }
    }
}
