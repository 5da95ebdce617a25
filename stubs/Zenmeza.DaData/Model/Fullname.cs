// Stand-in for the Zenmeza.DaData client library: a person's name (clean result and suggestion data).
namespace Zenmeza.DaData.Model
{
    public class Fullname
    {
        public string source { get; set; }

        public string result { get; set; }

        public string surname { get; set; }

        public string name { get; set; }

        public string patronymic { get; set; }

        public string gender { get; set; }
    }
}
