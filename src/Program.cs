using System;
using System.Windows.Forms;

namespace GUI {
	static class Program {
		/// <summary>
		/// The command-line words DEBUG, ENABLE and PRO are handed to Form1.
		/// </summary>
		[STAThread]
		static void Main(string[] args) {
			Application.EnableVisualStyles();
			Application.Run(new Form1(args));
		}
	}
}
