using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model;

public class StoreLoyaltyIntegration
{
    [Column("LoyaltyIntegrationID")]
    public int LoyaltyIntegrationId { get; set; }
    [Column("LoyaltyProviderID")]
    public int LoyaltyProviderId { get; set; }
    [Column("StoreID")]
    public int StoreId { get; set; }
    /// <summary>
    /// Holds a connection string, so treat it as sensitive when logging or serializing.
    /// </summary>
    public string ConnectionString { get; set; }
    /// <summary>
    /// set the electronic communications to send to the customer
    /// </summary>
    public bool Email { get; set; }
    /// <summary>
    /// set the electronic communications to send to the customer
    /// </summary>
    public string Text { get; set; }
    /// <summary>
    /// set the electronic communications to send to the customer
    /// </summary>
    public bool AppPush { get; set; }
    public short NotificationTime { get; set; }
    /// <summary>
    /// set the electronic communications to send to the customer
    /// </summary>
    public string HTML { get; set; }
    [Column("DescriptionID")]
    public int DescriptionId { get; set; }
    /// <summary>
    /// Child program type rows point back here through LoyaltyIntegrationId.
    /// </summary>
    public List<StoreLoyaltyIntegrationProgramType> StoreLoyaltyIntegrationProgramTypes { get; set; }
}
