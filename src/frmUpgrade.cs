/*
 * Shows the current and new firmware versions held in USBClass, then writes the image to the
 * selected unit when Update is clicked. FormInit must have run first, since the click handler logs
 * through the static MainForm. The handler reads USBClass.PageFlags and USBClass.Memory, filled
 * earlier by ReadHexImage, and sends each block through USBClass.USBSendReport, which opens and
 * closes the unit for every report. Both buttons stay disabled while sending, and setting
 * DialogResult closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GUI {
	/// <summary>
	/// The firmware update dialog. Update sends every page that the hex file flagged to the
	/// bootloader; Form1 then starts the new firmware.
	/// </summary>
	public class frmUpgrade : System.Windows.Forms.Form {
		const int PAGESIZE = 512;
		const int BLOCKSIZE = 32;

		private System.ComponentModel.IContainer components = null;
		internal System.Windows.Forms.Label LabelSoftware;
		internal System.Windows.Forms.Label LabelBootloader;
		internal System.Windows.Forms.Label LabelSerial;
		internal System.Windows.Forms.Label LabelCurrentFW;
		internal System.Windows.Forms.Label LabelNewFW;
		internal System.Windows.Forms.ProgressBar UpdateProgress;
		internal System.Windows.Forms.Button UpdateButton;
		internal System.Windows.Forms.Button CancelUpdateButton;

		static Form1 MainForm;

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			LabelSoftware = new Label();
			LabelBootloader = new Label();
			LabelSerial = new Label();
			LabelCurrentFW = new Label();
			LabelNewFW = new Label();
			UpdateProgress = new ProgressBar();
			UpdateButton = new Button();
			CancelUpdateButton = new Button();
			SuspendLayout();
			// LabelSoftware
			LabelSoftware.AutoSize = true;
			LabelSoftware.Location = new Point(14, 12);
			LabelSoftware.Name = "LabelSoftware";
			// LabelBootloader
			LabelBootloader.AutoSize = true;
			LabelBootloader.Location = new Point(14, 32);
			LabelBootloader.Name = "LabelBootloader";
			// LabelSerial
			LabelSerial.AutoSize = true;
			LabelSerial.Location = new Point(14, 52);
			LabelSerial.Name = "LabelSerial";
			// LabelCurrentFW
			LabelCurrentFW.AutoSize = true;
			LabelCurrentFW.Location = new Point(14, 80);
			LabelCurrentFW.Name = "LabelCurrentFW";
			// LabelNewFW
			LabelNewFW.AutoSize = true;
			LabelNewFW.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			LabelNewFW.Location = new Point(14, 100);
			LabelNewFW.Name = "LabelNewFW";
			// UpdateProgress
			UpdateProgress.Location = new Point(14, 126);
			UpdateProgress.Name = "UpdateProgress";
			UpdateProgress.Size = new Size(272, 18);
			UpdateProgress.Step = 1;
			// UpdateButton
			UpdateButton.Location = new Point(130, 156);
			UpdateButton.Name = "UpdateButton";
			UpdateButton.Size = new Size(75, 25);
			UpdateButton.TabIndex = 0;
			UpdateButton.Text = "&Update";
			UpdateButton.UseVisualStyleBackColor = true;
			UpdateButton.Click += new EventHandler(UpdateButton_Click);
			// CancelUpdateButton
			CancelUpdateButton.DialogResult = DialogResult.Cancel;
			CancelUpdateButton.Location = new Point(211, 156);
			CancelUpdateButton.Name = "CancelUpdateButton";
			CancelUpdateButton.Size = new Size(75, 25);
			CancelUpdateButton.TabIndex = 1;
			CancelUpdateButton.Text = "&Cancel";
			CancelUpdateButton.UseVisualStyleBackColor = true;
			// frmUpgrade
			CancelButton = CancelUpdateButton;
			ClientSize = new Size(300, 193);
			Controls.Add(LabelSoftware);
			Controls.Add(LabelBootloader);
			Controls.Add(LabelSerial);
			Controls.Add(LabelCurrentFW);
			Controls.Add(LabelNewFW);
			Controls.Add(UpdateProgress);
			Controls.Add(UpdateButton);
			Controls.Add(CancelUpdateButton);
			Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmUpgrade";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "EMX-DVI Firmware Update";
			ResumeLayout(false);
			PerformLayout();
		}

		public static void FormInit(Form1 form) {
			MainForm = form;
		}

		/// <summary>
		/// Versions are packed as in report byte 1: major and minor nibbles, shown in hex.
		/// </summary>
		public frmUpgrade(string software, string bootloader, string serial) {
			InitializeComponent();
			LabelSoftware.Text = software;
			LabelBootloader.Text = bootloader;
			LabelSerial.Text = serial;
			// Example: Current_FW_HB 1 and Current_FW_LB 5 give "Current Firmware - V1.5"; 10 and
			// 11 would give "VA.B".
			LabelCurrentFW.Text = "Current Firmware - V" + USBClass.Current_FW_HB.ToString("X") + "." + USBClass.Current_FW_LB.ToString("X");
			LabelNewFW.Text = "New Firmware - V" + USBClass.New_FW_HB.ToString("X") + "." + USBClass.New_FW_LB.ToString("X");
		}

		/// <summary>
		/// Each flagged page goes as 16 blocks of 32 bytes, command 0x03 with page and block in
		/// report bytes 2 and 3 and the data from byte 4.
		/// </summary>
		private void UpdateButton_Click(object sender, EventArgs e) {
			UpdateButton.Enabled = false;
			CancelUpdateButton.Enabled = false;
			// The bar counts all 126 pages, flagged or not, so it fills even when only a few pages
			// are sent.
			UpdateProgress.Maximum = USBClass.PageFlags.Length;
			for (int page = 0; page < USBClass.PageFlags.Length; page++) {
				if (USBClass.PageFlags[page] != 0) {
					for (int block = 0; block < PAGESIZE / BLOCKSIZE; block++) {
						USBClass.OutputReport03[1] = 0x03;
						USBClass.OutputReport03[2] = (byte)page;
						USBClass.OutputReport03[3] = (byte)block;
						// Page 2, block 3 copies Memory[1120..1151], since 2 * 512 + 3 * 32 =
						// 1120.
						Array.Copy(USBClass.Memory, page * PAGESIZE + block * BLOCKSIZE, USBClass.OutputReport03, 4, BLOCKSIZE);
						USBClass.USBSendReport(USBClass.SelectedUSBDevice);
					}
					MainForm.Debug("Firmware Page " + page.ToString() + " Sent\n");
				}
				UpdateProgress.PerformStep();
				UpdateProgress.Refresh();
			}
			DialogResult = DialogResult.OK;
		}
	}
}
