/*
 * Checks that the form's own running timer finds the emulated unit, then shows the status strip
 * and the device name.
 */
using System.Windows.Forms;
using Xunit;

namespace GUI.Tests {
	public class StartTests {
		[Fact]
		public void StartFindsTheUnit() {
			using (App app = new App()) {
				app.Get<Timer>("timer1").Enabled = true;
				Assert.True(app.Wait(() => app.Form.LabelUSBStatus.Text == "Connected - 1"));
				Assert.True(app.Form.LabelStatusStrip.Visible);
				Assert.Equal("EMX-DVI", app.Get<ToolStripTextBox>("DeviceName").Text);
			}
		}
	}
}
