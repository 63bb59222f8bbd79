/*
 * Holds the result of a survey QR request: an invite URL or an error message.
 */
namespace Lib_Common.Shared.Dto
{
    public class SurveyQRResponseDTO
    {
		public string InviteUrl { get; set; }
		public string ErrorMessage { get; set; }
	}
}
