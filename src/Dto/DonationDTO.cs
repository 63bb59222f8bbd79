/*
 * Describes a donation offer: string ids, optional localized names and descriptions, a rounding
 * flag, an optional threshold and up to three preset amounts, a date range, POS and online flags,
 * image and redirect URLs, and deleted, required and active flags.
 */
using Lib_Common.Shared.Model.Localization;
using System.Reflection.Emit;

namespace Lib_Common.Shared.Dto
{
    public class DonationDTO
    {
        public string? DonationId { get; set; }
        public string? BrandId { get; set; }
        public List<LocalizedText>? Names { get; set; }
        public List<LocalizedText>? Descriptions { get; set; }
        public bool IsRounded { get; set; }
        public decimal? Threshold { get; set; }
        /// <summary>
        /// Each of the three amounts is nullable, so fewer than three can be set.
        /// </summary>
        public decimal? DonationAmt1 { get; set; }
        public decimal? DonationAmt2 { get; set; }
        public decimal? DonationAmt3 { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool IsOnPos { get; set; }
        public bool IsOnline { get; set; }
        public string? ImgUrl { get; set; }
        public string? RedirectUrl { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsRequired { get; set; }
        public Boolean IsActive { get; set; }
    }
}
