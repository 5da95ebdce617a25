namespace Zenmeza.QuestionnaireStudioPro.Models.NewsViewerViewModels
{
    /// <summary>
    /// One page of items with the count of all items the page was taken from.
    /// </summary>
    public class CountedResult<TData, TCount>
    {
        public CountedResult(TData data, TCount count)
        {
            Data = data;
            Count = count;
        }

        public TData Data { get; set; }

        public TCount Count { get; set; }
    }
}
