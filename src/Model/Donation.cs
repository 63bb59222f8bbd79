/*
 * Describes a brand's donation campaign: the ask amounts, an optional threshold and a rounding
 * flag, the date range, whether it runs on the POS and online, images, and the stores taking part.
 * Names and Descriptions hold encoded text, and the Localized properties rebuild it.
 */
using Lib_Common.Shared.Model.Localization;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Lib_Common.Shared.Model
{
    public class Donation
    {
        public int? DonationId { get; set; }

        public Guid BrandId { get; set; }

        public string Names { get; set; }

        /// <summary>
        /// This has no setter and no backing field. Each read calls
        /// LocalizationHelper.GetLocalizedTexts on Names, so a change to Names shows on the next
        /// read, and the list is built anew every time.
        /// </summary>
        [NotMapped]
        public List<LocalizedText> LocalizedNames
        {
            get
            {
                return LocalizationHelper.GetLocalizedTexts(Names);
            }
        }

        public string Descriptions { get; set; }

        /// <summary>
        /// Like LocalizedNames, this rebuilds the list from Descriptions on every read.
        /// </summary>
        [NotMapped]
        public List<LocalizedText> LocalizedDescriptions
        {
            get
            {
                return LocalizationHelper.GetLocalizedTexts(Descriptions);
            }
        }

        public bool IsRounded { get; set; }

        public decimal? Threshold { get; set; }

        /// <summary>
        /// These are three separate optional donation amounts, and any of them can be null.
        /// </summary>
        public decimal? DonationAmt1 { get; set; }

        public decimal? DonationAmt2 { get; set; }

        public decimal? DonationAmt3 { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public bool IsOnPos { get; set; }

        public bool IsOnline { get; set; }

        public string ImgUrl { get; set; }

        public string RedirectUrl { get; set; }

        /// <summary>
        /// This list is null until it is loaded or assigned.
        /// </summary>
        public List<DonationStore> DonationStore { get; set; }

        public bool IsDeleted { get; set; }

        /// <summary>
        /// IsRequired and IsActive are NotMapped here. DonationStore stores the same flags for each
        /// store.
        /// </summary>
        [NotMapped]
        public bool IsRequired { get; set; }

        [NotMapped]
        public bool IsActive { get; set; }
    }
}
