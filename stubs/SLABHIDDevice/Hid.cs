// Stand-in for Silicon Labs' HID library (SLABHIDDevice.dll) and for the EMX-DVI hardware behind
// it. No USB is touched: each unit is simulated in memory and answers the reports and commands of
// shared/PROTOCOL.md. The environment variable SLABHID_DEVICES sets how many units are attached
// at start (default 1, 0 = none); Hid.Units can be changed while running.
using System;
using System.Collections.Generic;
using System.Text;

namespace SLAB_HID_DEVICE {
	/// <summary>
	/// One simulated EMX-DVI unit: its settings, its stored and sink EDIDs and its flash.
	/// </summary>
	public class Unit {
		public const ushort VID = 0x10C4;
		public const ushort NORMALPID = 0x8789;
		public const ushort BOOTPID = 0x8863;
		const int PAGESIZE = 512;
		const int BLOCKSIZE = 32;
		const int FWPAGE = 122; // the page whose last bytes hold the device code and version

		public bool Bootloader = false;
		public byte Firmware = 0x15;
		public byte BootloaderVersion = 0x10;
		public string Serial = "NOTSET-YET";
		public byte[] Name = DefaultName();
		public byte Mode = 0; // bit0 dual link, bit1 emulate
		public bool SinkConnected = true;
		public bool Source5V = true;
		public byte ResetSource = 0;
		public byte Temperature = 35; // degrees C
		public int RegulatorCount = 558; // 10-bit ADC count
		public byte[] StoredEdid = DefaultEdid();
		public byte[] SinkEdid = MakeEdid(0x2410, 4, 0xA1);
		public byte[] Flash = new byte[126 * PAGESIZE];
		public int HotPlugPulses = 0;
		public DateTime AbsentUntil = DateTime.MinValue; // re-enumerating until then
		byte[] PendingEdid; // EDID chunks held until commit
		int EdidRow = 0;

		public Unit() {
			for (int i = 0; i < Flash.Length; i++) Flash[i] = 0xFF;
		}

		public ushort Pid { get { return Bootloader ? BOOTPID : NORMALPID; } }
		public bool Present { get { return DateTime.Now >= AbsentUntil; } }

		static byte[] DefaultName() { return Encoding.ASCII.GetBytes("EMX-DVI "); }
		static byte[] DefaultEdid() { return MakeEdid(0x0001, 3, 0x80); }

		/// <summary>
		/// A valid EDID of two 128-byte blocks: a base block of version 1.revision with the given
		/// video input byte, and an empty extension block, each closed by its checksum.
		/// </summary>
		static byte[] MakeEdid(ushort product, byte revision, byte input) {
			byte[] e = new byte[256];
			byte[] header = { 0x00, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x00 };
			header.CopyTo(e, 0);
			e[8] = 0x5B; e[9] = 0x13; // manufacturer "VXS"
			e[10] = (byte)product; e[11] = (byte)(product >> 8);
			e[16] = 12; e[17] = 20; // week 12 of 2010
			e[18] = 1; e[19] = revision;
			e[20] = input;
			e[21] = 52; e[22] = 32; // 52 x 32 cm
			e[23] = 120; // gamma 2.20
			e[24] = 0x0A; // RGB colour, preferred timing first
			e[35] = 0x21; e[36] = 0x08; // 640x480@60, 800x600@60, 1024x768@60
			for (int i = 38; i < 54; i++) e[i] = 0x01; // no standard timings
			e[126] = 1; // one extension block
			e[128] = 0x02; e[129] = 0x03; // CEA extension, revision 3
			for (int b = 0; b < 256; b += 128) {
				byte sum = 0;
				for (int i = b; i < b + 127; i++) sum += e[i];
				e[b + 127] = (byte)(256 - sum);
			}
			return e;
		}

		/// <summary>
		/// Input report 1, built from the unit's state. Each read in normal mode carries the next
		/// EDID row of the EDID the source sees.
		/// </summary>
		public void ReadReport(byte[] r) {
			Array.Clear(r, 0, 63);
			r[0] = 1;
			if (Bootloader) {
				r[4] = BootloaderVersion;
				r[6] = Firmware;
				return;
			}
			r[1] = Firmware;
			r[2] = Mode;
			r[3] = (byte)((SinkConnected ? 1 : 0) | (Source5V ? 2 : 0));
			r[4] = ResetSource;
			r[5] = Temperature;
			r[6] = (byte)RegulatorCount;
			r[7] = (byte)(RegulatorCount >> 8);
			Name.CopyTo(r, 11);
			r[31] = (byte)EdidRow;
			Array.Copy((Mode & 0x02) != 0 ? StoredEdid : SinkEdid, EdidRow * 16, r, 32, 16);
			EdidRow = (EdidRow + 1) % 16;
		}

		/// <summary>
		/// Acts on output report 3: byte 1 is the command, its arguments follow.
		/// </summary>
		public void Command(byte[] r) {
			if (Bootloader) {
				switch (r[1]) {
					case 0x03: // flash write: page, block, 32 bytes
						if (r[2] < 126 && r[3] < PAGESIZE / BLOCKSIZE)
							Array.Copy(r, 4, Flash, r[2] * PAGESIZE + r[3] * BLOCKSIZE, BLOCKSIZE);
						break;
					case 0x05: // run the application, whose version is read from its flash
						if (Flash[(FWPAGE + 1) * PAGESIZE - 4] == 0x84) Firmware = Flash[(FWPAGE + 1) * PAGESIZE - 3];
						Bootloader = false;
						break;
				}
				return;
			}
			switch (r[1]) {
				case 0x01: // factory defaults, then the unit re-enumerates
					Name = DefaultName();
					Mode = 0;
					StoredEdid = DefaultEdid();
					AbsentUntil = DateTime.Now.AddMilliseconds(500);
					break;
				case 0x02: StoredEdid = (byte[])SinkEdid.Clone(); break;
				case 0x03: // EDID chunk: offset, length, data
					if (PendingEdid == null) PendingEdid = (byte[])StoredEdid.Clone();
					if (r[2] + r[3] <= 256 && r[3] <= 59) Array.Copy(r, 4, PendingEdid, r[2], r[3]);
					break;
				case 0x05:
					if (PendingEdid != null) StoredEdid = PendingEdid;
					PendingEdid = null;
					break;
				case 0x04: Mode &= 0xFD; break;
				case 0x08: Mode |= 0x02; break;
				case 0x10: Mode &= 0xFE; break;
				case 0x20: Mode |= 0x01; break;
				case 0x06: HotPlugPulses++; break;
				case 0x0B: SinkEdid = (byte[])StoredEdid.Clone(); break;
				case 0x40: Array.Copy(r, 2, Name, 0, 8); break;
				case 0x80: Serial = Encoding.ASCII.GetString(r, 2, 10).Trim(); break;
				case 0x7F: Bootloader = true; break;
			}
		}
	}

	public static class Hid {
		// Status bytes of this stand-in; 0 is success.
		public const byte SUCCESS = 0x00;
		public const byte NOTFOUND = 0x01;
		public const byte NOTOPENED = 0x02;
		public const byte BADSIZE = 0x03;
		public const byte BADREPORT = 0x04;
		const int REPORTSIZE = 63;

		public static List<Unit> Units = Attach(Environment.GetEnvironmentVariable("SLABHID_DEVICES"));
		static Unit Opened;

		static List<Unit> Attach(string count) {
			int n;
			if (!int.TryParse(count, out n)) n = 1;
			List<Unit> units = new List<Unit>();
			while (units.Count < n) units.Add(new Unit());
			return units;
		}

		/// <summary>
		/// The unit at a 0-based index among the present units that match vid and pid, or null.
		/// </summary>
		internal static Unit Find(uint index, ushort vid, ushort pid) {
			foreach (Unit u in Units) {
				if (vid == Unit.VID && u.Pid == pid && u.Present && index-- == 0) return u;
			}
			return null;
		}

		public static uint GetNumHidDevices(ushort vid, ushort pid) {
			uint n = 0;
			while (Find(n, vid, pid) != null) n++;
			return n;
		}

		public static byte Open(uint index, ushort vid, ushort pid, uint numInputBuffers) {
			Opened = Find(index, vid, pid);
			return Opened == null ? NOTFOUND : SUCCESS;
		}

		public static byte Close() {
			if (Opened == null) return NOTOPENED;
			Opened = null;
			return SUCCESS;
		}

		// The simulated units answer at once, so there is nothing to time out.
		public static void SetTimeouts(uint getReportTimeout, uint setReportTimeout) {
		}

		static byte Check(byte[] buffer, uint size) {
			if (Opened == null || !Units.Contains(Opened) || !Opened.Present) return NOTOPENED;
			if (buffer == null || size != REPORTSIZE || buffer.Length < REPORTSIZE) return BADSIZE;
			return SUCCESS;
		}

		public static byte GetInputReport_Control(byte[] buffer, uint size) {
			byte status = Check(buffer, size);
			if (status == SUCCESS) Opened.ReadReport(buffer);
			return status;
		}

		public static byte SetOutputReport_Control(byte[] buffer, uint size) {
			byte status = Check(buffer, size);
			if (status != SUCCESS) return status;
			if (buffer[0] != 3) return BADREPORT;
			Opened.Command(buffer);
			return SUCCESS;
		}
	}

	public static class SLABHIDDevice_DLL {
		/// <summary>
		/// The unit's HID string of the given type (4 serial, 5 manufacturer, 6 product), written
		/// over the buffer's text.
		/// </summary>
		public static byte HidDevice_GetHidString(uint index, ushort vid, ushort pid, byte type, StringBuilder buffer, uint length) {
			Unit u = Hid.Find(index, vid, pid);
			if (u == null) return Hid.NOTFOUND;
			string[] strings = { u.Serial, "Vexora Systems", "EMX-DVI" };
			if (type < 4 || type > 6) return Hid.NOTFOUND;
			buffer.Length = 0;
			buffer.Append(strings[type - 4]);
			return Hid.SUCCESS;
		}
	}
}
