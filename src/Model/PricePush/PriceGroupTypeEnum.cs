/*
 * Price group kinds: regular is 0 and third-party is 1.
 */
using System.ComponentModel;

namespace Lib_Common.Shared.Model.PricePush;

public enum PriceGroupTypeEnum
{
    [Description("pgtRegular")] pgtRegular = 0,
    [Description("pgt3rdParty")] pgt3rdParty
}
