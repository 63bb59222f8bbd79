/*
 * Maps a template type with its name and keyword string, and lists the templates that use it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.EmailTemplates {
    public class TemplateType {

        [Column("EmailTemplateTypeID")]
        public int Id { get; set; }

        public string Name { get; set; }
        
        public string KeyWords { get; set; }
        

        public IEnumerable<EmailTemplate> EmailTemplates { get; set; }
    }
}
