/*
 * Checks the fallback order of GetTranslatedText. It first uses the Description entry for the
 * current UI culture, then the predefined caption keyed by Id, and otherwise returns null.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using TDM.CamPlugIn.ToolSearch.Contracts;
using Xunit;

namespace TDM.Cam.GenericCamUI.Extensions.Tests
{
	public class FilterParameterExtensionsTests
	{
		[Fact]
		public void GetTranslatedText_PrefersCurrentUICultureThenPredefinedCaptionElseNull()
		{
			var predefinedColumnCaptions = new Dictionary<string, string> { { "D", "Diameter" } };
			var translated = new Parameter { Id = "D", Description = new Dictionary<string, string> { { "de-DE", "Durchmesser" } } };
			var untranslated = new Parameter { Id = "D", Description = new Dictionary<string, string> { { "fr-FR", "Diamètre" } } };
			var unknown = new Parameter { Id = "L", Description = new Dictionary<string, string>() };
			// The UI culture is per-thread state, so it is saved here and restored in finally to
			// keep later tests on this thread unaffected.
			var uiCulture = Thread.CurrentThread.CurrentUICulture;
			Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
			try
			{
				Assert.Equal("Durchmesser", translated.GetTranslatedText(predefinedColumnCaptions));
				// The fr-FR entry doesn't match de-DE, so the result falls back to the caption
				// keyed by "D".
				Assert.Equal("Diameter", untranslated.GetTranslatedText(predefinedColumnCaptions));
				// "L" has neither a matching description nor a predefined caption.
				Assert.Null(unknown.GetTranslatedText(predefinedColumnCaptions));
			}
			finally
			{
				Thread.CurrentThread.CurrentUICulture = uiCulture;
			}
		}
	}
}
