/*
 * Groups order hub enums as nested types of a static class, so callers write Enums.OrderType;
 * every member has an explicit value.
 */
namespace Lib_Common.Shared.OrderHub;

public static class Enums
{
    public enum OrderType
    {
        Undefined = 0,
        DineIn = 1,
        TakeOut = 2,
        Delivery = 3
    }

    public enum StoreOrderFlowAction
    {
        PayNowPostNow = 1,
        PayNowPostLater = 2
    }

    public enum OrderTypeSubType
    {
        OverCounter = 1,
        PhoneOrder = 2,
        Bar = 3,
        FineDine = 4,
        DriveThrough = 5,
        Kiosk = 6,
        Online = 7,
        CasualDine = 8
    }
    
    
}
