using System.Collections.Generic;
using System.Text.Json.Serialization;
using Lib_Common.Shared.Model.Localization;
using Lib_Common.Shared.Model.Order;
using Newtonsoft.Json;

namespace Lib_Common.Shared.Model.Cache;

/// <summary>
/// The JsonProperty names are Newtonsoft attributes. System.Text.Json ignores them and would use
/// the C# property names. Renaming a short key breaks reading coupons already serialized with the
/// old name.
/// </summary>
public class CacheCoupon
{
        [JsonProperty("CPID")]
        public int Id { get; set; }
        [JsonProperty("CPTID")]
        public int CouponTypeId { get; set; } // If $ or %
        /// <summary>
        /// MinOrderAmount and MaxDiscountAmount are double, while Discount is decimal. Mixing them
        /// in arithmetic needs an explicit conversion.
        /// </summary>
        [JsonProperty("MIAMT")]
        public double MinOrderAmount { get; set; } // Min order amount
        [JsonProperty("MXAMT")]
        public double MaxDiscountAmount { get; set; } // Max discount amount
        [JsonProperty("DIC")]
        public decimal Discount { get; set; } // Discount amount
        [JsonProperty("LPO")]
        public int LimitedPerOrder { get; set; } // Limit the number of coupons in same order
        [JsonProperty("AOC")]
        public bool AllowOtherCoupon { get; set; } // Allow other coupon to be applied?
        [JsonProperty("IPR")]
        public bool IsPriceReducer { get; set; } // Dynamically prices the item when a coupon changes
        [JsonProperty("WCID")]
        public int WebCategoryId { get; set; } // Web category id that need to be shown in case of coupon web categories exists
        [JsonProperty("IHDN")]
        public bool IsHiddenOnline { get; set; }
        [JsonProperty("IVN")]
        public bool IsVerificationNeeded { get; set; }
        [JsonProperty("IBTX")]
        public bool IsBeforeTax { get; set; } // Is promotion considered as before tax or after tax
        [JsonProperty("IAA")]
        public bool IsAutoApply { get; set; } // Should auto apply or not
        [JsonProperty("BOGO")]
        public bool IsBogo { get; set; }
        [JsonProperty("BGSTID")]
        public int BogoSelectionTypeId { get; set; }
        [JsonProperty("TBGC")]
        public string BackgroundTypeId { get; set; } // Can be a solid color, color gradient
        [JsonProperty("PRITY")]
        public int Priority { get; set; }

        /// <summary>
        /// Read as a flag only. The Schedules list below is kept separately from it.
        /// </summary>
        [JsonProperty("SCH")]
        public bool IsScheduled { get; set; } // Indicates a promotion is scheduleable or not to help fasten the process of Schedule cache availability.

        [JsonProperty("IOPR")]
        public bool IsProfileRequired { get; set; } // Indicates a promotion requires profile id to be attached with the order or not

        [JsonProperty("AAEXCMCH")]
        public bool AutoApplyExactMatch { get; set; } // Promotion should not be issued unless the customer fulfills the required baskets. Only New items are added to the order. E.g For basket requirement of 2 items with auto apply using buy x get x promotion, at index, 2 items will be added to the order as it also tells that there can be additional influence from other propmotions.

        [JsonProperty("EXCMCH")]
        public bool ExactMatch { get; set; }

        /// <summary>
        /// Every list here has no initializer and stays null when its key is missing from the JSON.
        /// </summary>
        [JsonProperty("NAMs")]
        public List<LocalizedText> Names { get; set; }
        [JsonProperty("DECS")]
        public List<LocalizedText> Descriptions { get; set; }

        [JsonProperty("CITMS")]
        public List<CouponItem> CouponItems { get; set; }

        [JsonProperty("IURL")]
        public string ImageUrl { get; set; }

        [JsonProperty("CCODS")]
        public List<CouponCode> Codes { get; set; }

        [JsonProperty("OTSTS")]
        public List<OrderTypeSubType> OrderTypeSubTypes { get; set; }

        [JsonProperty("SCHS")]
        public List<Schedule> Schedules { get; set; }

        [JsonProperty("CITMCATS")]
        public List<CategoryCoupon> CategoryCoupons { get; set; }

        /// <summary>
        /// Nullable, so a missing value is distinct from a minimum of 0.
        /// </summary>
        [JsonProperty("MINITMQTY")]
        public int? MinItemQuantity { get; set; }

        /// <summary>
        /// Only the code text is kept, under key CCOD.
        /// </summary>
        public class CouponCode
        {
            [JsonProperty("CCOD")]
            public string Code { get; set; }
        }

        public class CouponItem
        {
            [JsonProperty("GRP")]
            public int ItemGroupIndex { get; set; }
            [JsonProperty("IIDX")]
            public int ItemIndex { get; set; }
            [JsonProperty("IID")]
            public int ItemId { get; set; }
            [JsonProperty("SZID")]
            public int SizeId { get; set; }
            [JsonProperty("MCNT")]
            public int ModifierCount { get; set; }
            [JsonProperty("AOPRC")]
            public decimal AddOnPrice { get; set; }
            [JsonProperty("QTY")]
            public int Quantity { get; set; }
        }


        public class CategoryCoupon
        {
            [JsonProperty("CATID")]
            public int CategoryId { get; set; }
        }

        public class Schedule
        {
            /// <summary>
            /// Start and end values are plain ints with no range enforced here.
            /// </summary>
            [JsonProperty("WKDNO")]
            public int WeekDayNo { get; set; } // Day can start anytime from 12am to 12pm. It helps to distinguish from weekly promotion
            [JsonProperty("ISACT")]
            public bool IsActive { get; set; } // If the day of the week holds any significance? Maybe the promotion is only available sundays
            [JsonProperty("STRTMIN")]
            public int StartDayMin { get; set; }
            [JsonProperty("ENDMIN")]
            public int EndDayMin { get; set; }
        }
        
}

/// <summary>
/// Keys DAID, TPDID, ConStr and PRM must match the serialized cache data. ConnectionString is held
/// in plain text in that data.
/// </summary>
public class IntegratedDelivery
{
    [JsonProperty("DAID")]
    public int DeliveryDaltatixId { get; set; }
    [JsonProperty("TPDID")]
    public int ThirdPartyDeliveryId { get; set; }
    [JsonProperty("ConStr")]
    public string ConnectionString { get; set; }
    [JsonProperty("PRM")]
    public bool IsPrimary { get; set; }
}
