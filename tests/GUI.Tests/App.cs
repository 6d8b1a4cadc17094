using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GUI;
using SLAB_HID_DEVICE;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GUI.Tests {
	/// <summary>
	/// Form1 started as Program starts it, with the stand-in's units attached. Its poll timer is
	/// stopped so that each Tick() is one poll, and the program's own dialogs are answered from
	/// a queue (an unexpected dialog is closed and noted in Seen).
	/// </summary>
	public class App : IDisposable {
		const BindingFlags ANY = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
		public Form1 Form;
		public List<string> Seen = new List<string>(); // caption and labels of each dialog
		Queue<Action<Form>> Answers = new Queue<Action<Form>>();
		System.Windows.Forms.Timer Answerer = new System.Windows.Forms.Timer();

		public App(int units, params string[] args) {
			Hid.Units.Clear();
			for (int i = 0; i < units; i++) Hid.Units.Add(new Unit());
			// USBClass as a fresh process has it.
			USBClass.USBDevicesAttached = USBClass.LastUSBDevicesFound = USBClass.SelectedUSBDevice = 0;
			USBClass.USBDeviceMode = 0;
			USBClass.USBGetSuccess = USBClass.FormUpdating = false;
			Answerer.Interval = 50;
			Answerer.Tick += Answer;
			Answerer.Start();
			Form = new Form1(args);
			Form.Show();
			Get<System.Windows.Forms.Timer>("timer1").Enabled = false;
		}

		public App(params string[] args) : this(1, args) {
		}

		public Unit Unit { get { return Hid.Units[0]; } }
		public string Error { get { return Form.LabelUSBError.Text; } }

		public T Get<T>(string field) {
			return (T)typeof(Form1).GetField(field, ANY).GetValue(Form);
		}

		public string Text(string label) {
			return Get<Control>(label).Text;
		}

		public int Image(string button) {
			return Get<ButtonBase>(button).ImageIndex;
		}

		public object Call(string method, params object[] args) {
			return typeof(Form1).GetMethod(method, ANY).Invoke(Form, args);
		}

		public void Tick(int polls = 1) {
			for (int i = 0; i < polls; i++) Call("timer1_Tick", Form, EventArgs.Empty);
		}

		public void Click(string field) {
			object o = typeof(Form1).GetField(field, ANY).GetValue(Form);
			if (o is ToolStripItem) ((ToolStripItem)o).PerformClick();
			else typeof(Control).GetMethod("OnClick", ANY).Invoke(o, new object[] { EventArgs.Empty });
		}

		// The next dialog is answered by clicking the button with this text.
		public void Reply(string button) {
			Answers.Enqueue(f => Press(f, button));
		}

		// The next dialog is a file dialog, answered with this path.
		public void ReplyFile(string path) {
			Answers.Enqueue(f => {
				foreach (Control c in f.Controls)
					if (c is ComboBox && ((ComboBox)c).DropDownStyle != ComboBoxStyle.DropDownList) c.Text = path;
				Press(f, "Open");
				Press(f, "Save");
			});
		}

		static void Press(Form f, string button) {
			foreach (Control c in f.Controls)
				if (c is Button && c.Text.Replace("&", "") == button) ((Button)c).PerformClick();
		}

		void Answer(object sender, EventArgs e) {
			foreach (Form f in new ArrayList(Application.OpenForms)) {
				if (f == Form || !f.Visible || !f.Modal) continue;
				string seen = f.Text;
				foreach (Control c in f.Controls)
					if (c is Label) seen += "|" + c.Text;
				Seen.Add(seen);
				if (Answers.Count > 0) Answers.Dequeue()(f);
				else f.Close();
			}
		}

		// Lets the program run, timers included, until done() or the time is up.
		public bool Wait(Func<bool> done, int ms = 5000) {
			DateTime end = DateTime.Now.AddMilliseconds(ms);
			while (!done() && DateTime.Now < end) {
				Application.DoEvents();
				Thread.Sleep(10);
			}
			return done();
		}

		public void Dispose() {
			Answerer.Stop();
			Form.Close();
			Form.Dispose();
		}
	}
}
