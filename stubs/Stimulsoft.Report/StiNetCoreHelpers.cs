// Stand-in for the Stimulsoft viewer and designer helpers for ASP.NET Core MVC: only the members
// this repository calls. There is no client-side viewer or designer: a report is shown as a plain
// HTML page listing its data sources, relations and variables (never its connection strings or
// SQL). A posted report is read from the form field "report" when the request is a form post,
// otherwise from the request body, in the JSON form StiReport.Save writes.
using System.Net;
using System.Text;
using Microsoft.AspNetCore.Mvc;
using Stimulsoft.Report.Dictionary;

namespace Stimulsoft.Report.Mvc
{
    public static class StiNetCoreViewer
    {
        public static ActionResult GetReportResult(Controller controller, StiReport report)
        {
            return StiReportPage.Result("Report", report);
        }

        public static StiReport GetReportObject(Controller controller)
        {
            return StiReportPage.ReadPostedReport(controller);
        }

        public static ActionResult ViewerEventResult(Controller controller, StiReport report)
        {
            return StiReportPage.Result("Report", report);
        }
    }

    public static class StiNetCoreDesigner
    {
        public static ActionResult GetReportResult(Controller controller, StiReport report)
        {
            return StiReportPage.Result("Report designer", report);
        }

        // The plain page sends no designer events, so there is nothing to answer.
        public static ActionResult DesignerEventResult(Controller controller)
        {
            return new NoContentResult();
        }

        public static StiReport GetReportObject(Controller controller)
        {
            return StiReportPage.ReadPostedReport(controller);
        }

        public static StiReport GetActionReportObject(Controller controller)
        {
            return StiReportPage.ReadPostedReport(controller);
        }

        // Called after the caller has saved the report itself.
        public static ActionResult SaveReportResult(Controller controller)
        {
            return new OkResult();
        }

        public static ActionResult PreviewReportResult(Controller controller, StiReport report)
        {
            return StiReportPage.Result("Report preview", report?.Render());
        }
    }

    internal static class StiReportPage
    {
        internal static StiReport ReadPostedReport(Controller controller)
        {
            var request = controller.Request;
            string text;
            if (request.HasFormContentType)
            {
                text = request.ReadFormAsync().GetAwaiter().GetResult()["report"];
            }
            else
            {
                using var reader = new StreamReader(request.Body, Encoding.UTF8);
                text = reader.ReadToEndAsync().GetAwaiter().GetResult();
            }
            if (string.IsNullOrWhiteSpace(text))
                throw new InvalidOperationException("The request holds no report.");
            return new StiReport().Load(Encoding.UTF8.GetBytes(text));
        }

        // A relation is left out when the report denies showing it by name.
        internal static ContentResult Result(string title, StiReport report)
        {
            var html = new StringBuilder();
            html.Append("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>").Append(Encode(title)).Append("</title></head><body>");
            html.Append("<h1>").Append(Encode(title)).Append("</h1>");
            if (report == null)
            {
                html.Append("<p>No report.</p>");
            }
            else
            {
                var dictionary = report.Dictionary;
                html.Append("<h2>Data sources</h2><ul>");
                foreach (var source in dictionary.DataSources.Items)
                {
                    html.Append("<li>").Append(Encode(source.Alias ?? source.Name))
                        .Append(" (").Append(Encode(source.Name)).Append(", database ").Append(Encode(source.NameInSource)).Append(")<ul>");
                    foreach (var column in source.Columns ?? new StiDataColumnsCollection())
                    {
                        html.Append("<li>").Append(Encode(column.Alias ?? column.Name)).Append(" (").Append(Encode(column.Name))
                            .Append(": ").Append(Encode(column.Type?.Name)).Append(")</li>");
                    }
                    html.Append("</ul></li>");
                }
                html.Append("</ul><h2>Relations</h2><ul>");
                foreach (var relation in dictionary.Relations.Items
                    .Where(r => !dictionary.Restrictions.IsDenied(r.Name, StiDataType.DataRelation, StiRestrictionTypes.DenyShow)))
                {
                    html.Append("<li>").Append(Encode(relation.Alias ?? relation.Name)).Append(": ")
                        .Append(Encode(relation.ParentSource?.Name)).Append(" (").Append(Encode(string.Join(", ", relation.ParentColumns ?? new string[0]))).Append(") - ")
                        .Append(Encode(relation.ChildSource?.Name)).Append(" (").Append(Encode(string.Join(", ", relation.ChildColumns ?? new string[0]))).Append(")</li>");
                }
                html.Append("</ul><h2>Variables</h2><ul>");
                foreach (var variable in dictionary.Variables.Items)
                {
                    html.Append("<li>").Append(Encode(variable.Alias ?? variable.Name)).Append(" (").Append(Encode(variable.Name))
                        .Append(") = ").Append(Encode(variable.Value)).Append("</li>");
                }
                html.Append("</ul>");
            }
            html.Append("</body></html>");
            return new ContentResult { Content = html.ToString(), ContentType = "text/html; charset=utf-8" };
        }

        private static string Encode(string text) => WebUtility.HtmlEncode(text ?? string.Empty);
    }
}
