/*
 * Links a feature to a permission identified by a string id. Feature.FeaturePermissions holds the
 * reverse list, which starts empty.
 */
using System.Text.Json.Serialization;

namespace Lib_Common.Shared.Model
{
    public class FeaturePermission
    {
        public int FeaturePermissionId { get; set; }

        public int FeatureId { get; set; }

        public string PermissionId { get; set; }

        public Feature Feature { get; set; }

    }
}
