/*
 * Carries a list of survey ids in survIds and one questionId.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Lib_Common.Shared.Dto;

public class SurveyQuestion_DeactivateDTO
{
    public List<int> survIds { get; set; }
    public int questionId { get; set; }
}
