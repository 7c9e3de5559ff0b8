/*
 * Drives the window program's MainForm directly. Each test gets its own temp folder and points the
 * static MainForm.settingsFile at a settings.xml inside it; Dispose restores the old path and
 * deletes the folder. withForm shows a form, runs one check and closes it, so a later form can
 * read what an earlier one saved. The checks cover saved bounds and output folder, the script
 * list, console colours, and the licence message after Translate.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using WSTL;
using Xunit;

/// <summary>The window program's jobs, through its main form as Main creates it (settings in a temp folder).</summary>
public class WindowTests : IDisposable {
	string dir = Path.Combine(Path.GetTempPath(), "ws2cs-window-" + Guid.NewGuid().ToString("N"));
	/// <summary>
	/// The field initializer captures the old path before the constructor replaces it, so Dispose
	/// can put it back.
	/// </summary>
	string oldSettingsFile = MainForm.settingsFile;

	public WindowTests() {
		Directory.CreateDirectory(dir);
		MainForm.settingsFile = Path.Combine(dir, "settings.xml");
	}

	public void Dispose() {
		MainForm.settingsFile = oldSettingsFile;
		Directory.Delete(dir, true);
	}

	/// <summary>Opens the form, runs the test on it, closes it (saving its settings, giving the Console back).</summary>
	static void withForm(Action<MainForm> test) {
		MainForm f = new MainForm();
		f.Show();
		try {
			test(f);
		} finally {
			f.Close();
		}
	}

	static int colourAt(MainForm f, int start, int length) {
		// The selected range's colour is compared through ToArgb, so two colours with equal values
		// compare equal whether or not they were given by name.
		f.output.Select(start, length);
		return f.output.SelectionColor.ToArgb();
	}

	[Fact]
	public void SettingsAreSavedAndReadBackAtTheNextStart() {
		Rectangle place = new Rectangle(120, 130, 640, 480);
		withForm(delegate(MainForm f) {
			f.Bounds = place;
			f.settings.OutputFolder = "/tmp/cs";
		});
		// The second form reads what the first saved at Close, and its property grid shows that
		// same settings object.
		withForm(delegate(MainForm f) {
			Assert.Equal(place, f.Bounds);
			Assert.Equal("/tmp/cs", f.settings.OutputFolder);
			Assert.Same(f.settings, f.propertyGrid.SelectedObject);
		});
	}

	[Fact]
	public void ListsTheScriptsOfItsFolder() {
		string ws = Path.Combine(dir, "scripts");
		Directory.CreateDirectory(Path.Combine(ws, "sub"));
		File.WriteAllText(Path.Combine(ws, "a.ws"), "");
		File.WriteAllText(Path.Combine(ws, "sub/b.ws"), "");
		File.WriteAllText(Path.Combine(ws, "c.txt"), "");
		// The settings file naming the script folder is written before the form opens. Only .ws
		// files are listed, including sub/b.ws, each by name without extension; c.txt is left out.
		File.WriteAllText(MainForm.settingsFile, "<AppSettings><wspath>" + ws + "</wspath></AppSettings>");
		withForm(delegate(MainForm f) {
			Assert.Equal(new[] { "a", "b" }, f.scriptList.Items.Cast<object>().Select(f.scriptList.GetItemText));
			Assert.Equal(Path.Combine(ws, "sub/b.ws"), ((WSInfo)f.scriptList.Items[1]).path);
		});
	}

	[Fact]
	public void ConsoleOutputAndErrorsReachTheBoxInTheirColours() {
		withForm(delegate(MainForm f) {
			Console.Write("out\n");
			Console.Error.WriteLine("err");
			Assert.Equal("out\nerr\n", f.output.Text);
			Assert.Equal(Color.Black.ToArgb(), colourAt(f, 0, 3));
			// "out\n" occupies positions 0 to 3, so "err" starts at 4; standard output shows in
			// black and error output in dark red.
			Assert.Equal(Color.DarkRed.ToArgb(), colourAt(f, 4, 3));
		});
	}

	[Fact]
	public void TranslateShowsTheLicenceRefusalInDarkRed() {
		string ws = Path.Combine(dir, "t.ws");
		File.WriteAllText(ws, "var Bar: integer;\n");
		// Setting superclass to null first shows that opening the form sets it to "Script".
		WScriptParser.superclass = null;
		withForm(delegate(MainForm f) {
			Assert.Equal("Script", WScriptParser.superclass);
			f.scriptList.Items.Add(new WSInfo { name = "t", path = ws });
			f.scriptList.SelectedIndex = 0;
			f.translateButton.PerformClick();
			string message = "ws2cs is not licensed on this machine. Licence code of this machine: " + WScriptParser.licenseKey();
			int at = f.output.Text.IndexOf(message);
			Assert.True(at >= 0, f.output.Text);
			Assert.Equal(Color.DarkRed.ToArgb(), colourAt(f, at, message.Length));
		});
	}
}
