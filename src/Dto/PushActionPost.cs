/*
 * Pairs a push action with a typed push whose Data holds metadata of type T over K.
 */
using Lib_Common.Shared.DataPush;

namespace Lib_Common.Shared.Dto
{
    public class PushActionPost<T, K> where T : PushMetadataAbstract<K> where K : class
    {
        public PushAction Action { get; set; }
        public PushTypedDTO<T, K> Push { get; set; }
    }
}
