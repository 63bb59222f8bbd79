/*
 * Byte-sized choice of email carrier: 0 for Azure Communication Services, 1 for SendGrid.
 */
using System.ComponentModel;

namespace Lib_Common.Shared.Email;

public enum EmailService : byte
{
    [Description("Microsoft Azure")]
    AzureCommunicationService = 0,
    [Description("Twilio Sengrid")]
    SendGrid = 1
}
