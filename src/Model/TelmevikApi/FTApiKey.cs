/*
 * Pairs a profile ID with the date and time its key expires.
 */
using System;

namespace Lib_Common.Shared.Model.TelmevikApi;

public class FTApiKey
{
	public int ProfileId { get; set; }
	public DateTime ExpDateTime { get; set; }
}
