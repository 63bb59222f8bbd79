/*
 * Log record of a scheduled push for one timezone: store ids plus optional error text, stamped by
 * default with the UTC time the record was created.
 */
using Lib_Common.Shared.Extensions;
using Newtonsoft.Json;

namespace Lib_Common.Shared.Model.PricePush {
    public class PushTimezoneStoresLog
    {
        public int[] Stores { get; set; } = Array.Empty<int>();
        public string? Error { get; set; }
    }

    public class PushScheduledExecData
    {
        public DateTime UTCTime { get; set; } = DateTime.Now.ToUniversalTime();
        public string TimezoneId { get; set; }
        public PushTimezoneStoresLog Data { get; set; }
    }
}
