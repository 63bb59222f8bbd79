/*
 * User record with identity, contact details, role flags, a brand id held as a string, and linked
 * store hierarchies. The element type is written as StoreHierarchy.StoreHierarchy because
 * StoreHierarchy is also the name of the imported namespace.
 */
using System.Collections.Generic;
using Lib_Common.Shared.Model.StoreHierarchy;

namespace Lib_Common.Shared.Model;

public class User
{
    public string Id { get; set; }
    public string UserName { get; set; }
    public string Email { get; set; }
    public bool IsAdmin { get; set; }
    public bool IsEmployee { get; set; }
    public string BrandId { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public IEnumerable<StoreHierarchy.StoreHierarchy> StoreHierarchies { get; set; }
}
