/*
 * Holds one log entry as plain strings plus a timestamp; Props turns the JSON Properties text into
 * an object for display and is not mapped to any column.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

using Newtonsoft.Json;

namespace QuestionnaireStudioPro.Models
{
    public class LogModel
    {
		public string? Exception { get; set; }

		public string? Level { get; set; }

		public string? MachineName { get; set; }

		public string? Message { get; set; }

		public string? MessageTemplate { get; set; }

		public string? Properties { get; set; }

		public DateTime Timestamp { get; set; }

        [NotMapped]
        public object Props
        {
			get
			{
				// A null or empty Properties gives an EmptyProperties instance rather than null;
				// otherwise Newtonsoft parses the JSON again on every read.
				if (!string.IsNullOrEmpty(Properties))
                    return JsonConvert.DeserializeObject<dynamic>(Properties);
				else
					return new EmptyProperties();
			}
        }
    }
}
