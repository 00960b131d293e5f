/*
 * Picks a filter parameter's caption: its description translated for the current UI culture, or
 * the predefined caption stored under its id.
 */
using System.Collections.Generic;
using System.Globalization;
using TDM.CamPlugIn.ToolSearch.Common;
using TDM.CamPlugIn.ToolSearch.Contracts;

namespace TDM.Cam.GenericCamUI.Extensions
{
	public static class FilterParameterExtensions
	{
		public static string GetTranslatedText(this Parameter filterParameter, IDictionary<string, string> predefinedColumnCaptions)
		{
			var captionText = filterParameter.Description.GetTranslatedTextOrDefault(CultureInfo.CurrentUICulture.Name);

			if (string.IsNullOrEmpty(captionText))
			{
				// When the id has no entry, TryGetValue leaves captionText at its default, so the
				// result can be null.
				predefinedColumnCaptions.TryGetValue(filterParameter.Id, out captionText);
			}

			return captionText;
		}
	}
}
