/*
 * Tests the debug panel and the EDID decoding on the form. Decoded and Edid build emulated units
 * whose stored EDID differs from the default in one byte, with byte 127 adjusted so the block
 * checksum still holds unless a test breaks it on purpose.
 */
using System.Drawing;
using System.Windows.Forms;
using SLAB_HID_DEVICE;
using Xunit;

namespace GUI.Tests {
	public class FormTests {
		[Fact]
		public void DebugPanelShowsLogsAndSetsTheRate() {
			using (App app = new App()) {
				Assert.False(app.Form.AutoSize);
			}
			using (App app = new App("debug", "enable")) {
				Assert.True(app.Form.AutoSize);
				Assert.True(app.Form.OutputEnabled.Checked);
				// The timer starts at 500 ms; checking OutputEnabled shows 100 in TimerInterval,
				// and unchecking it puts the timer back to 500.
				Assert.Equal(500, app.Get<Timer>("timer1").Interval);
				app.Click("OutputEnabled");
				Assert.Equal(100, app.Get<NumericUpDown>("TimerInterval").Value);
				app.Click("OutputEnabled");
				Assert.Equal(500, app.Get<Timer>("timer1").Interval);
				app.Tick(16);
				Assert.Contains("HID String 6 - EMX-DVI", app.Text("SystemLog"));
				app.Click("SystemLogClearButton");
				Assert.Equal("", app.Text("SystemLog"));
				Assert.Null(app.Get<DataGridView>("BinInfo").Rows[0].Cells[1].Value);
			}
		}

		// The unit emulates the given EDID and is polled until the whole of it is in the grid.
		static App Decoded(byte[] edid) {
			App app = new App();
			app.Unit.StoredEdid = edid;
			app.Unit.Mode = 0x02;
			app.Tick(16);
			return app;
		}

		static byte[] Edid(int index, byte value) {
			byte[] edid = new Unit().StoredEdid;
			// Byte arithmetic wraps, so adding old minus new to byte 127 keeps the 128-byte sum
			// unchanged modulo 256.
			edid[127] += (byte)(edid[index] - value);
			edid[index] = value;
			return edid;
		}

		[Fact]
		public void DecodeEdidChecksTheBlocksAndTheInput() {
			byte[] edid = Edid(10, 0x02);
			edid[127]++;
			using (App app = Decoded(edid)) {
				DataGridView grid = app.Get<DataGridView>("BinInfo");
				// Byte 127 is row 7, cell 16, because cell 0 holds no data. Red marks the failing
				// block-0 checksum, while byte 255 of the second block stays Gainsboro.
				Assert.Equal(Color.Red, grid.Rows[7].Cells[16].Style.BackColor);
				Assert.Equal(Color.Gainsboro, grid.Rows[15].Cells[16].Style.BackColor);
				Assert.Equal("FAIL", app.Text("Checksum"));
				Assert.Equal("PASS", app.Text("HeaderPF"));
			}
			// The standard EDID header starts with 0x00, so 0x01 fails the header check while the
			// kept checksum passes.
			using (App app = Decoded(Edid(0, 0x01))) {
				Assert.Equal("PASS", app.Text("Checksum"));
				Assert.Equal("FAIL", app.Text("HeaderPF"));
			}
			using (App app = new App()) {
				app.Tick(16); // the sink's EDID: 1.4, digital, 8 bits, DVI
				Assert.Equal("Digital", app.Text("LabelInterface"));
				Assert.Equal("8", app.Text("ColorDepth"));
				Assert.Equal("DVI", app.Text("Interface"));
			}
			// 0x2A clears bit 7 of the video input byte, which marks the input as analog, and sets
			// bits 6–5 to 01, the 0.714:0.286 signal level.
			using (App app = Decoded(Edid(20, 0x2A))) { // analog, 0.714:0.286, separate sync
				Assert.Equal("Analog", app.Text("LabelInterface"));
				Assert.Equal("Level", app.Text("LabelColorDepth"));
				Assert.Equal("0.714:0.286", app.Text("ColorDepth"));
				Assert.Equal(CheckState.Checked, app.Get<CheckedListBox>("AnalogList").GetItemCheckState(1));
				Assert.Equal("RGB", app.Text("ColorType"));
			}
		}
	}
}
