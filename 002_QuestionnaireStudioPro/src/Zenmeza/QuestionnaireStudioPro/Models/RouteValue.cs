namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// Route values with one value, the id of the target action.
    /// </summary>
    public record RouteValue<T>(T id);

    /// <summary>
    /// Route values with the id of the target action and the path the request came by.
    /// </summary>
    public record IdAndPathPair<TId, TPath>(TId id, TPath path);
}
