namespace Zenmeza.QuestionnaireStudioPro.Services.License
{
    /// <summary>
    /// A product key of a licence: the product, the kind of licence, its term and the features it
    /// switches on.
    /// </summary>
    public class ProductKey
    {
        public string ProductCode { get; set; }

        public LicenseTypes Type { get; set; }

        public DateTime EndDate { get; set; }

        public List<ProductKeyFeature> Features { get; set; } = new();

        public bool IsInvalid() => EndDate < DateTime.Now;
    }

    public class ProductKeyFeature
    {
        public LicenseFeatures FeatureCode { get; set; }

        public bool Value { get; set; }
    }

    public enum LicenseTypes { Paid, Lite, Demo }

    public enum LicenseFeatures { EmbeddedLink }
}
