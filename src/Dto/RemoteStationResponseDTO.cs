/*
 * Returns a URL together with an admin flag.
 */
namespace Lib_Common.Shared.Dto
{
    public class RemoteStationResponseDTO
    {
        public bool IsAdmin { get; set; }
        public string Url { get; set; }
    }
}
