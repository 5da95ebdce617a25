// Stand-in for the Zenmeza.DaData client library: the suggestion client (only the calls this repository makes).
using System.Text.Json;
using System.Text.Json.Nodes;
using Zenmeza.DaData.Model;
using Zenmeza.DaData.Model.Entities;
using Zenmeza.DaData.Model.Responses;

namespace Zenmeza.DaData
{
    public class SuggestClientAsync : ClientBaseAsync
    {
        private const string ApiPath = "suggestions/api/4_1/rs/";

        public SuggestClientAsync(string token, string baseUrl = null) : base(token, null, baseUrl)
        {
        }

        public Task<SuggestResponse<Address>> SuggestAddress(string query, int count = 10) => Suggest<Address>("suggest/address", query, count);

        public Task<SuggestResponse<Address>> FindAddress(string query) => Suggest<Address>("findById/address", query, null);

        public Task<SuggestResponse<Address>> Geolocate(double lat, double lon, int radius_meters = 100, int count = 10)
        {
            var body = new JsonObject { ["lat"] = lat, ["lon"] = lon, ["radius_meters"] = radius_meters, ["count"] = count };
            return Post<Address>("geolocate/address", body);
        }

        public async Task<IplocateResponse> Iplocate(string ip)
        {
            var answer = await Send(HttpMethod.Get, ApiPath + "iplocate/address?ip=" + Uri.EscapeDataString(ip ?? ""), null);
            var location = answer?["location"];
            return new IplocateResponse { location = location == null ? null : Suggestion<Address>.From(location) };
        }

        public Task<SuggestResponse<PostalUnit>> SuggestPostalUnit(string query, int count = 10) => Suggest<PostalUnit>("suggest/postal_unit", query, count);

        public Task<SuggestResponse<DeliveryCity>> FindDelivery(string query) => Suggest<DeliveryCity>("findById/delivery", query, null);

        public Task<SuggestResponse<Country>> SuggestCountries(string query, int count = 10) => Suggest<Country>("suggest/country", query, count);

        public Task<SuggestResponse<Party>> FindParty(string query) => Suggest<Party>("findById/party", query, null);

        public Task<SuggestResponse<Party>> SuggestParty(string query, int count = 10) => Suggest<Party>("suggest/party", query, count);

        public Task<SuggestResponse<Party>> FindAffiliated(string query) => Suggest<Party>("findAffiliated/party", query, null);

        public Task<SuggestResponse<Party>> FindPartyByEmail(string query) => Suggest<Party>("findByEmail/company", query, null);

        public Task<SuggestResponse<PartyBy>> SuggestPartyBy(string query, int count = 10) => Suggest<PartyBy>("suggest/party_by", query, count);

        public Task<SuggestResponse<PartyKz>> SuggestPartyKz(string query, int count = 10) => Suggest<PartyKz>("suggest/party_kz", query, count);

        public Task<SuggestResponse<Bank>> FindBank(string query) => Suggest<Bank>("findById/bank", query, null);

        public Task<SuggestResponse<Bank>> SuggestBank(string query, int count = 10) => Suggest<Bank>("suggest/bank", query, count);

        public Task<SuggestResponse<Fullname>> SuggestName(string query, int count = 10) => Suggest<Fullname>("suggest/fio", query, count);

        public Task<SuggestResponse<FmsUnit>> SuggestFmsUnit(string query, int count = 10) => Suggest<FmsUnit>("suggest/fms_unit", query, count);

        public Task<SuggestResponse<Email>> SuggestEmail(string query, int count = 10) => Suggest<Email>("suggest/email", query, count);

        public Task<SuggestResponse<CarBrand>> SuggestCarBrand(string query, int count = 10) => Suggest<CarBrand>("suggest/car_brand", query, count);

        public Task<SuggestResponse<FnsUnit>> SuggestFnsUnit(string query, int count = 10) => Suggest<FnsUnit>("suggest/fns_unit", query, count);

        public Task<SuggestResponse<FtsUnit>> SuggestFtsUnit(string query, int count = 10) => Suggest<FtsUnit>("suggest/fts_unit", query, count);

        public Task<SuggestResponse<RegionCourt>> SuggestRegionCourt(string query, int count = 10) => Suggest<RegionCourt>("suggest/region_court", query, count);

        public Task<SuggestResponse<MetroStation>> SuggestMetro(string query, int count = 10) => Suggest<MetroStation>("suggest/metro", query, count);

        public Task<SuggestResponse<Mktu>> SuggestMktu(string query, int count = 10) => Suggest<Mktu>("suggest/mktu", query, count);

        public Task<SuggestResponse<Currency>> SuggestCurrency(string query, int count = 10) => Suggest<Currency>("suggest/currency", query, count);

        public Task<SuggestResponse<OkvedRecord>> SuggestOkved2(string query, int count = 10) => Suggest<OkvedRecord>("suggest/okved2", query, count);

        public Task<SuggestResponse<OkpdRecord>> SuggestOkpd2(string query, int count = 10) => Suggest<OkpdRecord>("suggest/okpd2", query, count);

        public Task<SuggestResponse<OktmoRecord>> FindOktmo(string query, int count = 10) => Suggest<OktmoRecord>("findById/oktmo", query, count);

        private Task<SuggestResponse<T>> Suggest<T>(string method, string query, int? count)
        {
            var body = new JsonObject { ["query"] = query };
            if (count.HasValue) body["count"] = count.Value;
            return Post<T>(method, body);
        }

        private async Task<SuggestResponse<T>> Post<T>(string method, JsonObject body)
        {
            var answer = await Send(HttpMethod.Post, ApiPath + method, body);
            var items = answer?["suggestions"]?.AsArray() ?? new JsonArray();
            // For the empty stub entities, data deserializes to an object without fields, where
            // the library's entities would hold the service's values.
            return new SuggestResponse<T> { suggestions = items.Select(Suggestion<T>.From).ToList() };
        }
    }
}
