// Stand-in for the Zenmeza.DaData client library: the answers of the suggestion client.
using Zenmeza.DaData.Model.Entities;

namespace Zenmeza.DaData.Model.Responses
{
    public class SuggestResponse<T>
    {
        public List<Suggestion<T>> suggestions { get; set; } = new List<Suggestion<T>>();
    }

    public class IplocateResponse
    {
        public Suggestion<Address> location { get; set; }
    }
}
