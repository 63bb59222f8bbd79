/*
 * Log entry for one SMS message: GUID message and brand IDs, the UTC time of the event, a status
 * code, and the provider's message ID when known. It also holds the destination phone, store,
 * source, extra info and message type.
 */
using Lib_Shared;
using Lib_Common.Shared.Email;

namespace Lib_Common.Shared.SMS.PizzaCloud
{
    public class PizzaCloudLog
    {
        public System.Guid MessageId { get; set; }
        public System.Guid BrandId { get; set; }
        public System.DateTime OccuredAtUTC { get; set; }
        public short StatusCode { get; set; }
        public string? PizzaCloudMessageId { get; set; }
        public string ToPhoneNo { get; set; }
        public int StoreId { get; set; }
        public MessageSource Source { get; set; }
        public string? Info { get; set; }
        public MessageType MessageType { get; set; }
    }
}
