/*
 * Describes a report: its id, name and group name, its filters and flags, and optional interface
 * id, type id and parameter text.
 */
using Lib_Common.Shared.Model.Localization;
using System.Collections.Generic;

namespace Lib_Common.Shared.Dto;

public class ReportDTO
{
    public int Id { get; set; }

    public string Name { get; set; }

    /// <summary>
    /// Rebuilt from Name by LocalizationHelper each time it is read; it has no setter, so it is
    /// derived and never stored.
    /// </summary>
    public List<LocalizedText> LocalizedName => LocalizationHelper.GetLocalizedTexts(Name);
    
    public bool HasFilter { get; set; }

    public string GroupName { get; set; }
    
    public int? InterfaceId { get; set; }
    
    public ReportFilterDTO Filters { get; set; }
    
    public bool IsPos { get; set; }
    
    public int? TypeId { get; set; }
    
    public string? Params { get; set; }
}
