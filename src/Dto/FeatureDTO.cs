/*
 * Describes a feature by id and name, with a brand-level flag, a decimal monthly cost, GLCode and
 * provider type. FeaturePermissions starts as an empty list, not null.
 */
using Lib_Common.Shared.Model;
using System.Collections.Generic;

namespace Lib_Common.Shared.Dto
{
    public class FeatureDTO
    {
        public int FeatureId { get; set; }
        public string Name { get; set; }
        public bool BrandLevel { get; set; }
        public decimal MonthlyCost { get; set; }
        public string GLCode { get; set; }
        public FeatureProviderType ProviderType { get; set; }
        public List<FeaturePermissionDTO> FeaturePermissions { get; set; } = new List<FeaturePermissionDTO>();
    }
}
