/*
 * Maps one body of an email template for one culture, with the raw Body and Design strings. Id
 * binds to the EmailTemplateBodyID column, and it links to its template and culture.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Lib_Common.Shared.Model.Localization;

namespace Lib_Common.Shared.Model.EmailTemplates {
    public class EmailBody {

        [Column("EmailTemplateBodyID")] 
        public int Id { get; set; }

        [Column("EmailTemplateID")]
        public int TemplateId { get; set; }

        [Column("CultureID")]
        public int CultureId { get; set; }

        public EmailTemplate EmailTemplate { get; set; }

        public GlobalCulture GlobalCulture { get; set; }

        public string Body { get; set; }

        public string Design { get; set; }
    }
}
