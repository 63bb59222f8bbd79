/*
 * Maps the link between an email template and a tag ID.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.EmailTemplates {
    public class TemplateTag {

        [Column("EmailTemplateTagID")]
        public int Id { get; set; }

        [Column("EmailTemplateID")]
        public int EmailTemplateId { get; set; }

        [Column("TagID")]
        public int TagId { get; set; }


        /// <summary>
        /// Not stored, so it is null unless code assigns it.
        /// </summary>
        [NotMapped]
        public IEnumerable<Tag> Tags { get; set; }
    }
}
