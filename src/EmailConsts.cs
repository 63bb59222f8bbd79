/*
 * Defines a user activation choice and the shared names used by the email and campaign pipeline:
 * queue and blob container names, event type strings, custom argument keys and the default
 * carrier. Queue and container names are plain constants, so a producer and a consumer meet on the
 * same queue only when both use the same constant.
 */
namespace Lib_Common.Shared;

using Lib_Common.Shared.Email;

/// <summary>
/// Lock, Unlock and Delete take the default values 0, 1 and 2.
/// </summary>
public enum UserActivationType
{
    Lock,
    Unlock,
    Delete
}

public static class EmailConsts
{
    public const string CAMPAIGN_PACKAGE_QUEUE_NAME     = "daltatix3-campaign";
    public const string CAMPAIGN_BLOB_CONTAINER_NAME    = "daltatix3-campaign-package";
    
    public const string BULK_EMAIL_STAGING_QUEUE_NAME     = "daltatix3-email-bulk-staging";
    public const string BULK_EMAIL_OUTBOUND_QUEUE_NAME    = "daltatix3-email-bulk-outbound";
    /// <summary>
    /// Ten numbered outbound queues, 1 to 10, sit alongside the unnumbered one; nothing here
    /// chooses among them, so an eleventh means adding a constant in the same pattern.
    /// </summary>
    public const string BULK_EMAIL_OUTBOUND_QUEUE_NAME_1  = "daltatix3-email-bulk-outbound-1";
    public const string BULK_EMAIL_OUTBOUND_QUEUE_NAME_2  = "daltatix3-email-bulk-outbound-2";
    public const string BULK_EMAIL_OUTBOUND_QUEUE_NAME_3  = "daltatix3-email-bulk-outbound-3";
    public const string BULK_EMAIL_OUTBOUND_QUEUE_NAME_4  = "daltatix3-email-bulk-outbound-4";
    public const string BULK_EMAIL_OUTBOUND_QUEUE_NAME_5  = "daltatix3-email-bulk-outbound-5";
    public const string BULK_EMAIL_OUTBOUND_QUEUE_NAME_6  = "daltatix3-email-bulk-outbound-6";
    public const string BULK_EMAIL_OUTBOUND_QUEUE_NAME_7  = "daltatix3-email-bulk-outbound-7";
    public const string BULK_EMAIL_OUTBOUND_QUEUE_NAME_8  = "daltatix3-email-bulk-outbound-8";
    public const string BULK_EMAIL_OUTBOUND_QUEUE_NAME_9 = "daltatix3-email-bulk-outbound-9";
    public const string BULK_EMAIL_OUTBOUND_QUEUE_NAME_10 = "daltatix3-email-bulk-outbound-10";
    
    public const string EMAIL_QUEUE_NAME                = "daltatix3-email";
    public const string EMAIL_BLOB_CONTAINER_NAME       = "daltatix3-email-blob";
    public const string ENGAGE_QUEUE_NAME               = "daltatix3-email-eng";

    /// <summary>
    /// Lowercase event strings; what any comparison or output sees is the value, not the constant's
    /// name.
    /// </summary>
    public const string VIEW         = "view";
    public const string CLICK        = "click";
    public const string DELIVERED    = "delivered";
    public const string SUPRESSED    = "suppressed";
    public const string BOUNCED      = "bounced";
    public const string QURANTINED   = "quarantined";
    public const string FILTEREDSPAM = "filteredspam";
    public const string EXPANDED     = "expanded";
    public const string FAILED       = "failed";
    public const string UNSUBSCRIBED = "unsubscribed";
    public const string RESUBSCRIBED = "resubscribed";
    public const string LANDLINE     = "landline";

    public const string CUSTOM_ARG_CAMPAIGN_RUN_ID = "camp_run_id";
    public const string CUSTOM_ARG_STORE_ID        = "store_id";
    public const string DALTATIX_MESSAGE_ID           = "message-id";

    /// <summary>
    /// The default carrier is AzureCommunicationService, whose underlying value 0 also equals
    /// default(EmailService).
    /// </summary>
    public const EmailService DEFAULT_CARRIER = EmailService.AzureCommunicationService;
}
