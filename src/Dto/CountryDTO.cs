/*
 * Holds a country with an Int16 id and optional name, Alpha2 and Alpha3 strings.
 */
namespace Lib_Common.Shared.Dto
{
    public class CountryDTO
    {
        public Int16 CountryId { get; set; }

        public string? Name { get; set; }

        public string? Alpha2 { get; set; }

        public string? Alpha3 { get; set; }

    }
}
