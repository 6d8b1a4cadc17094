using System;
using System.Drawing;
using System.IO;
using System.Text;

using SLAB_HID_DEVICE;

namespace GUI {
	/// <summary>
	/// The USB layer between Form1 and the HID library. Units are numbered from 1 here, as Form1
	/// numbers them; the HID calls take 0-based indexes. The report layout is in
	/// shared/PROTOCOL.md.
	/// </summary>
	public static class USBClass {
		public const ushort VID = 0x10C4;
		public const ushort NORMALPID = 0x8789;
		public const ushort BOOTLOADERPID = 0x8863;
		const int REPORTSIZE = 63;
		const int PAGESIZE = 512;

		public static byte[] InputReport01 = new byte[REPORTSIZE];
		public static byte[] OutputReport03 = new byte[REPORTSIZE];
		// Firmware image: 126 pages of 512 bytes, and a flag for each page the hex file wrote.
		public static byte[] Memory = new byte[63 * 1024];
		public static byte[] PageFlags = new byte[126];
		public static uint USBDevicesAttached = 0;
		public static uint LastUSBDevicesFound = 0;
		public static uint SelectedUSBDevice = 0;
		public static byte USBDeviceMode = 0; // 1 normal, 0 bootloader
		public static bool USBGetSuccess = false;
		public static bool FormUpdating = false;
		public static byte DevCode = 0;
		public static int New_FW_HB = 0;
		public static int New_FW_LB = 0;
		public static int Current_FW_HB = 0;
		public static int Current_FW_LB = 0;

		static Form1 MainForm;
		static bool DeviceOpened = false;

		public static void USBInit(Form1 form) {
			MainForm = form;
		}

		public static ushort ModePID() {
			return USBDeviceMode == 1 ? NORMALPID : BOOTLOADERPID;
		}

		/// <summary>
		/// Counts the units, looking for the bootloader first, then for normal mode.
		/// </summary>
		public static void USBConnectionCheck() {
			USBDevicesAttached = Hid.GetNumHidDevices(VID, BOOTLOADERPID);
			USBDeviceMode = 0;
			if (USBDevicesAttached == 0) {
				USBDevicesAttached = Hid.GetNumHidDevices(VID, NORMALPID);
				USBDeviceMode = 1;
			}
			SelectedUSBDevice = USBDevicesAttached > 0 ? 1u : 0u;
		}

		/// <summary>
		/// Returns the status of a HID call; a failed one is shown in LabelUSBError.
		/// </summary>
		public static byte USBStatusCheck(byte status) {
			if (status != 0) {
				MainForm.LabelUSBError.BackColor = Color.Red;
				MainForm.LabelUSBError.Text = "USB Error - 0x" + status.ToString("X2");
				MainForm.Debug("USB Error - 0x" + status.ToString("X2") + "\n");
			}
			return status;
		}

		static bool USBOpen(uint dev) {
			DeviceOpened = USBStatusCheck(Hid.Open(dev - 1, VID, ModePID(), 512)) == 0;
			if (DeviceOpened) Hid.SetTimeouts(1000, 1000);
			return DeviceOpened;
		}

		public static void USBCloseDevice() {
			if (DeviceOpened) Hid.Close();
			DeviceOpened = false;
		}

		/// <summary>
		/// Sends OutputReport03 to unit dev. Byte 1 holds the command.
		/// </summary>
		public static void USBSendReport(uint dev) {
			OutputReport03[0] = 3;
			if (USBOpen(dev)) {
				USBStatusCheck(Hid.SetOutputReport_Control(OutputReport03, REPORTSIZE));
				USBCloseDevice();
			}
			MainForm.Debug("Output Report #3 - ");
			for (int i = 0; i < REPORTSIZE; i++)
				MainForm.Debug(OutputReport03[i].ToString("X2") + " ");
			MainForm.Debug("\n");
		}

		/// <summary>
		/// Reads input report 1 of unit dev into InputReport01.
		/// </summary>
		public static void USBGetReport1(uint dev, byte fwver) {
			byte status = 1;
			InputReport01[0] = 1;
			if (USBOpen(dev)) {
				status = USBStatusCheck(Hid.GetInputReport_Control(InputReport01, REPORTSIZE));
				USBCloseDevice();
			}
			USBGetSuccess = (status == 0);
		}

		/// <summary>
		/// Reads input report 1 and, in normal mode, shows it on Form1: the STATUS LEDs, the
		/// CONTROL push-buttons, the debug values and one row of the EDID grid.
		/// </summary>
		public static void USBGetReport(uint dev, byte fwver) {
			USBGetReport1(dev, fwver);
			if (!USBGetSuccess || USBDeviceMode != 1) return;
			Form1 f = MainForm;
			bool dual = (InputReport01[2] & 0x01) != 0;
			bool emulate = (InputReport01[2] & 0x02) != 0;
			bool sink = (InputReport01[3] & 0x01) != 0;

			f.BypassLED.ImageIndex = (int)(emulate ? Form1.LEDSTATES.LEDGREENOFF : Form1.LEDSTATES.LEDGREENON);
			f.EmulateLED.ImageIndex = (int)(emulate ? Form1.LEDSTATES.LEDGREENON : Form1.LEDSTATES.LEDGREENOFF);
			f.SingleLinkLED.ImageIndex = (int)(dual ? Form1.LEDSTATES.LEDREDOFF : Form1.LEDSTATES.LEDREDON);
			f.DualLinkLED.ImageIndex = (int)(dual ? Form1.LEDSTATES.LEDREDON : Form1.LEDSTATES.LEDREDOFF);
			f.SinkHPDLED.ImageIndex = (int)(sink ? Form1.LEDSTATES.LEDREDON : Form1.LEDSTATES.LEDREDOFF);
			f.BypassPB.ImageIndex = (int)(emulate ? Form1.PBSTATES.PBOFF : Form1.PBSTATES.PBGREENON);
			f.EmulatePB.ImageIndex = (int)(emulate ? Form1.PBSTATES.PBGREENON : Form1.PBSTATES.PBOFF);
			f.SinglePB.ImageIndex = (int)(dual ? Form1.PBSTATES.PBOFF : Form1.PBSTATES.PBGREENON);
			f.DualPB.ImageIndex = (int)(dual ? Form1.PBSTATES.PBGREENON : Form1.PBSTATES.PBOFF);
			f.SrcHPDPB.ImageIndex = (int)(sink ? Form1.PBSTATES.PBGREENON : Form1.PBSTATES.PBOFF);
			// The active EDID mode's label is bold.
			if (f.LabelBypassPB.Font.Bold == emulate) f.LabelBypassPB.Font = new Font(f.LabelBypassPB.Font, emulate ? FontStyle.Regular : FontStyle.Bold);
			if (f.LabelEmulatePB.Font.Bold != emulate) f.LabelEmulatePB.Font = new Font(f.LabelEmulatePB.Font, emulate ? FontStyle.Bold : FontStyle.Regular);
			f.LabelSinkHPD.Text = sink ? "Connected" : "Disconnected";

			// Regulator count is 10 bits against a 3.30 V reference with VRef checked, else 2.43 V.
			f.ADTemp.Text = InputReport01[5].ToString() + " C";
			f.ADVolts.Text = ((InputReport01[6] + (InputReport01[7] << 8)) * (f.VRef.Checked ? 3.30 : 2.43) / 1023).ToString("F2") + " V";
			f.Source5V.Text = (InputReport01[3] & 0x02) != 0 ? "Yes" : "No";
			f.ResetSource.Text = InputReport01[4].ToString("X2");

			// Byte 31 is the EDID row carried in bytes 32..47; column 0 of the grid is the label.
			for (int i = 0; i < 16; i++)
				f.BinInfo.Rows[InputReport01[31]].Cells[i + 1].Value = InputReport01[32 + i].ToString("X2");
			f.DecodeEDID();

			if (InputReport01[1] < fwver) {
				f.LabelUSBError.BackColor = Color.Red;
				f.LabelUSBError.Text = "Firmware Update Needed - V" + (fwver / 16).ToString("X") + "." + (fwver % 16).ToString("X");
			}
		}

		/// <summary>
		/// Once per connection: the unit's name into DeviceName, and its HID strings into Debug.
		/// </summary>
		public static void USBGetStringInfo(uint dev) {
			StringBuilder s = new StringBuilder(261);
			FormUpdating = true;
			MainForm.DeviceName.Text = MainForm.GetDeviceString(dev).ToString().TrimEnd();
			FormUpdating = false;
			// Mono sizes toolbar text boxes to their text, which was empty when the toolbar was laid
			// out; the name and serial boxes are given fixed widths instead.
			MainForm.DeviceName.AutoSize = MainForm.SerialNumber.AutoSize = false;
			MainForm.DeviceName.Width = 60;
			MainForm.SerialNumber.Width = 74;
			for (byte type = 4; type <= 6; type++) {
				if (SLABHIDDevice_DLL.HidDevice_GetHidString(dev - 1, VID, ModePID(), type, s, 260) == 0)
					MainForm.Debug("HID String " + type.ToString() + " - " + s + "\n");
			}
		}

		/// <summary>
		/// Reads an Intel HEX file into Memory and flags each 512-byte page it writes. Data and
		/// end-of-file records are used; other record types are passed over. False for a malformed
		/// line, a bad checksum or an address past Memory.
		/// </summary>
		public static bool ReadHexImage(string path) {
			try {
				foreach (string text in File.ReadAllLines(path)) {
					string line = text.Trim();
					if (line.Length == 0) continue;
					// :LLAAAATT, LL data bytes, then CC: every byte of a record sums to zero.
					if (line[0] != ':' || line.Length < 11 || line.Length % 2 == 0) return false;
					byte[] record = new byte[(line.Length - 1) / 2];
					byte sum = 0;
					for (int i = 0; i < record.Length; i++)
						sum += record[i] = Convert.ToByte(line.Substring(1 + i * 2, 2), 16);
					if (sum != 0 || record[0] != record.Length - 5) return false;
					if (record[3] == 0x01) break;
					if (record[3] != 0x00) continue;
					int address = (record[1] << 8) + record[2];
					if (address + record[0] > Memory.Length) return false;
					for (int i = 0; i < record[0]; i++) {
						Memory[address + i] = record[4 + i];
						PageFlags[(address + i) / PAGESIZE] = 1;
					}
				}
			} catch (FormatException) {
				return false;
			}
			return true;
		}
	}
}
