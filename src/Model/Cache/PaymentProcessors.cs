/*
 * Payment processor choices, with none at 0 and WorldPay at 8.
 */
namespace Lib_Common.Shared.Model.Cache;

public enum PaymentProcessors
{
    none   = 0,
    Mercury,
    ValuTec,
    Daltatix,
    Heartland,
    Levelup,
    MX,
    STS,
    WorldPay 
}
