/*
 * Names a template and culture, plus a data model and attribute mapping, both starting null.
 */
namespace Lib_Common.Shared.Email;

public class TemplatedEmail
{
    public int TemplateId { get; set; }

    public Dictionary<string, AttributeMap> MappingData { get; set; } = null;

    public Dictionary<string, object> Model { get; set; } = null;

    public int CultureId { get; set; }

    public TemplatedEmail() { }
}
