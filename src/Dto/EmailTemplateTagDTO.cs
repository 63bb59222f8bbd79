/*
 * Lists the tag strings for one email template of a brand; Tags starts empty, not null.
 */
using System.Collections.Generic;

namespace Lib_Common.Shared.Dto
{
    public class EmailTemplateTagDTO
    {
        public int EmailTemplateId { get; set; }
        public string BrandId { get; set; }
        public IEnumerable<string> Tags { get; set; } = new List<string>();

    }
}
