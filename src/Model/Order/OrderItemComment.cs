/*
 * Holds one item comment; CommentTime is set to local DateTime.Now at construction, not when
 * stored, unless a caller overwrites it.
 */
using System;

namespace Lib_Common.Shared.Model.Order
{
    public class OrderItemComment
    {
        public short ItemKey { get; set; }
        public short HalfIndex { get; set; }
        public short TypeID { get; set; }
        public int CommentByID { get; set; }
        public string Comment { get; set; }
        public short? ItemRecID { get; set; }
        public DateTime CommentTime { get; set; } = DateTime.Now;

    }
}
