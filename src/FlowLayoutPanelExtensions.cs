/*
 * Empties a flow layout panel and disposes each control it held.
 */
using System.Linq;
using System.Windows.Forms;

namespace TDM.Cam.GenericCamUI.Extensions
{
	public static class FlowLayoutPanelExtensions
	{
		public static void RemoveAndDisposeAllControls(this FlowLayoutPanel flowLayoutPanel)
		{
			// The controls are copied to a list first, so removing them does not change the
			// collection being looped over.
			var controlsToRemove = flowLayoutPanel.Controls.Cast<Control>().ToList();

			foreach (var control in controlsToRemove)
			{
				flowLayoutPanel.Controls.Remove(control);
				control.Dispose();
			}
		}
	}
}
