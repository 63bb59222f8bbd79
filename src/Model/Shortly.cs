/*
 * Holds a message ID, a code, a long URL and an optional UTC access time.
 */
namespace Lib_Common.Shared.Model;

public class Shortly
{
    public Guid? MessageId { get; set; }
    /// <summary>
    /// Code and LongUrl start as empty strings, so a new instance has no null text.
    /// </summary>
    public string Code { get; set; } = string.Empty;
    public string LongUrl { get; set; } = string.Empty;
    public DateTime? AccessedDateUTC { get; set; }
}
