/*
 * Join record linking a brand, by Guid, to a GlobalCulture by CultureId, with navigations to both.
 */
using System;

namespace Lib_Common.Shared.Model.Localization
{
    public class BrandCulture
    {
        public int BrandCultureId { get; set; }
        public Guid BrandId { get; set; }
        public int CultureId { get; set; }

        public Brand Brand { get; set; }
        public GlobalCulture GlobalCulture { get; set; }

    }
}
