namespace Lib_Common.Shared.Model;

/// <summary>
/// POCO testing a combination of primitive int and primitive Guid
/// </summary>
public record IntGuidPair
{
    /// <summary>
    /// As a record, two pairs are equal when both Id and Guid match.
    /// </summary>
    public int Id { get; set; }
    public Guid Guid { get; set; }
}
