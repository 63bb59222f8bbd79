/*
 * Pairs a menu id with the menu's name.
 */
namespace Lib_Common.Shared.Dto
{
    public class MenuDTO
    {
        public int MenuId { get; set; }
        public string Name { get; set; }

    }
}
