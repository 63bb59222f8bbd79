/*
 * Describes a region by its string id, its short country id, its name and its abbreviation.
 */
namespace Lib_Common.Shared.Dto
{
    public class RegionDTO
    {
        public string RegionId { get; set; }
        public short CountryId { get; set; }
        public string Name { get; set; }
        public string Abbr { get; set; }
    }
}
