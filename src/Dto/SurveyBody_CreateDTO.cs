/*
 * Input form of a survey body: an ordered list of create-side items that starts empty.
 */
namespace Lib_Common.Shared.Dto
{
    public class SurveyBody_CreateDTO
    {
        public List<SurveyBodyItem_CreateDTO> Items { get; set; } = new List<SurveyBodyItem_CreateDTO>();
    }
}
