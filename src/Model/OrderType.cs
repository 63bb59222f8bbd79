using System.Collections.Generic;
using Lib_Common.Shared.Model.Abstract;
using Lib_Common.Shared.Model.Survey;

namespace Lib_Common.Shared.Model;

/// <summary>
/// An order type that inherits LocalizedEntity and holds its byte ID and its links to survey
/// questions and surveys.
/// </summary>
public class OrderType : LocalizedEntity
{
    public byte OrderTypeID { get; set; }
    public IEnumerable<SurveyQuestionOrderType> SurveyQuestionOrderTypes { get; set; }
    public IEnumerable<SurveyOrderType> SurveyOrderTypes { get; set; }
}
