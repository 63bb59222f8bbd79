/*
 * A reduced brand view with identity, content and ordering addresses and its cultures.
 */
using Lib_Common.Shared.Dto;

namespace Lib_Common.Shared.Dto;

public class BrandShortDTO
{
    public string BrandId { get; set; }
    public string Name { get; set; }
    public string ContentFolderUrl { get; set; }
    public string OnlineOrderingUrl { get; set; }
    /// <summary>
    /// Not initialized, so this is null until a caller assigns it.
    /// </summary>
    public List<CultureDTO> Cultures { get; set; }
}
