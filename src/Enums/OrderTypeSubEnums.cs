namespace Lib_Common.Shared.Enums;

public static class OrderTypeSubEnums
{
    /// <summary>
    /// Ids of the order sub types that the survey checks look at.
    /// </summary>
    public enum EnumOrderTypeSubSource
    {
        Carry_Out = 1,
        Drive_In = 2
    }
}
