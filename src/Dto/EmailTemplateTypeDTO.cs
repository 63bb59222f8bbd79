/*
 * Pairs an email template type id with its keyword strings and its type strings.
 */
using System.Collections.Generic;

namespace Lib_Common.Shared.Dto
{
    public class EmailTemplateTypeDTO
    {
        public int Id { set; get; }
        public IEnumerable<string> KeyWords { set; get; }
        public IEnumerable<string> Types { set; get; }
    }
}
