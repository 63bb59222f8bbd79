/*
 * Holds one logged phone call for a store on a business date: the line number, the caller's phone
 * and name, the call time, the ring count and the duration.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Lib_Common.Shared.Model
{
    public class CallerLog
    {
        /// <summary>
        /// Column attributes map the Id-cased properties to ID-cased column names. BUSDate and
        /// RequestCallID keep their casing as written.
        /// </summary>
        [Column("CallID")]
        public int CallId { get; set; }

        [Column("StoreID")]
        public int StoreId { get; set; }

        public DateTime BUSDate { get; set; }

        public byte LineNo { get; set; }

        public string Phone { get; set; }

        public string Name { get; set; }

        public DateTime CallTime { get; set; }

        public byte Rings { get; set; }

        public int Duration { get; set; }

        public string RequestCallID { get; set; }

    }
}
