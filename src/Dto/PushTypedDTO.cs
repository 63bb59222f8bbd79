using Lib_Common.Shared.DataPush;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Dto
{
    /// <summary>
    /// Represents a specific type of PushDTO, which combines the properties of the PushDTO class with additional properties of type T.
    /// </summary>
    [NotMapped]
    public class PushTypedDTO<T, K> : PushDTO where T : PushMetadataAbstract<K> where K : class
    {
        public T Data { get; set; }
    }
}
