/*
 * Carries a configuration string plus row and column counts, which default to zero and are not
 * derived from the string.
 */
using Zenmeza.QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Models.ReportsManagerViewModels
{
    public class ReportsManagerSpreadsheetViewModel
    {
        public string Configuration { get; set; }
        public int RowsCount { get; set; }
        public int ColumnsCount { get; set; }
    }
}
