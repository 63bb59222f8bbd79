/*
 * Holds a culture's code, name, right-to-left flag, sort index and direction. When validated,
 * StringLength requires CultureCode to be exactly 5 characters and Direction exactly 3, and allows
 * Name up to 50; a null value passes these checks.
 */
using System.ComponentModel.DataAnnotations;

namespace Lib_Common.Shared.Dto
{
    public class CultureDTO
    {
        [StringLength(5, MinimumLength = 5)]
        public string CultureCode { get; set; }

        [StringLength(50)]
        public string Name { get; set; }

        public bool RightToLeft { get; set; }

        public int SortingIndex { get; set; }

        [StringLength(3, MinimumLength = 3)]
        public string Direction { get; set; }
    }
}
