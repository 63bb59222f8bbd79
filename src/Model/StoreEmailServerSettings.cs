/*
 * Holds a store's SMTP server, port, sender email and password, with a link to its StorePos. The
 * port is stored as a string, so anything that needs a number must parse it.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model;

public class StoreEmailServerSettings
{
    [Column("StoreID")]
    public int StoreId { get; set; }
    [Column("SMTPServer")]
    public string SMTPServer { get; set; }
    [Column("SMTPPort")]
    public string SMTPPort { get; set; }
    public string Email { get; set; }
    public string EmailPassword { get; set; }
    public StorePos Store { get; set; }
}
