/*
 * Provides a TextWriter that sends text into a RichTextBox, coloring each appended piece dark red
 * for an error writer and black otherwise, and counting the newline characters it has written.
 * Small holders and enums describe script entries, integer ranges, data scale, position sizing,
 * data range and indicator calculation choices. AppSettings gathers window geometry, folder paths
 * and trading-system defaults. Its properties carry Category, Description, DefaultValue and Editor
 * attributes, which a PropertyGrid reads to group, describe and edit them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace WSTL {
	/// <summary>
	/// Base TextWriter methods such as WriteLine end up in one of the three Write overrides below.
	/// Each override sets SelectionColor before AppendText, so the appended text takes that color.
	/// </summary>
	public class TextBoxWriter : TextWriter {
		bool is_error;
		RichTextBox textbox;
		/// <summary>
		/// Scratch buffer used only by the char-array overload and cleared at the start of each
		/// call.
		/// </summary>
		StringBuilder sb;
		/// <summary>
		/// Counts '\n' characters, not visible lines. A trailing line with no newline adds nothing,
		/// and a lone '\r' is never counted.
		/// </summary>
		int numLines = 0;

		public TextBoxWriter(RichTextBox textbox, bool is_error)
			: base() {
			this.is_error = is_error;
			this.textbox = textbox;
			sb = new StringBuilder();
		}
		public int NumLines {
			get { return numLines; }
		}
		/// <summary>
		/// Builds a new UnicodeEncoding on every read. The text itself reaches the control as
		/// strings, so this value is only reported.
		/// </summary>
		public override Encoding Encoding {
			get {
				return new UnicodeEncoding();
			}
		}
		public override void Write(char ch) {
			if (is_error) textbox.SelectionColor = Color.DarkRed;
			else textbox.SelectionColor = Color.Black;
			textbox.AppendText(ch.ToString());
			if (ch == '\n') numLines++;
		}
		public override void Write(string s) {
			if (is_error) textbox.SelectionColor = Color.DarkRed;
			else textbox.SelectionColor = Color.Black;
			textbox.AppendText(s);
			// The number of Split pieces minus one equals the number of '\n' characters. "a\nb\n"
			// gives "a", "b", "" for 3 - 1 = 2, and an empty string gives one piece for 0.
			numLines += s.Split('\n').Length - 1;
		}
		/// <summary>
		/// Copies only the requested slice. For data "xy\nz" with start 1 and count 2, s is "y\n"
		/// and numLines grows by 1.
		/// </summary>
		public override void Write(char[] data, int start, int count) {
			// Without resetting Length, the previous call's text would be appended again.
			sb.Length = 0;
			sb.Append(data, start, count);
			string s = sb.ToString();
			if (is_error) textbox.SelectionColor = Color.DarkRed;
			else textbox.SelectionColor = Color.Black;
			textbox.AppendText(s);
			numLines += s.Split('\n').Length - 1;
		}
	}

	/// <summary>
	/// Both fields start as empty strings rather than null.
	/// </summary>
	public class WSInfo {
		public string name = "";
		public string path = "";
	}

	public class OptVar {
		public int id;
		public int current;
		public int start;
		public int end;
		public int step;
	}

	/// <summary>
	/// Only Daily is numbered explicitly, so Weekly is 1 through Yearly at 7. Reordering members
	/// changes their integer values.
	/// </summary>
	public enum DataScale : int {
		Daily = 0, Weekly, Monthly, Minute, Second, Tick, Quarterly, Yearly
	}

	public enum PosSizeMode : int {
		RawProfitDollar = 0,
		RawProfitShare = 1,
		Dollar = 2,
		Share = 3,
		PctEquity = 4,
		MaxRisk = 5,
		SimuScript = 6,
	}

	public enum DataRange : int {
		AllData = 0,
		FixedBars = 1,
		RecentYears = 2,
		RecentMonths = 3,
		RecentWeeks = 4,
		RecentDays = 5,
		DateRange = 6
	}

	public enum EMAMethod : int {
		OriginalMethod = 0,
		UpdatedMethod
	}

	public enum StdDevMethod : int {
		StdDevOfSample = 0,
		StdDevOfPopulation,
	}

	/// <summary>
	/// PropertyGrid lists public properties, not fields. So wspath, width, height, x and y are not
	/// shown in the grid.
	/// </summary>
	[DefaultProperty("WSPath")]
	public class AppSettings {
		public string wspath = "";
		/// <summary>
		/// Default window size and position in pixels.
		/// </summary>
		public int width = 750;
		public int height = 500;
		public int x = 100;
		public int y = 100;

		/// <summary>
		/// The Editor attribute replaces plain text entry in the grid with the named UITypeEditor.
		/// </summary>
		[Category("Folders")]
		[Description("This folder contains WealthScript includes: Indicators, Studies")]
		[DefaultValue("")]
		[Editor(typeof(MyFolderBrowser), typeof(System.Drawing.Design.UITypeEditor))]
		public string IncludeFolder {
			get { return includeFolder; }
			set { includeFolder = value; }
		}

		/// <summary>
		/// FolderNameEditor gives this property a folder-picker dialog in the grid.
		/// </summary>
		[Category("Folders")]
		[Description("translated scripts are written to this folder")]
		[DefaultValue("")]
		[Editor(typeof(System.Windows.Forms.Design.FolderNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string OutputFolder {
			get { return outputFolder; }
			set { outputFolder = value; }
		}

		/// <summary>
		/// The grid compares a property against its DefaultValue to decide whether to show it in
		/// bold and whether Reset is offered.
		/// </summary>
		[Category("Trading System Data Scale")]
		[Description("default data scale")]
		[DefaultValue("Daily")]
		public DataScale Scale {
			get { return dataScale; }
			set { dataScale = value; }
		}

		[Category("Trading System Data Scale")]
		[Description("default bar interval")]
		[DefaultValue("0")]
		public int BarInterval {
			get { return barInterval; }
			set { barInterval = value; }
		}

		/// <summary>
		/// The descriptions pair each mode with one of the size properties below. Nothing in this
		/// class links a mode to its size.
		/// </summary>
		[Category("Trading System Position Size")]
		[Description("Position Size Mode")]
		[DefaultValue("RawProfitDollar")]
		public PosSizeMode PosSizeMode {
			get { return posSizeMode; }
			set { posSizeMode = value; }
		}

		[Category("Trading System Position Size")]
		[Description("position size in dollars if position size mode is RawProfitDollar")]
		[DefaultValue("5000")]
		public double RawProfitDollarSize {
			get { return rawProfitDollarSize; }
			set { rawProfitDollarSize = value; }
		}

		[Category("Trading System Position Size")]
		[Description("position size in shares")]
		[DefaultValue("100")]
		public int RawProfitShareSize {
			get { return rawProfitShareSize; }
			set { rawProfitShareSize = value; }
		}

		[Category("Trading System Position Size")]
		[Description("starting capital")]
		[DefaultValue("1000000")]
		public double StartingCapital {
			get { return startingCapital; }
			set { startingCapital = value; }
		}

		[Category("Trading System Position Size")]
		[Description("position size in dollars")]
		[DefaultValue("50000")]
		public double DollarSize {
			get { return dollarSize; }
			set { dollarSize = value; }
		}

		[Category("Trading System Position Size")]
		[Description("position size in shares")]
		[DefaultValue("100")]
		public int ShareSize {
			get { return shareSize; }
			set { shareSize = value; }
		}

		[Category("Trading System Position Size")]
		[Description("position size in percent of current equity")]
		[DefaultValue("10")]
		public double PctSize {
			get { return pctSize; }
			set { pctSize = value; }
		}

		[Category("Trading System Position Size")]
		[Description("position size expressed as risk")]
		[DefaultValue("3")]
		public double RiskSize {
			get { return riskSize; }
			set { riskSize = value; }
		}

		[Category("Trading System Position Size")]
		[Description("Name of SimuScrupt used for position size calculations")]
		[DefaultValue("")]
		public string SimuScriptName {
			get { return simuScriptName; }
			set { simuScriptName = value; }
		}

		/// <summary>
		/// Going by their descriptions, StartDate, EndDate, FixedBars and RecentValue hold the
		/// values that go with the different DataRange choices.
		/// </summary>
		[Category("Trading System Data Range")]
		[Description("Data range")]
		[DefaultValue("AllData")]
		public DataRange DataRange {
			get { return dataRange; }
			set { dataRange = value; }
		}

		[Category("Trading System Data Range")]
		[Description("Start date")]
		[DefaultValue("2002-01-01T00:00:00")]
		public DateTime StartDate {
			get { return startDate; }
			set { startDate = value; }
		}

		[Category("Trading System Data Range")]
		[Description("End date")]
		[DefaultValue("2007-07-01T00:00:00")]
		public DateTime EndDate {
			get { return endDate; }
			set { endDate = value; }
		}

		[Category("Trading System Data Range")]
		[Description("Number of bars")]
		[DefaultValue("30")]
		public int FixedBars {
			get { return fixedBars; }
			set { fixedBars = value; }
		}

		[Category("Trading System Data Range")]
		[Description("Recent value")]
		[DefaultValue("5")]
		public int RecentValue {
			get { return recentValue; }
			set { recentValue = value; }
		}

		[Category("Indicator Calculations")]
		[Description("Calculation method for exponential moving average calculations")]
		[DefaultValue(EMAMethod.OriginalMethod)]
		public EMAMethod EMACalculationMode {
			get { return emaCalculationMode; }
			set { emaCalculationMode = value; }
		}

		[Category("Indicator Calculations")]
		[Description("Calculation method for standard deviation calculations")]
		[DefaultValue(StdDevMethod.StdDevOfSample)]
		public StdDevMethod StdDevCalculationMode {
			get { return stddevCalculationMode; }
			set { stddevCalculationMode = value; }
		}

		#region initializers

		/// <summary>
		/// These two backing fields are public, so each folder is exposed both as a field and as a
		/// property. The other backing fields are private.
		/// </summary>
		public string includeFolder = "";
		public string outputFolder = "";

		/// <summary>
		/// These initializers set the actual starting values, while the DefaultValue attributes
		/// only inform the grid. Changing one without the other makes the grid's bold and Reset
		/// behavior disagree with the real defaults.
		/// </summary>
		DataScale dataScale = DataScale.Daily;
		int barInterval = 0;

		PosSizeMode posSizeMode = WSTL.PosSizeMode.RawProfitDollar;
		double rawProfitDollarSize = 5000;
		int rawProfitShareSize = 100;
		double startingCapital = 1000000.0;
		double dollarSize = 50000;
		int shareSize = 100;
		double pctSize = 10;
		double riskSize = 3;
		string simuScriptName = "";

		DataRange dataRange = WSTL.DataRange.AllData;
		/// <summary>
		/// Both dates are built at midnight with DateTimeKind.Unspecified.
		/// </summary>
		DateTime startDate = new DateTime(2002, 1, 1);
		DateTime endDate = new DateTime(2007, 7, 1);
		int fixedBars = 30;
		int recentValue = 5;

		EMAMethod emaCalculationMode = EMAMethod.OriginalMethod;

		StdDevMethod stddevCalculationMode = StdDevMethod.StdDevOfSample;

		#endregion
	}
}
