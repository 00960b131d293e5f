/*
 * Checks the caption helpers. EliminateNullValue must blank only the text of int.MinValue, and
 * ToColumnCaption gives an enum member's name, or its number when the value is undefined.
 */
using TDM.Mapping.Tool.DataContracts.Models;
using Xunit;

namespace TDM.Cam.GenericCamUI.Extensions.Tests
{
	public class CaptionExtensionsTests
	{
		[Fact]
		public void EliminateNullValue_BlanksOnlyTheMarker()
		{
			Assert.Equal(string.Empty, "-2147483648".EliminateNullValue());
			Assert.Equal("12.5", "12.5".EliminateNullValue());
		}

		[Fact]
		public void ToColumnCaption_GivesMemberNameOrNumber()
		{
			Assert.Equal("Mill", ToolType.Mill.ToColumnCaption());
			// 7 is not a member of ToolType, so the caption is the numeric text.
			Assert.Equal("7", ((ToolType)7).ToColumnCaption());
			Assert.Equal("Inch", UnitOfMeasure.Inch.ToColumnCaption());
			Assert.Equal("9", ((UnitOfMeasure)9).ToColumnCaption());
		}
	}
}
