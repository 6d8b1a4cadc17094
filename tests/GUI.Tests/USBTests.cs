/*
 * Drives the main form against emulated units in Hid.Units, advancing its poll with app.Tick and
 * reading labels, LED images and USBClass's shared report data. Clicks act on the unit right away,
 * while LEDs and report bytes often change only after the next poll. Removing units from Hid.Units
 * stands for unplugging them.
 */
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GUI;
using SLAB_HID_DEVICE;
using Xunit;

namespace GUI.Tests {
	public class USBTests {
		const int LEDGREENON = (int)Form1.LEDSTATES.LEDGREENON;
		const int LEDGREENOFF = (int)Form1.LEDSTATES.LEDGREENOFF;
		const int LEDREDON = (int)Form1.LEDSTATES.LEDREDON;
		const int LEDREDOFF = (int)Form1.LEDSTATES.LEDREDOFF;
		const int PBGREENON = (int)Form1.PBSTATES.PBGREENON;
		const int PBOFF = (int)Form1.PBSTATES.PBOFF;

		[Fact]
		public void ConnectionStatusFollowsTheUnit() {
			using (App app = new App()) {
				Assert.Equal("Scanning for Hardware...", app.Form.LabelUSBStatus.Text);
				app.Tick();
				Assert.Equal("Connected - 1", app.Form.LabelUSBStatus.Text);
				Assert.True(app.Get<GroupBox>("ControlsGroup").Enabled);
				// Emptying Hid.Units unplugs every unit, so the next poll falls back to scanning
				// and disables the controls.
				Hid.Units.Clear();
				app.Tick();
				Assert.Equal("Scanning for Hardware...", app.Form.LabelUSBStatus.Text);
				Assert.False(app.Get<GroupBox>("ControlsGroup").Enabled);
			}
		}

		[Fact]
		public void SeveralUnitsAreListedInTheSelector() {
			using (App app = new App(2)) {
				app.Tick();
				ToolStripComboBox selector = app.Get<ToolStripComboBox>("DevSelector");
				Assert.True(selector.Visible);
				// Each entry is the device string shown twice, and the second copy keeps the space
				// that pads it to eight characters.
				Assert.Equal(new object[] { "EMX-DVI - EMX-DVI ", "EMX-DVI - EMX-DVI " }, selector.Items.Cast<object>());
				Assert.Equal("Connected - 2", app.Form.LabelUSBStatus.Text);
				Hid.Units[1].Mode = 0x01; // dual link
				selector.SelectedIndex = 1;
				app.Tick();
				// SelectedUSBDevice counts from 1, so selector index 1 is device 2, the dual-link
				// unit, and its LED turns red.
				Assert.Equal(2u, USBClass.SelectedUSBDevice);
				Assert.Equal(LEDREDON, app.Image("DualLinkLED"));
				// With the last of three units selected, unplugging another keeps a unit selected.
				Hid.Units.Add(new Unit());
				app.Tick();
				selector.SelectedIndex = 2;
				// Removing the first of three units moves the selected third unit to position 2,
				// so the device number becomes 2 and the selector index becomes 1.
				Hid.Units.RemoveAt(0);
				app.Tick();
				Assert.Equal(2u, USBClass.SelectedUSBDevice);
				Assert.Equal(1, selector.SelectedIndex);
			}
		}

		[Fact]
		public void GetReportShowsTheLiveStatus() {
			using (App app = new App()) {
				app.Tick();
				// These are set before the click because the button reads a report at once,
				// without waiting for a tick.
				app.Unit.Temperature = 41;
				app.Unit.SinkConnected = false;
				app.Click("GetInputReportButton");
				Assert.Equal("41 C", app.Text("ADTemp"));
				Assert.Equal("1.33 V", app.Text("ADVolts")); // 558 x 2.43 / 1023
				Assert.Equal("Yes", app.Text("Source5V"));
				Assert.Equal("Disconnected", app.Text("LabelSinkHPD"));
				Assert.Equal(LEDREDOFF, app.Image("SinkHPDLED"));
				Assert.Equal(LEDGREENON, app.Image("BypassLED"));
				Assert.Equal(LEDREDON, app.Image("SingleLinkLED"));
				Assert.True(app.Get<Label>("LabelBypassPB").Font.Bold);
				// Checking VRef changes the reference from 2.43 V to 3.30 V, and the new voltage
				// shows after the next poll.
				app.Form.VRef.Checked = true;
				app.Tick();
				Assert.Equal("1.80 V", app.Text("ADVolts")); // 558 x 3.30 / 1023
			}
		}

		[Fact]
		public void SixteenPollsFillTheEdidGridAndTabs() {
			using (App app = new App()) {
				app.Tick(16);
				DataGridView grid = app.Get<DataGridView>("BinInfo");
				for (int i = 0; i < 256; i++)
					Assert.Equal(app.Unit.SinkEdid[i].ToString("X2"), grid.Rows[i / 16].Cells[i % 16 + 1].Value);
				Assert.Equal("PASS", app.Text("Checksum"));
				Assert.Equal("PASS", app.Text("HeaderPF"));
				Assert.Equal("VXS", app.Text("MFGName"));
				Assert.Equal("2410", app.Text("Model"));
				Assert.Equal("1.4", app.Text("EDIDVersion"));
			}
		}

		[Fact]
		public void LinkAndModeButtonsAreSeenInTheNextReport() {
			using (App app = new App()) {
				app.Tick();
				app.Click("EmulatePB");
				app.Click("DualPB");
				app.Tick();
				// Report byte 2 is 3 with emulate and dual link chosen, and 0 with bypass and
				// single link, but it is read only after the next poll.
				Assert.Equal(3, USBClass.InputReport01[2]);
				Assert.Equal(LEDGREENON, app.Image("EmulateLED"));
				Assert.Equal(LEDGREENOFF, app.Image("BypassLED"));
				Assert.Equal(LEDREDON, app.Image("DualLinkLED"));
				Assert.Equal(PBGREENON, app.Image("EmulatePB"));
				Assert.Equal(PBOFF, app.Image("SinglePB"));
				Assert.True(app.Get<Label>("LabelEmulatePB").Font.Bold);
				Assert.False(app.Get<Label>("LabelBypassPB").Font.Bold);
				app.Click("LabelBypassPB");
				app.Click("LabelSinglePB");
				app.Tick();
				Assert.Equal(0, USBClass.InputReport01[2]);
				Assert.Equal(LEDREDON, app.Image("SingleLinkLED"));
				Assert.Equal(PBGREENON, app.Image("BypassPB"));
			}
		}

		[Fact]
		public void ToggleHpdPulsesTheSource() {
			using (App app = new App()) {
				app.Tick();
				app.Click("LabelSrcHPD");
				// The pulse is counted at the click; the button goes dark and lights again after
				// the next poll.
				Assert.Equal(1, app.Unit.HotPlugPulses);
				Assert.Equal(PBOFF, app.Image("SrcHPDPB"));
				app.Tick();
				Assert.Equal(PBGREENON, app.Image("SrcHPDPB"));
			}
		}

		[Fact]
		public void LearnEdidAsksThenStoresTheSinkEdid() {
			using (App app = new App()) {
				app.Tick();
				byte[] stored = app.Unit.StoredEdid;
				app.Reply("No");
				app.Click("LearnEDIDPB");
				// Answering No leaves the very same array in place, not just an array with equal
				// bytes.
				Assert.Same(stored, app.Unit.StoredEdid);
				app.Reply("Yes");
				app.Click("LabelLearnEDIDPB");
				Assert.Equal(app.Unit.SinkEdid, app.Unit.StoredEdid);
			}
		}

		[Fact]
		public void WriteEdidSendsTheStoredEdidToTheSink() {
			using (App app = new App()) {
				app.Tick();
				app.Reply("Yes");
				app.Click("writeEDIDToolStripMenuItem");
				// The stored EDID is version 1.3, so once the grid is read again the sink reports
				// 1.3 instead of 1.4.
				Assert.Equal(app.Unit.StoredEdid, app.Unit.SinkEdid);
				app.Tick(16);
				Assert.Equal("1.3", app.Text("EDIDVersion"));
			}
		}

		[Fact]
		public void FactoryDefaultResetsTheUnitThatComesBack() {
			using (App app = new App()) {
				app.Unit.Mode = 0x03;
				// The name is padded with spaces to eight bytes, and the name box shows it
				// trimmed.
				app.Unit.Name = Encoding.ASCII.GetBytes("LAB     ");
				app.Tick();
				Assert.Equal("LAB", app.Get<ToolStripTextBox>("DeviceName").Text);
				app.Reply("Yes");
				app.Click("FactoryDefaultMenuItem");
				// After the reset the first poll finds no unit and scans. Once the unit is present
				// again it comes back with the default name, and report byte 2 is cleared from the
				// 0x03 set above.
				app.Tick();
				Assert.Equal("Scanning for Hardware...", app.Form.LabelUSBStatus.Text);
				Assert.True(app.Wait(() => app.Unit.Present));
				app.Tick();
				Assert.Equal("Connected - 1", app.Form.LabelUSBStatus.Text);
				Assert.Equal("EMX-DVI", app.Get<ToolStripTextBox>("DeviceName").Text);
				Assert.Equal(0, USBClass.InputReport01[2]);
			}
		}

		[Fact]
		public void NameAndProSerialEditsReachTheUnit() {
			using (App app = new App("PRO")) {
				// This OK answers the message announcing the new serial, which is the first
				// message shown.
				app.Reply("OK");
				app.Tick();
				// A new unit's placeholder serial is replaced by seconds since 1970, and sent.
				Assert.Equal("EMX-DVI Serial # Updated", app.Seen[0]);
				Assert.Matches("^[0-9]{10}$", app.Unit.Serial);
				Assert.Equal(app.Unit.Serial, app.Get<ToolStripTextBox>("SerialNumber").Text);
				// Both boxes are on screen, the text box filling its toolbar slot, once the unit is connected.
				foreach (string name in new string[] { "SerialNumber", "DeviceName" }) {
					ToolStripTextBox box = app.Get<ToolStripTextBox>(name);
					Assert.True(box.Bounds.Width > 0 && box.TextBox.Width == box.Bounds.Width, name);
				}
				app.Get<ToolStripTextBox>("SerialNumber").Text = "A1234";
				Assert.Equal("A1234", app.Form.GetSerialNumber(1).ToString());
				app.Get<ToolStripTextBox>("DeviceName").Text = "BENCH2";
				Assert.Equal("BENCH2  ", app.Form.GetDeviceString(1).ToString());
			}
		}

		[Fact]
		public void UnitIsOpenedAndNamedUnderTheIdsItIsCountedWith() {
			using (App app = new App()) {
				app.Tick();
				Assert.Equal("EMX-DVI ", app.Form.GetDeviceString(1).ToString());
				Assert.Equal("NOTSET-YET", app.Form.GetSerialNumber(1).ToString());
				Assert.Equal("NOTSET-YET", app.Get<ToolStripTextBox>("SerialNumber").Text);
			}
		}

		[Fact]
		public void FailedHidCallShowsTheErrorWithoutThrowing() {
			using (App app = new App()) {
				app.Tick();
				Hid.Units.Clear();
				app.Click("GetInputReportButton");
				// The failed call is shown as USB Error - 0x01 on a red label and recorded as
				// USBGetSuccess false, and the click returns without throwing.
				Assert.Equal("USB Error - 0x01", app.Error);
				Assert.Equal(Color.Red, app.Form.LabelUSBError.BackColor);
				Assert.False(USBClass.USBGetSuccess);
			}
		}
	}
}
