namespace Lib_Common.Shared.Dto
{
    /// <summary>
    /// Record, so deep links with equal fields compare equal.
    /// </summary>
    public record CouponDeepLinkDTO
    {
        /// <summary>
        /// Brand identifier
        /// </summary>
        public string? BrandId { get; set; }

        /// <summary>
        /// Store identifier
        /// </summary>
        public int StoreId { get; set; }

        /// <summary>
        /// Customer profile identifier
        /// </summary>
        public int? ProfileId { get; set; }

        /// <summary>
        /// Coupon code
        /// </summary>
        public string? CouponCode { get; set; }

        /// <summary>
        /// Indicates if this is a campaign code
        /// </summary>
        public bool IsCampaignCode { get; set; }
    }




}
