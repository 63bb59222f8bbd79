/*
 * Selects a survey by brand and id, plus the culture to preview.
 */
using System.ComponentModel.DataAnnotations;

namespace Lib_Common.Shared.Dto;

public class SurveyPreviewDTO
{
    public string BrandId { get; set; }
    public int SurveyId { get; set; }

    public string Culture { get; set; }
}
