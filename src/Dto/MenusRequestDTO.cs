/*
 * Asks for the menus of a brand; Stores defaults to an empty array, not null.
 */
namespace Lib_Common.Shared.Dto
{
    public class MenusRequestDTO
    {
        public string BrandId { get; set; }
        public string[] Stores { get; set; } = new string[0];
    }
}
