/*
 * Request body naming one tag for an email template of a brand; DataAnnotations validation rejects
 * a null or blank BrandId or Tag.
 */
using System.ComponentModel.DataAnnotations;

namespace Lib_Common.Shared.Dto
{
    public class EmailTemplateTagReqBodyDTO
    {
        [Required]
        public int EmailTemplateId { get; set; }

        [Required]
        public string BrandId { get; set; }

        [Required]
        public string Tag { get; set; }

    }
}
