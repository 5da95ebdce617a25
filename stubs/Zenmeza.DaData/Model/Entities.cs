// Stand-in for the Zenmeza.DaData client library: the records the services return (the fields this repository reads).
namespace Zenmeza.DaData.Model.Entities
{
    public class Address
    {
        public string source { get; set; }

        public string result { get; set; }

        public string geo_lat { get; set; }

        public string geo_lon { get; set; }

        public string house_cadnum { get; set; }

        public string flat_cadnum { get; set; }
    }

    public class Phone
    {
        public string source { get; set; }

        public string phone { get; set; }
    }

    public class Passport
    {
        public string source { get; set; }

        public string series { get; set; }

        public string number { get; set; }
    }

    public class Email
    {
        public string source { get; set; }

        public string email { get; set; }
    }

    public class Vehicle
    {
        public string source { get; set; }

        public string result { get; set; }
    }

    public class PostalUnit
    {
        public string postal_code { get; set; }

        public string type_code { get; set; }
    }

    public class FmsUnit
    {
        public string code { get; set; }
    }

    public class OkpdRecord
    {
        public string idx { get; set; }
    }

    public class OktmoRecord
    {
        public string oktmo { get; set; }

        public string area_type { get; set; }

        public string area { get; set; }

        public string subarea_type { get; set; }

        public string subarea { get; set; }
    }

    /// <summary>
    /// This class and the ones after it have no properties in this stub, unlike the library's
    /// entities, which carry the service's fields. A match of these types keeps its data only in
    /// the raw JSON of the suggestion.
    /// </summary>
    public class Bank { }

    public class Party { }

    public class PartyBy { }

    public class PartyKz { }

    public class Country { }

    public class DeliveryCity { }

    public class FnsUnit { }

    public class FtsUnit { }

    public class RegionCourt { }

    public class MetroStation { }

    public class CarBrand { }

    public class Mktu { }

    public class Currency { }

    public class OkvedRecord { }
}
