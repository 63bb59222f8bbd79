/*
 * Attaches one modifier and pre-modifier pair to an item by ItemKey and HalfIndex; ItemRecID alone
 * is nullable.
 */
namespace Lib_Common.Shared.Model.Order
{
    public class OrderItemModifier
    {
        public short ItemKey { get; set; }
        public short HalfIndex { get; set; }
        public int ModifierID { get; set; }
        public int PreModifierID { get; set; }
        public short? ItemRecID { get; set; }
        public short ModCnt { get; set; }
    }
}
