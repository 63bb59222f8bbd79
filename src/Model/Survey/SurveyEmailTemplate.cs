/*
 * Maps an email template row to its id, its template type id and a name.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Survey;

public class SurveyEmailTemplate
{
    [Column("EmailTemplateID")]
    public int EmailTemplateId { get; set; }
    [Column("EmailTemplateTypeID")]
    public int EmailTemplateTypeId { get; set; }
    public string Name { get; set; }
}
