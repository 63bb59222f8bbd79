/*
 * Holds a franchisor row in the main database: its name, website, online ordering, content and POS
 * URLs, primary and secondary database ids, an optional GrubHub id, an active flag, audit fields
 * and the brand id. The Column attributes map the Id and Url casing to the ID and URL column
 * names.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Lib_Common.Shared.Model
{
    public class Franchisor_MainDb
    {
        [Column("FranchisorID")]
        public int FranchisorId { get; set; }

        /// <summary>
        /// Starts at -1, so a new object that never sets the group holds -1 instead of 0.
        /// </summary>
        [Column("StoreCustomerGroupID")]
        public int StoreCustomerGroupId { get; set; } = -1;

        public string Name { get; set; }

        [Column("WebSiteURL")]
        public string WebSiteUrl { get; set; }

        [Column("OnlineOrderingURL")]
        public string OnlineOrderingUrl { get; set; }

        [Column("ContentFolderURL")]
        public string ContentFolderUrl { get; set; }

        [Column("PosURLPrimary")]
        public string PosUrlPrimary { get; set; }

        [Column("PosURLSecondary")]
        public string PosUrlSecondary { get; set; }

        /// <summary>
        /// Unlike SecondaryDatabaseId, this has no Column attribute, so it maps under its property
        /// name.
        /// </summary>
        public short PrimaryDatabaseId { get; set; }

        [Column("SecondaryDatabaseID")]
        public short SecondaryDatabaseId { get; set; }

        [Column("GrubHubID")]
        public int? GrubHubId { get; set; }

        public bool Active { get; set; }

        [Column("UpdatedByID")]
        public int UpdatedById { get; set; }
         
        /// <summary>
        /// Defaults to the UTC time at which the object was constructed.
        /// </summary>
        public DateTime UpdatedTime { get; set; } = DateTime.UtcNow;

        [Column("BrandID")]
        public Guid BrandId { get; set; }
         
    }
}
