/*
 * Error payload with an optional numeric code, a message and parameters as one string.
 */
namespace Lib_Common.Error
{
    public class ErrorModelDTO
    {
        public int? ErrorCode { get; set; }
        public string Message { get; set; }
        public string Params { get; set; }
    }
}
