/*
 * Adds customer type ids and store strings to the campaign base fields. Both arrays are null until
 * assigned.
 */
namespace Lib_Common.Shared.Dto
{
    public class Campaign_CreateDTO : CampaignBaseDTO
    {

        public int[] CustomerTypes { get; set; }
        public string[] Stores { get; set; }

    }

}
