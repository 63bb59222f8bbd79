/*
 * String constants for attachment kinds, each a lowercase file extension without a dot.
 */
namespace Lib_Common.Shared.Email;

public static class EmailAttachmentType {
    public const string PDF = "pdf";
    public const string XLS = "xls";
    public const string CSV = "csv";
    public const string XML = "xml";
}
