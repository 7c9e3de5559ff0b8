/*
 * Lists the WealthScript (.ws) files found under a chosen folder and hands the selected one to
 * WScriptParser.processFile. Settings come from an XML file in the user's application-data folder
 * when the window is built. They are edited live in the PropertyGrid and written back, with the
 * window's bounds, when it closes. For the window's lifetime Console.Out and Console.Error are
 * redirected into the bottom text box, so parser messages and settings errors appear there. They
 * are restored once the window has closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace WSTL {
	/// <summary>
	/// Makes a property grid show a button that opens a folder dialog; cancelling returns the old
	/// value unchanged.
	/// </summary>
	public class MyFolderBrowser : UITypeEditor {
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
			return UITypeEditorEditStyle.Modal;
		}
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
			using (FolderBrowserDialog dlg = new FolderBrowserDialog()) {
				// A value that is not a string starts the dialog with no path selected.
				dlg.SelectedPath = value as string;
				if (dlg.ShowDialog() == DialogResult.OK) return dlg.SelectedPath;
			}
			return value;
		}
	}

	public class MainForm : Form {
		public static string settingsFile = Path.Combine(Path.Combine(
			Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "WealthScriptTranslator"), "settings.xml");

		public AppSettings settings;
		public ListBox scriptList;
		public PropertyGrid propertyGrid;
		public RichTextBox output;
		public Button wspathButton;
		public Button translateButton;
		TextWriter oldOut, oldError;

		public MainForm() {
			// Loading runs before the console redirection below, so a settings read failure is
			// written to the original Console.Error rather than to the output box.
			settings = loadSettings();
			Text = "WealthScript Translator";
			// Manual start position keeps Windows from replacing the saved Bounds with its default
			// placement.
			StartPosition = FormStartPosition.Manual;
			Bounds = new Rectangle(settings.x, settings.y, settings.width, settings.height);

			propertyGrid = new PropertyGrid();
			propertyGrid.Dock = DockStyle.Fill;
			propertyGrid.SelectedObject = settings;

			scriptList = new ListBox();
			scriptList.Dock = DockStyle.Fill;
			scriptList.FormattingEnabled = true;
			// Shows each WSInfo by its name field (file name without extension) instead of its
			// ToString.
			scriptList.Format += delegate(object s, ListControlConvertEventArgs e) { e.Value = ((WSInfo)e.ListItem).name; };
			scriptList.DoubleClick += delegate { translateSelected(); };
			wspathButton = new Button();
			wspathButton.Text = "WealthScript folder...";
			wspathButton.Dock = DockStyle.Top;
			wspathButton.Click += delegate { chooseWSPath(); };
			translateButton = new Button();
			translateButton.Text = "Translate";
			translateButton.Dock = DockStyle.Bottom;
			translateButton.Click += delegate { translateSelected(); };
			// Within a parent, controls added later are docked first, so the Fill list is added
			// before the two edge buttons and takes only the space they leave.
			Panel left = new Panel();
			left.Dock = DockStyle.Left;
			left.Width = 250;
			left.Controls.Add(scriptList);
			left.Controls.Add(wspathButton);
			left.Controls.Add(translateButton);

			output = new RichTextBox();
			output.Dock = DockStyle.Bottom;
			output.Height = 150;

			// The same rule holds here: the output box docks to the bottom first, then the left
			// panel, and the grid fills the rest.
			Controls.Add(propertyGrid);
			Controls.Add(left);
			Controls.Add(output);

			// Kept so OnFormClosed can put the original writers back.
			oldOut = Console.Out;
			oldError = Console.Error;
			Console.SetOut(new TextBoxWriter(output, false));
			Console.SetError(new TextBoxWriter(output, true));
			// The parser is initialised once, before the list exists and so before the user can
			// start any translation.
			WScriptParser.init();
			listScripts();
		}

		// AppSettings' DefaultValue attributes hold strings that XmlSerializer rejects for enums: leave them out
		static XmlSerializer serializer() {
			XmlAttributeOverrides o = new XmlAttributeOverrides();
			// Every public property gets an empty override, which also drops any other XML
			// attributes on those properties.
			foreach (PropertyInfo p in typeof(AppSettings).GetProperties()) o.Add(typeof(AppSettings), p.Name, new XmlAttributes());
			return new XmlSerializer(typeof(AppSettings), o);
		}

		public static AppSettings loadSettings() {
			try {
				if (File.Exists(settingsFile)) {
					using (StreamReader r = new StreamReader(settingsFile)) {
						// A missing file, bad XML or any read error all end in a fresh
						// AppSettings.
						return (AppSettings)serializer().Deserialize(r);
					}
				}
			} catch (Exception ex) {
				Console.Error.WriteLine("settings not read: " + ex.Message);
			}
			return new AppSettings();
		}

		public void saveSettings() {
			// When maximised or minimised, RestoreBounds gives the normal-state rectangle, so the
			// saved size is the one to reopen with.
			Rectangle b = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
			settings.x = b.X;
			settings.y = b.Y;
			settings.width = b.Width;
			settings.height = b.Height;
			// GetFullPath keeps GetDirectoryName from returning an empty string for a bare
			// relative name; CreateDirectory does nothing if the folder exists.
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(settingsFile)));
			using (StreamWriter w = new StreamWriter(settingsFile)) {
				serializer().Serialize(w, settings);
			}
		}

		public void listScripts() {
			scriptList.Items.Clear();
			// An empty or vanished folder leaves the list empty.
			if (String.IsNullOrEmpty(settings.wspath) || !Directory.Exists(settings.wspath)) return;
			string[] files = Directory.GetFiles(settings.wspath, "*.ws", SearchOption.AllDirectories);
			// Subfolders are searched too, and sorting the full paths keeps each folder's scripts
			// together; two files of the same name in different folders show the same text.
			Array.Sort(files);
			foreach (string f in files) {
				WSInfo ws = new WSInfo();
				ws.name = Path.GetFileNameWithoutExtension(f);
				ws.path = f;
				scriptList.Items.Add(ws);
			}
		}

		void chooseWSPath() {
			using (FolderBrowserDialog dlg = new FolderBrowserDialog()) {
				dlg.SelectedPath = settings.wspath;
				// Cancelling leaves both the path and the list untouched.
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				settings.wspath = dlg.SelectedPath;
			}
			listScripts();
		}

		void translateSelected() {
			WSInfo ws = scriptList.SelectedItem as WSInfo;
			if (ws != null) translate(ws);
		}

		public void translate(WSInfo ws) {
			string dir = Path.GetDirectoryName(ws.path);
			// Empty settings fall back to the script's own folder: for scripts\a.ws the include
			// folder is scripts and the output goes to scripts\output.
			string include = String.IsNullOrEmpty(settings.IncludeFolder) ? dir : settings.IncludeFolder;
			string outdir = String.IsNullOrEmpty(settings.OutputFolder) ? Path.Combine(dir, "output") : settings.OutputFolder;
			try {
				WScriptParser.processFile(ws.path, include, outdir, include);
			} catch (Exception ex) {
				// Goes to the redirected Console.Error, so translation failures appear in the
				// output box.
				Console.Error.WriteLine(ex.Message);
			}
		}

		protected override void OnFormClosing(FormClosingEventArgs e) {
			// Saving runs even if a handler set e.Cancel, and a save failure is only reported,
			// never stopping the close.
			base.OnFormClosing(e);
			try {
				saveSettings();
			} catch (Exception ex) {
				Console.Error.WriteLine("settings not saved: " + ex.Message);
			}
		}

		protected override void OnFormClosed(FormClosedEventArgs e) {
			// Restored after the window closes, so later console writes no longer target the
			// disposed text box.
			Console.SetOut(oldOut);
			Console.SetError(oldError);
			base.OnFormClosed(e);
		}

		/// <summary>
		/// Windows Forms dialogs such as FolderBrowserDialog need a single-threaded apartment.
		/// </summary>
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.Run(new MainForm());
		}
	}
}
