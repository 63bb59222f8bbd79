/*
 * Byte-sized choice of who pays for a feature: brand is 0 and store is 1.
 */
namespace Lib_Common.Shared.Model;

public enum FeaturePaymentType : byte
{
    FeaturePayment_BrandPays = 0,
    FeaturePayment_StorePays
}
