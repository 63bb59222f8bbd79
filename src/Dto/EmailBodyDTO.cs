/*
 * Holds one body of an email template, tied to a template id and a culture; Newtonsoft.Json writes
 * Html as "Body" and Json as "Design".
 */
using Lib_Common.Shared.Model.EmailTemplates;
using Lib_Common.Shared.Model.Localization;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Lib_Common.Shared.Dto
{
    public class EmailBodyDTO
    {
        public int Id { get; set; }
        public int TemplateId { get; set; } 

        [JsonProperty(propertyName: "Body")]
        public string Html { get; set; }

        [JsonProperty(propertyName: "Design")]
        public string Json { get; set; }
        public GlobalCulture GlobalCulture { get; set; }
        public IEnumerable<EmailTemplate> Templates { get; set; }

    }
}
