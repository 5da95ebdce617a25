/*
 * Keeps appsettings.json in the working directory in step with the template appsettings_new.json.
 * ApplyNewSettingsFromTemplate first compares the two files by shape only. If they match, it
 * copies one URL across; otherwise it backs up the current file into appsettings_published,
 * rewrites its legacy "Data" section, and merges so the template decides which keys exist while
 * current values are kept. The static helpers reset the template from appsettings_empty.json and
 * restore the newest backup. All paths come from Environment.CurrentDirectory, so the process must
 * run from the folder holding these files.
 */
using Microsoft.AspNetCore.Hosting.Server;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;

namespace QuestionnaireStudioPro.Services.AppSettings
{
    public class AppsettingsInitService
    {
		public static int Counter = 0;

		private readonly string currentDirectory = Environment.CurrentDirectory;
        private readonly string currentSettingsPath;
        private readonly string newSettingsPath;
        private readonly string settingsPublished;



        public AppsettingsInitService()
        {
            currentSettingsPath = Path.Combine(currentDirectory, "appsettings.json");
            newSettingsPath = Path.Combine(currentDirectory, "appsettings_new.json");
            settingsPublished = Path.Combine(currentDirectory, "appsettings_published");

        }

        public void ApplyNewSettingsFromTemplate()
        {
            // A structural match means there is nothing to merge; only the chatbot URL is
            // refreshed and no backup is made.
            if (CompareAppsettings(currentSettingsPath, newSettingsPath))
            {
                ApplyNewChatbotLink();
                return;
            }
            // The backup runs before RemoveDataSection rewrites the file, so it holds the
            // untouched original; the file is then read again below so the merge sees the
            // rewritten version.
            CreateAppsettingsBackup();
            RemoveDataSection();

			// Read as string
			string currentSettingsJson = System.IO.File.ReadAllText(currentSettingsPath);
            string newSettingsJson = System.IO.File.ReadAllText(newSettingsPath);



            // Parse JSON files
            JObject currentSettings = JObject.Parse(currentSettingsJson);
            JObject newSettings = JObject.Parse(newSettingsJson);


            JObject mergedJObject = MergeSettings(currentSettings, newSettings);

            File.WriteAllText(currentSettingsPath, mergedJObject.ToString());
        }

        /// <summary>
        /// Walks the template's keys only. A key present in both keeps the current value, recursing
        /// when the template value has children and the current value is not an array. A key
        /// missing from current takes the template value, and keys found only in current are
        /// dropped. Example: current {"A":{"x":1,"y":2},"B":5} with template
        /// {"A":{"x":0,"z":0},"C":7} gives {"A":{"x":1,"z":0},"C":7}.
        /// </summary>
        private JObject MergeSettings(JToken current, JToken template)
        {
            JObject mergedJObject = new JObject();
            JObject currentJObject = (JObject)current;
            JObject templateJObject = (JObject)template;
			foreach (var (key, templateProperty) in templateJObject)
			{


				if (currentJObject.ContainsKey(key))
				{
					// Arrays are copied whole from current rather than merged element by element,
					// so template array items never reach an existing array.
					if (templateJObject[key].HasValues && currentJObject[key].Type != JTokenType.Array)
					{
						mergedJObject[key] = MergeSettings(NuGet.Protocol.JsonExtensions.ToJToken(currentJObject[key]), templateProperty);
					}
					else
					{
						mergedJObject[key] = currentJObject[key];
					}
				}
				else
				{
					mergedJObject[key] = templateProperty;
				}
			}

			return mergedJObject;
		}


		/// <summary>
		/// Rewrites a "Data" section into a top-level "DefaultConnection" object, placed first:
		/// {"Data":{"X":{"DefaultConnection":"cs"}},"K":1} becomes
		/// {"DefaultConnection":{"DbType":"cs"},"K":1}. Without a "Data" key the file is left as
		/// is.
		/// </summary>
		private void RemoveDataSection()
        {
            var currentSettingsJson = File.ReadAllText(currentSettingsPath);

            JObject currentJson = JObject.Parse(currentSettingsJson);

            if (currentJson.ContainsKey("Data"))
            {
                JObject jObject = new JObject();
                // transform the "Data" section to "DefaultConnection"
                foreach (var (propertyName, property) in ((JObject)currentJson["Data"]))
                {
                    JToken? temp = property;
					string str = "DefaultConnection";
					string str1 = temp["DefaultConnection"]?.ToString();
                    JProperty jProperty = new JProperty("DbType", str1);
                    JProperty jObject1 = new JProperty(str, new JObject());
					var value = jObject1.Value;
					((JObject)value).Add(jProperty);
					// With more than one child under "Data", the last child's "DefaultConnection"
					// is kept, because a JObject cannot hold a duplicate name.
					jObject[str] = jObject1.Value;
                }

                // include the rest keys that are not related to "Data" section
                foreach (var (propertyName, property) in ((JObject)currentJson))
                {
                    if (propertyName != "Data")
                    {
                        JProperty jProperty = new JProperty(propertyName, property);

                        jObject.Add(jProperty);
                    }
                }

                File.WriteAllText(currentSettingsPath, jObject.ToString());
            }

        }




        private void ApplyNewChatbotLink()
        {
            var currentSettingsJson = File.ReadAllText(currentSettingsPath);
            var newSettingsJson = File.ReadAllText(newSettingsPath);

            JObject currrentSettings = JObject.Parse(currentSettingsJson);
            JObject newSettings = JObject.Parse(newSettingsJson);
            JToken newChatbotLink = newSettings.SelectToken("ChatbotSettings.ChatbotBaseUrl")!;
            // The template's ChatbotSettings.ChatbotBaseUrl value is written into the current
            // AppSettings.PublicApiBaseUrl, and the rest of the current file is kept.
            currrentSettings["AppSettings"]!["PublicApiBaseUrl"] = newChatbotLink;


            File.WriteAllText(currentSettingsPath, currrentSettings.ToString());
        }

        private void CreateAppsettingsBackup()
		{ 
            if (!Directory.Exists(settingsPublished))
            {
                Directory.CreateDirectory(settingsPublished);
            }
            DateTime now = DateTime.Now;
            // The timestamp runs down to the second, with colons swapped for underscores to make a
            // valid file name; a second backup within the same second overwrites the first because
            // of the overwrite flag.
            string fileName = "appsettings_" + now.ToString("yyyy-MM-dd_HH:mm:ss").Replace(':', '_') + ".json";
            File.Copy(currentSettingsPath, Path.Combine(settingsPublished, fileName), true);
        }

        private bool CompareAppsettings(string jsonPath1, string jsonPath2)
        {
            var file1 = File.ReadAllText(jsonPath1);
            var file2 = File.ReadAllText(jsonPath2);

            JToken json1 = JToken.Parse(file1);
            JToken json2 = JToken.Parse(file2);

            return CompareTokens(json1, json2);
        }

        /// <summary>
        /// Compares shape, not values: types must match, objects must have the same property names
        /// in any order, arrays are judged by their first element only, and leaf values of equal
        /// type count as equal. So {"a":1} against {"a":2} is true, but {"a":1} against {"a":"1"}
        /// is false, Integer against String.
        /// </summary>
        private bool CompareTokens(JToken token1, JToken token2)
        {
            // Check if the types are the same
            if (token1.Type != token2.Type)
            {
                return false;
            }

            // Handle each type of token
            if (token1.Type == JTokenType.Object)
            {
                var obj1 = (JObject)token1;
                var obj2 = (JObject)token2;

                // Compare the properties of the objects
                if (obj1.Properties().Count() != obj2.Properties().Count())
                {
                    return false;
                }

                foreach (var prop1 in obj1.Properties())
                {
                    var prop2 = obj2.Property(prop1.Name);
                    if (prop2 == null)
                    {
                        return false;
                    }

                    if (!CompareTokens(prop1.Value, prop2.Value))
                    {
                        return false;
                    }
                }
            }

            if (token1.Type == JTokenType.Array)
            {
                var arr1 = (JArray)token1;
                var arr2 = (JArray)token2;

                if (arr1.Count == 0  && arr2.Count == 0) return true;

				if (arr1.Count == 0 || arr2.Count == 0) return false;

				return CompareTokens(arr1[0], arr2[0]);
			}

			// For primitive or leaf values, just return true if types are equal
			return true;
        }

		/// <summary>
		/// Overwrites appsettings_new.json with a copy of appsettings_empty.json.
		/// </summary>
		public static void CreateNewFileForEditableAppsettings()
		{
			var currentDirectory = Environment.CurrentDirectory;


			var genericAppsettingsPath = Path.Combine(currentDirectory, "appsettings_empty.json");
			var newAppsettingsPath = Path.Combine(currentDirectory, "appsettings_new.json");

			System.IO.File.Copy(genericAppsettingsPath, newAppsettingsPath, true);
		}

		public static void TryRestoreLastWorkingAppsettings()
		{
			var currrentDirectory = Environment.CurrentDirectory;
			var settingsPublished = Path.Combine(currrentDirectory, "appsettings_published");

            if (!Directory.Exists(settingsPublished))
            {
                Directory.CreateDirectory(settingsPublished);
            }

            var currentSettingsPath = Path.Combine(currrentDirectory, "appsettings.json");
			// The backup with the latest creation time is copied over appsettings.json; with no
			// backups nothing changes. The folder is created first so GetFiles has a directory to
			// list.
			var lastCreatedAppsetting = Directory.GetFiles(settingsPublished).OrderByDescending(f => new FileInfo(f).CreationTime).FirstOrDefault();

			if (lastCreatedAppsetting != null)
			{
				System.IO.File.Copy(lastCreatedAppsetting, currentSettingsPath, true);
			}
		}
	}
}
