/*
 * Byte-sized brand state: BrandStatus_DeActive is 0 and BrandStatus_Active is 1.
 */
namespace Lib_Common.Shared.Model;

public enum BrandStatus : byte
{
    BrandStatus_DeActive = 0,
    BrandStatus_Active
}
