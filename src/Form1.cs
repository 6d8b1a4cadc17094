/*
 * Polls for USB HID units and lets the user monitor and configure them, with all device state kept
 * in the static USBClass. A timer tick looks first for a unit in bootloader mode and then in
 * normal mode, rebuilds the device list and status bar when the count changes, and requests an
 * input report from the selected unit on every tick. Button and menu handlers put a command byte
 * in OutputReport03[1], with any payload from index 2 on, and send it to SelectedUSBDevice. They
 * do nothing until the polling path has set USBGetSuccess. Configuration and EDID files move
 * through a 256-byte EDID image: uploads go out in 32-byte reports, while saves and exports read
 * the hex grid BinInfo, which InitializeTable lays out and DecodeEDID parses into the EDID tabs.
 * FormAccess and the FormUpdating flag decide which controls respond while the device state is
 * changing.
 */
using System;
using System.IO;
using System.Xml;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Text;
using System.Threading;


using SLAB_HID_DEVICE; // Customized for Generic Device

namespace GUI {
	/// <summary>
	/// The main window: it owns every control and handler and reaches the device only through the
	/// static USBClass and Hid helpers.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form {
		// Functions
		public const int FIRMWARE_VER = 17;
		/// <summary>
		/// Written as the second line of every saved .cfg file and shown in the About and upgrade
		/// dialogs; restore reads that line but never checks it.
		/// </summary>
		string SOFTWARE_VERSION = "V1.5";
		/// <summary>
		/// Written as the first line of each .cfg file; restore refuses any file whose first line
		/// is not exactly this text.
		/// </summary>
		string PRODUCT_NAME = "EMX-DVI";
		/// <summary>
		/// Device names are space-padded to this length and sent in OutputReport03[2..9], and they
		/// are read back from InputReport01[11..18].
		/// </summary>
		public const int MAXDEVNAMELENGTH = 8;
		/// <summary>
		/// Serial numbers are left-padded with spaces to this length and sent in
		/// OutputReport03[2..11].
		/// </summary>
		const int MAXSERIALNUMBERLENGTH = 10;
		/// <summary>
		/// Has two uses: the number of leading InputReport01 bytes stored at the start of a .cfg
		/// file (32 + 256 EDID bytes = 288 data lines), and the payload size of each EDID upload
		/// report.
		/// </summary>
		const int CFGDATASIZE = 32;

		/// <summary>
		/// Holds the timer and image lists so that Dispose releases them together.
		/// </summary>
		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.RichTextBox SystemLog;
		internal System.Windows.Forms.StatusStrip StatusStrip;
		internal System.Windows.Forms.GroupBox ControlsGroup;
		internal System.Windows.Forms.Label LabelVERSION;
		internal System.Windows.Forms.PictureBox CompanyLogo;
		internal System.Windows.Forms.Label LabelTITLE;
		internal System.Windows.Forms.Button SystemLogClearButton;
		internal System.Windows.Forms.Button GetInputReportButton;
		/// <summary>
		/// Drives timer1_Tick, the polling loop; its interval follows the TimerInterval box.
		/// </summary>
		internal System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.NumericUpDown TimerInterval;
		private System.Windows.Forms.Label LabelTimerInterval;
		public System.Windows.Forms.CheckBox OutputEnabled;
		private System.Windows.Forms.ToolStrip ToolBar;
		private System.Windows.Forms.ToolStripButton ToolBarHelpButton;
		public System.Windows.Forms.ToolStripStatusLabel LabelStatusStrip;
		public System.Windows.Forms.ToolStripStatusLabel LabelUSBStatus;
		public System.Windows.Forms.ToolStripStatusLabel LabelUSBError;
		private System.Windows.Forms.ToolStripComboBox DevSelector;
		internal System.Windows.Forms.ToolStripTextBox SerialNumber;
		private System.Windows.Forms.ToolStripButton ToolBarExitButton;
		private System.Windows.Forms.ImageList LEDImageList;
		private System.Windows.Forms.ImageList PowerLedImageList;
		internal System.Windows.Forms.ToolStripMenuItem FactoryDefaultMenuItem;
		internal System.Windows.Forms.ToolStripButton ToolBarOpenButton;
		internal System.Windows.Forms.ToolStripButton ToolBarSaveButton;
		private System.Windows.Forms.GroupBox ADGroup;
		internal System.Windows.Forms.Label ADVolts;
		internal System.Windows.Forms.Label ADTemp;
		internal System.Windows.Forms.DataGridView BinInfo;
		private System.Windows.Forms.ToolStripMenuItem ImportEDIDMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ExportEDIDMenuItem;
		private System.Windows.Forms.GroupBox EdidGroup;
		internal System.Windows.Forms.ToolStripTextBox DeviceName;
		internal System.Windows.Forms.Label ResetSource;
		private System.Windows.Forms.GroupBox ControlGroup;
		internal System.Windows.Forms.Label Source5V;
		internal System.Windows.Forms.RadioButton LearnEDIDPB;
		internal System.Windows.Forms.Label LabelLearnEDIDPB;
		private System.Windows.Forms.Label LabelSrc5V;
		private System.Windows.Forms.Label LabelADVolts;
		private System.Windows.Forms.Label LabelTemp;
		private System.Windows.Forms.Label LabelRST;
		internal System.Windows.Forms.Label LabelMisc;
		internal System.Windows.Forms.Label LabelDVILinkControl;
		internal System.Windows.Forms.Label LabelVideoEDID;
		internal System.Windows.Forms.RadioButton EmulatePB;
		internal System.Windows.Forms.RadioButton DualPB;
		private System.Windows.Forms.Label MFGName;
		private System.Windows.Forms.Label HeaderPF;
		private System.Windows.Forms.Label LabelHeader;
		private System.Windows.Forms.Label LabelMFGName;
		private System.Windows.Forms.Label LabelModel;
		private System.Windows.Forms.Label Model;
		private System.Windows.Forms.Label LabelSN;
		internal System.Windows.Forms.Label LabelDualPB;
		internal System.Windows.Forms.Label LabelEmulatePB;
		internal System.Windows.Forms.RadioButton BypassPB;
		internal System.Windows.Forms.Label LabelBypassPB;
		private System.Windows.Forms.Label SN;
		private System.Windows.Forms.Label LabelMFGWeek;
		private System.Windows.Forms.Label MFGWeek;
		private System.Windows.Forms.Label LabelMFGYear;
		private System.Windows.Forms.Label MFGYear;
		private System.Windows.Forms.Label LabelEDIDVersion;
		private System.Windows.Forms.Label EDIDVersion;
		internal System.Windows.Forms.RadioButton SrcHPDPB;
		private System.Windows.Forms.Label LabelChecksum;
		private System.Windows.Forms.Label Checksum;
		private System.Windows.Forms.GroupBox SystemGroup;
		private System.Windows.Forms.CheckedListBox EstTimingList;
		private System.Windows.Forms.Label LabelEstTimingList;
		private System.Windows.Forms.Label LabelInterface;
		private System.Windows.Forms.Label Interface;
		private System.Windows.Forms.CheckedListBox AnalogList;
		internal System.Windows.Forms.RadioButton SinglePB;
		private System.Windows.Forms.TabControl EDIDTabs;
		private System.Windows.Forms.TabPage Tab2;
		private System.Windows.Forms.TabPage Tab3;
		private System.Windows.Forms.TabPage Tab1;
		private System.Windows.Forms.Label ImageSize;
		internal System.Windows.Forms.Label LabelSinglePB;
		private System.Windows.Forms.Label LabelSize;
		private System.Windows.Forms.CheckedListBox DPMSList;
		private System.Windows.Forms.Label LabelDPMS;
		internal System.Windows.Forms.Label LabelSrcHPD;
		private System.Windows.Forms.CheckedListBox ColorEncoding;
		private System.Windows.Forms.Label LabelColorType;
		private System.Windows.Forms.Label ColorType;
		private System.Windows.Forms.Label Gamma;
		private System.Windows.Forms.Label LabelGamma;
		private System.Windows.Forms.Label LabelColorDepth;
		private System.Windows.Forms.Label ColorDepth;
		private System.Windows.Forms.GroupBox StatusBoxGroup;
		internal System.Windows.Forms.Label LabeVideoOutput;
		internal System.Windows.Forms.RadioButton SingleLinkLED;
		internal System.Windows.Forms.Label LabelSingleLED;
		internal System.Windows.Forms.Label LabelDVILinkStatus;
		internal System.Windows.Forms.RadioButton DualLinkLED;
		internal System.Windows.Forms.Label LabelDualLED;
		internal System.Windows.Forms.RadioButton BypassLED;
		internal System.Windows.Forms.RadioButton SinkHPDLED;
		internal System.Windows.Forms.Label LabelBYPASSLED;
		internal System.Windows.Forms.RadioButton EmulateLED;
		internal System.Windows.Forms.Label LabelEMULATELED;
		internal System.Windows.Forms.Label LabelSinkHPD;
		internal System.Windows.Forms.Label LabelVideoInputStatus;
		private System.Windows.Forms.ImageList PBImageList;
		internal System.Windows.Forms.ToolStripDropDownButton ToolBarToolsButton;
		internal System.Windows.Forms.ToolStripMenuItem writeEDIDToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem firmwareUpdateToolStripMenuItem;
		public System.Windows.Forms.CheckBox VRef;
		private System.Windows.Forms.ToolTip ControlGroupToolTip;
		private System.Windows.Forms.ToolTip StatusGroupToolTip;

		/// <summary>
		/// Set by a DEBUG command-line argument; it reveals the log panel and lets Debug write to
		/// it.
		/// </summary>
		public bool DebugActive = false;
		/// <summary>
		/// Set by ENABLE; together with DebugActive it turns log output on at startup and sets the
		/// rate to 500 ms.
		/// </summary>
		public bool DebugEnable = false;
		/// <summary>
		/// Set by PRO; it shows the serial box and lets GetSerialNumber replace the placeholder
		/// serial.
		/// </summary>
		public bool SerialNumberEnable = false;
		/// <summary>
		/// The first four values match LEDImageList indexes 0–3 (green off, green on, red off, red
		/// on).
		/// </summary>
		public enum LEDSTATES { LEDGREENOFF = 0, LEDGREENON, LEDREDOFF, LEDREDON, LEDYELLOWOFF, LEDYELLOWON }
		/// <summary>
		/// The values 0–3 match the four PBImageList images: off, green, red, yellow.
		/// </summary>
		public enum PBSTATES { PBOFF = 0, PBGREENON, PBREDON, PBYELLOWON }

		/// <summary>
		/// Disposes the component container (timer and image lists) before the base form releases
		/// its controls.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and wires the control tree. ControlsGroup, Restore, Save, SerialNumber and
		/// DeviceName start disabled and are enabled later by the polling code. TimerInterval is
		/// limited to 100–10000 ms, so the timer interval can never be zero. Layout is suspended
		/// while properties are set and resumed at the end so the form lays out once.
		/// </summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
			StatusStrip = new StatusStrip();
			LabelStatusStrip = new ToolStripStatusLabel();
			LabelUSBStatus = new ToolStripStatusLabel();
			LabelUSBError = new ToolStripStatusLabel();
			timer1 = new System.Windows.Forms.Timer(components);
			SystemLog = new RichTextBox();
			LEDImageList = new ImageList(components);
			SystemLogClearButton = new Button();
			GetInputReportButton = new Button();
			OutputEnabled = new CheckBox();
			TimerInterval = new NumericUpDown();
			LabelTimerInterval = new Label();
			ToolBar = new ToolStrip();
			ToolBarExitButton = new ToolStripButton();
			ToolBarOpenButton = new ToolStripButton();
			ToolBarSaveButton = new ToolStripButton();
			ToolBarToolsButton = new ToolStripDropDownButton();
			FactoryDefaultMenuItem = new ToolStripMenuItem();
			ImportEDIDMenuItem = new ToolStripMenuItem();
			ExportEDIDMenuItem = new ToolStripMenuItem();
			writeEDIDToolStripMenuItem = new ToolStripMenuItem();
			firmwareUpdateToolStripMenuItem = new ToolStripMenuItem();
			ToolBarHelpButton = new ToolStripButton();
			DevSelector = new ToolStripComboBox();
			SerialNumber = new ToolStripTextBox();
			DeviceName = new ToolStripTextBox();
			PowerLedImageList = new ImageList(components);
			PBImageList = new ImageList(components);
			SystemGroup = new GroupBox();
			EDIDTabs = new TabControl();
			Tab1 = new TabPage();
			ADGroup = new GroupBox();
			VRef = new CheckBox();
			LabelRST = new Label();
			LabelSrc5V = new Label();
			LabelADVolts = new Label();
			LabelTemp = new Label();
			Source5V = new Label();
			ResetSource = new Label();
			ADTemp = new Label();
			ADVolts = new Label();
			Tab2 = new TabPage();
			ImageSize = new Label();
			LabelSize = new Label();
			LabelHeader = new Label();
			LabelInterface = new Label();
			MFGWeek = new Label();
			Interface = new Label();
			LabelSN = new Label();
			LabelMFGWeek = new Label();
			SN = new Label();
			MFGYear = new Label();
			LabelModel = new Label();
			LabelMFGYear = new Label();
			LabelChecksum = new Label();
			Model = new Label();
			MFGName = new Label();
			EDIDVersion = new Label();
			Checksum = new Label();
			LabelMFGName = new Label();
			HeaderPF = new Label();
			LabelEDIDVersion = new Label();
			Tab3 = new TabPage();
			LabelColorType = new Label();
			ColorType = new Label();
			Gamma = new Label();
			LabelGamma = new Label();
			LabelColorDepth = new Label();
			ColorDepth = new Label();
			ColorEncoding = new CheckedListBox();
			LabelDPMS = new Label();
			DPMSList = new CheckedListBox();
			LabelEstTimingList = new Label();
			AnalogList = new CheckedListBox();
			EstTimingList = new CheckedListBox();
			ControlsGroup = new GroupBox();
			LabelVERSION = new Label();
			CompanyLogo = new PictureBox();
			LabelTITLE = new Label();
			StatusBoxGroup = new GroupBox();
			LabeVideoOutput = new Label();
			SingleLinkLED = new RadioButton();
			LabelSingleLED = new Label();
			LabelDVILinkStatus = new Label();
			DualLinkLED = new RadioButton();
			LabelDualLED = new Label();
			BypassLED = new RadioButton();
			SinkHPDLED = new RadioButton();
			LabelBYPASSLED = new Label();
			EmulateLED = new RadioButton();
			LabelEMULATELED = new Label();
			LabelSinkHPD = new Label();
			LabelVideoInputStatus = new Label();
			ControlGroup = new GroupBox();
			LearnEDIDPB = new RadioButton();
			LabelLearnEDIDPB = new Label();
			LabelMisc = new Label();
			LabelDVILinkControl = new Label();
			LabelVideoEDID = new Label();
			EmulatePB = new RadioButton();
			DualPB = new RadioButton();
			LabelDualPB = new Label();
			LabelEmulatePB = new Label();
			BypassPB = new RadioButton();
			LabelBypassPB = new Label();
			SrcHPDPB = new RadioButton();
			SinglePB = new RadioButton();
			LabelSinglePB = new Label();
			LabelSrcHPD = new Label();
			EdidGroup = new GroupBox();
			BinInfo = new DataGridView();
			StatusStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)TimerInterval).BeginInit();
			ToolBar.SuspendLayout();
			SystemGroup.SuspendLayout();
			EDIDTabs.SuspendLayout();
			Tab1.SuspendLayout();
			ADGroup.SuspendLayout();
			Tab2.SuspendLayout();
			Tab3.SuspendLayout();
			ControlsGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)CompanyLogo).BeginInit();
			StatusBoxGroup.SuspendLayout();
			ControlGroup.SuspendLayout();
			EdidGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)BinInfo).BeginInit();
			SuspendLayout();
			// StatusStrip
			StatusStrip.AutoSize = false;
			StatusStrip.Items.AddRange(new ToolStripItem[] { LabelStatusStrip, LabelUSBStatus, LabelUSBError });
			StatusStrip.Location = new Point(0, 386);
			StatusStrip.Name = "StatusStrip";
			StatusStrip.Padding = new Padding(14, 0, 2, 0);
			StatusStrip.RightToLeft = RightToLeft.Yes;
			StatusStrip.Size = new Size(671, 22);
			StatusStrip.SizingGrip = false;
			StatusStrip.Stretch = false;
			StatusStrip.TabIndex = 15;
			// LabelStatusStrip
			LabelStatusStrip.Image = (Image)Resource1.USB_CONNECTED;
			LabelStatusStrip.Name = "LabelStatusStrip";
			LabelStatusStrip.Size = new Size(16, 17);
			LabelStatusStrip.ToolTipText = "USB Connection Status";
			LabelStatusStrip.Visible = false;
			// LabelUSBStatus
			LabelUSBStatus.Name = "LabelUSBStatus";
			LabelUSBStatus.Size = new Size(0, 17);
			LabelUSBStatus.TextImageRelation = TextImageRelation.TextBeforeImage;
			LabelUSBStatus.ToolTipText = "USB Status Messages are Shown Here";
			// LabelUSBError
			LabelUSBError.BorderSides = ToolStripStatusLabelBorderSides.Right;
			LabelUSBError.BorderStyle = Border3DStyle.RaisedOuter;
			LabelUSBError.DisplayStyle = ToolStripItemDisplayStyle.Text;
			LabelUSBError.ImageAlign = ContentAlignment.MiddleLeft;
			LabelUSBError.ImageScaling = ToolStripItemImageScaling.None;
			LabelUSBError.MergeAction = MergeAction.Replace;
			LabelUSBError.Name = "LabelUSBError";
			LabelUSBError.Overflow = ToolStripItemOverflow.Never;
			LabelUSBError.RightToLeft = RightToLeft.No;
			LabelUSBError.Size = new Size(655, 17);
			LabelUSBError.Spring = true;
			LabelUSBError.TextAlign = ContentAlignment.MiddleLeft;
			LabelUSBError.TextImageRelation = TextImageRelation.TextBeforeImage;
			LabelUSBError.ToolTipText = "Error Messages are Shown Here";
			// timer1
			timer1.Tick += new EventHandler(timer1_Tick);
			// SystemLog
			SystemLog.DetectUrls = false;
			SystemLog.Location = new Point(2, 2);
			SystemLog.Margin = new Padding(2, 2, 10, 2);
			SystemLog.Name = "SystemLog";
			SystemLog.ReadOnly = true;
			SystemLog.ScrollBars = RichTextBoxScrollBars.Vertical;
			SystemLog.Size = new Size(374, 186);
			SystemLog.TabIndex = 6;
			SystemLog.TabStop = false;
			SystemLog.Text = "";
			// LEDImageList
			LEDImageList.ImageStream = (ImageListStreamer)resources.GetObject("LEDImageList.ImageStream");
			LEDImageList.TransparentColor = Color.Transparent;
			LEDImageList.Images.SetKeyName(0, "LED_OFF_green.png");
			LEDImageList.Images.SetKeyName(1, "LED_ON_green.png");
			LEDImageList.Images.SetKeyName(2, "LED_OFF_red.png");
			LEDImageList.Images.SetKeyName(3, "LED_ON_red.png");
			LEDImageList.Images.SetKeyName(4, "NO_LED.png");
			// SystemLogClearButton
			SystemLogClearButton.AutoSize = true;
			SystemLogClearButton.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			SystemLogClearButton.Location = new Point(293, 52);
			SystemLogClearButton.Margin = new Padding(2);
			SystemLogClearButton.Name = "SystemLogClearButton";
			SystemLogClearButton.Size = new Size(72, 31);
			SystemLogClearButton.TabIndex = 5;
			SystemLogClearButton.TabStop = false;
			SystemLogClearButton.Text = "CLEAR";
			SystemLogClearButton.UseVisualStyleBackColor = true;
			SystemLogClearButton.Click += new EventHandler(SystemLogClearButton_Click);
			// GetInputReportButton
			GetInputReportButton.AutoSize = true;
			GetInputReportButton.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			GetInputReportButton.Location = new Point(193, 52);
			GetInputReportButton.Margin = new Padding(2);
			GetInputReportButton.Name = "GetInputReportButton";
			GetInputReportButton.Size = new Size(93, 31);
			GetInputReportButton.TabIndex = 4;
			GetInputReportButton.TabStop = false;
			GetInputReportButton.Text = "Get Report";
			GetInputReportButton.UseVisualStyleBackColor = true;
			GetInputReportButton.Click += new EventHandler(GetInputReportButton_Click);
			// OutputEnabled
			OutputEnabled.AutoSize = true;
			OutputEnabled.CheckAlign = ContentAlignment.MiddleRight;
			OutputEnabled.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			OutputEnabled.Location = new Point(218, 30);
			OutputEnabled.Margin = new Padding(2);
			OutputEnabled.Name = "OutputEnabled";
			OutputEnabled.Size = new Size(64, 18);
			OutputEnabled.TabIndex = 2;
			OutputEnabled.TabStop = false;
			OutputEnabled.Text = "Enabled";
			OutputEnabled.UseVisualStyleBackColor = true;
			OutputEnabled.Click += new EventHandler(OutputEnabled_Click);
			// TimerInterval
			TimerInterval.AutoSize = true;
			TimerInterval.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			TimerInterval.Location = new Point(290, 27);
			TimerInterval.Margin = new Padding(2);
			TimerInterval.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			TimerInterval.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
			TimerInterval.Name = "TimerInterval";
			TimerInterval.Size = new Size(76, 20);
			TimerInterval.TabIndex = 3;
			TimerInterval.TabStop = false;
			TimerInterval.TextAlign = HorizontalAlignment.Center;
			TimerInterval.Value = new decimal(new int[] { 100, 0, 0, 0 });
			TimerInterval.ValueChanged += new EventHandler(TimerInterval_ValueChanged);
			// LabelTimerInterval
			LabelTimerInterval.AutoSize = true;
			LabelTimerInterval.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			LabelTimerInterval.Location = new Point(290, 13);
			LabelTimerInterval.Margin = new Padding(2, 0, 2, 0);
			LabelTimerInterval.Name = "LabelTimerInterval";
			LabelTimerInterval.Size = new Size(72, 14);
			LabelTimerInterval.TabIndex = 25;
			LabelTimerInterval.Text = "Update Rate";
			// ToolBar
			ToolBar.GripStyle = ToolStripGripStyle.Hidden;
			ToolBar.Items.AddRange(new ToolStripItem[] { ToolBarExitButton, ToolBarOpenButton, ToolBarSaveButton, ToolBarToolsButton, ToolBarHelpButton, DevSelector, SerialNumber, DeviceName });
			ToolBar.Location = new Point(0, 0);
			ToolBar.Name = "ToolBar";
			ToolBar.Padding = new Padding(0, 0, 2, 0);
			ToolBar.Size = new Size(671, 25);
			ToolBar.Stretch = true;
			ToolBar.TabIndex = 8;
			ToolBar.Text = "ToolBar";
			// ToolBarExitButton
			ToolBarExitButton.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			ToolBarExitButton.Image = (Image)resources.GetObject("ToolBarExitButton.Image");
			ToolBarExitButton.ImageTransparentColor = Color.Magenta;
			ToolBarExitButton.Name = "ToolBarExitButton";
			ToolBarExitButton.Overflow = ToolStripItemOverflow.Never;
			ToolBarExitButton.Size = new Size(46, 22);
			ToolBarExitButton.Text = "E&xit";
			ToolBarExitButton.TextImageRelation = TextImageRelation.TextBeforeImage;
			ToolBarExitButton.ToolTipText = "Exit Application";
			ToolBarExitButton.Click += new EventHandler(ToolBarExitButton_Click);
			// ToolBarOpenButton
			ToolBarOpenButton.Enabled = false;
			ToolBarOpenButton.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			ToolBarOpenButton.Image = (Image)resources.GetObject("ToolBarOpenButton.Image");
			ToolBarOpenButton.ImageTransparentColor = Color.Magenta;
			ToolBarOpenButton.Name = "ToolBarOpenButton";
			ToolBarOpenButton.Overflow = ToolStripItemOverflow.Never;
			ToolBarOpenButton.Size = new Size(71, 22);
			ToolBarOpenButton.Text = "&Restore";
			ToolBarOpenButton.TextImageRelation = TextImageRelation.TextBeforeImage;
			ToolBarOpenButton.ToolTipText = "Restore configuration file to selected device";
			ToolBarOpenButton.Click += new EventHandler(ToolBarOpenButton_Click);
			// ToolBarSaveButton
			ToolBarSaveButton.Enabled = false;
			ToolBarSaveButton.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			ToolBarSaveButton.Image = (Image)resources.GetObject("ToolBarSaveButton.Image");
			ToolBarSaveButton.ImageTransparentColor = Color.Magenta;
			ToolBarSaveButton.Name = "ToolBarSaveButton";
			ToolBarSaveButton.Overflow = ToolStripItemOverflow.Never;
			ToolBarSaveButton.Size = new Size(54, 22);
			ToolBarSaveButton.Text = "&Save";
			ToolBarSaveButton.TextImageRelation = TextImageRelation.TextBeforeImage;
			ToolBarSaveButton.ToolTipText = "Save configuration file for selected device";
			ToolBarSaveButton.Click += new EventHandler(ToolBarSaveButton_Click);
			// ToolBarToolsButton
			ToolBarToolsButton.DropDownItems.AddRange(new ToolStripItem[] { FactoryDefaultMenuItem, ImportEDIDMenuItem, ExportEDIDMenuItem, writeEDIDToolStripMenuItem, firmwareUpdateToolStripMenuItem });
			ToolBarToolsButton.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			ToolBarToolsButton.Image = (Image)resources.GetObject("ToolBarToolsButton.Image");
			ToolBarToolsButton.ImageTransparentColor = Color.Magenta;
			ToolBarToolsButton.Name = "ToolBarToolsButton";
			ToolBarToolsButton.Overflow = ToolStripItemOverflow.Never;
			ToolBarToolsButton.Size = new Size(66, 22);
			ToolBarToolsButton.Text = "&Tools";
			ToolBarToolsButton.TextImageRelation = TextImageRelation.TextBeforeImage;
			ToolBarToolsButton.ToolTipText = "Tools Menu";
			// FactoryDefaultMenuItem
			FactoryDefaultMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
			FactoryDefaultMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			FactoryDefaultMenuItem.Name = "FactoryDefaultMenuItem";
			FactoryDefaultMenuItem.Size = new Size(169, 22);
			FactoryDefaultMenuItem.Text = "Factory &Default";
			FactoryDefaultMenuItem.TextAlign = ContentAlignment.MiddleLeft;
			FactoryDefaultMenuItem.TextImageRelation = TextImageRelation.Overlay;
			FactoryDefaultMenuItem.ToolTipText = "Resets selected device to  Factory Defaults";
			FactoryDefaultMenuItem.Click += new EventHandler(FactoryDefaultButton_Click);
			// ImportEDIDMenuItem
			ImportEDIDMenuItem.Name = "ImportEDIDMenuItem";
			ImportEDIDMenuItem.Size = new Size(169, 22);
			ImportEDIDMenuItem.Text = "Import EDID";
			ImportEDIDMenuItem.ToolTipText = "Import EDID into selected device";
			ImportEDIDMenuItem.Click += new EventHandler(ImportEDIDButton_Click);
			// ExportEDIDMenuItem
			ExportEDIDMenuItem.Name = "ExportEDIDMenuItem";
			ExportEDIDMenuItem.Size = new Size(169, 22);
			ExportEDIDMenuItem.Text = "Export EDID";
			ExportEDIDMenuItem.ToolTipText = "Export EDID from selected device";
			ExportEDIDMenuItem.Click += new EventHandler(ExportEDIDButton_Click);
			// writeEDIDToolStripMenuItem
			writeEDIDToolStripMenuItem.Name = "writeEDIDToolStripMenuItem";
			writeEDIDToolStripMenuItem.Size = new Size(169, 22);
			writeEDIDToolStripMenuItem.Text = "Write EDID";
			writeEDIDToolStripMenuItem.ToolTipText = "Write current EDID to output device";
			writeEDIDToolStripMenuItem.Click += new EventHandler(EDIDWrite_Click);
			// firmwareUpdateToolStripMenuItem
			firmwareUpdateToolStripMenuItem.Name = "firmwareUpdateToolStripMenuItem";
			firmwareUpdateToolStripMenuItem.Size = new Size(169, 22);
			firmwareUpdateToolStripMenuItem.Text = "Firmware Update";
			firmwareUpdateToolStripMenuItem.Click += new EventHandler(firmwareUpdateToolStripMenuItem_Click);
			// ToolBarHelpButton
			ToolBarHelpButton.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			ToolBarHelpButton.Image = (Image)resources.GetObject("ToolBarHelpButton.Image");
			ToolBarHelpButton.ImageTransparentColor = Color.Magenta;
			ToolBarHelpButton.Name = "ToolBarHelpButton";
			ToolBarHelpButton.Overflow = ToolStripItemOverflow.Never;
			ToolBarHelpButton.Size = new Size(58, 22);
			ToolBarHelpButton.Text = "&About";
			ToolBarHelpButton.TextImageRelation = TextImageRelation.TextBeforeImage;
			ToolBarHelpButton.ToolTipText = "Get version and website info";
			ToolBarHelpButton.Click += new EventHandler(ToolBarHelpButton_Click);
			// DevSelector
			DevSelector.Alignment = ToolStripItemAlignment.Right;
			DevSelector.AutoToolTip = true;
			DevSelector.DropDownStyle = ComboBoxStyle.DropDownList;
			DevSelector.Font = new Font("Arial Narrow", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			DevSelector.Items.AddRange(new object[] { "Select a Device" });
			DevSelector.MaxDropDownItems = 20;
			DevSelector.Name = "DevSelector";
			DevSelector.Size = new Size(114, 25);
			DevSelector.ToolTipText = "Select a Device to Control";
			DevSelector.SelectedIndexChanged += new EventHandler(DevSelector_SelectedIndexChanged);
			// SerialNumber
			SerialNumber.AutoToolTip = true;
			SerialNumber.Enabled = false;
			SerialNumber.Font = new Font("Arial Narrow", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			SerialNumber.MaxLength = 10;
			SerialNumber.Name = "SerialNumber";
			SerialNumber.Overflow = ToolStripItemOverflow.Never;
			SerialNumber.Size = new Size(74, 25);
			SerialNumber.TextBoxTextAlign = HorizontalAlignment.Center;
			SerialNumber.ToolTipText = "Type Serial # Here. Power Cycle for Change";
			SerialNumber.KeyDown += new KeyEventHandler(SerialNumber_KeyDown);
			SerialNumber.TextChanged += new EventHandler(SerialNumber_TextChanged);
			SerialNumber.Click += new EventHandler(SerialNumber_Click);
			// DeviceName
			DeviceName.AutoToolTip = true;
			DeviceName.Enabled = false;
			DeviceName.Font = new Font("Arial Narrow", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			DeviceName.MaxLength = 9;
			DeviceName.Name = "DeviceName";
			DeviceName.Size = new Size(60, 25);
			DeviceName.TextBoxTextAlign = HorizontalAlignment.Center;
			DeviceName.ToolTipText = "Type Device Name Here. Power Cycle for Change";
			DeviceName.Leave += new EventHandler(DeviceName_Leave);
			DeviceName.KeyPress += new KeyPressEventHandler(DeviceName_KeyPress);
			DeviceName.TextChanged += new EventHandler(DeviceName_TextChanged);
			// PowerLedImageList
			PowerLedImageList.ImageStream = (ImageListStreamer)resources.GetObject("PowerLedImageList.ImageStream");
			PowerLedImageList.TransparentColor = Color.Transparent;
			PowerLedImageList.Images.SetKeyName(0, "PW_STBY.png");
			PowerLedImageList.Images.SetKeyName(1, "PW_ON.png");
			PowerLedImageList.Images.SetKeyName(2, "PW_GRAY.png");
			// PBImageList
			PBImageList.ImageStream = (ImageListStreamer)resources.GetObject("PBImageList.ImageStream");
			PBImageList.TransparentColor = Color.Transparent;
			PBImageList.Images.SetKeyName(0, "PB_OFF.png");
			PBImageList.Images.SetKeyName(1, "PB_ON_GREEN.png");
			PBImageList.Images.SetKeyName(2, "PB_ON_RED.png");
			PBImageList.Images.SetKeyName(3, "PB_ON_YELLOW.png");
			// SystemGroup
			SystemGroup.BackColor = Color.Transparent;
			SystemGroup.Controls.Add(EDIDTabs);
			SystemGroup.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			SystemGroup.Location = new Point(674, 30);
			SystemGroup.Margin = new Padding(2);
			SystemGroup.Name = "SystemGroup";
			SystemGroup.Padding = new Padding(2);
			SystemGroup.Size = new Size(396, 322);
			SystemGroup.TabIndex = 65;
			SystemGroup.TabStop = false;
			SystemGroup.Text = "System";
			// EDIDTabs
			EDIDTabs.Controls.Add(Tab1);
			EDIDTabs.Controls.Add(Tab2);
			EDIDTabs.Controls.Add(Tab3);
			EDIDTabs.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EDIDTabs.Location = new Point(6, 18);
			EDIDTabs.Margin = new Padding(2);
			EDIDTabs.Name = "EDIDTabs";
			EDIDTabs.SelectedIndex = 0;
			EDIDTabs.Size = new Size(382, 299);
			EDIDTabs.TabIndex = 73;
			// Tab1
			Tab1.BackColor = Color.Transparent;
			Tab1.Controls.Add(ADGroup);
			Tab1.Controls.Add(SystemLog);
			Tab1.Location = new Point(4, 22);
			Tab1.Margin = new Padding(2);
			Tab1.Name = "Tab1";
			Tab1.Size = new Size(374, 273);
			Tab1.TabIndex = 2;
			Tab1.Text = "DEBUG";
			Tab1.UseVisualStyleBackColor = true;
			// ADGroup
			ADGroup.BackColor = Color.Transparent;
			ADGroup.Controls.Add(VRef);
			ADGroup.Controls.Add(GetInputReportButton);
			ADGroup.Controls.Add(SystemLogClearButton);
			ADGroup.Controls.Add(LabelRST);
			ADGroup.Controls.Add(LabelSrc5V);
			ADGroup.Controls.Add(LabelADVolts);
			ADGroup.Controls.Add(LabelTemp);
			ADGroup.Controls.Add(Source5V);
			ADGroup.Controls.Add(ResetSource);
			ADGroup.Controls.Add(ADTemp);
			ADGroup.Controls.Add(LabelTimerInterval);
			ADGroup.Controls.Add(ADVolts);
			ADGroup.Controls.Add(TimerInterval);
			ADGroup.Controls.Add(OutputEnabled);
			ADGroup.Location = new Point(2, 190);
			ADGroup.Margin = new Padding(2);
			ADGroup.Name = "ADGroup";
			ADGroup.Padding = new Padding(2);
			ADGroup.Size = new Size(370, 85);
			ADGroup.TabIndex = 48;
			ADGroup.TabStop = false;
			// VRef
			VRef.AutoSize = true;
			VRef.CheckAlign = ContentAlignment.MiddleRight;
			VRef.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			VRef.Location = new Point(233, 12);
			VRef.Margin = new Padding(2);
			VRef.Name = "VRef";
			VRef.Size = new Size(51, 18);
			VRef.TabIndex = 62;
			VRef.TabStop = false;
			VRef.Text = "VRef";
			VRef.TextAlign = ContentAlignment.MiddleRight;
			VRef.UseVisualStyleBackColor = true;
			// LabelRST
			LabelRST.AutoSize = true;
			LabelRST.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			LabelRST.Location = new Point(10, 50);
			LabelRST.Margin = new Padding(2, 0, 2, 0);
			LabelRST.Name = "LabelRST";
			LabelRST.Size = new Size(28, 14);
			LabelRST.TabIndex = 61;
			LabelRST.Text = "RST";
			// LabelSrc5V
			LabelSrc5V.AutoSize = true;
			LabelSrc5V.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			LabelSrc5V.Location = new Point(130, 14);
			LabelSrc5V.Margin = new Padding(2, 0, 2, 0);
			LabelSrc5V.Name = "LabelSrc5V";
			LabelSrc5V.Size = new Size(40, 14);
			LabelSrc5V.TabIndex = 60;
			LabelSrc5V.Text = "Src 5v";
			// LabelADVolts
			LabelADVolts.AutoSize = true;
			LabelADVolts.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			LabelADVolts.Location = new Point(66, 14);
			LabelADVolts.Margin = new Padding(2, 0, 2, 0);
			LabelADVolts.Name = "LabelADVolts";
			LabelADVolts.Size = new Size(36, 14);
			LabelADVolts.TabIndex = 59;
			LabelADVolts.Text = "VReg";
			// LabelTemp
			LabelTemp.AutoSize = true;
			LabelTemp.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			LabelTemp.Location = new Point(10, 14);
			LabelTemp.Margin = new Padding(2, 0, 2, 0);
			LabelTemp.Name = "LabelTemp";
			LabelTemp.Size = new Size(38, 14);
			LabelTemp.TabIndex = 58;
			LabelTemp.Text = "Temp";
			// Source5V
			Source5V.AutoSize = true;
			Source5V.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Source5V.Location = new Point(130, 29);
			Source5V.Margin = new Padding(2, 0, 2, 0);
			Source5V.Name = "Source5V";
			Source5V.Size = new Size(10, 14);
			Source5V.TabIndex = 51;
			Source5V.Text = ".";
			// ResetSource
			ResetSource.AutoSize = true;
			ResetSource.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			ResetSource.Location = new Point(10, 63);
			ResetSource.Margin = new Padding(2, 0, 2, 0);
			ResetSource.Name = "ResetSource";
			ResetSource.Size = new Size(10, 14);
			ResetSource.TabIndex = 50;
			ResetSource.Text = ".";
			// ADTemp
			ADTemp.AutoSize = true;
			ADTemp.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			ADTemp.Location = new Point(10, 29);
			ADTemp.Margin = new Padding(2, 0, 2, 0);
			ADTemp.Name = "ADTemp";
			ADTemp.Size = new Size(10, 14);
			ADTemp.TabIndex = 44;
			ADTemp.Text = ".";
			// ADVolts
			ADVolts.AutoSize = true;
			ADVolts.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			ADVolts.Location = new Point(66, 29);
			ADVolts.Margin = new Padding(2, 0, 2, 0);
			ADVolts.Name = "ADVolts";
			ADVolts.Size = new Size(10, 14);
			ADVolts.TabIndex = 45;
			ADVolts.Text = ".";
			// Tab2
			Tab2.BackColor = Color.Transparent;
			Tab2.Controls.Add(ImageSize);
			Tab2.Controls.Add(LabelSize);
			Tab2.Controls.Add(LabelHeader);
			Tab2.Controls.Add(LabelInterface);
			Tab2.Controls.Add(MFGWeek);
			Tab2.Controls.Add(Interface);
			Tab2.Controls.Add(LabelSN);
			Tab2.Controls.Add(LabelMFGWeek);
			Tab2.Controls.Add(SN);
			Tab2.Controls.Add(MFGYear);
			Tab2.Controls.Add(LabelModel);
			Tab2.Controls.Add(LabelMFGYear);
			Tab2.Controls.Add(LabelChecksum);
			Tab2.Controls.Add(Model);
			Tab2.Controls.Add(MFGName);
			Tab2.Controls.Add(EDIDVersion);
			Tab2.Controls.Add(Checksum);
			Tab2.Controls.Add(LabelMFGName);
			Tab2.Controls.Add(HeaderPF);
			Tab2.Controls.Add(LabelEDIDVersion);
			Tab2.Location = new Point(4, 22);
			Tab2.Margin = new Padding(2);
			Tab2.Name = "Tab2";
			Tab2.Padding = new Padding(2);
			Tab2.Size = new Size(374, 273);
			Tab2.TabIndex = 0;
			Tab2.Text = "EDID #1";
			Tab2.UseVisualStyleBackColor = true;
			// ImageSize
			ImageSize.AutoSize = true;
			ImageSize.Location = new Point(174, 88);
			ImageSize.Margin = new Padding(2, 0, 2, 0);
			ImageSize.Name = "ImageSize";
			ImageSize.Size = new Size(10, 13);
			ImageSize.TabIndex = 72;
			ImageSize.Text = ".";
			// LabelSize
			LabelSize.AutoSize = true;
			LabelSize.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			LabelSize.Location = new Point(122, 88);
			LabelSize.Margin = new Padding(2, 0, 2, 0);
			LabelSize.Name = "LabelSize";
			LabelSize.Size = new Size(31, 13);
			LabelSize.TabIndex = 73;
			LabelSize.Text = "Size";
			// LabelHeader
			LabelHeader.AutoSize = true;
			LabelHeader.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			LabelHeader.Location = new Point(6, 10);
			LabelHeader.Margin = new Padding(2, 0, 2, 0);
			LabelHeader.Name = "LabelHeader";
			LabelHeader.Size = new Size(48, 13);
			LabelHeader.TabIndex = 52;
			LabelHeader.Text = "Header";
			// LabelInterface
			LabelInterface.AutoSize = true;
			LabelInterface.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			LabelInterface.Location = new Point(6, 88);
			LabelInterface.Margin = new Padding(2, 0, 2, 0);
			LabelInterface.Name = "LabelInterface";
			LabelInterface.Size = new Size(58, 13);
			LabelInterface.TabIndex = 71;
			LabelInterface.Text = "Interface";
			// MFGWeek
			MFGWeek.AutoSize = true;
			MFGWeek.Location = new Point(76, 50);
			MFGWeek.Margin = new Padding(2, 0, 2, 0);
			MFGWeek.Name = "MFGWeek";
			MFGWeek.Size = new Size(10, 13);
			MFGWeek.TabIndex = 57;
			MFGWeek.Text = ".";
			// Interface
			Interface.AutoSize = true;
			Interface.Location = new Point(76, 88);
			Interface.Margin = new Padding(2, 0, 2, 0);
			Interface.Name = "Interface";
			Interface.Size = new Size(10, 13);
			Interface.TabIndex = 70;
			Interface.Text = ".";
			// LabelSN
			LabelSN.AutoSize = true;
			LabelSN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			LabelSN.Location = new Point(122, 50);
			LabelSN.Margin = new Padding(2, 0, 2, 0);
			LabelSN.Name = "LabelSN";
			LabelSN.Size = new Size(24, 13);
			LabelSN.TabIndex = 56;
			LabelSN.Text = "SN";
			// LabelMFGWeek
			LabelMFGWeek.AutoSize = true;
			LabelMFGWeek.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			LabelMFGWeek.Location = new Point(6, 50);
			LabelMFGWeek.Margin = new Padding(2, 0, 2, 0);
			LabelMFGWeek.Name = "LabelMFGWeek";
			LabelMFGWeek.Size = new Size(70, 13);
			LabelMFGWeek.TabIndex = 58;
			LabelMFGWeek.Text = "MFG Week";
			// SN
			SN.AutoSize = true;
			SN.Location = new Point(174, 50);
			SN.Margin = new Padding(2, 0, 2, 0);
			SN.Name = "SN";
			SN.Size = new Size(10, 13);
			SN.TabIndex = 55;
			SN.Text = ".";
			// MFGYear
			MFGYear.AutoSize = true;
			MFGYear.Location = new Point(76, 70);
			MFGYear.Margin = new Padding(2, 0, 2, 0);
			MFGYear.Name = "MFGYear";
			MFGYear.Size = new Size(10, 13);
			MFGYear.TabIndex = 59;
			MFGYear.Text = ".";
			// LabelModel
			LabelModel.AutoSize = true;
			LabelModel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			LabelModel.Location = new Point(122, 30);
			LabelModel.Margin = new Padding(2, 0, 2, 0);
			LabelModel.Name = "LabelModel";
			LabelModel.Size = new Size(41, 13);
			LabelModel.TabIndex = 54;
			LabelModel.Text = "Model";
			// LabelMFGYear
			LabelMFGYear.AutoSize = true;
			LabelMFGYear.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			LabelMFGYear.Location = new Point(6, 70);
			LabelMFGYear.Margin = new Padding(2, 0, 2, 0);
			LabelMFGYear.Name = "LabelMFGYear";
			LabelMFGYear.Size = new Size(63, 13);
			LabelMFGYear.TabIndex = 60;
			LabelMFGYear.Text = "MFG Year";
			// LabelChecksum
			LabelChecksum.AutoSize = true;
			LabelChecksum.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			LabelChecksum.Location = new Point(122, 10);
			LabelChecksum.Margin = new Padding(2, 0, 2, 0);
			LabelChecksum.Name = "LabelChecksum";
			LabelChecksum.Size = new Size(51, 13);
			LabelChecksum.TabIndex = 64;
			LabelChecksum.Text = "Chksum";
			// Model
			Model.AutoSize = true;
			Model.Location = new Point(174, 30);
			Model.Margin = new Padding(2, 0, 2, 0);
			Model.Name = "Model";
			Model.Size = new Size(10, 13);
			Model.TabIndex = 53;
			Model.Text = ".";
			// MFGName
			MFGName.AutoSize = true;
			MFGName.Location = new Point(76, 30);
			MFGName.Margin = new Padding(2, 0, 2, 0);
			MFGName.Name = "MFGName";
			MFGName.Size = new Size(10, 13);
			MFGName.TabIndex = 49;
			MFGName.Text = ".";
			// EDIDVersion
			EDIDVersion.AutoSize = true;
			EDIDVersion.Location = new Point(174, 70);
			EDIDVersion.Margin = new Padding(2, 0, 2, 0);
			EDIDVersion.Name = "EDIDVersion";
			EDIDVersion.Size = new Size(10, 13);
			EDIDVersion.TabIndex = 61;
			EDIDVersion.Text = ".";
			// Checksum
			Checksum.AutoSize = true;
			Checksum.Location = new Point(174, 10);
			Checksum.Margin = new Padding(2, 0, 2, 0);
			Checksum.Name = "Checksum";
			Checksum.Size = new Size(10, 13);
			Checksum.TabIndex = 63;
			Checksum.Text = ".";
			// LabelMFGName
			LabelMFGName.AutoSize = true;
			LabelMFGName.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			LabelMFGName.Location = new Point(6, 30);
			LabelMFGName.Margin = new Padding(2, 0, 2, 0);
			LabelMFGName.Name = "LabelMFGName";
			LabelMFGName.Size = new Size(69, 13);
			LabelMFGName.TabIndex = 51;
			LabelMFGName.Text = "MFG Name";
			// HeaderPF
			HeaderPF.AutoSize = true;
			HeaderPF.Location = new Point(76, 10);
			HeaderPF.Margin = new Padding(2, 0, 2, 0);
			HeaderPF.Name = "HeaderPF";
			HeaderPF.Size = new Size(10, 13);
			HeaderPF.TabIndex = 50;
			HeaderPF.Text = ".";
			// LabelEDIDVersion
			LabelEDIDVersion.AutoSize = true;
			LabelEDIDVersion.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			LabelEDIDVersion.Location = new Point(122, 70);
			LabelEDIDVersion.Margin = new Padding(2, 0, 2, 0);
			LabelEDIDVersion.Name = "LabelEDIDVersion";
			LabelEDIDVersion.Size = new Size(49, 13);
			LabelEDIDVersion.TabIndex = 62;
			LabelEDIDVersion.Text = "Version";
			// Tab3
			Tab3.BackColor = Color.Transparent;
			Tab3.Controls.Add(LabelColorType);
			Tab3.Controls.Add(ColorType);
			Tab3.Controls.Add(Gamma);
			Tab3.Controls.Add(LabelGamma);
			Tab3.Controls.Add(LabelColorDepth);
			Tab3.Controls.Add(ColorDepth);
			Tab3.Controls.Add(ColorEncoding);
			Tab3.Controls.Add(LabelDPMS);
			Tab3.Controls.Add(DPMSList);
			Tab3.Controls.Add(LabelEstTimingList);
			Tab3.Controls.Add(AnalogList);
			Tab3.Controls.Add(EstTimingList);
			Tab3.Location = new Point(4, 22);
			Tab3.Margin = new Padding(2);
			Tab3.Name = "Tab3";
			Tab3.Padding = new Padding(2);
			Tab3.Size = new Size(374, 273);
			Tab3.TabIndex = 1;
			Tab3.Text = "EDID #2";
			Tab3.UseVisualStyleBackColor = true;
			// LabelColorType
			LabelColorType.AutoSize = true;
			LabelColorType.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			LabelColorType.Location = new Point(122, 58);
			LabelColorType.Margin = new Padding(2, 0, 2, 0);
			LabelColorType.Name = "LabelColorType";
			LabelColorType.Size = new Size(35, 13);
			LabelColorType.TabIndex = 87;
			LabelColorType.Text = "Type";
			// ColorType
			ColorType.AutoSize = true;
			ColorType.Location = new Point(170, 58);
			ColorType.Margin = new Padding(2, 0, 2, 0);
			ColorType.Name = "ColorType";
			ColorType.Size = new Size(10, 13);
			ColorType.TabIndex = 86;
			ColorType.Text = ".";
			// Gamma
			Gamma.AutoSize = true;
			Gamma.Location = new Point(170, 26);
			Gamma.Margin = new Padding(2, 0, 2, 0);
			Gamma.Name = "Gamma";
			Gamma.Size = new Size(10, 13);
			Gamma.TabIndex = 84;
			Gamma.Text = ".";
			// LabelGamma
			LabelGamma.AutoSize = true;
			LabelGamma.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			LabelGamma.Location = new Point(122, 26);
			LabelGamma.Margin = new Padding(2, 0, 2, 0);
			LabelGamma.Name = "LabelGamma";
			LabelGamma.Size = new Size(48, 13);
			LabelGamma.TabIndex = 85;
			LabelGamma.Text = "Gamma";
			// LabelColorDepth
			LabelColorDepth.AutoSize = true;
			LabelColorDepth.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			LabelColorDepth.Location = new Point(122, 42);
			LabelColorDepth.Margin = new Padding(2, 0, 2, 0);
			LabelColorDepth.Name = "LabelColorDepth";
			LabelColorDepth.Size = new Size(41, 13);
			LabelColorDepth.TabIndex = 83;
			LabelColorDepth.Text = "Depth";
			// ColorDepth
			ColorDepth.AutoSize = true;
			ColorDepth.Location = new Point(170, 42);
			ColorDepth.Margin = new Padding(2, 0, 2, 0);
			ColorDepth.Name = "ColorDepth";
			ColorDepth.Size = new Size(10, 13);
			ColorDepth.TabIndex = 82;
			ColorDepth.Text = ".";
			// ColorEncoding
			ColorEncoding.Cursor = Cursors.No;
			ColorEncoding.Enabled = false;
			ColorEncoding.FormattingEnabled = true;
			ColorEncoding.Items.AddRange(new object[] { "RGB 4:4:4", "YCrCb 4:4:4", "YCrCb 4:2:2" });
			ColorEncoding.Location = new Point(228, 85);
			ColorEncoding.Margin = new Padding(2);
			ColorEncoding.Name = "ColorEncoding";
			ColorEncoding.Size = new Size(114, 49);
			ColorEncoding.TabIndex = 81;
			// LabelDPMS
			LabelDPMS.AutoSize = true;
			LabelDPMS.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			LabelDPMS.Location = new Point(228, 6);
			LabelDPMS.Margin = new Padding(2, 0, 2, 0);
			LabelDPMS.Name = "LabelDPMS";
			LabelDPMS.Size = new Size(74, 13);
			LabelDPMS.TabIndex = 78;
			LabelDPMS.Text = "Feature List";
			// DPMSList
			DPMSList.Cursor = Cursors.No;
			DPMSList.Enabled = false;
			DPMSList.FormattingEnabled = true;
			DPMSList.Items.AddRange(new object[] { "Standby", "Suspend", "Active Off/VLP" });
			DPMSList.Location = new Point(228, 27);
			DPMSList.Margin = new Padding(2);
			DPMSList.Name = "DPMSList";
			DPMSList.Size = new Size(114, 49);
			DPMSList.TabIndex = 77;
			// LabelEstTimingList
			LabelEstTimingList.AutoSize = true;
			LabelEstTimingList.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			LabelEstTimingList.Location = new Point(6, 131);
			LabelEstTimingList.Margin = new Padding(2, 0, 2, 0);
			LabelEstTimingList.Name = "LabelEstTimingList";
			LabelEstTimingList.Size = new Size(119, 13);
			LabelEstTimingList.TabIndex = 67;
			LabelEstTimingList.Text = "Established Timings";
			// AnalogList
			AnalogList.Cursor = Cursors.No;
			AnalogList.Enabled = false;
			AnalogList.FormattingEnabled = true;
			AnalogList.Items.AddRange(new object[] { "Blank Setup", "Separate Sync", "Composite Sync", "Sync on Green", "Serration" });
			AnalogList.Location = new Point(6, 27);
			AnalogList.Margin = new Padding(2);
			AnalogList.Name = "AnalogList";
			AnalogList.Size = new Size(106, 79);
			AnalogList.TabIndex = 72;
			// EstTimingList
			EstTimingList.ColumnWidth = 100;
			EstTimingList.Cursor = Cursors.No;
			EstTimingList.Enabled = false;
			EstTimingList.Font = new Font("Arial Narrow", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EstTimingList.FormattingEnabled = true;
			EstTimingList.Items.AddRange(new object[] {
				"720x400@70 Hz",
				"720x400@88 Hz",
				"640x480@60 Hz",
				"640x480@67 Hz",
				"640x480@72 Hz",
				"640x480@75 Hz",
				"800x600@56 Hz",
				"800x600@60 Hz",
				"800x600@72 Hz",
				"800x600@75 Hz",
				"832x624@75 Hz",
				"1024x768@87 Hz",
				"1024x768@60 Hz",
				"1024x768@70 Hz",
				"1024x768@75 Hz",
				"1280x1024@75 Hz",
				"1152x870@75 Hz"});
			EstTimingList.Location = new Point(25, 147);
			EstTimingList.Margin = new Padding(0);
			EstTimingList.MultiColumn = true;
			EstTimingList.Name = "EstTimingList";
			EstTimingList.SelectionMode = SelectionMode.None;
			EstTimingList.Size = new Size(308, 124);
			EstTimingList.TabIndex = 66;
			// ControlsGroup
			ControlsGroup.BackgroundImage = (Image)resources.GetObject("ControlsGroup.BackgroundImage");
			ControlsGroup.BackgroundImageLayout = ImageLayout.Stretch;
			ControlsGroup.Controls.Add(LabelVERSION);
			ControlsGroup.Controls.Add(CompanyLogo);
			ControlsGroup.Controls.Add(LabelTITLE);
			ControlsGroup.Controls.Add(StatusBoxGroup);
			ControlsGroup.Controls.Add(ControlGroup);
			ControlsGroup.Controls.Add(EdidGroup);
			ControlsGroup.Enabled = false;
			ControlsGroup.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			ControlsGroup.Location = new Point(4, 23);
			ControlsGroup.Margin = new Padding(0);
			ControlsGroup.Name = "ControlsGroup";
			ControlsGroup.Padding = new Padding(2);
			ControlsGroup.Size = new Size(665, 360);
			ControlsGroup.TabIndex = 1;
			ControlsGroup.TabStop = false;
			// LabelVERSION
			LabelVERSION.AutoSize = true;
			LabelVERSION.BackColor = Color.Transparent;
			LabelVERSION.Font = new Font("Arial", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelVERSION.Location = new Point(619, 338);
			LabelVERSION.Margin = new Padding(2, 0, 2, 0);
			LabelVERSION.Name = "LabelVERSION";
			LabelVERSION.Size = new Size(29, 13);
			LabelVERSION.TabIndex = 0;
			LabelVERSION.Text = "V1.5";
			// CompanyLogo
			CompanyLogo.BackColor = Color.Transparent;
			CompanyLogo.Image = (Image)resources.GetObject("CompanyLogo.Image");
			CompanyLogo.Location = new Point(492, 303);
			CompanyLogo.Margin = new Padding(2);
			CompanyLogo.Name = "CompanyLogo";
			CompanyLogo.Size = new Size(164, 30);
			CompanyLogo.TabIndex = 18;
			CompanyLogo.TabStop = false;
			// LabelTITLE
			LabelTITLE.AutoSize = true;
			LabelTITLE.BackColor = Color.Transparent;
			LabelTITLE.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			LabelTITLE.Location = new Point(491, 337);
			LabelTITLE.Margin = new Padding(2, 0, 2, 0);
			LabelTITLE.Name = "LabelTITLE";
			LabelTITLE.Size = new Size(76, 18);
			LabelTITLE.TabIndex = 0;
			LabelTITLE.Text = "EMX-DVI";
			// StatusBoxGroup
			StatusBoxGroup.AutoSize = true;
			StatusBoxGroup.BackColor = Color.Transparent;
			StatusBoxGroup.BackgroundImageLayout = ImageLayout.None;
			StatusBoxGroup.Controls.Add(LabeVideoOutput);
			StatusBoxGroup.Controls.Add(SingleLinkLED);
			StatusBoxGroup.Controls.Add(LabelSingleLED);
			StatusBoxGroup.Controls.Add(LabelDVILinkStatus);
			StatusBoxGroup.Controls.Add(DualLinkLED);
			StatusBoxGroup.Controls.Add(LabelDualLED);
			StatusBoxGroup.Controls.Add(BypassLED);
			StatusBoxGroup.Controls.Add(SinkHPDLED);
			StatusBoxGroup.Controls.Add(LabelBYPASSLED);
			StatusBoxGroup.Controls.Add(EmulateLED);
			StatusBoxGroup.Controls.Add(LabelEMULATELED);
			StatusBoxGroup.Controls.Add(LabelSinkHPD);
			StatusBoxGroup.Controls.Add(LabelVideoInputStatus);
			StatusBoxGroup.Font = new Font("Arial Narrow", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			StatusBoxGroup.Location = new Point(110, 12);
			StatusBoxGroup.Margin = new Padding(2);
			StatusBoxGroup.Name = "StatusBoxGroup";
			StatusBoxGroup.Padding = new Padding(2);
			StatusBoxGroup.Size = new Size(98, 323);
			StatusBoxGroup.TabIndex = 66;
			StatusBoxGroup.TabStop = false;
			StatusBoxGroup.Text = "STATUS";
			StatusBoxGroup.MouseHover += new EventHandler(StatusGroupKickToolTip);
			// LabeVideoOutput
			LabeVideoOutput.AutoSize = true;
			LabeVideoOutput.BackColor = Color.Transparent;
			LabeVideoOutput.Font = new Font("Arial Narrow", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
			LabeVideoOutput.Location = new Point(6, 193);
			LabeVideoOutput.Margin = new Padding(2, 0, 2, 0);
			LabeVideoOutput.Name = "LabeVideoOutput";
			LabeVideoOutput.Size = new Size(59, 15);
			LabeVideoOutput.TabIndex = 53;
			LabeVideoOutput.Text = "Video Output";
			LabeVideoOutput.TextAlign = ContentAlignment.MiddleLeft;
			// SingleLinkLED
			SingleLinkLED.AccessibleRole = AccessibleRole.None;
			SingleLinkLED.Appearance = Appearance.Button;
			SingleLinkLED.AutoCheck = false;
			SingleLinkLED.AutoSize = true;
			SingleLinkLED.BackColor = Color.Transparent;
			SingleLinkLED.BackgroundImageLayout = ImageLayout.Center;
			SingleLinkLED.CheckAlign = ContentAlignment.MiddleCenter;
			SingleLinkLED.FlatAppearance.BorderSize = 0;
			SingleLinkLED.FlatAppearance.CheckedBackColor = Color.Transparent;
			SingleLinkLED.FlatAppearance.MouseDownBackColor = Color.Transparent;
			SingleLinkLED.FlatAppearance.MouseOverBackColor = Color.Transparent;
			SingleLinkLED.FlatStyle = FlatStyle.Flat;
			SingleLinkLED.ImageIndex = 3;
			SingleLinkLED.ImageList = LEDImageList;
			SingleLinkLED.Location = new Point(2, 145);
			SingleLinkLED.Margin = new Padding(2);
			SingleLinkLED.Name = "SingleLinkLED";
			SingleLinkLED.Size = new Size(22, 22);
			SingleLinkLED.TabIndex = 52;
			SingleLinkLED.UseVisualStyleBackColor = false;
			// LabelSingleLED
			LabelSingleLED.AutoSize = true;
			LabelSingleLED.BackColor = Color.Transparent;
			LabelSingleLED.Font = new Font("Arial Narrow", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelSingleLED.Location = new Point(22, 149);
			LabelSingleLED.Margin = new Padding(2, 0, 2, 0);
			LabelSingleLED.Name = "LabelSingleLED";
			LabelSingleLED.Size = new Size(52, 15);
			LabelSingleLED.TabIndex = 51;
			LabelSingleLED.Text = "Single Link";
			LabelSingleLED.TextAlign = ContentAlignment.MiddleLeft;
			// LabelDVILinkStatus
			LabelDVILinkStatus.AutoSize = true;
			LabelDVILinkStatus.BackColor = Color.Transparent;
			LabelDVILinkStatus.Font = new Font("Arial Narrow", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
			LabelDVILinkStatus.Location = new Point(2, 107);
			LabelDVILinkStatus.Margin = new Padding(2, 0, 2, 0);
			LabelDVILinkStatus.Name = "LabelDVILinkStatus";
			LabelDVILinkStatus.Size = new Size(41, 15);
			LabelDVILinkStatus.TabIndex = 48;
			LabelDVILinkStatus.Text = "DVI Link";
			LabelDVILinkStatus.TextAlign = ContentAlignment.MiddleLeft;
			// DualLinkLED
			DualLinkLED.AccessibleRole = AccessibleRole.None;
			DualLinkLED.Appearance = Appearance.Button;
			DualLinkLED.AutoSize = true;
			DualLinkLED.BackColor = Color.Transparent;
			DualLinkLED.BackgroundImageLayout = ImageLayout.Center;
			DualLinkLED.CheckAlign = ContentAlignment.MiddleCenter;
			DualLinkLED.FlatAppearance.BorderSize = 0;
			DualLinkLED.FlatAppearance.CheckedBackColor = Color.Transparent;
			DualLinkLED.FlatAppearance.MouseDownBackColor = Color.Transparent;
			DualLinkLED.FlatAppearance.MouseOverBackColor = Color.Transparent;
			DualLinkLED.FlatStyle = FlatStyle.Flat;
			DualLinkLED.ImageIndex = 2;
			DualLinkLED.ImageList = LEDImageList;
			DualLinkLED.Location = new Point(2, 123);
			DualLinkLED.Margin = new Padding(2);
			DualLinkLED.Name = "DualLinkLED";
			DualLinkLED.Size = new Size(22, 22);
			DualLinkLED.TabIndex = 47;
			DualLinkLED.UseVisualStyleBackColor = false;
			// LabelDualLED
			LabelDualLED.AutoSize = true;
			LabelDualLED.BackColor = Color.Transparent;
			LabelDualLED.Font = new Font("Arial Narrow", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelDualLED.Location = new Point(22, 127);
			LabelDualLED.Margin = new Padding(2, 0, 2, 0);
			LabelDualLED.Name = "LabelDualLED";
			LabelDualLED.Size = new Size(45, 15);
			LabelDualLED.TabIndex = 46;
			LabelDualLED.Text = "Dual Link";
			LabelDualLED.TextAlign = ContentAlignment.MiddleLeft;
			// BypassLED
			BypassLED.AccessibleRole = AccessibleRole.None;
			BypassLED.Appearance = Appearance.Button;
			BypassLED.AutoCheck = false;
			BypassLED.AutoSize = true;
			BypassLED.BackColor = Color.Transparent;
			BypassLED.BackgroundImageLayout = ImageLayout.Center;
			BypassLED.CheckAlign = ContentAlignment.MiddleCenter;
			BypassLED.FlatAppearance.BorderSize = 0;
			BypassLED.FlatAppearance.CheckedBackColor = Color.Transparent;
			BypassLED.FlatAppearance.MouseDownBackColor = Color.Transparent;
			BypassLED.FlatAppearance.MouseOverBackColor = Color.Transparent;
			BypassLED.FlatStyle = FlatStyle.Flat;
			BypassLED.ImageIndex = 1;
			BypassLED.ImageList = LEDImageList;
			BypassLED.Location = new Point(2, 49);
			BypassLED.Margin = new Padding(2);
			BypassLED.Name = "BypassLED";
			BypassLED.Size = new Size(22, 22);
			BypassLED.TabIndex = 45;
			BypassLED.UseVisualStyleBackColor = false;
			// SinkHPDLED
			SinkHPDLED.AccessibleRole = AccessibleRole.None;
			SinkHPDLED.Appearance = Appearance.Button;
			SinkHPDLED.AutoSize = true;
			SinkHPDLED.BackColor = Color.Transparent;
			SinkHPDLED.BackgroundImageLayout = ImageLayout.Center;
			SinkHPDLED.CheckAlign = ContentAlignment.MiddleCenter;
			SinkHPDLED.FlatAppearance.BorderSize = 0;
			SinkHPDLED.FlatAppearance.CheckedBackColor = Color.Transparent;
			SinkHPDLED.FlatAppearance.MouseDownBackColor = Color.Transparent;
			SinkHPDLED.FlatAppearance.MouseOverBackColor = Color.Transparent;
			SinkHPDLED.FlatStyle = FlatStyle.Flat;
			SinkHPDLED.ImageIndex = 2;
			SinkHPDLED.ImageList = LEDImageList;
			SinkHPDLED.Location = new Point(2, 207);
			SinkHPDLED.Margin = new Padding(2);
			SinkHPDLED.Name = "SinkHPDLED";
			SinkHPDLED.Size = new Size(22, 22);
			SinkHPDLED.TabIndex = 38;
			SinkHPDLED.UseVisualStyleBackColor = false;
			// LabelBYPASSLED
			LabelBYPASSLED.AutoSize = true;
			LabelBYPASSLED.BackColor = Color.Transparent;
			LabelBYPASSLED.Font = new Font("Arial Narrow", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelBYPASSLED.Location = new Point(22, 53);
			LabelBYPASSLED.Margin = new Padding(2, 0, 2, 0);
			LabelBYPASSLED.Name = "LabelBYPASSLED";
			LabelBYPASSLED.Size = new Size(50, 15);
			LabelBYPASSLED.TabIndex = 44;
			LabelBYPASSLED.Text = "Pass-Thru";
			LabelBYPASSLED.TextAlign = ContentAlignment.MiddleLeft;
			// EmulateLED
			EmulateLED.AccessibleRole = AccessibleRole.None;
			EmulateLED.Appearance = Appearance.Button;
			EmulateLED.AutoSize = true;
			EmulateLED.BackColor = Color.Transparent;
			EmulateLED.BackgroundImageLayout = ImageLayout.Center;
			EmulateLED.CheckAlign = ContentAlignment.MiddleCenter;
			EmulateLED.FlatAppearance.BorderSize = 0;
			EmulateLED.FlatAppearance.CheckedBackColor = Color.Transparent;
			EmulateLED.FlatAppearance.MouseDownBackColor = Color.Transparent;
			EmulateLED.FlatAppearance.MouseOverBackColor = Color.Transparent;
			EmulateLED.FlatStyle = FlatStyle.Flat;
			EmulateLED.ImageIndex = 1;
			EmulateLED.ImageList = LEDImageList;
			EmulateLED.Location = new Point(2, 29);
			EmulateLED.Margin = new Padding(2);
			EmulateLED.Name = "EmulateLED";
			EmulateLED.Size = new Size(22, 22);
			EmulateLED.TabIndex = 43;
			EmulateLED.UseVisualStyleBackColor = false;
			// LabelEMULATELED
			LabelEMULATELED.AutoSize = true;
			LabelEMULATELED.BackColor = Color.Transparent;
			LabelEMULATELED.Font = new Font("Arial Narrow", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelEMULATELED.Location = new Point(22, 33);
			LabelEMULATELED.Margin = new Padding(2, 0, 2, 0);
			LabelEMULATELED.Name = "LabelEMULATELED";
			LabelEMULATELED.Size = new Size(40, 15);
			LabelEMULATELED.TabIndex = 42;
			LabelEMULATELED.Text = "Emulate";
			LabelEMULATELED.TextAlign = ContentAlignment.MiddleLeft;
			// LabelSinkHPD
			LabelSinkHPD.AutoSize = true;
			LabelSinkHPD.BackColor = Color.Transparent;
			LabelSinkHPD.Font = new Font("Arial Narrow", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelSinkHPD.Location = new Point(22, 211);
			LabelSinkHPD.Margin = new Padding(2, 0, 2, 0);
			LabelSinkHPD.Name = "LabelSinkHPD";
			LabelSinkHPD.Size = new Size(62, 15);
			LabelSinkHPD.TabIndex = 32;
			LabelSinkHPD.Text = "Disconnected";
			LabelSinkHPD.TextAlign = ContentAlignment.MiddleLeft;
			// LabelVideoInputStatus
			LabelVideoInputStatus.AutoSize = true;
			LabelVideoInputStatus.BackColor = Color.Transparent;
			LabelVideoInputStatus.Font = new Font("Arial Narrow", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
			LabelVideoInputStatus.Location = new Point(2, 15);
			LabelVideoInputStatus.Margin = new Padding(2, 0, 2, 0);
			LabelVideoInputStatus.Name = "LabelVideoInputStatus";
			LabelVideoInputStatus.Size = new Size(52, 15);
			LabelVideoInputStatus.TabIndex = 41;
			LabelVideoInputStatus.Text = "Video Input";
			LabelVideoInputStatus.TextAlign = ContentAlignment.MiddleLeft;
			// ControlGroup
			ControlGroup.AutoSize = true;
			ControlGroup.BackColor = Color.Transparent;
			ControlGroup.BackgroundImageLayout = ImageLayout.None;
			ControlGroup.Controls.Add(LearnEDIDPB);
			ControlGroup.Controls.Add(LabelLearnEDIDPB);
			ControlGroup.Controls.Add(LabelMisc);
			ControlGroup.Controls.Add(LabelDVILinkControl);
			ControlGroup.Controls.Add(LabelVideoEDID);
			ControlGroup.Controls.Add(EmulatePB);
			ControlGroup.Controls.Add(DualPB);
			ControlGroup.Controls.Add(LabelDualPB);
			ControlGroup.Controls.Add(LabelEmulatePB);
			ControlGroup.Controls.Add(BypassPB);
			ControlGroup.Controls.Add(LabelBypassPB);
			ControlGroup.Controls.Add(SrcHPDPB);
			ControlGroup.Controls.Add(SinglePB);
			ControlGroup.Controls.Add(LabelSinglePB);
			ControlGroup.Controls.Add(LabelSrcHPD);
			ControlGroup.Font = new Font("Arial Narrow", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			ControlGroup.Location = new Point(6, 12);
			ControlGroup.Margin = new Padding(2);
			ControlGroup.Name = "ControlGroup";
			ControlGroup.Padding = new Padding(2);
			ControlGroup.Size = new Size(100, 323);
			ControlGroup.TabIndex = 53;
			ControlGroup.TabStop = false;
			ControlGroup.Text = "CONTROL";
			ControlGroup.MouseHover += new EventHandler(ControlGroupKickToolTip);
			// LearnEDIDPB
			LearnEDIDPB.AccessibleRole = AccessibleRole.None;
			LearnEDIDPB.Appearance = Appearance.Button;
			LearnEDIDPB.AutoCheck = false;
			LearnEDIDPB.AutoSize = true;
			LearnEDIDPB.BackColor = Color.Transparent;
			LearnEDIDPB.BackgroundImageLayout = ImageLayout.None;
			LearnEDIDPB.CheckAlign = ContentAlignment.MiddleCenter;
			LearnEDIDPB.FlatAppearance.BorderColor = Color.White;
			LearnEDIDPB.FlatAppearance.BorderSize = 0;
			LearnEDIDPB.FlatAppearance.CheckedBackColor = Color.Transparent;
			LearnEDIDPB.FlatAppearance.MouseDownBackColor = Color.Transparent;
			LearnEDIDPB.FlatAppearance.MouseOverBackColor = Color.Transparent;
			LearnEDIDPB.FlatStyle = FlatStyle.Flat;
			LearnEDIDPB.ImageIndex = 0;
			LearnEDIDPB.ImageList = PBImageList;
			LearnEDIDPB.Location = new Point(2, 69);
			LearnEDIDPB.Margin = new Padding(0);
			LearnEDIDPB.Name = "LearnEDIDPB";
			LearnEDIDPB.Size = new Size(22, 22);
			LearnEDIDPB.TabIndex = 58;
			LearnEDIDPB.UseVisualStyleBackColor = true;
			LearnEDIDPB.Click += new EventHandler(LearnEDIDButton_Click);
			// LabelLearnEDIDPB
			LabelLearnEDIDPB.AutoSize = true;
			LabelLearnEDIDPB.BackColor = Color.Transparent;
			LabelLearnEDIDPB.Font = new Font("Arial Narrow", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelLearnEDIDPB.ImageAlign = ContentAlignment.MiddleRight;
			LabelLearnEDIDPB.Location = new Point(26, 73);
			LabelLearnEDIDPB.Margin = new Padding(2, 0, 2, 0);
			LabelLearnEDIDPB.Name = "LabelLearnEDIDPB";
			LabelLearnEDIDPB.Size = new Size(53, 15);
			LabelLearnEDIDPB.TabIndex = 57;
			LabelLearnEDIDPB.Text = "Learn EDID";
			LabelLearnEDIDPB.TextAlign = ContentAlignment.MiddleLeft;
			LabelLearnEDIDPB.Click += new EventHandler(LearnEDIDButton_Click);
			// LabelMisc
			LabelMisc.AutoSize = true;
			LabelMisc.BackColor = Color.Transparent;
			LabelMisc.Font = new Font("Arial Narrow", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
			LabelMisc.Location = new Point(6, 193);
			LabelMisc.Margin = new Padding(2, 0, 2, 0);
			LabelMisc.Name = "LabelMisc";
			LabelMisc.Size = new Size(27, 15);
			LabelMisc.TabIndex = 56;
			LabelMisc.Text = "Misc";
			LabelMisc.TextAlign = ContentAlignment.MiddleLeft;
			// LabelDVILinkControl
			LabelDVILinkControl.AutoSize = true;
			LabelDVILinkControl.BackColor = Color.Transparent;
			LabelDVILinkControl.Font = new Font("Arial Narrow", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
			LabelDVILinkControl.Location = new Point(2, 107);
			LabelDVILinkControl.Margin = new Padding(2, 0, 2, 0);
			LabelDVILinkControl.Name = "LabelDVILinkControl";
			LabelDVILinkControl.Size = new Size(41, 15);
			LabelDVILinkControl.TabIndex = 55;
			LabelDVILinkControl.Text = "DVI Link";
			LabelDVILinkControl.TextAlign = ContentAlignment.MiddleLeft;
			// LabelVideoEDID
			LabelVideoEDID.AutoSize = true;
			LabelVideoEDID.BackColor = Color.Transparent;
			LabelVideoEDID.Font = new Font("Arial Narrow", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
			LabelVideoEDID.Location = new Point(2, 15);
			LabelVideoEDID.Margin = new Padding(2, 0, 2, 0);
			LabelVideoEDID.Name = "LabelVideoEDID";
			LabelVideoEDID.Size = new Size(53, 15);
			LabelVideoEDID.TabIndex = 54;
			LabelVideoEDID.Text = "Video EDID";
			LabelVideoEDID.TextAlign = ContentAlignment.MiddleLeft;
			// EmulatePB
			EmulatePB.AccessibleRole = AccessibleRole.None;
			EmulatePB.Appearance = Appearance.Button;
			EmulatePB.AutoCheck = false;
			EmulatePB.AutoSize = true;
			EmulatePB.BackColor = Color.Transparent;
			EmulatePB.BackgroundImageLayout = ImageLayout.None;
			EmulatePB.CheckAlign = ContentAlignment.MiddleCenter;
			EmulatePB.FlatAppearance.BorderColor = Color.White;
			EmulatePB.FlatAppearance.BorderSize = 0;
			EmulatePB.FlatAppearance.CheckedBackColor = Color.Transparent;
			EmulatePB.FlatAppearance.MouseDownBackColor = Color.Transparent;
			EmulatePB.FlatAppearance.MouseOverBackColor = Color.Transparent;
			EmulatePB.FlatStyle = FlatStyle.Flat;
			EmulatePB.ImageIndex = 0;
			EmulatePB.ImageList = PBImageList;
			EmulatePB.Location = new Point(2, 29);
			EmulatePB.Margin = new Padding(0);
			EmulatePB.Name = "EmulatePB";
			EmulatePB.Size = new Size(22, 22);
			EmulatePB.TabIndex = 36;
			EmulatePB.UseVisualStyleBackColor = true;
			EmulatePB.Click += new EventHandler(EmulatePB_Click);
			// DualPB
			DualPB.AccessibleRole = AccessibleRole.None;
			DualPB.Appearance = Appearance.Button;
			DualPB.AutoSize = true;
			DualPB.BackColor = Color.Transparent;
			DualPB.BackgroundImageLayout = ImageLayout.Center;
			DualPB.CheckAlign = ContentAlignment.MiddleCenter;
			DualPB.FlatAppearance.BorderSize = 0;
			DualPB.FlatAppearance.CheckedBackColor = Color.Transparent;
			DualPB.FlatAppearance.MouseDownBackColor = Color.Transparent;
			DualPB.FlatAppearance.MouseOverBackColor = Color.Transparent;
			DualPB.FlatStyle = FlatStyle.Flat;
			DualPB.ImageIndex = 0;
			DualPB.ImageList = PBImageList;
			DualPB.Location = new Point(2, 121);
			DualPB.Margin = new Padding(2);
			DualPB.Name = "DualPB";
			DualPB.Size = new Size(22, 22);
			DualPB.TabIndex = 38;
			DualPB.UseVisualStyleBackColor = false;
			DualPB.Click += new EventHandler(DualPB_Click);
			// LabelDualPB
			LabelDualPB.AutoSize = true;
			LabelDualPB.BackColor = Color.Transparent;
			LabelDualPB.Font = new Font("Arial Narrow", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelDualPB.Location = new Point(26, 125);
			LabelDualPB.Margin = new Padding(2, 0, 2, 0);
			LabelDualPB.Name = "LabelDualPB";
			LabelDualPB.Size = new Size(45, 15);
			LabelDualPB.TabIndex = 32;
			LabelDualPB.Text = "Dual Link";
			LabelDualPB.TextAlign = ContentAlignment.MiddleLeft;
			LabelDualPB.Click += new EventHandler(DualPB_Click);
			// LabelEmulatePB
			LabelEmulatePB.AutoSize = true;
			LabelEmulatePB.BackColor = Color.Transparent;
			LabelEmulatePB.Font = new Font("Arial Narrow", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelEmulatePB.ImageAlign = ContentAlignment.MiddleRight;
			LabelEmulatePB.Location = new Point(26, 33);
			LabelEmulatePB.Margin = new Padding(2, 0, 2, 0);
			LabelEmulatePB.Name = "LabelEmulatePB";
			LabelEmulatePB.Size = new Size(40, 15);
			LabelEmulatePB.TabIndex = 34;
			LabelEmulatePB.Text = "Emulate";
			LabelEmulatePB.TextAlign = ContentAlignment.MiddleLeft;
			LabelEmulatePB.Click += new EventHandler(EmulatePB_Click);
			// BypassPB
			BypassPB.AccessibleRole = AccessibleRole.None;
			BypassPB.Appearance = Appearance.Button;
			BypassPB.AutoCheck = false;
			BypassPB.AutoSize = true;
			BypassPB.BackColor = Color.Transparent;
			BypassPB.BackgroundImageLayout = ImageLayout.None;
			BypassPB.CheckAlign = ContentAlignment.MiddleCenter;
			BypassPB.FlatAppearance.BorderColor = Color.White;
			BypassPB.FlatAppearance.BorderSize = 0;
			BypassPB.FlatAppearance.CheckedBackColor = Color.Transparent;
			BypassPB.FlatAppearance.MouseDownBackColor = Color.Transparent;
			BypassPB.FlatAppearance.MouseOverBackColor = Color.Transparent;
			BypassPB.FlatStyle = FlatStyle.Flat;
			BypassPB.ImageIndex = 0;
			BypassPB.ImageList = PBImageList;
			BypassPB.Location = new Point(2, 49);
			BypassPB.Margin = new Padding(0);
			BypassPB.Name = "BypassPB";
			BypassPB.Size = new Size(22, 22);
			BypassPB.TabIndex = 37;
			BypassPB.UseVisualStyleBackColor = true;
			BypassPB.Click += new EventHandler(BypassPB_Click);
			// LabelBypassPB
			LabelBypassPB.AutoSize = true;
			LabelBypassPB.BackColor = Color.Transparent;
			LabelBypassPB.Font = new Font("Arial Narrow", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelBypassPB.ImageAlign = ContentAlignment.MiddleRight;
			LabelBypassPB.Location = new Point(26, 53);
			LabelBypassPB.Margin = new Padding(2, 0, 2, 0);
			LabelBypassPB.Name = "LabelBypassPB";
			LabelBypassPB.Size = new Size(47, 15);
			LabelBypassPB.TabIndex = 35;
			LabelBypassPB.Text = "PassThru";
			LabelBypassPB.TextAlign = ContentAlignment.MiddleLeft;
			LabelBypassPB.Click += new EventHandler(BypassPB_Click);
			// SrcHPDPB
			SrcHPDPB.AccessibleRole = AccessibleRole.None;
			SrcHPDPB.Appearance = Appearance.Button;
			SrcHPDPB.AutoCheck = false;
			SrcHPDPB.AutoSize = true;
			SrcHPDPB.BackColor = Color.Transparent;
			SrcHPDPB.BackgroundImageLayout = ImageLayout.Center;
			SrcHPDPB.CheckAlign = ContentAlignment.MiddleCenter;
			SrcHPDPB.FlatAppearance.BorderSize = 0;
			SrcHPDPB.FlatAppearance.CheckedBackColor = Color.Transparent;
			SrcHPDPB.FlatAppearance.MouseDownBackColor = Color.Transparent;
			SrcHPDPB.FlatAppearance.MouseOverBackColor = Color.Transparent;
			SrcHPDPB.FlatStyle = FlatStyle.Flat;
			SrcHPDPB.ImageIndex = 0;
			SrcHPDPB.ImageList = PBImageList;
			SrcHPDPB.Location = new Point(2, 207);
			SrcHPDPB.Margin = new Padding(2);
			SrcHPDPB.Name = "SrcHPDPB";
			SrcHPDPB.Size = new Size(22, 22);
			SrcHPDPB.TabIndex = 39;
			SrcHPDPB.UseVisualStyleBackColor = false;
			SrcHPDPB.Click += new EventHandler(SrcHPDPB_Click);
			// SinglePB
			SinglePB.AccessibleRole = AccessibleRole.None;
			SinglePB.Appearance = Appearance.Button;
			SinglePB.AutoSize = true;
			SinglePB.BackColor = Color.Transparent;
			SinglePB.BackgroundImageLayout = ImageLayout.Center;
			SinglePB.CheckAlign = ContentAlignment.MiddleCenter;
			SinglePB.FlatAppearance.BorderSize = 0;
			SinglePB.FlatAppearance.CheckedBackColor = Color.Transparent;
			SinglePB.FlatAppearance.MouseDownBackColor = Color.Transparent;
			SinglePB.FlatAppearance.MouseOverBackColor = Color.Transparent;
			SinglePB.FlatStyle = FlatStyle.Flat;
			SinglePB.ImageIndex = 0;
			SinglePB.ImageList = PBImageList;
			SinglePB.Location = new Point(2, 143);
			SinglePB.Margin = new Padding(2);
			SinglePB.Name = "SinglePB";
			SinglePB.Size = new Size(22, 22);
			SinglePB.TabIndex = 39;
			SinglePB.UseVisualStyleBackColor = false;
			SinglePB.Click += new EventHandler(SinglePB_Click);
			// LabelSinglePB
			LabelSinglePB.AutoSize = true;
			LabelSinglePB.BackColor = Color.Transparent;
			LabelSinglePB.Font = new Font("Arial Narrow", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelSinglePB.Location = new Point(26, 147);
			LabelSinglePB.Margin = new Padding(2, 0, 2, 0);
			LabelSinglePB.Name = "LabelSinglePB";
			LabelSinglePB.Size = new Size(52, 15);
			LabelSinglePB.TabIndex = 33;
			LabelSinglePB.Text = "Single Link";
			LabelSinglePB.TextAlign = ContentAlignment.MiddleLeft;
			LabelSinglePB.Click += new EventHandler(SinglePB_Click);
			// LabelSrcHPD
			LabelSrcHPD.AutoSize = true;
			LabelSrcHPD.BackColor = Color.Transparent;
			LabelSrcHPD.Font = new Font("Arial Narrow", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelSrcHPD.Location = new Point(26, 211);
			LabelSrcHPD.Margin = new Padding(2, 0, 2, 0);
			LabelSrcHPD.Name = "LabelSrcHPD";
			LabelSrcHPD.Size = new Size(56, 15);
			LabelSrcHPD.TabIndex = 33;
			LabelSrcHPD.Text = "Toggle HPD";
			LabelSrcHPD.TextAlign = ContentAlignment.MiddleLeft;
			LabelSrcHPD.Click += new EventHandler(SrcHPDPB_Click);
			// EdidGroup
			EdidGroup.BackColor = Color.Transparent;
			EdidGroup.Controls.Add(BinInfo);
			EdidGroup.Location = new Point(206, 12);
			EdidGroup.Margin = new Padding(0);
			EdidGroup.Name = "EdidGroup";
			EdidGroup.Padding = new Padding(0);
			EdidGroup.Size = new Size(457, 289);
			EdidGroup.TabIndex = 51;
			EdidGroup.TabStop = false;
			// BinInfo
			BinInfo.AllowUserToAddRows = false;
			BinInfo.AllowUserToDeleteRows = false;
			BinInfo.AllowUserToResizeColumns = false;
			BinInfo.AllowUserToResizeRows = false;
			alternatingCellStyle.BackColor = Color.Gainsboro;
			BinInfo.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
			BinInfo.BackgroundColor = Color.LightGray;
			BinInfo.CausesValidation = false;
			BinInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			defaultCellStyle.BackColor = SystemColors.Window;
			defaultCellStyle.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			defaultCellStyle.ForeColor = SystemColors.ControlText;
			defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
			defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
			defaultCellStyle.WrapMode = DataGridViewTriState.False;
			BinInfo.DefaultCellStyle = defaultCellStyle;
			BinInfo.EditMode = DataGridViewEditMode.EditProgrammatically;
			BinInfo.Enabled = false;
			BinInfo.EnableHeadersVisualStyles = false;
			BinInfo.Location = new Point(4, 11);
			BinInfo.Margin = new Padding(0);
			BinInfo.MultiSelect = false;
			BinInfo.Name = "BinInfo";
			BinInfo.ReadOnly = true;
			BinInfo.RowHeadersVisible = false;
			BinInfo.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			rowsCellStyle.BackColor = Color.LightGray;
			BinInfo.RowsDefaultCellStyle = rowsCellStyle;
			BinInfo.RowTemplate.Height = 11;
			BinInfo.RowTemplate.ReadOnly = true;
			BinInfo.RowTemplate.Resizable = DataGridViewTriState.False;
			BinInfo.ScrollBars = ScrollBars.None;
			BinInfo.SelectionMode = DataGridViewSelectionMode.CellSelect;
			BinInfo.ShowCellErrors = false;
			BinInfo.ShowCellToolTips = false;
			BinInfo.ShowEditingIcon = false;
			BinInfo.ShowRowErrors = false;
			BinInfo.Size = new Size(446, 268);
			BinInfo.TabIndex = 50;
			// Form1
			AutoScaleDimensions = new SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			BackColor = SystemColors.Control;
			ClientSize = new Size(671, 408);
			Controls.Add(SystemGroup);
			Controls.Add(ToolBar);
			Controls.Add(ControlsGroup);
			Controls.Add(StatusStrip);
			ForeColor = SystemColors.ControlText;
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Icon = (Icon)resources.GetObject("$this.Icon");
			Margin = new Padding(2);
			MaximizeBox = false;
			Name = "Form1";
			SizeGripStyle = SizeGripStyle.Hide;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Vexora Systems EMX-DVI";
			Load += new EventHandler(Form1_Load);
			FormClosed += new FormClosedEventHandler(Form1_FormClosed);
			StatusStrip.ResumeLayout(false);
			StatusStrip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)TimerInterval).EndInit();
			ToolBar.ResumeLayout(false);
			ToolBar.PerformLayout();
			SystemGroup.ResumeLayout(false);
			EDIDTabs.ResumeLayout(false);
			Tab1.ResumeLayout(false);
			ADGroup.ResumeLayout(false);
			ADGroup.PerformLayout();
			Tab2.ResumeLayout(false);
			Tab2.PerformLayout();
			Tab3.ResumeLayout(false);
			Tab3.PerformLayout();
			ControlsGroup.ResumeLayout(false);
			ControlsGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)CompanyLogo).EndInit();
			StatusBoxGroup.ResumeLayout(false);
			StatusBoxGroup.PerformLayout();
			ControlGroup.ResumeLayout(false);
			ControlGroup.PerformLayout();
			EdidGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)BinInfo).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// Reads the arguments before InitializeComponent; the flags take effect only in
		/// Form1_Load. Unknown arguments are ignored.
		/// </summary>
		public Form1(string[] args) {
			foreach (string s in args) {
				// ToUpper makes matching case-insensitive, so "debug" and "Debug" both work.
				if (s.ToUpper() == "DEBUG") DebugActive = true;
				if (s.ToUpper() == "ENABLE") DebugEnable = true;
				if (s.ToUpper() == "PRO") SerialNumberEnable = true;
			}
			InitializeComponent();
		}

		private void Form1_FormClosed(object sender, FormClosedEventArgs e) { // Called when app closes
			// Releases the open device handle when the window closes.
			USBClass.USBCloseDevice();
		}

		private void DeviceName_TextChanged(object sender, EventArgs e) { // Called when SN field changed
			// Nothing is sent until a report has succeeded, and nothing is sent while FormUpdating
			// marks the text as set by code rather than typed by the user.
			if (!USBClass.USBGetSuccess) return;
			if (!USBClass.FormUpdating) {
				DeviceName.BackColor = System.Drawing.SystemColors.Window;
				// Every change sends the full padded name; for example "AB" goes out as 'A','B'
				// followed by six spaces, and only the first eight characters are ever copied.
				string s = DeviceName.Text.PadRight(MAXDEVNAMELENGTH, ' ');
				for (int i = 0; i < MAXDEVNAMELENGTH; i++)
					USBClass.OutputReport03[i+2] = (byte)s[i];
				// Command 0x40 is the byte sent with the name payload.
				USBClass.OutputReport03[1] = 0x40;
				USBClass.USBSendReport(USBClass.SelectedUSBDevice);
			}
		}

		private void DeviceName_KeyPress(object sender, KeyPressEventArgs e) { // Called on keypress so we can limit size and only allow Letters, Numbers, and Space
			// Input is allowed while the box holds fewer than eight characters or the key is
			// backspace (0x08). A ninth character is blocked and the box turns red; this also
			// blocks typing over a selection once the box is full.
			if (DeviceName.Text.Length < MAXDEVNAMELENGTH || e.KeyChar == 0x08) { // Block all chars greater than max size unless backspace
				e.Handled = false;
				DeviceName.BackColor = System.Drawing.SystemColors.Window;
			} else {
				e.Handled = true;
				DeviceName.BackColor = System.Drawing.Color.Red;
			}
		}

		private void DeviceName_Leave(object sender, EventArgs e) {
			// Clears the red over-length warning once focus leaves the box.
			DeviceName.BackColor = System.Drawing.SystemColors.Window;
		}


		private void SerialNumber_Click(object sender, EventArgs e) {
			// Selects the whole serial so that typing replaces it instead of appending.
			SerialNumber.SelectAll();
		}

		private void SerialNumber_KeyDown(object sender, KeyEventArgs e) { // Only allow A to Z AND 0 to 9 entry
			if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete) return; // Allow backspace and delete always
			// Suppresses the comma, every key code below Space (for example Tab) and every code
			// from Oemtilde up; letters, digits and keys such as OemPeriod fall between these
			// limits and are allowed.
			if (e.KeyCode == Keys.Oemcomma || e.KeyCode < Keys.Space || e.KeyCode >= Keys.Oemtilde)
				e.SuppressKeyPress = true;
		}

		private void SerialNumber_TextChanged(object sender, EventArgs e) {
			if (!USBClass.USBGetSuccess) return;
			if (!USBClass.FormUpdating) {
				// Clearing the box sends nothing, so an empty serial never reaches the device.
				if (SerialNumber.Text.Length == 0) return;
				// Left padding right-aligns the value; for example "1234" becomes six spaces
				// followed by "1234" before it is copied into bytes 2–11.
				string s = SerialNumber.Text.PadLeft(MAXSERIALNUMBERLENGTH, ' ');
				for (int i = 0; i < MAXSERIALNUMBERLENGTH; i++)
					USBClass.OutputReport03[i + 2] = (byte)s[i];
				USBClass.OutputReport03[1] = 0x80;
				USBClass.USBSendReport(USBClass.SelectedUSBDevice);
			}
		}
		
		/// <summary>
		/// idx is 1-based, and the DLL wants a 0-based index. The product id depends on the mode:
		/// 0x8789 in normal mode, 0x8863 in bootloader mode.
		/// </summary>
		public StringBuilder GetSerialNumber(uint idx) {
			// The capacity of 261 leaves room for the 260 characters the DLL call may write.
			StringBuilder SBSerial = new StringBuilder(261);

			// The DLL uses a 0-based index, hence idx - 1. String type 4 is the one read here. On
			// a nonzero status, "Unknown" is appended after whatever the buffer already holds.
			if (SLABHIDDevice_DLL.HidDevice_GetHidString(idx - 1, USBClass.VID, USBClass.ModePID(), 4, SBSerial, 260) != 0)
				SBSerial.Append("Unknown");
			// Tabs and line breaks are removed so the serial fits on one line in the toolbar box.
			SBSerial.Replace("\t", "");
			SBSerial.Replace("\r", "");
			SBSerial.Replace("\n", "");
			// In PRO mode with exactly one unit attached, a placeholder serial is replaced by the
			// whole seconds between 1970-01-01 (local time) and now. That value has at most ten
			// digits, so it fits the serial field.
			if (SerialNumberEnable && (SBSerial.ToString().CompareTo("NOTSET-YET") == 0) && USBClass.USBDevicesAttached == 1) {
				SBSerial.Replace("NOTSET-YET", ((int)(System.DateTime.Now - new System.DateTime(1970, 1, 1).ToLocalTime()).TotalSeconds).ToString());
				// Clearing FormUpdating here means the caller's assignment of the returned text to
				// SerialNumber raises SerialNumber_TextChanged, which sends the new serial to the
				// unit.
				USBClass.FormUpdating = false;
				USBClass.USBGetSuccess = true;
				MessageBox.Show("Serial # Updated", PRODUCT_NAME + " Serial # Updated", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
			}
			// A blank result becomes "Unknown" so the box never shows empty text.
			if (SBSerial.Length == 0) SBSerial.Append("Unknown");
			return SBSerial;
		}

		public StringBuilder GetDeviceString(uint idx) {
			StringBuilder SBDeviceString = new StringBuilder(8);
			Debug("GetDeviceString - ");

			// Opens the 0-based device with the current mode's product id; if the open fails, the
			// builder stays empty and the method returns "Unknown".
			if (USBClass.USBStatusCheck(Hid.Open(idx - 1, USBClass.VID, USBClass.ModePID(), 512)) == 0) {
				// A one-second read and write timeout keeps a stalled unit from blocking the UI
				// thread for long.
				Hid.SetTimeouts(1000, 1000);
				// Byte 0 carries report ID 1, which the control transfer needs to know which
				// report to fetch.
				USBClass.InputReport01[0] = 1;
				// The handle is closed right after this one read, so the method can be used for
				// any unit in the list, not only the selected one.
				USBClass.USBStatusCheck(Hid.GetInputReport_Control(USBClass.InputReport01, 63));
				Hid.Close();
				// The name comes from bytes 11–18 of the report buffer as it stands after the
				// read, one byte per character, padding included.
				for (int i = 0; i < MAXDEVNAMELENGTH; i++)
					SBDeviceString.Append(Convert.ToChar(USBClass.InputReport01[11 + i]));
				Debug("Input Report #1 - ");
				for (int i = 0; i < 63; i++)
					Debug(USBClass.InputReport01[i].ToString("X2") + " ");
				Debug("\n");
			}
			SBDeviceString.Replace("\t", "");
			SBDeviceString.Replace("\r", "");
			SBDeviceString.Replace("\n", "");
			if (SBDeviceString.Length == 0) SBDeviceString.Append("Unknown");
			Debug(SBDeviceString + "\n");
			return SBDeviceString;
		}

		/// <summary>
		/// The false case disables everything device-related, including the Tools button. The true
		/// case depends on USBDeviceMode: normal mode (nonzero) enables the device controls and
		/// menu items, while bootloader mode (0) keeps them off.
		/// </summary>
		public void FormAccess(bool enabled) {
			if (!enabled) {
				ControlGroup.Enabled = false;
				ADGroup.Enabled = false;
				ToolBarOpenButton.Enabled = false;
				ToolBarSaveButton.Enabled = false;
				ToolBarToolsButton.Enabled = false;
				EdidGroup.Visible = false;
				StatusBoxGroup.Enabled = false;
			} else {
				if (USBClass.USBDeviceMode != 0) {
					ControlGroup.Enabled = true;
					ToolBarOpenButton.Enabled = true;
					ToolBarSaveButton.Enabled = true;
					writeEDIDToolStripMenuItem.Enabled = true;
					EdidGroup.Visible = true;
					StatusBoxGroup.Enabled = true;
					writeEDIDToolStripMenuItem.Enabled = true;
					ExportEDIDMenuItem.Enabled = true;
					ImportEDIDMenuItem.Enabled = true;
					FactoryDefaultMenuItem.Enabled = true;
				} else {
					ControlGroup.Enabled = false;
					ToolBarOpenButton.Enabled = false;
					ToolBarSaveButton.Enabled = false;
					writeEDIDToolStripMenuItem.Enabled = false;
					EdidGroup.Visible = false;
					StatusBoxGroup.Enabled = false;
					writeEDIDToolStripMenuItem.Enabled = false;
					ExportEDIDMenuItem.Enabled = false;
					ImportEDIDMenuItem.Enabled = false;
					FactoryDefaultMenuItem.Enabled = false;
				}
				// The debug group and Tools menu are enabled in both modes, so firmware update
				// stays reachable from the bootloader.
				ADGroup.Enabled = true;
				ToolBarToolsButton.Enabled = true;
			}
		}

		public void ShowSystemLog() {
			// SystemGroup sits at x = 674, just past the 671-pixel client width, so it is visible
			// only while the form auto-sizes to its contents.
			AutoSize = true;
		}
		public void HideSystemLog() {
			AutoSize = false;
		}
		
		private void SystemLogClearButton_Click(object sender, EventArgs e) {
			// Rebuilding the table also blanks every EDID cell until the next report fills them
			// again.
			SystemLog.Clear();
			InitializeTable();
		}

		public void Debug(string msg) {
			// Output needs both the DEBUG argument and the Enabled box to be checked.
			if (DebugActive && OutputEnabled.Checked) {
				SystemLog.AppendText(msg);
			}
		}

		private void GetInputReportButton_Click(object sender, EventArgs e) {
			// Same report request the timer makes on every tick, for use on demand.
			USBClass.USBGetReport(USBClass.SelectedUSBDevice, FIRMWARE_VER);
		}

		private void LearnEDIDButton_Click(object sender, EventArgs e) {
			DialogResult result;

			if (!USBClass.USBGetSuccess) return;
			// The default button is No, so pressing Enter does not overwrite the stored EDID.
			result = MessageBox.Show("Overwrite EDID?", "LEARN EDID?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			if (result == DialogResult.Yes) {
				USBClass.OutputReport03[1] = 0x02;
				USBClass.USBSendReport(USBClass.SelectedUSBDevice);
			}
		}

		private void FactoryDefaultButton_Click(object sender, EventArgs e) {
			DialogResult result;

			if (!USBClass.USBGetSuccess) return;
			result = MessageBox.Show("Set Unit to Factory Defaults?", "Factory Defaults?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			if (result == DialogResult.Yes) {
				// The form is disabled before sending 0x01. Resetting LastUSBDevicesFound makes
				// the next tick rescan both modes and redo the first-connection setup.
				FormAccess(false);
				USBClass.OutputReport03[1] = 0x01;
				USBClass.USBSendReport(USBClass.SelectedUSBDevice);
				USBClass.LastUSBDevicesFound = 0;
			}
		}

		private void ToolBarHelpButton_Click(object sender, EventArgs e) {
			string SNDateGood;
			try {
				// The serial is read as seconds since 1970 and shown as a date with the raw value;
				// text that is not numeric falls back to the raw text.
				SNDateGood = new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(Convert.ToDouble(SerialNumber.Text)).ToString() + " - (" + SerialNumber.Text + ")"; // Legacy
			} catch {
				SNDateGood = SerialNumber.Text;
			}
			// The firmware byte is shown as two hex nibbles; for example InputReport01[1] = 0x17
			// gives "V1.7".
			using (frmAbout AboutBox = new frmAbout("Software - " + SOFTWARE_VERSION, "Firmware - V" + (USBClass.InputReport01[1] / 16).ToString("X") + "." + (USBClass.InputReport01[1] % 16).ToString("X"), "Serial # - " + SNDateGood))
				AboutBox.ShowDialog();
		}

		private void ToolBarSaveButton_Click(object sender, EventArgs e) {
			int i = 0;
			// 288 = CFGDATASIZE bytes of report data plus 256 EDID bytes.
			byte[] data = new byte[288];
			SaveFileDialog SaveF = new SaveFileDialog();

			SaveF.Filter = "cfg files (*.cfg)|*.cfg|All files (*.*)|*.*";
			SaveF.FilterIndex = 1;
			SaveF.RestoreDirectory = false;

			if (SaveF.ShowDialog() == DialogResult.OK) { // display save dialog
				try {
					// The first 32 bytes come from the most recent input report, so the saved
					// settings reflect the last poll.
					for (i = 0; i < CFGDATASIZE; i++) {
						data[i] = USBClass.InputReport01[i];
					}
					int j = 0;
					// Grid cells are read row-major; byte f sits in row f / 16 and column f % 16 +
					// 1, because column 0 holds the row label. For example, f = 37 is row 2,
					// column 6.
					for (int f = 0; f < 256; f++) { // From Grid
						if (f != 0 && f % 16 == 0) j++;
						// A blank cell means the grid is not fully loaded; saving stops before the
						// file is created.
						if (BinInfo.Rows[j].Cells[f % 16 + 1].Value == null) throw new ArgumentOutOfRangeException("Insufficient Data in EDID");
						data[i++] = Byte.Parse(BinInfo.Rows[j].Cells[f % 16 + 1].Value.ToString(), NumberStyles.HexNumber);
					}
					// The file is written as the product name, the version, then 288 lines of
					// two-digit hex.
					using (StreamWriter outfile = new StreamWriter(SaveF.FileName)) {
						outfile.WriteLine(PRODUCT_NAME);
						outfile.WriteLine(SOFTWARE_VERSION);
						for (i = 0; i < CFGDATASIZE; i++)
							outfile.WriteLine(data[i].ToString("X2"));
						for (; i < data.Length; i++) // Rest of data
							outfile.WriteLine(data[i].ToString("X2"));
					}             // file is saved on leave of using
				} catch (System.Data.DataException dtaex) { // otherwise exception can be displayed on screen
					LabelUSBError.BackColor = System.Drawing.Color.Red;
					LabelUSBError.Text = dtaex.Message;
				} catch (System.FormatException fex) {
					LabelUSBError.BackColor = System.Drawing.Color.Red;
					LabelUSBError.Text = fex.Message;
				} catch (System.ArgumentOutOfRangeException rex) {
					LabelUSBError.BackColor = System.Drawing.Color.Red;
					// ArgumentOutOfRangeException(string) stores its argument as the parameter
					// name, which is why ParamName holds the message text thrown above.
					LabelUSBError.Text = rex.ParamName;
				} catch (Exception) {
					LabelUSBError.BackColor = System.Drawing.Color.Red;
					LabelUSBError.Text = "Could Not Save File";
				}
			}

		}

		private void ToolBarOpenButton_Click(object sender, EventArgs e) {
			string line;
			int    j, k;
			int LineCount = 0;
			int BytesRead = 0;
			byte[] data = new byte[288];

			OpenFileDialog openFileDialog1 = new OpenFileDialog();

			openFileDialog1.Filter = "cfg files (*.cfg)|*.cfg|All files (*.*)|*.*";
			openFileDialog1.FilterIndex = 1;
			openFileDialog1.RestoreDirectory = false;

			// A restore reads the file, applies two mode commands chosen by the saved settings,
			// uploads the 256 EDID bytes and then sends 0x05. Its sleeps add up to about five
			// seconds on the UI thread.
			if (openFileDialog1.ShowDialog() == DialogResult.OK) {
				try {
					using (StreamReader infile = new StreamReader(openFileDialog1.FileName)) {
						while ((line = infile.ReadLine()) != null) {
							switch (LineCount) {
								case 0:
									// The comparison is exact and case-sensitive, so a file saved
									// for another product is rejected at its first line.
									if (line.Equals(PRODUCT_NAME)) { }
									else throw new System.ArgumentOutOfRangeException("Invalid Product String - Expected " + PRODUCT_NAME);
									break;
								case 1:
									// The version line is skipped, so files from any software
									// version are accepted.
									break;
								default:
									try {
										// Only text too large for Int32 raises OverflowException.
										// A value such as 1FF fits an Int32, and the byte cast
										// keeps its low eight bits, 0xFF. More than 288 data lines
										// overrun the array and end in the general "Could Not Read
										// File" catch.
										data[BytesRead] = (byte)Convert.ToInt32(line, 16);
									} catch (System.FormatException) {
										throw new System.FormatException("Invalid Data");
									} catch (System.OverflowException) {
										throw new System.Data.DataException("Data Out of Range");
									}
									++BytesRead;
									break;
							}
							++LineCount;
						}
						// Fewer than 288 data lines is rejected before anything is sent to the
						// unit.
						if (BytesRead < data.Length) throw new ArgumentOutOfRangeException("Insufficient Data"); // Check file length
						// data[2] is the third saved report byte. Bit 0 chooses 0x20 (the Dual
						// Link button's command) or 0x10 (Single Link), and bit 1 chooses 0x08
						// (Emulate) or 0x04 (PassThru). For example, 0x06 % 4 = 2 sends 0x10 and
						// then 0x08.
						switch (data[2] % 4) {
							case 0:
								USBClass.OutputReport03[1] = 0x10;
								USBClass.USBSendReport(USBClass.SelectedUSBDevice);
								Thread.Sleep(500);
								USBClass.OutputReport03[1] = 0x04;
								USBClass.USBSendReport(USBClass.SelectedUSBDevice);
								break;
							case 1:
								USBClass.OutputReport03[1] = 0x20;
								USBClass.USBSendReport(USBClass.SelectedUSBDevice);
								Thread.Sleep(500);
								USBClass.OutputReport03[1] = 0x04;
								USBClass.USBSendReport(USBClass.SelectedUSBDevice);
								break;
							case 2:
								USBClass.OutputReport03[1] = 0x10;
								USBClass.USBSendReport(USBClass.SelectedUSBDevice);
								Thread.Sleep(500);
								USBClass.OutputReport03[1] = 0x08;
								USBClass.USBSendReport(USBClass.SelectedUSBDevice);
								break;
							case 3:
								USBClass.OutputReport03[1] = 0x20;
								USBClass.USBSendReport(USBClass.SelectedUSBDevice);
								Thread.Sleep(500);
								USBClass.OutputReport03[1] = 0x08;
								USBClass.USBSendReport(USBClass.SelectedUSBDevice);
								break;
						}
						Thread.Sleep(500);

						// Eight chunks at j = 0, 32, …, 224. Byte 2 holds the offset, byte 3 the
						// length, and bytes 4–35 the data taken from data[32 + j …]; for example,
						// j = 64 sends file bytes 96–127.
						for (j = 0; j < 256; j += CFGDATASIZE) {
							USBClass.OutputReport03[1] = 0x03;
							USBClass.OutputReport03[2] = (byte)j;
							USBClass.OutputReport03[3] = CFGDATASIZE;
							for (k = 0; k < CFGDATASIZE; k++) {
								USBClass.OutputReport03[k + 4] = data[CFGDATASIZE + k + j];
							}
							USBClass.USBSendReport(USBClass.SelectedUSBDevice);
							// Each chunk waits 500 ms before the next one is sent.
							Thread.Sleep(500);
						}
						// 0x05 follows every EDID upload, both here and in the import handler.
						USBClass.OutputReport03[1] = 0x05;
						USBClass.USBSendReport(USBClass.SelectedUSBDevice);
					}
				} catch (System.Data.DataException dtaex) { // otherwise exception can be displayed on screen
					LabelUSBError.BackColor = System.Drawing.Color.Red;
					LabelUSBError.Text = dtaex.Message;
				} catch (System.FormatException fex) {
					LabelUSBError.BackColor = System.Drawing.Color.Red;
					LabelUSBError.Text = fex.Message;
				} catch (System.ArgumentOutOfRangeException rex) {
					LabelUSBError.BackColor = System.Drawing.Color.Red;
					LabelUSBError.Text = rex.ParamName;
				} catch (Exception) {
					LabelUSBError.BackColor = System.Drawing.Color.Red;
					LabelUSBError.Text = "Could Not Read File";
				}
			}
		}

		private void ImportEDIDButton_Click(object sender, EventArgs e) {
			byte[] data = new byte[256];
			OpenFileDialog OpenF = new OpenFileDialog();
			int i, j;

			OpenF.Filter = "EDID files (*.bin;*.hex;*.xml)|*.bin;*.hex;*.xml|All files (*.*)|*.*";
			OpenF.FilterIndex = 1;
			OpenF.RestoreDirectory = false;

			if (OpenF.ShowDialog() == DialogResult.OK) { // Open Dialog box
				try {
					// Only names ending in "xml" are parsed as XML; every other extension, .hex
					// included, is read as raw binary.
					if (OpenF.FileName.EndsWith("xml", StringComparison.OrdinalIgnoreCase)) {
						using (XmlTextReader reader = new XmlTextReader(OpenF.FileName)) {
							// With no resolver, the reader does not fetch external DTDs or
							// entities named in the file.
							reader.XmlResolver = null;
							i = 0;

							while (reader.Read()) {
								switch (reader.NodeType) {
									case XmlNodeType.Text: //Display the text in each element.
										// Each text node must hold exactly 256 hex digits, which
										// is 128 bytes.
										if (reader.Value.Length != 256) throw new System.ArgumentOutOfRangeException("Insufficient BlockSize"); // Check file length
										// Every two hex digits become one byte; for example,
										// characters 2–3 give data[i + 1].
										for (j = 0; j < (reader.Value.Length / 2) ; ++j) // Square One
											data[j + i] = Convert.ToByte((reader.Value.Substring((j * 2), 2)), 16);
										// The first text node fills bytes 0–127 and every later
										// one fills bytes 128–255, so a file with a single node
										// leaves the second half zero.
										i  = 128; // Try next
										break;
								}
							}
						}
					} else {
						using (BinaryReader reader = new BinaryReader(File.Open(OpenF.FileName, FileMode.Open, FileAccess.Read))) {
							// Only the first 256 bytes are used; a shorter file is rejected, and
							// anything after byte 255 is ignored.
							int BytesRead = reader.Read(data, 0, 256); // Default to this
							if (BytesRead != 256) throw new System.ArgumentOutOfRangeException("Insufficient BinSize"); // Check file length
						}
					}
					// Download
					for (i = 0; i < 256; i += CFGDATASIZE) {
						// Same chunk framing as restore, except the bytes come straight from
						// data[i + j] because there is no 32-byte settings prefix.
						USBClass.OutputReport03[1] = 0x03;
						USBClass.OutputReport03[2] = (byte)i;
						USBClass.OutputReport03[3] = CFGDATASIZE;
						for (j = 0; j < CFGDATASIZE; j++) {
								USBClass.OutputReport03[j + 4] = data[j + i];
						}
						USBClass.USBSendReport(USBClass.SelectedUSBDevice);
						Thread.Sleep(500);
					}
					USBClass.OutputReport03[1] = 0x05;
					USBClass.USBSendReport(USBClass.SelectedUSBDevice);
				} catch (System.Data.DataException dtaex) { // otherwise exception can be displayed on screen
					LabelUSBError.BackColor = System.Drawing.Color.Red;
					LabelUSBError.Text = dtaex.Message;
				} catch (System.FormatException fex) {
					LabelUSBError.BackColor = System.Drawing.Color.Red;
					LabelUSBError.Text = fex.Message;
				} catch (System.ArgumentOutOfRangeException rex) {
					LabelUSBError.BackColor = System.Drawing.Color.Red;
					LabelUSBError.Text = rex.ParamName;
				} catch (Exception fnf) {
					LabelUSBError.BackColor = System.Drawing.Color.Red;
					LabelUSBError.Text = "Could not read file";
					// Unexpected failures also show the full exception text in a dialog.
					MessageBox.Show(fnf.ToString(), "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		private void ExportEDIDButton_Click(object sender, EventArgs e) {
			SaveFileDialog SaveF = new SaveFileDialog();

			SaveF.Filter = "bin files (*.bin)|*.bin|All files (*.*)|*.*";
			SaveF.FilterIndex = 1;
			SaveF.RestoreDirectory = false;

			if (SaveF.ShowDialog() == DialogResult.OK) { // Save before click update
				byte[] data = new byte[256];
				try {
					int j = 0;
					for (int f = 0; f < 256; f++) { // From Grid
						if (f != 0 && f % 16 == 0) j++;
						// An empty cell gives a null Value, and the resulting exception lands in
						// the general catch as "Could not save file" before any file is created.
						data[f] = Byte.Parse(BinInfo.Rows[j].Cells[f % 16 + 1].Value.ToString(), NumberStyles.HexNumber);
					}
					// FileMode.Create replaces an existing file, and the output is exactly 256 raw
					// bytes.
					using (BinaryWriter writer = new BinaryWriter(File.Open(SaveF.FileName, FileMode.Create))) {
						writer.Write(data);
					}
				} catch (System.Data.DataException dtaex) { // otherwise exception can be displayed on screen
					LabelUSBError.BackColor = System.Drawing.Color.Red;
					LabelUSBError.Text = dtaex.Message;
				} catch (System.FormatException fex) {
					LabelUSBError.BackColor = System.Drawing.Color.Red;
					LabelUSBError.Text = fex.Message;
				} catch (System.ArgumentOutOfRangeException rex) {
					LabelUSBError.BackColor = System.Drawing.Color.Red;
					LabelUSBError.Text = rex.ParamName;
				} catch (Exception) {
					LabelUSBError.BackColor = System.Drawing.Color.Red;
					LabelUSBError.Text = "Could not save file";
				}
			}
		}

		private void firmwareUpdateToolStripMenuItem_Click(object sender, EventArgs e) {
			int i;
			uint UpdaterModeWaiter;
			string SNDateGood;

			if (!USBClass.USBGetSuccess) return;
			DialogResult result = MessageBox.Show("Update Firmware?", "Firmware Update", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			if (result == DialogResult.Yes) {
				OpenFileDialog OpenF = new OpenFileDialog();

				OpenF.Filter = "Firmware files (*.hex;)|*.hex;|All files (*.*)|*.*";
				OpenF.FilterIndex = 1;
				OpenF.RestoreDirectory = false;

				if (OpenF.ShowDialog() == DialogResult.OK) { // display open dialog not save dialog
					try {
						// Unused flash is modelled as 0xFF across 63 × 1024 = 64512 bytes, which
						// is 126 pages of 512 bytes.
						for (i = 0; i < 63 * 1024; i++) {
							USBClass.Memory[i] = 0xff;
						}
						// The page flags are cleared so that only pages written by ReadHexImage
						// count as used.
						for (i = 0; i < 126; i++) {
							USBClass.PageFlags[i] = 0;
						}
						if (USBClass.ReadHexImage(OpenF.FileName)) {
							// Scans down from page 125 for the highest used page; the loop stops
							// at 1, so an image with no used pages leaves i at 0.
							for (i = 125; i > 0; --i) {
								if (USBClass.PageFlags[i] != 0) break;
							}
							// The image is accepted only if its last used page is exactly 122.
							if (i == 122) {
								// With i = 122, the device code is at (123 × 512) − 4 = 62972 and
								// the firmware version byte at 62973.
								USBClass.DevCode = USBClass.Memory[((i + 1) * 512) - 4];
								// The version byte is split into nibbles; for example 0x21 gives
								// high 2 and low 1.
								USBClass.New_FW_HB = USBClass.Memory[((i + 1) * 512) - 3] / 16;
								USBClass.New_FW_LB = USBClass.Memory[((i + 1) * 512) - 3] % 16;
								// A wrong device code shows an error and stops the update here.
								if (USBClass.DevCode != 0x84) {
									MessageBox.Show("The selected file is not recognized!", "Hex File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
								} else {
									try {
										// Formats the serial the same way as the About box.
										SNDateGood = new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(Convert.ToDouble(SerialNumber.Text)).ToString() + " - (" + SerialNumber.Text + ")"; // Legacy
									} catch {
										SNDateGood = SerialNumber.Text;
									}

									// Currently known good file. Update Firmware
									FormAccess(false);
									// 0x7F asks the running firmware to restart into the bootloader.
									// The loop below polls for the bootloader product for
									// at least about 200 ms, then continues whether or not it
									// appeared.
									USBClass.OutputReport03[1] = 0x7F;
									USBClass.USBSendReport(USBClass.SelectedUSBDevice);
									USBClass.LastUSBDevicesFound = 0;
									// Gives the unit time to drop off the bus; the tick that
									// follows, with LastUSBDevicesFound at 0, rescans starting
									// with the bootloader id.
									Thread.Sleep(100);
									timer1_Tick(sender, e); // Immediately look for firmware update bootloader
									LabelUSBError.Text = "Waiting for Bootloader!";
									UpdaterModeWaiter = 0;
									while (Hid.GetNumHidDevices(USBClass.VID, USBClass.BOOTLOADERPID) == 0) {
										Thread.Sleep(1);
										if (UpdaterModeWaiter++ > 200) break;
									}
									// Called again because the tick above may have re-enabled
									// controls while the unit switched modes.
									FormAccess(false);
									LabelUSBError.Text = "";
									// When the bootloader appears, mode 0 makes ModePID() return
									// the bootloader id. The bootloader version is then read from
									// report byte 4 and the current firmware from byte 6 before
									// the upgrade dialog opens.
									if (Hid.GetNumHidDevices(USBClass.VID, USBClass.BOOTLOADERPID) > 0) {
										USBClass.USBDeviceMode = 0;
										USBClass.OutputReport03[1] = 0x01;
										USBClass.USBSendReport(USBClass.SelectedUSBDevice);
										USBClass.USBGetReport1(USBClass.SelectedUSBDevice, FIRMWARE_VER);
										USBClass.Current_FW_HB = USBClass.InputReport01[6] / 16;
										USBClass.Current_FW_LB = USBClass.InputReport01[6] % 16;
										using (frmUpgrade UpgradeBox = new frmUpgrade("Software - " + SOFTWARE_VERSION, "Bootloader - V" + (USBClass.InputReport01[4] / 16).ToString("X") + "." + (USBClass.InputReport01[4] % 16).ToString("X"), "Serial # - " + SNDateGood))
											UpgradeBox.ShowDialog();
									}
								}
							} else {
								Application.DoEvents();
								MessageBox.Show("Invalid file not supported!", "Hex File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
						} else {
							Application.DoEvents();
							MessageBox.Show("Invalid File!", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					} catch (System.Data.DataException dtaex) {
						LabelUSBError.BackColor = System.Drawing.Color.Red;
						LabelUSBError.Text = dtaex.Message;
					} catch (System.FormatException fex) {
						LabelUSBError.BackColor = System.Drawing.Color.Red;
						LabelUSBError.Text = fex.Message;
					} catch (System.ArgumentOutOfRangeException rex) {
						LabelUSBError.BackColor = System.Drawing.Color.Red;
						LabelUSBError.Text = rex.ParamName;
					} catch (Exception) {
						LabelUSBError.BackColor = System.Drawing.Color.Red;
						LabelUSBError.Text = "Could not read file";
					}
				}
			}
			// Whether firmware update mode or not, do the following
			if (USBClass.USBDeviceMode == 0) {
				// Runs whenever the unit is left in bootloader mode, including when the user
				// answered No or cancelled a dialog. It sends 0x05, switches back to normal mode
				// and polls up to about 200 times for the normal product id.
				USBClass.OutputReport03[1] = 0x05;
				USBClass.USBSendReport(USBClass.SelectedUSBDevice);
				USBClass.LastUSBDevicesFound = 0;
				USBClass.USBDeviceMode = 1;
				Thread.Sleep(100); // Wait for app to do something
				UpdaterModeWaiter = 0;
				while (Hid.GetNumHidDevices(USBClass.VID, USBClass.NORMALPID) == 0) {
					Thread.Sleep(1);
					if (UpdaterModeWaiter++ > 200) break;
				}
			}
			// Forces a full two-mode rescan, and FormAccess(true) then restores controls to match
			// the mode that was found.
			USBClass.LastUSBDevicesFound = 0;
			timer1_Tick(sender, e); // Immediately look for normal mode
			FormAccess(true);
		}

		private void ToolBarExitButton_Click(object sender, EventArgs e) {
			Application.Exit();
		}

		public void CheckInstance() {
			//prevent two instances:
			System.Diagnostics.Process runningNow   = System.Diagnostics.Process.GetCurrentProcess();
			// Processes are matched by executable file name only, so a copy running under another
			// name is not counted.
			System.Diagnostics.Process[] otherCases = System.Diagnostics.Process.GetProcessesByName(System.IO.Path.GetFileNameWithoutExtension(runningNow.MainModule.ModuleName));
			if(otherCases.Length > 1) {
				MessageBox.Show("This application is already running.");
				Application.Exit();
			}
		}

		public void InitializeTable() {
			// The bold style is shared by the row-label cells; the data rows use a font one point
			// smaller.
			DataGridViewCellStyle cs = new DataGridViewCellStyle();

			cs.Font = new Font(this.Font, FontStyle.Bold);
			Font newSmallerFont = new Font(this.Font.Name, this.Font.Size - 1, this.Font.Style, this.Font.Unit, this.Font.GdiCharSet, this.Font.GdiVerticalFont);
			BinInfo.SuspendLayout();
			BinInfo.Columns.Clear();
			BinInfo.Rows.Clear();
			BinInfo.ColumnCount = 0;
			// Column 0 has no header and holds the row labels, which is why every data lookup adds
			// 1 to the column.
			BinInfo.Columns.Add("", ""); // First column must be empty
			// Each of the 17 columns gets one seventeenth of the width; at the design width of 446
			// that is 26 pixels.
			BinInfo.Columns[0].Width = (BinInfo.Width / 17);
			BinInfo.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
			BinInfo.Columns[0].DefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
			BinInfo.Font = cs.Font;

			for (int i = 1; i < 17; ++i) {
				// Column headers "00"–"0F" give the low nibble of each byte offset.
				BinInfo.Columns.Add("", (i - 1).ToString("X2"));
				BinInfo.Columns[i].Width = (BinInfo.Width / 17);
				BinInfo.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
			}
			// 16 rows × 16 columns = 256 cells, the size of the EDID image. New cells hold null,
			// and the save, export and decode code treat null as "not loaded".
			BinInfo.RowCount = 16;
			BinInfo.BeginEdit(true);
			for (int i = 0; i < 16; ++i) {
				BinInfo.Rows[i].Cells[0].Style = cs;
				// The row label gives the high nibble; for example, row "0A" covers bytes 160–175.
				BinInfo.Rows[i].Cells[0].Value = i.ToString("X2");
				BinInfo.Rows[i].Cells[0].Style.WrapMode = DataGridViewTriState.False;
				BinInfo.Rows[i].Cells[0].Style.BackColor = System.Drawing.SystemColors.Control;
				BinInfo.Rows[i].DefaultCellStyle.Font = newSmallerFont;
				// Rows share the height equally; at the design height of 268 each row gets 268 /
				// 17 ≈ 15.8, truncated to 15 pixels.
				BinInfo.Rows[i].Height = (int)(BinInfo.Height / 17F); // All rows have same height
			}
			BinInfo.ClearSelection(); // Need to do this to prevent button repaint issue
			BinInfo.EndEdit();
			BinInfo.ResumeLayout(true);
		}

		private void Form1_Load(object sender, EventArgs e) {
			CheckInstance();
			// USBInit receives the form before any other USBClass call in this method.
			USBClass.USBInit(this);
			frmUpgrade.FormInit(this);
			LabelVERSION.Text = SOFTWARE_VERSION;
			ControlsGroup.Enabled = false;
			GetInputReportButton.Enabled = false;
			FormAccess(false);
			DevSelector.Visible = false;
			SerialNumber.Visible = false;
			HideSystemLog();
			if (DebugActive) ShowSystemLog();
			if (DebugActive && DebugEnable) { // Defaults
				OutputEnabled.Checked = true;
				// Setting Value raises TimerInterval_ValueChanged, which applies the 500 ms
				// interval to the timer.
				TimerInterval.Value = 500;
			}
			if (SerialNumberEnable) SerialNumber.Visible = true; // Testing Only
			USBClass.USBConnectionCheck();
			// With several units present at startup, the list is built now and LastUSBDevicesFound
			// is set so the first tick sees no change in the count.
			if (USBClass.USBDevicesAttached > 1) {
				DeviceName.Enabled = false;
				SerialNumber.Enabled = false;
				FactoryDefaultMenuItem.Enabled = false;
				RefreshDevSelector();
				USBClass.LastUSBDevicesFound = USBClass.USBDevicesAttached;
				DevSelector.SelectedIndex = (int)USBClass.SelectedUSBDevice - 1;
			}
			InitializeTable();
			// Starts polling; until the first tick finds a unit, the status bar shows the scanning
			// message.
			timer1.Enabled      = true;
			LabelUSBStatus.Text = "Scanning for Hardware...";
			// Tooltips
			ControlGroupToolTip = new ToolTip();
			// The tooltip is attached to the whole group box, and ControlGroupKickToolTip sets its
			// timing on hover.
			ControlGroupToolTip.SetToolTip(ControlGroup,
			"Video EDID\n  Click either 'Pass-Thru' or 'Emulate'.\n Use 'Pass-Thru' to use the EDID from the\n  connected SINK and 'Emulate' to use the\n  internally stored EDID.\n Click 'Learn EDID' to learn the connected\n  SINK edid and store it internally\n\n" +
			"Click either 'Single' or 'Dual Link'.\n'Single Link' uses the least power and\nis suitable for most applications.\n\n'Dual Link' consumes the most power but\nhas the best performance if the video\nsupports this type of format.\n\n" +
			"Misc\n Click 'Hot Plug' to send a HPD signal to the SOURCE.\nThe status of the connected SINK is\nalso shown.");
			// Tooltips
			StatusGroupToolTip = new ToolTip();
			StatusGroupToolTip.SetToolTip(StatusBoxGroup,
			"Video Input\n 'Emulate' means the internal EDID is being used.\n  NO HDCP or DDC communication to the connected\n  SINK.\n\n 'Pass-Thru' means the EDID from the connected SINK\n  is being used. HDCP is possible in this mode.\n\n" +
			"DVI Link\n 'Dual Link' indicates that Dual Link video is\n  possible if the SOURCE uses it.\n 'Single Link' indicates that only Single Link\n  video is possible.\n\n" +
			"Video Output\n 'Connected' or 'Disconnected' shows the output\n  connector status (via HPD).");
		}

		private void RefreshDevSelector() {
			StringBuilder SBProduct = new StringBuilder(261);

			DevSelector.Visible = true;
			DevSelector.Items.Clear();
			// Entries are 1-based here, while the DLL index is 0-based. Each entry reads string
			// type 6 and then opens the unit through GetDeviceString for its name.
			for (uint i = 1; i <= USBClass.USBDevicesAttached; i++) {
				SBProduct.Clear(); // a failed lookup leaves the previous unit's text
				if (SLABHIDDevice_DLL.HidDevice_GetHidString(i - 1, USBClass.VID, USBClass.ModePID(), 6, SBProduct, 260) != 0)
					SBProduct.Append("Unknown");
				SBProduct.Replace("\t", "");
				SBProduct.Replace("\n", "");
				SBProduct.Replace("\r", "");
				if (SBProduct.Length == 0) SBProduct.Append("Unknown");
				// Items are added in device order, so list index n corresponds to unit n + 1.
				DevSelector.Items.Add(SBProduct + " - " + GetDeviceString(i));
			}
		}

		private void DevSelector_SelectedIndexChanged(object sender, EventArgs e) {
			// The previous unit's handle is closed before switching.
			USBClass.USBCloseDevice();
			USBClass.SelectedUSBDevice = (uint)(DevSelector.SelectedIndex + 1);
			// FormUpdating keeps the serial read back from the unit from being sent straight back
			// to it by SerialNumber_TextChanged.
			USBClass.FormUpdating = true;
			SerialNumber.Text = GetSerialNumber((uint)DevSelector.SelectedIndex + 1).ToString();
			LabelUSBStatus.Text = "Connected - " + USBClass.USBDevicesAttached.ToString();
			LabelUSBError.BackColor = System.Drawing.SystemColors.Control;
			USBClass.FormUpdating = false;
		}

		private void BypassPB_Click(object sender, EventArgs e) { // Bypass
			if (!USBClass.USBGetSuccess) return;
			Debug("Bypass Selected\n");
			// Both PassThru and Emulate labels are reset to regular style before the command is
			// sent.
			LabelBypassPB.Font = new System.Drawing.Font(LabelBypassPB.Font, System.Drawing.FontStyle.Regular);
			LabelEmulatePB.Font = new System.Drawing.Font(LabelEmulatePB.Font, System.Drawing.FontStyle.Regular);
			// 0x04 is the same command that restore sends when bit 1 of the saved byte is clear.
			USBClass.OutputReport03[1] = 0x04;
			USBClass.USBSendReport(USBClass.SelectedUSBDevice);
		}

		private void EmulatePB_Click(object sender, EventArgs e) { // Emulate
			if (!USBClass.USBGetSuccess) return;
			Debug("Emulate Selected\n");
			LabelBypassPB.Font = new System.Drawing.Font(LabelBypassPB.Font, System.Drawing.FontStyle.Regular);
			LabelEmulatePB.Font = new System.Drawing.Font(LabelEmulatePB.Font, System.Drawing.FontStyle.Regular);
			// 0x08 is the command restore sends when bit 1 of the saved byte is set.
			USBClass.OutputReport03[1] = 0x08;
			USBClass.USBSendReport(USBClass.SelectedUSBDevice);
		}

		private void SinglePB_Click(object sender, EventArgs e) { // Single
			if (!USBClass.USBGetSuccess) return;
			Debug("Single Link Selected\n");
			// 0x10 is the command restore sends when bit 0 of the saved byte is clear.
			USBClass.OutputReport03[1] = 0x10;
			USBClass.USBSendReport(USBClass.SelectedUSBDevice);
		}

		private void DualPB_Click(object sender, EventArgs e) { // Dual
			if (!USBClass.USBGetSuccess) return;
			Debug("Dual Link Selected\n");
			// 0x20 is the command restore sends when bit 0 of the saved byte is set.
			USBClass.OutputReport03[1] = 0x20;
			USBClass.USBSendReport(USBClass.SelectedUSBDevice);
		}

		private void SrcHPDPB_Click(object sender, EventArgs e) { // HPD
			if (!USBClass.USBGetSuccess) return;
			Debug("Source Hot Plug Selected\n");
			// Index 0 shows the PB_OFF image on the button.
			SrcHPDPB.ImageIndex = 0x00;
			USBClass.OutputReport03[1] = 0x06;
			USBClass.USBSendReport(USBClass.SelectedUSBDevice);
		}

		private void EDIDWrite_Click(object sender, EventArgs e) {
			DialogResult result;

			if (!USBClass.USBGetSuccess) return;
			Debug("EDID Write Selected\n");
			// The default is No, as with the other destructive commands.
			result = System.Windows.Forms.MessageBox.Show("Overwrite EDID on output device?\n\nWarning: Vexora Systems is not responsible for\nany damage that may occur to the output device.\n\nAlways save the output device EDIDs before changing them.\n\nSome EDIDs are write protected and can not be changed.", "Write EDID?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			if (result == DialogResult.Yes) {
				USBClass.OutputReport03[1] = 0x0b;
				USBClass.USBSendReport(USBClass.SelectedUSBDevice);
			}
		}

		private void ControlGroupKickToolTip(object sender, EventArgs e) {
			// AutomaticDelay is set before the three delays because setting it recalculates them;
			// set afterwards, it would overwrite the 15 s display time, the 1 s initial delay and
			// the 100 ms reshow delay.
			ControlGroupToolTip.Active        = true;
			ControlGroupToolTip.AutomaticDelay = 0;
			ControlGroupToolTip.AutoPopDelay = 15000;
			ControlGroupToolTip.InitialDelay = 1000;
			ControlGroupToolTip.ReshowDelay  = 100;
			ControlGroupToolTip.ShowAlways    = true;
		}

		private void StatusGroupKickToolTip(object sender, EventArgs e) {
			StatusGroupToolTip.Active        = true;
			StatusGroupToolTip.AutomaticDelay = 0;
			StatusGroupToolTip.AutoPopDelay = 15000;
			StatusGroupToolTip.InitialDelay = 1000;
			StatusGroupToolTip.ReshowDelay  = 100;
			StatusGroupToolTip.ShowAlways    = true;
		}

		private void timer1_Tick(object sender, EventArgs e) { // Main loop
			if (USBClass.LastUSBDevicesFound == 0) { // Could have device in either mode
				// With no known count, the bootloader id is checked first, so a unit in bootloader
				// mode is found even if a normal-mode unit is also attached.
				USBClass.USBDevicesAttached = Hid.GetNumHidDevices(USBClass.VID, USBClass.BOOTLOADERPID); // Look for bootloader
				if (USBClass.USBDevicesAttached == 0) {
					// If no bootloader unit is found, the count is taken with the normal id and
					// normal mode is assumed, even when that count is also 0.
					USBClass.USBDevicesAttached = Hid.GetNumHidDevices(USBClass.VID, USBClass.NORMALPID); // Look for normal
					USBClass.USBDeviceMode = 1; // Normal mode
				} else {
					USBClass.USBDeviceMode = 0; // Bootloader mode
				}
			} else { // Once found we are in a known mode
				// Once a count is known, only the current mode's product id is polled.
				USBClass.USBDevicesAttached = Hid.GetNumHidDevices(USBClass.VID, USBClass.ModePID());
			}
			try {
				if (USBClass.USBDevicesAttached > 0) {// Something is attached
					// A change in the count, up or down, rebuilds the selection; for example
					// plugging in a second unit switches to the drop-down list.
					if (USBClass.USBDevicesAttached != USBClass.LastUSBDevicesFound) {
						USBClass.USBCloseDevice();
						SerialNumber.Text = "";
						USBClass.LastUSBDevicesFound = USBClass.USBDevicesAttached;
						// New Device Found
						if (USBClass.USBDevicesAttached > 1) {
							DeviceName.Enabled = false;
							SerialNumber.Enabled = false;
							FactoryDefaultMenuItem.Enabled = false;
							RefreshDevSelector();
							// The selection is clamped to the new count; for example, with unit 3
							// selected and the count falling to 2, the second entry is selected.
							DevSelector.SelectedIndex = (int)Math.Min(USBClass.SelectedUSBDevice, USBClass.USBDevicesAttached) - 1;
						} else {
							DeviceName.Enabled = true;
							SerialNumber.Enabled = true;
							FactoryDefaultMenuItem.Enabled = true;
							DevSelector.Visible = false;
							// With one unit attached this sets SelectedUSBDevice to 1.
							USBClass.SelectedUSBDevice = USBClass.USBDevicesAttached;
						}
						// FormUpdating stops the serial read back from the unit from being sent
						// straight back to it.
						USBClass.FormUpdating = true;
						SerialNumber.Text = GetSerialNumber(USBClass.SelectedUSBDevice).ToString();
						USBClass.FormUpdating = false;
						LabelUSBStatus.Text = "Connected - " + USBClass.USBDevicesAttached.ToString();
						LabelUSBError.BackColor = System.Drawing.SystemColors.Control;
					}
					// The visibility of the USB icon doubles as the connected flag, so this setup
					// runs only on the first tick after a connection.
					if (!LabelStatusStrip.Visible) { // Setup Nicely
						LabelUSBStatus.Text = "Connected - " + USBClass.USBDevicesAttached.ToString();
						LabelUSBError.Text = "";
						LabelUSBError.BackColor = System.Drawing.SystemColors.Control;
						LabelStatusStrip.Visible = true;
						// The main controls are enabled only in normal mode, while FormAccess
						// still leaves the firmware tools reachable in bootloader mode.
						if (USBClass.USBDeviceMode == 1) ControlsGroup.Enabled = true;
						GetInputReportButton.Enabled = true;
						FormAccess(true);
						USBClass.USBGetStringInfo(USBClass.SelectedUSBDevice);
					}					
					// One report request per tick; at the default 100 ms that is about ten
					// requests a second.
					USBClass.USBGetReport(USBClass.SelectedUSBDevice, FIRMWARE_VER);
				} else {
					// The icon is hidden here, so the reset runs once per removal and not on every
					// empty tick.
					if (LabelStatusStrip.Visible) {
						LabelStatusStrip.Visible = false;
						ControlsGroup.Enabled = false;
						GetInputReportButton.Enabled = false;
						FormAccess(false);
						DevSelector.Visible = false;
						// Clearing the selection, count, mode and success flag makes the next
						// connection go through full detection and setup.
						USBClass.SelectedUSBDevice = 0;
						USBClass.LastUSBDevicesFound = 0;
						USBClass.USBGetSuccess = false;
						USBClass.USBDeviceMode = 0;
						SerialNumber.Text = "";
						LabelUSBStatus.Text = "Scanning for Hardware...";
						LabelUSBError.Text = "";
						LabelUSBError.BackColor = System.Drawing.SystemColors.Control;
						Debug("Device Removed\n-----------------------------\n");
					}
				}
			} catch (Exception) {
				// Any exception during the tick is shown as "Unexpected Error", and the timer
				// keeps running.
				LabelUSBError.BackColor = System.Drawing.Color.Red;
				LabelUSBError.Text = "Unexpected Error";
			}
		}

		private void TimerInterval_ValueChanged(object sender, EventArgs e) {
			// TimerInterval's 100–10000 range keeps this cast within the values the timer accepts.
			timer1.Interval = (int)TimerInterval.Value;
		}

		private void OutputEnabled_Click(object sender, EventArgs e) {
			// Turning log output off restores 100 ms polling, and turning it on slows polling to
			// 500 ms. Setting Value also raises ValueChanged, which writes the same interval
			// again.
			if (OutputEnabled.Checked == false) {
				timer1.Interval = 100;
				TimerInterval.Value = 100;
			} else {
				timer1.Interval = 500;
				TimerInterval.Value = 500;
			}
		}
		
		public void DecodeEDID() {
			byte[] data;
			byte EDIDVersionCode = 0;
			byte ActiveEDID = 0;
			bool UpdateSuccess = true;
			byte checksum = 0;
			bool checksumerr = false;
			int InputMask;

			data = new byte[256];
			// Two passes check the two 128-byte EDID blocks; each block's bytes must add up to 0
			// modulo 256.
			for(int j = 0; j < 2; ++j) {
				checksum = 0;
				// The second pass starts at row 7 because reaching l = 128 increments k to row 8
				// before the first byte is read.
				int k = (j == 0 ? 0 : 7);
				int l = (j == 0 ? 0 : 128);
				while (l < (j == 0 ? 128 : 256)) {
					if (l != 0 && l % 16 == 0) ++k;
					// An empty cell ends parsing; the method then returns before changing any
					// label, though a block checked earlier may already have its checksum cell
					// coloured.
					if (BinInfo.Rows[k].Cells[l % 16 + 1].Value == null) {
						UpdateSuccess = false;
						break;
					}
					// The sum is kept in a byte, so it wraps; for example 0xF0 + 0x20 leaves 0x10.
					checksum += (data[l] = Byte.Parse(BinInfo.Rows[k].Cells[l % 16 + 1].Value.ToString(), NumberStyles.HexNumber));
					l++;
				}
				if (UpdateSuccess) {
					if (checksum != 0) {
						// The colour marks the last byte of the block, byte 127 (row 7) or byte
						// 255 (row 15), in the last data column.
						BinInfo.Rows[(j == 0 ? 7 : 15)].Cells[16].Style.BackColor = System.Drawing.Color.Red;
						checksumerr = true;
					} else {
						BinInfo.Rows[(j == 0 ? 7 : 15)].Cells[16].Style.BackColor = System.Drawing.Color.Gainsboro;
					}
				}
			}
			if (!UpdateSuccess) {
				return;
			}
			// PASS requires both blocks to sum to zero.
			Checksum.Text = (checksumerr) ? "FAIL" : "PASS";
			Checksum.ForeColor = (checksumerr) ? System.Drawing.Color.Red : System.Drawing.Color.Black;
			// Header
			byte[] Header = { 0x00, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x00};
			bool HeaderMismatch = false;
			// Bytes 0–7 must match the fixed EDID header exactly.
			for (int i = 0; i < Header.Length; ++i) {
				// Any byte that differs from the fixed 8-byte pattern marks the header as failed.
				if (data[i] != Header[i]) HeaderMismatch = true;
			}
			HeaderPF.Text = (HeaderMismatch == false) ? "PASS" : "FAIL";
			HeaderPF.ForeColor = (HeaderMismatch == false) ? System.Drawing.Color.Black : System.Drawing.Color.Red;
			// Model
			Model.Text = (data[10] + (data[11] << 8)).ToString("X2");
			// Serial Number
			if ((data[12] == 0x00) & (data[13] == 0x00) & (data[14] == 0x00) & (data[15] == 0x00)) {
				// A serial of all zero bytes is shown as "None" instead of 0.
				SN.Text = "None";
			} else {
				// Bytes 12–15 are little-endian; for example 01 00 00 00 gives 1.
				uint SerialValue = (uint)data[12] + ((uint)data[13] << 8) + ((uint)data[14] << 16) + ((uint)data[15] << 24);
				SN.Text = SerialValue.ToString("D");
			}
			// Manufactuer's Name
			MFGName.Text = string.Concat(Convert.ToChar(((data[8] & 0x7C) / 4) + 64), Convert.ToChar((((data[8] & 3) * 8) + ((data[9] & 0xE0) / 32)) + 64), Convert.ToChar(((data[9] & 0x1F)) + 64));
			// The three manufacturer letters come from 5-bit fields in bytes 8–9, each plus 64, so
			// 1 gives 'A'. Bytes 0x04 0x21 give "AAA". A field of 0 gives '@', which is not
			// uppercase and turns the text red.
			if (Char.IsUpper(MFGName.Text[0]) && Char.IsUpper(MFGName.Text[1]) && Char.IsUpper(MFGName.Text[2])) {
				MFGName.ForeColor = System.Drawing.Color.Black;
			} else {
				MFGName.ForeColor = System.Drawing.Color.Red;
			}
			// Manufacture Week and year
			if ((data[16] > 0) & (data[16] < 0x36) | (data[16] == 0xFF)) {
				// Weeks 1–53 are accepted, because 0x36 = 54 is excluded, and so is 0xFF. Since &
				// binds tighter than |, the test reads as (in range) or (0xFF). The year is byte
				// 17 added to 1990.
				if (data[16] == 0xFF) {
					MFGWeek.Text = "N/A";
					MFGYear.Text = (data[17] + 1990).ToString();
				} else {
					MFGWeek.Text = data[16].ToString();
					MFGYear.Text = (data[17] + 1990).ToString();
				}
			} else {
				MFGWeek.Text = "Invalid";
				MFGYear.Text = "";
			}
			// Version Number
			{ 
				// Shows major.minor from bytes 18 and 19; for example 1 and 3 give "1.3".
				EDIDVersion.Text = data[18].ToString() + "." + data[19].ToString();
				// EDIDVersionCode maps minor version 1.1–1.4 to 0x0B–0x0E. Later branches test it
				// against 0x0E to apply 1.4-only interpretations, and against 0x0C for 1.2 and
				// later.
				if (data[18] == 1) {
					// A major version of 1 with minor 0–4 shows black; a higher minor, or any
					// other major version, shows red.
					if (data[19] > 4) {
						EDIDVersion.ForeColor = System.Drawing.Color.Red;
					} else {
						EDIDVersion.ForeColor = System.Drawing.Color.Black;
					}
					switch (data[19]) {
						case 4:
							EDIDVersionCode = 0x0E;
							break;
						case 3:
							EDIDVersionCode = 0x0D;
							break;
						case 2:
							EDIDVersionCode = 0x0C;
							break;
						case 1:
							EDIDVersionCode = 0x0B;
							break;
						default:
							EDIDVersionCode = 0x0A;
							break;
					}
				} else {
					EDIDVersion.ForeColor = System.Drawing.Color.Red;
				}
			}
			// Established timings
			for (int i = 0; i < EstTimingList.Items.Count; ++i) {
				EstTimingList.SetItemCheckState(i, CheckState.Unchecked);
				// Item i maps to byte 35 + i / 8, bit 7 − i % 8; for example item 9 is byte 36,
				// bit 6, and the 17th item is byte 37, bit 7.
				if ((data[35 + (i / 8)] & 0x01 << (7 - (i % 8))) != 0x00) {
					EstTimingList.SetItemCheckState(i, CheckState.Checked);
				}
			}
			// Bit 7 [0, 1]
			switch ((((data[20] & 0x80) == 0) ? 0 : 1)) { // Bit7
				case 1: // Video Input Definition - Digital
					// DIG
					LabelInterface.Text = "Digital";
					// Only version 1.4 decodes colour depth and interface type from byte 20.
					if (EDIDVersionCode == 0x0E) {
						InputMask = 0;
						LabelColorDepth.Text = "Depth";
						// Bits 6–4 set to 000 mean the depth is undefined and 111 is treated as
						// unusable; other values are converted below.
						if ((data[20] & 0x70) == 0x00) {
							ColorDepth.Text = "?";
						} else if ((data[20] & 0x70) == 0x70) {
							ActiveEDID = 0x01; // Don't process anymore
						} else {
							// Depth = (bits >> 3) + 4 using the masked value; for example 0x20
							// gives 4 + 4 = 8 bits and 0x10 gives 6.
							ColorDepth.Text = (((data[20] & 0x70) >> 3) + 4).ToString("D");
						}
						// The low nibble selects the interface name; values above 5 mark the entry
						// as unusable.
						switch (data[20] & 0x0F) {
							case 0x00:
								Interface.Text = "?";
								break;
							case 0x01:
								Interface.Text = "DVI";
								break;
							case 0x02:
								Interface.Text = "HDMI-a";
								break;
							case 0x03:
								Interface.Text = "HDMI-b";
								break;
							case 0x04:
								Interface.Text = "MDDI";
								break;
							case 0x05:
								Interface.Text = "DPort";
								break;
							default:
								ActiveEDID = 0x01; // Don't process anymore
								break;
						}
					} else {
						// Before 1.4 there is no depth field, so its label and value are blanked.
						LabelColorDepth.Text = "";
						ColorDepth.Text = "";
						if (EDIDVersionCode >= 0x0C) {
							// InputMask masks byte 20 into ActiveEDID. Under 1.4 it stays 0, so
							// ActiveEDID remains 0 unless one of the branches above set it.
							InputMask = 0x7e;
							if ((data[20] & 1) == 0x01) {
								Interface.Text = "DFP 1.x";
							} else {
								Interface.Text = "";
							}
						} else {
							// Before 1.2 the mask keeps bits 0–6 of byte 20.
							InputMask = 0x7f;
						}
					}
					if (ActiveEDID == 0x00) {
						// Only applied when none of the 1.4 checks above has already set
						// ActiveEDID.
						ActiveEDID = (byte)(data[20] & InputMask);
					}
					break;
				case 0: // Analog Input
					// Analog
					LabelInterface.Text = "Analog";
					LabelColorDepth.Text = "Level";
					// Bits 6–5 select the signal level: 00 gives 0.700:0.300, 01 gives
					// 0.714:0.286, 10 gives 1.000:0.400 and 11 gives 0.700:0.000.
					ColorDepth.Text = (data[20] & 0x60) >> 5 == 0x03 ? "0.700:0.000" : (((data[20] & 0x60) >> 5 == 0x02) ? "1.000:0.400" : ((data[20] & 0x60) >> 5 == 0x01) ? "0.714:0.286" : "0.700:0.300");
					// Blank to Black
					if (EDIDVersionCode == 0x0E) {
						// Under 1.4 the first item is renamed according to bit 4 as well as being
						// checked or cleared.
						if ((data[20] & 0x10) != 0x00) {
							AnalogList.SetItemCheckState(0, CheckState.Checked);
							AnalogList.Items[0] = "Blnk/Blk";
						} else {
							AnalogList.SetItemCheckState(0, CheckState.Unchecked);
							AnalogList.Items[0] = "Blnk=Blk";
						}
					} else {
						// Before 1.4 the first item is labelled "Configurable" and follows bit 4.
						AnalogList.Items[0] = "Configurable";
						if ((data[20] & 0x10) != 0x00) { // Bit4
							AnalogList.SetItemCheckState(0, CheckState.Checked);
						} else {
							AnalogList.SetItemCheckState(0, CheckState.Unchecked);
						}
					}
					// Bits 3–0 of byte 20 fill items 1–4 in order.
					AnalogList.SetItemCheckState(1, ((data[20] & 0x0F & 0x08) == 0) ? CheckState.Unchecked : CheckState.Checked); // Bit3
					AnalogList.SetItemCheckState(2, ((data[20] & 0x0F & 0x04) == 0) ? CheckState.Unchecked : CheckState.Checked); // Bit2
					AnalogList.SetItemCheckState(3, ((data[20] & 0x0F & 0x02) == 0) ? CheckState.Unchecked : CheckState.Checked); // Bit1
					AnalogList.SetItemCheckState(4, ((data[20] & 0x0F & 0x01) == 0) ? CheckState.Unchecked : CheckState.Checked); // Bit0
					break;
			}
			// Image Size
			if ((data[21] != 0x00) & (data[22] != 0x00)) { // For EDID 1.1
				// When both bytes are nonzero their raw values are shown as width x height.
				LabelSize.Text = "Img Size";
				ImageSize.Text = Convert.ToString(data[21]) + " x " + Convert.ToString(data[22]);
			} else { // OK is EDID 1.4?
				// Under 1.4, a single nonzero byte holds an aspect ratio and two zeros mean a
				// variable size; older versions always show "Variable" here.
				if (EDIDVersionCode == 0x0E) {
					if ((data[21] != 0x00) | (data[22] != 0x00)) { // Aspect Ratio
						if (data[21] != 0x00) {
							LabelSize.Text = "AR(L)";
							// The ratio is (byte + 99) / 100; for example 79 gives 1.78. Byte 21
							// marks landscape and byte 22 portrait.
							ImageSize.Text = ((data[21] + 99) / 100d).ToString("F2");
						} else {
							LabelSize.Text = "AR(P)";
							ImageSize.Text = ((data[22] + 99) / 100d).ToString("F2");
						}
					} else { // Variable
						LabelSize.Text = "Size";
						ImageSize.Text = "Variable";
					}
				} else {
					LabelSize.Text = "Size";
					ImageSize.Text = "Variable";
				}
			}
			// Gamma
			Gamma.Text = (data[23] == 0xFF) ? ((EDIDVersionCode == 0x0E) ? "Extension" : "1.0") : ((((double)data[23] + 100) / 100).ToString("F2"));
			// Features
			if ((data[24] & 0xE0) != 0x00) { // Standby, Suspend, and Off LEDs
				// Bits 7–5 of byte 24 map in order to Standby, Suspend and Active Off.
				DPMSList.SetItemCheckState(0, ((data[24] & 0x80) == 0) ? CheckState.Unchecked : CheckState.Checked);
				DPMSList.SetItemCheckState(1, ((data[24] & 0x40) == 0) ? CheckState.Unchecked : CheckState.Checked);
				DPMSList.SetItemCheckState(2, ((data[24] & 0x20) == 0) ? CheckState.Unchecked : CheckState.Checked);
			} else {
				// When none of those bits is set, all three items are cleared.
				DPMSList.SetItemCheckState(0, CheckState.Unchecked);
				DPMSList.SetItemCheckState(1, CheckState.Unchecked);
				DPMSList.SetItemCheckState(2, CheckState.Unchecked);
			}
			if ((data[20] & 0x80) != 0x00) { // Digital
				// RGB 444, RGB YCrCb 444, and RGB YCrCb 422
				LabelColorType.Text = "";
				ColorType.Text = "";
				// For digital input, RGB 4:4:4 is always checked; bit 3 adds YCrCb 4:4:4 and bit 4
				// adds YCrCb 4:2:2.
				ColorEncoding.SetItemCheckState(0, CheckState.Checked);
				ColorEncoding.SetItemCheckState(1, ((data[24] & 0x08) == 0) ? CheckState.Unchecked : CheckState.Checked);
				ColorEncoding.SetItemCheckState(2, ((data[24] & 0x10) == 0) ? CheckState.Unchecked : CheckState.Checked);
			} else { // Analog
				LabelColorType.Text = "Type";
				// For analog input, bits 4–3 select Mono/Gray, RGB, Non-RGB or undefined.
				switch (data[24] & 0x18) {
					case 0x00:
						ColorType.Text = "Mono/Gray";
						break;
					case 0x08:
						ColorType.Text = "RGB";
						break;
					case 0x10:
						ColorType.Text = "Non-RGB";
						break;
					case 0x18:
						ColorType.Text = "?";
						break;
				}
			}
		}
	}
}
