/*
 * Describes an email template with its brand, type id, subject, corporate-only and deleted flags,
 * the bodies it holds and its tags.
 */
using Lib_Common.Shared.Model.EmailTemplates;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Lib_Common.Shared.Dto
{
    public class EmailTemplateDTO
    {
        public int Id { get; set; }
        public string BrandId { get; set; }
        public int EmailTemplateTypeId { get; set; }
        public string Name { get; set; }
        public bool IsCorporateOnly { get; set; }
        public bool IsDeleted { get; set; }
        public string Subject { get; set; }

        /// <summary>
        /// Newtonsoft.Json leaves Type out of its output when it is null, and TemplateTagNames
        /// below is treated the same way.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public TemplateType Type { get; set; }

        /// <summary>
        /// Starts as an empty list, so a template built without bodies enumerates as empty rather
        /// than null.
        /// </summary>
        public IEnumerable<EmailBodyDTO> Bodies { get; set; } = new List<EmailBodyDTO>();

        public IEnumerable<TemplateTag> TemplateTags { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<string> TemplateTagNames { get; set; } 
    }
}
