/*
 * Wraps one permission id string for FeatureDTO's permission list.
 */
namespace Lib_Common.Shared.Dto
{
    public class FeaturePermissionDTO
    {
        public string PermissionId { get; set; }
    }
}
