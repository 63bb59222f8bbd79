/*
 * Holds a channel's id, an optional name and a promo code prefix that defaults to empty.
 */
namespace Lib_Common.Shared.Dto
{
    public class ChannelDTO
    {
        public int ChannelId { get; set; }

        public string? ChannelName { get; set; }

        public string PromoCodePrefix { get; set; } = string.Empty;
    }
}
