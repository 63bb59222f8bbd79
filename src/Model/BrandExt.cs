/*
 * Brand extended with sharing groups, which start as a new instance so the property is non-null by
 * default.
 */
using Lib_Common.Shared.Model.Abstract;
using Lib_Common.Shared.Model.Localization;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Lib_Common.Shared.Model
{
    public class BrandExt : Brand
    {
        public BrandSharingGroups SharingGroups { get; set; } = new BrandSharingGroups();
    }
}
