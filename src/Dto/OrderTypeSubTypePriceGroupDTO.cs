/*
 * Links a price group id to one order type and one order sub-type.
 */
namespace Lib_Common.Shared.Dto
{
    public class OrderTypeSubTypePriceGroupDTO
    {
        public int PriceGroupId { get; set; }
        public OrderTypeDTO OrderType { get; set; }
        public OrderSubTypeDTO OrderSubType { get; set; }

    }
}
