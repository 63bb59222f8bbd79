/*
 * Gives entities a stored Names text plus localized texts that are parsed from it on every read
 * and kept out of database mapping.
 */
using Lib_Common.Shared.Model.Localization;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Abstract
{
    public abstract class LocalizedEntity
    {
        public string Names { get; set; }

        [NotMapped]
        public IEnumerable<LocalizedText> LocalizedNames => LocalizationHelper.GetLocalizedTexts(Names);
    }
}
