/*
 * Shows a fixed-size About dialog centred on its owner; OK is both AcceptButton and CancelButton,
 * so Enter, Escape or a click all close it with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GUI {
	/// <summary>
	/// The About box: the product name, then the software, firmware and serial lines it is given.
	/// </summary>
	public class frmAbout : System.Windows.Forms.Form {
		private System.ComponentModel.IContainer components = null;
		internal System.Windows.Forms.Label LabelProduct;
		internal System.Windows.Forms.Label LabelSoftware;
		internal System.Windows.Forms.Label LabelFirmware;
		internal System.Windows.Forms.Label LabelSerial;
		internal System.Windows.Forms.Button OKButton;

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			LabelProduct = new Label();
			LabelSoftware = new Label();
			LabelFirmware = new Label();
			LabelSerial = new Label();
			OKButton = new Button();
			SuspendLayout();
			// LabelProduct
			LabelProduct.AutoSize = true;
			LabelProduct.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			LabelProduct.Location = new Point(12, 12);
			LabelProduct.Name = "LabelProduct";
			LabelProduct.Text = "Vexora Systems EMX-DVI";
			// LabelSoftware
			LabelSoftware.AutoSize = true;
			LabelSoftware.Location = new Point(14, 44);
			LabelSoftware.Name = "LabelSoftware";
			// LabelFirmware
			LabelFirmware.AutoSize = true;
			LabelFirmware.Location = new Point(14, 64);
			LabelFirmware.Name = "LabelFirmware";
			// LabelSerial
			LabelSerial.AutoSize = true;
			LabelSerial.Location = new Point(14, 84);
			LabelSerial.Name = "LabelSerial";
			// OKButton
			OKButton.DialogResult = DialogResult.OK;
			OKButton.Location = new Point(213, 112);
			OKButton.Name = "OKButton";
			OKButton.Size = new Size(75, 25);
			OKButton.TabIndex = 0;
			OKButton.Text = "OK";
			OKButton.UseVisualStyleBackColor = true;
			// frmAbout
			AcceptButton = OKButton;
			CancelButton = OKButton;
			ClientSize = new Size(300, 149);
			Controls.Add(LabelProduct);
			Controls.Add(LabelSoftware);
			Controls.Add(LabelFirmware);
			Controls.Add(LabelSerial);
			Controls.Add(OKButton);
			Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmAbout";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "About EMX-DVI";
			ResumeLayout(false);
			PerformLayout();
		}

		public frmAbout(string software, string firmware, string serial) {
			// Must come first: the labels set below are null until InitializeComponent creates
			// them.
			InitializeComponent();
			LabelSoftware.Text = software;
			LabelFirmware.Text = firmware;
			LabelSerial.Text = serial;
		}
	}
}
