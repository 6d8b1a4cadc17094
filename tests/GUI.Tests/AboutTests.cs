/*
 * Checks the About box labels App.Seen records, with the default unit and with PRO.
 */
using System;
using Xunit;

namespace GUI.Tests {
	public class AboutTests {
		[Fact]
		public void AboutShowsTheVersionsAndTheSerialsDate() {
			using (App app = new App()) {
				app.Tick();
				app.Reply("OK");
				app.Click("ToolBarHelpButton");
				Assert.Equal("About EMX-DVI|Vexora Systems EMX-DVI|Software - V1.5|Firmware - V1.5|Serial # - NOTSET-YET", app.Seen[0]);
			}
			using (App app = new App("PRO")) {
				app.Reply("OK");
				app.Tick();
				string seconds = app.Unit.Serial;
				// The serial is read as seconds after 1 January 1970; About is the second dialog
				// here, hence Seen[1].
				string date = new DateTime(1970, 1, 1).AddSeconds(double.Parse(seconds)).ToString();
				app.Reply("OK");
				app.Click("ToolBarHelpButton");
				Assert.EndsWith("|Serial # - " + date + " - (" + seconds + ")", app.Seen[1]);
			}
		}
	}
}
