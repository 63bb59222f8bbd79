/*
 * Byte-sized feature provider kind, where FeatureProviderType_3rdParty is 1.
 */
namespace Lib_Common.Shared.Model;

public enum FeatureProviderType : byte
{
    FeatureProviderType_Daltatix = 0,
    FeatureProviderType_3rdParty
}
