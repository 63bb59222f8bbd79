/*
 * Plain data for a time zone: an id, a display name and a byte sort position.
 */
namespace Lib_Common.Shared.Model
{
    public class Timezone
    {
        public string TimezoneId { get; set; }
        public string Name { get; set; }
        public byte SortIndex { get; set; }
    }
}
