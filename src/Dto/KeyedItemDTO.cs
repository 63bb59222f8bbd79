/*
 * Pairs an int id with a string key.
 */
namespace Lib_Common.Shared.Dto
{
    public class KeyedItemDTO
    {
        public int Id { get; set; }
        public string Key { get; set; }
    }
}
