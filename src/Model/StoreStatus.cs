/*
 * Byte-sized store states numbered from StoreStatus_Active at 1 to StoreStatus_ComingSoon at 5.
 */
namespace Lib_Common.Shared.Model;

public enum StoreStatus : byte
{
    StoreStatus_Active = 1,   
    StoreStatus_OnHold,       
    StoreStatus_Closed,       
    StoreStatus_DeActive,     
    StoreStatus_ComingSoon    
}
