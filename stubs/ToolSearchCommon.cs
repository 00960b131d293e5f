// Stand-in for the assembly of TDM.CamPlugIn.ToolSearch.Common, which can't be had here.
using System.Collections.Generic;

namespace TDM.CamPlugIn.ToolSearch.Common
{
	public static class DescriptionExtensions
	{
		public static string GetTranslatedTextOrDefault(this IDictionary<string, string> description, string cultureName)
		{
			string text;
			description.TryGetValue(cultureName, out text);

			return text;
		}
	}
}
