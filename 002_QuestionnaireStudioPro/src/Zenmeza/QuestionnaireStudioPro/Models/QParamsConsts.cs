namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// Parameter values passed between the passing (or preview) pages.
    /// </summary>
    public static class QParamsConsts
    {
        /// <summary>
        /// How a passing ended: the endType of the finish page and the ResultType it shows.
        /// </summary>
        public static class FinishResultTypes
        {
            public const string Success = "success";
            public const string Disqualification = "disqualification";
            public const string Fail = "fail";
        }
    }
}
