namespace Lib_Common.Shared.Enums;

public static class SurveyEnums
{
    /// <summary>
    /// Ids of the order serving methods; None is the value of an order that has none.
    /// </summary>
    public enum EnumSurveyServingMethodType
    {
        None = 0,
        Carryout = 1,
        Contactless = 2,
        Delivery = 3
    }

    /// <summary>
    /// Ids of the survey customer types.
    /// </summary>
    public enum EnumSurveySurveyCustomerType
    {
        None = 0,
        Guest = 1,
        Loyalty = 2,
        NonLoyalty = 3
    }
}
