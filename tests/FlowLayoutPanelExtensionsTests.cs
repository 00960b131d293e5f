/*
 * Checks that RemoveAndDisposeAllControls leaves the panel empty and disposes each control it
 * removed.
 */
using System.Windows.Forms;
using Xunit;

namespace TDM.Cam.GenericCamUI.Extensions.Tests
{
	public class FlowLayoutPanelExtensionsTests
	{
		[Fact]
		public void RemoveAndDisposeAllControls_EmptiesPanelAndDisposesEachControl()
		{
			using (var panel = new FlowLayoutPanel())
			{
				var first = new Button();
				var second = new Label();
				panel.Controls.Add(first);
				panel.Controls.Add(second);

				panel.RemoveAndDisposeAllControls();

				// Both checks are needed, because removing a control from the collection does not
				// by itself dispose it.
				Assert.Empty(panel.Controls);
				Assert.True(first.IsDisposed);
				Assert.True(second.IsDisposed);
			}
		}
	}
}
