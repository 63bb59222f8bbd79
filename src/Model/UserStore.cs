/*
 * Links one user id to one store id, with its own row id.
 */
namespace Lib_Common.Shared.Model;

public class UserStore
{
    public int UserStoreId { get; set; }
    public string UserId { get; set; }
    public int StoreId { get; set; }
}
