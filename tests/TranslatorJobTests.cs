/*
 * Runs ws2cs's whole jobs through WScriptParser. They cover the usage text, a script found by name
 * in a subfolder, classes, and a folder batch where one syntax error skips only its own file. They
 * also cover C# and WealthScript includes, output options, and the licence refusal. Each test
 * builds a Ws2csRun, writes scripts into its temp folder and runs doFile or an entry point inside
 * capture. It then reads the .cs written under outputDirName, after flat has collapsed the white
 * space.
 */
using System;
using System.ComponentModel;
using System.IO;
using Xunit;

/// <summary>ws2cs's jobs, one test each, from Main or behind the licence check as Main joins them.</summary>
public class TranslatorJobTests {
	/// <summary>
	/// One script that reaches most statements: a leading comment, an OptVar directive, a function,
	/// series calls, nested if/else, a literal with '' and #13, case with a range, while and
	/// repeat.
	/// </summary>
	const string sample = @"{ Moving average cross }
{#OptVar1 20;5;50;5}
var Bar, Fast, Slow: integer;
var Name: string;
function Above(A, B: float): boolean;
begin
  Result := A > B;
end;
Fast := SMASeries(#Close, 10);
Slow := SMASeries(#Close, OptVar1);
for Bar := 20 to BarCount - 1 do
begin
  if not LastPositionActive then
  begin
    if CrossOver(Bar, Fast, Slow) then
      BuyAtMarket(Bar + 1, 'cross');
  end
  else if Above(PriceClose(Bar), 100.5) then
    SellAtMarket(Bar + 1, LastPosition, '');
end;
Name := 'a''b' + #13;
case Bar of
  1, 2: Print('low');
  3..9: Print('mid');
else
  Print('high');
end;
while Bar > 0 do Bar := Bar - 1;
repeat Bar := Bar + 1 until Bar >= 3;
";

	/// <summary>
	/// Unlike code in TranslationRuleTests, flat keeps comments and leaves one space per
	/// white-space run, so assertions spell the spaces as emitted.
	/// </summary>
	static string flat(string cs) {
		return System.Text.RegularExpressions.Regex.Replace(cs, @"\s+", " ");
	}

	[Fact]
	public void NoArgumentPrintsCopyrightAndUsage() {
		Ws2csRun r = new Ws2csRun();
		r.capture(delegate { WScriptParser.Main(new string[0]); });
		Assert.Contains("Copyright 2004-2008", r.output);
		Assert.Contains("Usage: ws2cs [-inputdir <dir>]", r.output);
	}

	[Fact]
	public void ScriptNameIsFoundInSubfoldersAndTranslatedWithEveryStatement() {
		Ws2csRun r = new Ws2csRun();
		r.write(Path.Combine("systems", "MACross.ws"), sample);
		// The script is written under systems/ but asked for as "MACross" with no extension;
		// findFile searches the input folder's subfolders for it.
		r.doFile("MACross");
		string cs = flat(r.cs("MACross.ws"));
		Assert.DoesNotContain("ANTLR", r.errors);
		Assert.Contains("/** { Moving average cross } */", cs);
		Assert.Contains("SetOptVar(1,20,5,50,5);", cs);
		Assert.Contains("public int Bar, Fast, Slow = 0;", cs);
		Assert.Contains("public string Name = null;", cs);
		Assert.Contains("public bool Above (double A, double B){ bool fnResult = false; fnResult = (A > B); return fnResult;", cs);
		Assert.Contains("Fast = (int)SMASeries(WL_CLOSE, 10);", cs);
		Assert.Contains("for (Bar = 20; Bar <= (BarCount() - 1); Bar++) {", cs);
		Assert.Contains("if ( ! LastPositionActive()) { if (CrossOver(Bar, Fast, Slow)) BuyAtMarket((Bar + 1), \"cross\");", cs);
		Assert.Contains("else if (Above(PriceClose(Bar), 100.5)) SellAtMarket((Bar + 1), LastPosition(), \"\");", cs);
		Assert.Contains("Name = (string)(\"a'b\" + \"\\n\");", cs);
		Assert.Contains("switch (Bar) { case 1: case 2: Print(\"low\"); break; default: if (/**3..9*/ ( Bar >= 3 && Bar <= 9)) { Print(\"mid\"); } else { Print(\"high\"); } break;", cs);
		Assert.Contains("while( (Bar > 0)) Bar = (int)(Bar - 1);", cs);
		Assert.Contains("do { Bar = (int)(Bar + 1); } while (!((Bar >= 3)));", cs);
	}

	/// <summary>
	/// In the output, private fields go into #region private, and member declarations in the class
	/// body stay only as // comments. inherited Create becomes :base(...), inherited Run becomes
	/// base.Run(...), Print inside methods is qualified as WSTL.C.Print, and TC.Create(4) becomes
	/// new TC(4).
	/// </summary>
	[Fact]
	public void ClassesBecomeCSharpClassesWithFieldsPropertiesAndInheritedCalls() {
		Ws2csRun r = new Ws2csRun();
		r.write("Classes.ws", @"type TB = class
private
  FCount: integer;
public
  constructor Create(A: integer);
  procedure Run(X: integer); virtual;
  property Count: integer read FCount write FCount;
end;
type TC = class(TB)
public
  constructor Create(A: integer);
  procedure Run(X: integer); override;
end;
constructor TB.Create(A: integer);
begin
  FCount := A;
end;
procedure TB.Run(X: integer);
begin
  Print(IntToStr(X));
end;
constructor TC.Create(A: integer);
begin
  inherited Create(A * 2);
end;
procedure TC.Run(X: integer);
begin
  inherited Run(X + 1);
  Print('c');
end;
var C: TC;
C := TC.Create(4);
C.Run(C.Count);
");
		r.doFile("Classes");
		string cs = flat(r.cs("Classes.ws"));
		Assert.DoesNotContain("ANTLR", r.errors);
		Assert.Contains("#region private private int FCount = 0; #endregion private", cs);
		Assert.Contains("// public Create (int A) // public virtual void Run(int X) public int Count{ get { return FCount; } set { FCount = value; } }", cs);
		Assert.Contains("// public Create (int A) // public override void Run(int X) #endregion public", cs);
		Assert.Contains("public TB (int A){ FCount = (int)A; } public void Run(int X){ WSTL.C.Print(IntToStr(X));", cs);
		Assert.Contains("public TC (int A):base((A * 2)){", cs);
		Assert.Contains("public void Run(int X){ base.Run((X + 1)); WSTL.C.Print(\"c\");", cs);
		Assert.Contains("C = new TC(4); C.Run(C.Count);", cs);
	}

	[Fact]
	public void FolderTranslatesEachScriptAndASyntaxErrorDoesNotStopTheNext() {
		Ws2csRun r = new Ws2csRun();
		r.write(Path.Combine("batch", "a.ws"), "var A: integer;\nA := 1;\n");
		r.write(Path.Combine("batch", "b.ws"), "var B: integer;\nB := (1 + ;\n");
		r.write(Path.Combine("batch", "c.ws"), "var C: integer;\nC := 3;\n");
		r.doFile("batch");
		Assert.Contains("A = (int)1;", r.cs("a.ws"));
		Assert.Contains("C = (int)3;", r.cs("c.ws"));
		Assert.False(File.Exists(Path.Combine(WScriptParser.outputDirName, "b.ws.cs")));
		Assert.Contains("ANTLR Parsing Error: b.ws:2:11:", r.errors);
	}

	[Fact]
	public void IncludesComeInAsCSharpRegionOrTranslatedWealthScript() {
		Ws2csRun r = new Ws2csRun();
		// MyLib.cs exists under this folder, so {$I 'MyLib'} becomes a C# include; helpers has no
		// .cs there, so lib/helpers.ws is found in the input folder and translated in place.
		WScriptParser.csincludeDirName = Path.Combine(r.dir, "cs");
		r.write(Path.Combine("cs", "MyLib.cs"), "using System.Text;\npublic static class MyLib { }\n");
		r.write(Path.Combine("lib", "helpers.ws"), "function Twice(N: integer): integer;\nbegin\n  Result := N * 2;\nend;\n");
		string cs = flat(r.translate("{$I 'MyLib'}\n{$I 'helpers'}\nvar X: integer;\nX := Twice(3);\n"));
		Assert.DoesNotContain("ANTLR", r.errors);
		// The include's using lines are moved in front of the namespace.
		Assert.Contains("using System.Text;", cs.Substring(0, cs.IndexOf("namespace")));
		Assert.Contains("#region C# include \"MyLib\" public static class MyLib { } #endregion", cs);
		Assert.Contains("public int Twice (int N){ int fnResult = 0; fnResult = (N * 2); return fnResult;", cs);
		Assert.Contains("X = (int)Twice(3);", cs);
	}

	[Fact]
	public void OptionsShapeTheOutputAndWhatIsPrinted() {
		Ws2csRun r = new Ws2csRun();
		// addQSEntryPoint adds a Main that creates Tws, noGlobal drops the namespace and the Tws
		// constructor, and verbose false leaves Console.Out empty.
		WScriptParser.addQSEntryPoint = true;
		WScriptParser.noGlobal = true;
		WScriptParser.verbose = false;
		string cs = r.translate("var A: integer;\nA := 1;\n");
		Assert.Contains("#region main entry point", cs);
		Assert.Contains("Tws s = new Tws();", cs.Substring(cs.IndexOf("public static void Main(){")));
		Assert.DoesNotContain("namespace", cs);
		Assert.DoesNotContain("public Tws (){", cs);
		Assert.Equal("", r.output.Trim());

		// The new Ws2csRun resets all options, verbose back to true, so the tree printed by
		// showTree appears together with "parsing t.ws".
		r = new Ws2csRun();
		WScriptParser.showTree = true;
		r.translate("var A: integer;\nA := 1;\n");
		Assert.Contains("( := A 1 )", r.output);
		Assert.Contains("parsing t.ws", r.output);
	}

	[Fact]
	public void LicenceCheckRefusesNamingTheMachinesCode() {
		Ws2csRun r = new Ws2csRun();
		string path = r.write("t.ws", "var A: integer;\n");
		Exception e = null;
		r.capture(delegate {
			// e keeps the first exception so its message can be checked after capture returns.
			e = Assert.Throws<LicenseException>(delegate { WScriptParser.processFile(path, r.dir, r.dir, r.dir); });
			Assert.Throws<LicenseException>(delegate { WScriptParser.processString("t.ws", "var A: integer;\n", r.dir, r.dir, r.dir); });
			// no folders given: the defaults apply, and the check still refuses
			Assert.Throws<LicenseException>(delegate { WScriptParser.processFile("t.ws", "", null, ""); });
			Assert.Throws<LicenseException>(delegate { WScriptParser.processString("t.ws", "var A: integer;\n", null, "", null); });
		});
		Assert.Contains("not licensed on this machine", e.Message);
		Assert.Contains(WScriptParser.licenseKey(), e.Message);
		// The refusal leaves no translated file in the folder.
		Assert.False(File.Exists(Path.Combine(r.dir, "t.ws.cs")));
	}
}
