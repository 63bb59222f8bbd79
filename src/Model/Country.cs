/*
 * Maps a short country id to a name and two- and three-letter codes.
 */
namespace Lib_Common.Shared.Model
{
    public class Country
    {
        public short CountryId { get; set; }

        public string Name { get; set; }

        public string Alpha2 { get; set; }

        public string Alpha3 { get; set; }

    }
}
