/*
 * Checks how the service extensions read the first value of a parameter. The typed read succeeds
 * but gives the default when the stored type differs. The untyped read fails for a missing Id, an
 * empty list, or the int.MinValue marker. String reads stay culture-independent and give empty
 * text on failure.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using TDM.Mapping.Tool.DataContracts.Models;
using Xunit;

namespace TDM.Cam.GenericCamUI.Extensions.Tests
{
	public class ServiceExtensionsTests
	{
		/// <summary>
		/// Shared fixture: "D" is a double, "Z" an int, "NOF" holds the int.MinValue marker and "L"
		/// has no values.
		/// </summary>
		private readonly List<Parameter> parameters = new List<Parameter>
		{
			new Parameter { Id = "D", ValueType = typeof(double), Values = new List<object> { 12.5 } },
			new Parameter { Id = "Z", ValueType = typeof(int), Values = new List<object> { 4 } },
			new Parameter { Id = "NOF", ValueType = typeof(int), Values = new List<object> { int.MinValue } },
			new Parameter { Id = "L", ValueType = typeof(double), Values = new List<object>() }
		};

		[Fact]
		public void TryGetFirstValue_Typed_GivesValueDefaultForOtherTypeAndFalseWhenMissing()
		{
			double diameter;
			double flutes;
			int missing;

			Assert.True(parameters.TryGetFirstValue("D", out diameter));
			Assert.Equal(12.5, diameter);
			Assert.True(parameters.TryGetFirstValue("Z", out flutes));
			// "Z" holds an int, so reading it as double succeeds but yields 0 instead of
			// converting.
			Assert.Equal(0d, flutes);
			Assert.False(parameters.TryGetFirstValue("X", out missing));
			// A null Parameter gives false instead of throwing.
			Assert.False(((Parameter)null).TryGetFirstValue(out missing));
		}

		[Fact]
		public void TryGetFirstValue_Untyped_IsFalseAndNullForMissingIdNoValueAndMarker()
		{
			object value;

			Assert.True(parameters.TryGetFirstValue("Z", out value));
			Assert.Equal(4, value);
			// The int.MinValue marker counts as no value, so the read returns false and sets value
			// to null.
			Assert.False(parameters.TryGetFirstValue("NOF", out value));
			Assert.Null(value);
			Assert.False(parameters.TryGetFirstValue("L", out value));
			Assert.Null(value);
			Assert.False(parameters.TryGetFirstValue("X", out value));
		}

		[Fact]
		public void GetFirstValueAsString_FormatsEnUsWhateverTheCultureAndEmptyWhenMissing()
		{
			string text;
			var culture = Thread.CurrentThread.CurrentCulture;
			// de-DE uses a comma as its decimal separator, so getting "12.5" shows the formatting
			// ignores the current culture.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
			try
			{
				Assert.Equal("12.5", parameters.GetFirstValueAsString("D"));
				Assert.Equal("12.5", parameters[0].GetFirstValueAsString());
				Assert.Equal(string.Empty, parameters[3].GetFirstValueAsString());
				Assert.False(parameters.TryGetFirstValueAsString("L", out text));
				// On failure the out text is an empty string, not null.
				Assert.Equal(string.Empty, text);
				Assert.False(parameters.TryGetFirstValueAsString("X", out text));
				Assert.Equal(string.Empty, text);
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = culture;
			}
		}
	}
}
