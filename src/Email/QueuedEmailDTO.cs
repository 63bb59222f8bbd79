/*
 * Describes a queued email: message JSON, message data, blob reference, templated flag and
 * carrier, added to the MessageBase fields. QueuedEmail copies a DTO field by field and can
 * deserialize MessageJson into an AzureEmail.
 */
using Lib_Common.Shared.Enums;
using Lib_Common.Shared.Extensions;
using Lib_Shared.Models.Api;
using Lib_Shared;

namespace Lib_Common.Shared.Email;
public class QueuedEmailDTO : MessageBase
{
    public string MessageJson { get; set; }

    public string MessageData { get; set; }
    public string BlobRef { get; set; }
    public bool IsTemplatedMessage { get; set; }
    public EmailService Carrier { get; set; }

    public QueuedEmailDTO() { }
}


public class QueuedEmail : QueuedEmailDTO
{
    public QueuedEmail() { }
    /// <summary>
    /// Copies only the fields named below, so any other property keeps its default value.
    /// </summary>
    public QueuedEmail(QueuedEmailDTO dto)
    {
        MessageId = dto.MessageId;
        Type = dto.Type;
        MessageJson = dto.MessageJson;
        MessageData = dto.MessageData;
        UserEngagementTrackingDisabled = dto.UserEngagementTrackingDisabled;
        BlobRef = dto.BlobRef;
        IsTemplatedMessage = dto.IsTemplatedMessage;
        CustomArgs = dto.CustomArgs;
        Carrier = dto.Carrier;

    }
    public AzureEmail ToAzureEmail()
    {
        try
        {
            var settings = new Newtonsoft.Json.JsonSerializerSettings();
            // Registers SingleOrArrayConverter in the serializer settings used for this one
            // deserialization.
            settings.Converters.Add(new SingleOrArrayConverter());
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AzureEmail>(this.MessageJson, settings);
        }
        catch (Exception ex)
        {
            // Any failure, including invalid JSON, is written to the console and gives null, so
            // callers must check the result for null.
            Console.Write(ex.ToString());
            return null;
        }
    }
}
