/*
 * Byte-sized time buckets from 0 (h12) to 4 (h72Plus); each Description holds a token rather than
 * display text.
 */
using System.ComponentModel;

namespace Lib_Common.Shared.Model.Campaign;

public enum TimeBucketEnum : byte
{
    [Description("TimeBucket_h12")] h12 = 0,
    [Description("TimeBucket_h24")] h24,
    [Description("TimeBucket_h36")] h36,
    [Description("TimeBucket_72")] h72,
    [Description("TimeBucket_h72Plus")] h72Plus
}
