// Stand-in for the Stimulsoft report object: only the members this repository calls.
// A report here is its dictionary (databases, data sources, relations, variables, restrictions)
// kept as a JSON file. There is no data engine: nothing is queried and Render fills no pages.
using System.Text;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.SaveLoad;

namespace Stimulsoft.Report
{
    public class StiReport
    {
        public StiDictionary Dictionary { get; } = new StiDictionary();

        public StiReport Load(string path)
        {
            return Load(File.ReadAllBytes(path));
        }

        public StiReport Load(byte[] bytes)
        {
            new StiJsonReportSLService().Read(this, Encoding.UTF8.GetString(bytes));
            return this;
        }

        public void Save(string path)
        {
            Save(new StiJsonReportSLService(), path);
        }

        public void Save(StiJsonReportSLService service, string path)
        {
            File.WriteAllText(path, service.Write(this), new UTF8Encoding(false));
        }

        // Registration only prepares the data engine, which this stand-in does not have; the
        // dictionary already holds every source that was added.
        public void RegReportDataSources()
        {
        }

        // Without a data engine there are no pages to fill, so the report is returned as it is.
        public StiReport Render()
        {
            return this;
        }
    }
}
