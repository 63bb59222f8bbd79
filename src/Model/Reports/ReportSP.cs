/*
 * Pairs a report body with a list of filter strings.
 */
using Newtonsoft.Json;

namespace Lib_Common.Shared.Model.Reports {
    public class ReportSP
    {
        public ReportBody? Report { get; set; }
        public List<string>? Filters { get; set; }
    }
}
