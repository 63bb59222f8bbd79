/*
 * Maps metadata/payload type pairs to PushType values and back.
 */
namespace Lib_Common.Shared.DataPush
{
    public static class PushTypeResolver
    {
        /// <summary>
        /// Compares exact types, so a class derived from CouponPushMeta yields ptUnknown.
        /// </summary>
        public static PushType GetPushType<T,K>() where T: PushMetadataAbstract<K> where K: class
        {
            if(typeof(T) == typeof(CouponPushMeta) && typeof(K) == typeof(CouponPushInfo))
                return PushType.ptCoupon;
            else if( typeof(T) == typeof(PricePushMeta) && typeof(K) == typeof(PricePushInfo))
                return PushType.ptPrice;
            return PushType.ptUnknown;
        }

        /// <summary>
        /// Returns typeof(object), not null, for ptUnknown or any unmapped value.
        /// </summary>
        public static System.Type GetPushType(PushType type)
        {
            if (type == PushType.ptCoupon)
                return typeof(CouponPushMeta);
            else if (type == PushType.ptPrice)
                return typeof(PricePushMeta);
            return typeof(object);
        }
    }
}
