/*
 * Holds one call log record read from JSON. JsonProperty binds JSON field names that differ from
 * the property names.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Lib_Common.Shared.Dto;

public class CallerLogDTO
{
    public int StoreId { get; set; }
    [JsonProperty("extension"), Required]
    public byte LineNo { get; set; }

    [JsonProperty("callingNumber")]
    public string Phone { get; set; }

    [JsonProperty("eventType"), Required]
    public byte Rings { get; set; }

    [JsonProperty("callDirection"), Required]
    public int Duration { get; set; }

    [Required]
    public string UniqueCallID { get; set; }

    /// <summary>
    /// Defaults to an empty string, so it is null only if assigned null.
    /// </summary>
    [JsonProperty("callingName"), Required]
    public string Name { get; set; } = string.Empty;
}
