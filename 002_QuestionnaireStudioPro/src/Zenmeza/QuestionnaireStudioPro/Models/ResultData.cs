using System.Collections.Generic;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// One page of grid rows: data holds the rows of the page, total the number of rows before
    /// paging.
    /// </summary>
    public class ResultData<T>
    {
        public IEnumerable<T> data { get; set; }

        public int total { get; set; }
    }
}
