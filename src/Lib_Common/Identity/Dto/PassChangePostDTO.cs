/*
 * Password change request; Required makes data-annotation validation reject null or empty values
 * for both fields.
 */
using System.ComponentModel.DataAnnotations;

namespace Lib_Common.Identity.Dto
{
    public class PassChangePostDTO
    {
        [Required]
        public string OldPassword { get; set; }
        [Required]
        public string NewPassword { get; set; }
    }
}
