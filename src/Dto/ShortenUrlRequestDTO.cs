/*
 * Holds a URL to shorten; it defaults to an empty string, not null.
 */
namespace Lib_Common.Shared.Dto;

public class ShortenUrlRequestDTO
{
    public string Url { get; set; } = string.Empty;
}
