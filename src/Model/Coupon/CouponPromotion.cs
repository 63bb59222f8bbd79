/*
 * Maps a promotion for a store and menu group with its name, dates, prefix, coupon and creator. It
 * owns the list of promotion codes, which starts empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Coupon {
    public class CouponPromotion {

        [Column("PromotionID")]
        public int PromotionId { get; set; }

        [Column("StoreMenuGroupID")]
        public int StoreMenuGroupId { get; set; }

        [Column("StoreID")]
        public int StoreId { get; set; }

        public string Name { get; set; }

        public DateTime ExpDate { get; set; }

        public bool SingleCode { get; set; }

        public int CouponId { get; set; }

        public int CreatedBy { get; set; }

        public DateTime CreatedOnUTC { get; set; }

        public DateTime StartDate { get; set; }

        public string Prefix { get; set; }


        /// <summary>
        /// Target-typed new gives an empty list, so callers can add codes without a null check.
        /// </summary>
        public List<CouponPromotionCode> CouponPromotionCodes { get; set; } = new();
    }
}
