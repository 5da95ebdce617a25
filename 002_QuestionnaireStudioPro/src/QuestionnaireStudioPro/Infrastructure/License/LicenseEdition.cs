/*
 * Lists the license edition names as static strings and gathers most of them into one sequence for
 * callers that need to enumerate editions.
 */
using System.Collections.Generic;

namespace QuestionnaireStudioPro.Infrastructure.License
{
    public static class LicenseEdition
    {
        /// <summary>
        /// These are display text rather than identifiers: several values contain spaces or
        /// hyphens, so compare them as exact strings.
        /// </summary>
        public static readonly string NoLicense = "No License";
        public static readonly string Go = "Go";
        public static readonly string Standard = "Standard";
        public static readonly string SmallBusiness = "Small Business";
        public static readonly string Professional = "Professional";
        public static readonly string Enterprise = "Enterprise";
        public static readonly string Ultimate = "Ultimate";
        public static readonly string BData = "BData";
        public static readonly string UltimateCOPP = "Ultimate-COPP";
        public static readonly string Trial = "Trial";
        public static readonly string Support = "Zenmeza Support";
        public static readonly string LocalMode = "Local Mode";
        public static readonly string LocalExampleMode = "Local Example Mode";

        /// <summary>
        /// Builds a new array on each read; it holds eleven names and leaves out LocalMode and
        /// LocalExampleMode, so enumerating All never yields those two.
        /// </summary>
        public static IEnumerable<string> All
        {
            get
            {
                string[] result = new string[]
                {
                    NoLicense, Go, Standard, SmallBusiness, Professional, 
                    Enterprise, Ultimate, BData, UltimateCOPP, Trial, Support,
                };
                return result;
            }
        }
    }
}
