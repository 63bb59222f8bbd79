/*
 * Plain culture description with code, display name, right-to-left flag, sort position and
 * direction string.
 */
namespace Lib_Common.Shared.Model.Localization
{
    public class Culture
    {
		public string CultureCode { get; set; }
		public string Name { get; set; }
		public bool RightToLeft { get; set; }
		public int SortingIndex { get; set; }
		public string Direction { get; set; }
	}
}
