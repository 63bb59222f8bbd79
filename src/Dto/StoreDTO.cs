/*
 * Describes a store by its address, contact, status, region and time zone, and gives it value
 * equality over its stored fields. Alias and PhoneNum are derived from StoreCode, Nickname and
 * Phone. Equals and GetHashCode let two separately built copies compare equal, which
 * StoreHierarchyFolderDTO uses when it compares store lists.
 */
using Lib_Common.Shared.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Lib_Common.Shared.Dto
{
    public class StoreDTO
    {
        public string StoreKey { get; set; }
        public string BrandId { get; set; }
        public string StoreCode { get; set; }

        /// <summary>
        /// Name and Nickname are required under DataAnnotations validation, which rejects null,
        /// empty or whitespace-only strings.
        /// </summary>
        [Required]
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Country { get; set; }
        [Required]
        public string Nickname { get; set; }
        public string Phone { get; set; }
        public StoreStatus StatusId { get; set; }
        public string RegionId { get; set; }
        public string TimeZone { get; set; }
        public bool IsRemoteAccessEnabled { get; set; }
        /// <summary>
        /// Null parts join as empty: StoreCode "012" and Nickname "Downtown" give "012 - Downtown",
        /// and both null give " - ".
        /// </summary>
        public string Alias => StoreCode + " - " + Nickname;

        /// <summary>
        /// System.Text.Json skips this on output. long.TryParse gives a number only for digits with
        /// an optional sign and surrounding spaces, so "5551234" gives 5551234, while "555-1234" or
        /// null gives null.
        /// </summary>
        [JsonIgnore]
        public long? PhoneNum => long.TryParse(Phone, out long result) ? result : null;

        public List<StoreFeature> StoreFeatures { get; set; } = new List<StoreFeature>();

        /// <summary>
        /// Requires the same runtime type, then compares each stored field with ==, so strings
        /// match case-sensitively and null equals null. StoreFeatures is not compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            var other = obj as StoreDTO;

            return (StoreKey == other.StoreKey)
                && (BrandId == other.BrandId)
                && (StoreCode == other.StoreCode)
                && (Name == other.Name)
                && (Address1 == other.Address1)
                && (City == other.City)
                && (State == other.State)
                && (Zip == other.Zip)
                && (Country == other.Country)
                && (Nickname == other.Nickname)
                && (Phone == other.Phone)
                && (StatusId == other.StatusId)
                && (RegionId == other.RegionId)
                && (TimeZone == other.TimeZone)
                && (IsRemoteAccessEnabled == other.IsRemoteAccessEnabled);
        }

        /// <summary>
        /// HashCode.Combine takes at most eight values, so the first seven fields are combined
        /// first and the result is nested. IsRemoteAccessEnabled is left out, but every hashed
        /// field is also compared in Equals, so equal stores still hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return HashCode.Combine(HashCode.Combine(StoreKey, BrandId, StoreCode, Name, Address1, City, State), Zip, Country, Nickname, Phone, StatusId, RegionId, TimeZone);
        }
    }
}
