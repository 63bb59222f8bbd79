/*
 * Holds a region with a string ID, a short country ID, a name and an abbreviation.
 */
namespace Lib_Common.Shared.Model;

public class Region
{
    public string RegionId { get; set; }
    public short CountryId { get; set; }
    public string Name { get; set; }
    public string Abbr { get; set; }
}
