/// <summary>
/// Holds one answer value as text together with the integer id of the record it belongs to.
/// </summary>
internal sealed class AnswerRecord2
{
    public string AnswerValue { get; set; }
    public int RecordId { get; set; }
}
