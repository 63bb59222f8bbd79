/*
 * Holds a timezone id and display name with a byte sort position.
 */
namespace Lib_Common.Shared.Dto
{
    public class TimezoneDTO
    {
		public string TimezoneId { get; set; }
		public string Name { get; set; }
		public byte SortIndex { get; set; }
	}
}
