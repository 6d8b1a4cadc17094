/*
 * Tests the firmware update path. Small Intel HEX files are written to disk, and the answers to
 * the update prompts are given before the menu item is clicked. The tests then check the emulated
 * unit's flash, its reported version and the connection label. USBClass.ReadHexImage is also
 * called directly with good and malformed files, and it fills the shared USBClass.Memory and
 * PageFlags tables.
 */
using System;
using System.IO;
using System.Linq;
using GUI;
using Xunit;

namespace GUI.Tests {
	public class FirmwareTests {
		// One Intel HEX record, its checksum computed.
		static string Record(int address, int type, params byte[] data) {
			// The checksum is the two's complement of the byte sum, so only the low eight bits
			// count, and adding the whole address is the same as adding its low byte. For
			// Record(0x0200, 0, 0x12, 0x34), the bytes 02 02 00 00 12 34 sum to 0x4A, which gives
			// checksum 0xB6.
			int sum = data.Length + (address >> 8) + address + type + data.Sum(b => b);
			return ":" + data.Length.ToString("X2") + address.ToString("X4") + type.ToString("X2")
				+ string.Concat(data.Select(b => b.ToString("X2"))) + ((-sum) & 0xFF).ToString("X2");
		}

		static string HexFile(params string[] lines) {
			string path = Path.GetTempFileName() + ".hex";
			File.WriteAllLines(path, lines);
			return path;
		}

		// Page 0 holds code; the last bytes of page 122 hold the device code (this product's is
		// 0x84) and version 1.6.
		static string Image(byte deviceCode = 0x84) {
			// The device code goes at 123 * 512 - 4 = 0xF5FC, and the type 1 record with no data
			// ends the file.
			return HexFile(Record(0x0000, 0, 0x02, 0x10, 0x00), Record(123 * 512 - 4, 0, deviceCode, 0x16), Record(0, 1));
		}

		[Fact]
		public void UpdateFromTheMenuBringsTheUnitBackWithTheNewFirmware() {
			using (App app = new App()) {
				app.Tick();
				app.Reply("Yes");
				app.ReplyFile(Image());
				app.Reply("Update");
				app.Click("firmwareUpdateToolStripMenuItem");
				Assert.Contains(app.Seen, s => s.Contains("|Bootloader - V1.0|") && s.Contains("|Current Firmware - V1.5|New Firmware - V1.6"));
				// The three code bytes land at address 0, and the fourth byte, which is not in the
				// image, still reads 0xFF.
				Assert.Equal(new byte[] { 0x02, 0x10, 0x00, 0xFF }, app.Unit.Flash.Take(4));
				Assert.Equal("Connected - 1", app.Form.LabelUSBStatus.Text);
				app.Tick();
				Assert.Equal(0x16, USBClass.InputReport01[1]);
			}
		}

		[Fact]
		public void CancelledOrForeignUpdateSendsNothing() {
			using (App app = new App()) {
				app.Tick();
				app.Reply("Yes");
				app.ReplyFile(Image());
				app.Reply("Cancel");
				app.Click("firmwareUpdateToolStripMenuItem");
				Assert.Equal(0xFF, app.Unit.Flash[0]);
				app.Tick();
				Assert.Equal(1, USBClass.USBDeviceMode);
				Assert.Equal(0x15, USBClass.InputReport01[1]);
				// An image whose device code is not 0x84 is refused, and the unit is not restarted.
				app.Seen.Clear();
				app.Reply("Yes");
				app.ReplyFile(Image(0x85));
				app.Reply("OK");
				app.Reply("Update");
				app.Click("firmwareUpdateToolStripMenuItem");
				Assert.Contains("Hex File Error", app.Seen);
				Assert.DoesNotContain(app.Seen, s => s.Contains("Bootloader"));
				Assert.Equal(0xFF, app.Unit.Flash[0]);
			}
		}

		[Fact]
		public void ReadHexImageRefusesBadFiles() {
			string good = Record(0x0200, 0, 0x12, 0x34);
			Assert.True(USBClass.ReadHexImage(HexFile(good, Record(0, 1))));
			// Address 0x0200 is byte 512, so with 512-byte pages this record marks page 1.
			Assert.Equal(1, USBClass.PageFlags[1]);
			Assert.Equal(0x34, USBClass.Memory[0x201]);
			Assert.False(USBClass.ReadHexImage(HexFile(good.Substring(0, good.Length - 2) + "00"))); // checksum
			Assert.False(USBClass.ReadHexImage(HexFile(good.Substring(1)))); // no colon
			Assert.False(USBClass.ReadHexImage(HexFile(good.Substring(0, good.Length - 1)))); // odd length
			Assert.False(USBClass.ReadHexImage(HexFile(good.Replace("12", "G2")))); // not hex
			// The checksum B4 is right for two data bytes; only the count 04 is wrong.
			Assert.False(USBClass.ReadHexImage(HexFile(":040200001234B4"))); // length byte disagrees
			Assert.False(USBClass.ReadHexImage(HexFile(Record(63 * 1024 - 1, 0, 0x12, 0x34)))); // past the image
		}
	}
}
