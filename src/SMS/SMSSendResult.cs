namespace Lib_Common.Shared.SMS
{
    /// <summary>
    /// Represents result of sending an SMS (e.g. success/fail and a message ID)
    /// </summary>
    /// <param name="Success"></param>
    /// <param name="MessageId"></param>
    /// <param name="ResultObject"></param>
    public record SMSSendResult(bool Success, string MessageId, object ResultObject);
}
