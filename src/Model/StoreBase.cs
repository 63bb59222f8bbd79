using System;
using System.Collections.Generic;
using System.Linq;

namespace Lib_Common.Shared.Model;

public class StoreBase
{
    public int StoreId { get; set; }
    public Guid BrandId { get; set; }
    public string StoreCode { get; set; }
    public string Name { get; set; }
    public string Address1 { get; set; }
    public string City { get; set; }
    public string State { get; set; }
    public string Zip { get; set; }
    public string Nickname { get; set; }
    public string Phone { get; set; }
    public StoreStatus StatusId { get; set; }
    public string TimeZone { get; set; }
    public List<StoreFeature> StoreFeatures { get; set; }
    public bool IsRemoteAccessEnabled { get; set; }

    /// <summary>
    /// Gets the current date and time in the store's time zone.
    /// </summary>
    /// <returns></returns>
    public DateTime Now()
    {
        // Throws if TimeZone is null or is not a time zone ID known to the host system.
        var timeZone = TimeZoneInfo.FindSystemTimeZoneById(this.TimeZone);
        return TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, timeZone);
    }

    /// <summary>
    /// Gets the current date and time in the UTC time zone.
    /// </summary>
    /// <returns></returns>
    public DateTime UTCNow()
    {
        // Converts store time back rather than returning DateTime.UtcNow, and the result's Kind
        // follows Now(), so it is not necessarily Utc.
        return StoreTimeToUTC(Now());
    }

    /// <summary>
    /// Converts a date and/or time from store time to UTC time
    /// </summary>
    /// <param name="dt">Store date time</param>
    /// <returns>UTC time</returns>
    public DateTime StoreTimeToUTC(DateTime dt)
    {
        var timeZone = TimeZoneInfo.FindSystemTimeZoneById(this.TimeZone);
        // Subtracts the offset in effect at dt, so at a -300 minute offset 10:00 store time gives
        // 15:00. The Kind of dt is kept.
        return dt.AddMinutes(timeZone.GetUtcOffset(dt).TotalMinutes * -1);
    }

    /// <summary>
    /// Gets corresponding Store Time based on the provided UTC Time
    /// </summary>
    /// <param name="dt">UTC Time</param>
    /// <returns>Store Time</returns>
    public DateTime UTCTimeToStoreTime(DateTime dt)
    {
        var timeZone = TimeZoneInfo.FindSystemTimeZoneById(TimeZone);
        // ConvertTimeFromUtc rejects a Local-kind dt and reads an Unspecified dt as UTC.
        return TimeZoneInfo.ConvertTimeFromUtc(dt, timeZone);
	}

    public string StoreFullAddress => $"{Address1}, {City}, {State}, {Zip}";

    public string Alias => StoreCode + " - " + Nickname;
}
