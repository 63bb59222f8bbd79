namespace Lib_Common.Shared.Enums;

public static class OrderSourceEnums
{
    /// <summary>
    /// Ids of the sources an order can come from.
    /// </summary>
    public enum EnumOrderSource
    {
        None = 0,
        POS = 1,
        Web = 2,
        WING_Order = 3,
        Advance_Ordering = 4,
        OTABLE = 5,
        Loyalty_Marketing = 6,
        Omni_Channel_X = 7,
        Mobile_Web = 8,
        ThirdPartyAPI = 9
    }
}
