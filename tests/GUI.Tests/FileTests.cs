/*
 * Drives Form1's file commands through App, answering each file dialog with a fresh temporary
 * path, and compares the results with the simulated unit's EDIDs and mode. Tick(16) reads all 16
 * EDID rows, so the grid holds the whole 256-byte EDID before it is saved or exported. Config
 * files are a product line and a version line, then 32 config bytes and 256 EDID bytes as
 * two-digit hex, one per line.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GUI;
using SLAB_HID_DEVICE;
using Xunit;

namespace GUI.Tests {
	public class FileTests {
		static string Temp(string extension) {
			return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
		}

		static string Hex(byte[] data) {
			return string.Concat(data.Select(b => b.ToString("X2")));
		}

		// An EDID that differs from both of the unit's.
		static byte[] OtherEdid() {
			byte[] edid = new Unit().StoredEdid;
			edid[10] = 0x77;
			// Byte 10 goes from 0x01 to 0x77, up 0x76, so the checksum at byte 127 drops by 0x76
			// to keep the block summing to zero.
			edid[127] -= 0x76;
			return edid;
		}

		static string Cfg(string product, int lines, string line) {
			string path = Temp(".cfg");
			File.WriteAllLines(path, new[] { product, "V1.5" }.Concat(Enumerable.Repeat(line, lines)));
			return path;
		}

		[Fact]
		public void SaveWritesTheConfigAndTheGridsEdid() {
			using (App app = new App()) {
				app.Tick(16);
				string path = Temp(".cfg");
				app.ReplyFile(path);
				app.Click("ToolBarSaveButton");
				string[] lines = File.ReadAllLines(path);
				Assert.Equal(2 + 32 + 256, lines.Length);
				// The config bytes follow input report 1: report ID 1, firmware 0x15, mode 0, and
				// 3 for sink connected plus source 5V.
				Assert.Equal(new[] { "EMX-DVI", "V1.5", "01", "15", "00", "03" }, lines.Take(6));
				Assert.Equal(app.Unit.SinkEdid.Select(b => b.ToString("X2")), lines.Skip(34));
			}
		}

		[Fact]
		public void RestoreReplaysTheConfigToTheUnit() {
			using (App app = new App()) {
				app.Tick();
				byte[] edid = OtherEdid();
				string path = Temp(".cfg");
				byte[] config = new byte[32];
				config[2] = 0x03; // dual link, emulate
				File.WriteAllLines(path, new[] { "EMX-DVI", "V1.5" }.Concat(config.Concat(edid).Select(b => b.ToString("X2"))));
				app.ReplyFile(path);
				app.Click("ToolBarOpenButton");
				Assert.Equal(edid, app.Unit.StoredEdid);
				app.Tick(16);
				// Mode 3 includes emulate, so the grid now shows the stored EDID; row 0, cell 11
				// holds byte 10.
				Assert.Equal(3, USBClass.InputReport01[2]);
				Assert.Equal("77", app.Get<DataGridView>("BinInfo").Rows[0].Cells[11].Value);
			}
		}

		[Fact]
		public void RestoreShowsWhyAFileIsRefused() {
			using (App app = new App()) {
				app.Tick();
				// 288 is 32 config lines plus 256 EDID lines; 287 is one short, and "0G" is not
				// hex.
				app.ReplyFile(Cfg("EMX-HDMI", 288, "00"));
				app.Click("ToolBarOpenButton");
				Assert.Equal("Invalid Product String - Expected EMX-DVI", app.Error);
				app.ReplyFile(Cfg("EMX-DVI", 287, "00"));
				app.Click("ToolBarOpenButton");
				Assert.Equal("Insufficient Data", app.Error);
				app.ReplyFile(Cfg("EMX-DVI", 288, "0G"));
				app.Click("ToolBarOpenButton");
				Assert.Equal("Invalid Data", app.Error);
				// None of the refused files changed the unit's mode.
				Assert.Equal(0, app.Unit.Mode);
			}
		}

		[Fact]
		public void ImportEdidSendsABinOrXmlFileToTheUnit() {
			using (App app = new App()) {
				app.Tick();
				byte[] edid = OtherEdid();
				string bin = Temp(".bin");
				File.WriteAllBytes(bin, edid);
				app.ReplyFile(bin);
				app.Click("ImportEDIDMenuItem");
				Assert.Equal(edid, app.Unit.StoredEdid);

				string xml = Temp(".xml");
				byte[] sink = app.Unit.SinkEdid;
				File.WriteAllText(xml, "<EDID><Block>" + Hex(sink.Take(128).ToArray()) + "</Block><Block>" + Hex(sink.Skip(128).ToArray()) + "</Block></EDID>");
				app.ReplyFile(xml);
				app.Click("ImportEDIDMenuItem");
				Assert.Equal(sink, app.Unit.StoredEdid);

				// 255 bytes, one short of two EDID blocks.
				File.WriteAllBytes(bin, edid.Take(255).ToArray());
				app.ReplyFile(bin);
				app.Click("ImportEDIDMenuItem");
				Assert.Equal("Insufficient BinSize", app.Error);
			}
		}

		[Fact]
		public void ExportEdidWritesTheGridToABinFile() {
			using (App app = new App()) {
				app.Tick(16);
				string path = Temp(".bin");
				app.ReplyFile(path);
				app.Click("ExportEDIDMenuItem");
				Assert.Equal(app.Unit.SinkEdid, File.ReadAllBytes(path));
			}
		}
	}
}
