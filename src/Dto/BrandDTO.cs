/*
 * Carries a brand's settings: name, web, ordering and POS addresses, up to three optional database
 * ids, an optional store link, audit fields, features and sharing settings. BrandExtDTO adds
 * sharing groups to the same fields.
 */
using System.ComponentModel.DataAnnotations;
using Lib_Common.Shared.Dto;
using Lib_Common.Shared.Model;

namespace Lib_Common.Shared.Dto;

public class BrandDTO
{
    public string BrandId { get; set; }

    /// <summary>
    /// Name is the only field here that data-annotation validation requires.
    /// </summary>
    [Required]
    public string Name { get; set; }

    public string ContentFolderUrl { get; set; }

    public string WebSiteUrl { get; set; }

    public string OnlineOrderingUrl { get; set; }

    public string PosUrlPrimary { get; set; }

    public string PosUrlSecondary { get; set; }

    /// <summary>
    /// The three database ids are nullable, so a brand may have any or none of them set.
    /// </summary>
    public short? PrimaryDatabaseId { get; set; }

    public short? SecondaryDatabaseId { get; set; }

    public short? TertiaryDatabaseId { get; set; }

    public int? StoreId { get; set; }

    public string StoreKey { get; set; }

    public bool Active { get; set; }

    public string UpdatedById { get; set; }

    public DateTime UpdatedTime { get; set; }

    public int? GrubHubId { get; set; }

    public bool? UseUnlayerCustomLib { get; set; }

    /// <summary>
    /// Starts as an empty list, so callers can add features without a null check.
    /// </summary>
    public List<BrandFeature> BrandFeatures { get; set; } = new List<BrandFeature>();
    public SharingSettings Sharing { get; set; }
}

public class BrandExtDTO : BrandDTO
{
    public BrandSharingGroups SharingGroups { get; set; }
}
