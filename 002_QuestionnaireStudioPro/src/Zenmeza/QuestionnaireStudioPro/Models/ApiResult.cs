namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// The answer of a reports action: whether it succeeded and its message or object.
    /// </summary>
    public class ApiResult<TSuccess, TMessage>
    {
        public ApiResult(TSuccess success, TMessage message)
        {
            Success = success;
            Message = message;
        }

        public TSuccess Success { get; }

        public TMessage Message { get; }
    }

    /// <summary>
    /// The answer of a reports action that failed without a message.
    /// </summary>
    public class ErrorPayload<TSuccess>
    {
        public ErrorPayload(TSuccess success)
        {
            Success = success;
        }

        public TSuccess Success { get; }
    }

    /// <summary>
    /// The links of a report: its id, the path of its published files and its title in links.
    /// </summary>
    public class LinkResult<TSuccess, TId, TPath, TTitle>
    {
        public LinkResult(TSuccess success, TId id, TPath path, TTitle title)
        {
            Success = success;
            Id = id;
            Path = path;
            Title = title;
        }

        public TSuccess Success { get; }

        public TId Id { get; }

        public TPath Path { get; }

        public TTitle Title { get; }
    }
}
