/*
 * Holds the franchisor row as the POS database stores it: a name, stylesheet, website and logo
 * URLs, a corporate store id and audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Lib_Common.Shared.Model
{



public class Franchisor_PosDb
{
    /// <summary>
    /// This maps to the column spelled FranchiserID, not FranchisorID as on Franchisor_MainDb.
    /// </summary>
    [Column("FranchiserID")]
    public int FranchisorId { get; set; }

    public string Name { get; set; }

    [Column("StyleSheetURL")]
    public string StyleSheetUrl { get; set; }

    [Column("WebSiteURL")]
    public string WebSiteUrl { get; set; }

    [Column("LogoURL")]
    public string LogoUrl { get; set; }

    [Column("UpdatedByID")]
    public int UpdatedById { get; set; }

    /// <summary>
    /// The casing is reversed here: the property is CorporateStoreID and the column is
    /// CorporateStoreId.
    /// </summary>
    [Column("CorporateStoreId")]
    public int CorporateStoreID { get; set; }

    /// <summary>
    /// Defaults to the UTC time at construction.
    /// </summary>
    public DateTime UpdatedTime { get; set; } = DateTime.UtcNow;
}
}
