/*
 * Maps an email template for a brand, with its type, name, subject and flags. Bodies and
 * TemplateTags are navigations, one body per culture row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.EmailTemplates {
    public class EmailTemplate {

        [Column("EmailTemplateID")]
        public int Id { get; set; }

        [Column("BrandID")]
        public Guid BrandId { get; set; }

        [Column("EmailTemplateTypeID")]
        public int EmailTemplateTypeId { get; set; }

        public string Name { get; set; }

        public bool IsCorporateOnly { get; set; }

        public bool IsDeleted { get; set; }

        public string Subject { get; set; }

        public IEnumerable<EmailBody> Bodies { get; set; }

        public TemplateType Type { get; set; }

        public IEnumerable<TemplateTag> TemplateTags { get; set; }


        /// <summary>
        /// Not stored; holds tag names only when code fills it, and is otherwise null.
        /// </summary>
        [NotMapped]
        public IEnumerable<string> TemplateTagNames { get; set; }
    }
}
