/*
 * Holds a user record whose ids for the user, permission level and store are all nullable, plus
 * names, contact details and a brand id.
 */
namespace Lib_Common.Shared.Dto
{
    public class UserPosDTO
    {
		public int? Id { get; set; }
		public string FirstName { get; set; }
		public string LastName { get; set; }
		public string Email { get; set; }
		public string Phone { get; set; }
		public int? PermissionLevelId { get; set; }
		public int? StoreId { get; set; }

		public string BrandId { get; set; }
	}
}
