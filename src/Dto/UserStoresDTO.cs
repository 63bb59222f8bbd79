/*
 * Pairs a user id with a list of store strings, which the constructor starts empty.
 */
namespace Lib_Common.Shared.Dto
{
    public class UserStoresDTO
    {
		public UserStoresDTO()
		{
			Stores = new List<string>();
		}

		public string UserId { get; set; }
		public List<string> Stores { get; set; }
    }
}
