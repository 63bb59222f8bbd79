/*
 * Ties the push record to price metadata and payload; NotMapped keeps the class out of the EF
 * model.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.DataPush
{
    [NotMapped]
    public class PricePush : PushTyped<PricePushMeta, PricePushInfo> { }
}
