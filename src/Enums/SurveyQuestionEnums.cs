namespace Lib_Common.Shared.Enums;

public static class SurveyQuestionEnums
{
    /// <summary>
    /// Ids of the survey order sources.
    /// </summary>
    public enum EnumSurveyOrderSource
    {
        InStore = 1,
        Drive_Thru = 2,
        Otable = 3,
        Other = 4
    }

    /// <summary>
    /// Ids of the survey question types.
    /// </summary>
    public enum SurveyQuestionType
    {
        SingleAnswer = 1,
        MultipleAnswer = 2,
        Email = 3,
        Phone = 4,
        LongAnswer = 5,
        ShortAnswer = 6,
        NetPromoterScore = 7
    }
}
