using System;
using System.Collections;
using System.IO;

/// <summary>Runs a translation as ws2cs's Main does, behind the licence check: the options set, then doFile.</summary>
public class Ws2csRun {
	/// <summary>
	/// A unique folder per run, so runs never see each other's files; it is not deleted here.
	/// </summary>
	public string dir = Path.Combine(Path.GetTempPath(), "ws2cs-test-" + Guid.NewGuid().ToString("N"));
	public string output = "";
	public string errors = "";

	public Ws2csRun() {
		Directory.CreateDirectory(dir);
		// WScriptParser's options, folders and symbol tables are static, so every run resets them
		// or one test's state leaks into the next.
		WScriptParser.verbose = true;
		WScriptParser.showTree = false;
		WScriptParser.noGlobal = false;
		WScriptParser.addQSEntryPoint = false;
		WScriptParser.hasExceptions = false;
		WScriptParser.splashShown = false;
		WScriptParser.translateFileName = null;
		WScriptParser.currentFileName = null;
		WScriptParser.inputDirName = dir;
		WScriptParser.csincludeDirName = dir;
		WScriptParser.outputDirName = Path.Combine(dir, "output");
		WScriptParser.selector = new antlr.TokenStreamSelector();
		foreach (Hashtable t in new Hashtable[] { WScriptParser.globalPublicSymbols, WScriptParser.globalPublicFunctions,
				WScriptParser.functionAccessTypes, WScriptParser.propertyAccessTypes, WScriptParser.varAccessTypes,
				WScriptParser.functionResultTypes, WScriptParser.varTypes, WScriptParser.enumTypes, WScriptParser.enumTypeValues }) {
			t.Clear();
		}
		// Runs after the tables are cleared.
		WScriptParser.init();
	}

	public string write(string name, string text) {
		string path = Path.Combine(dir, name);
		Directory.CreateDirectory(Path.GetDirectoryName(path));
		File.WriteAllText(path, text);
		return path;
	}

	/// <summary>Runs the action with Console.Out and Console.Error captured.</summary>
	public void capture(Action action) {
		StringWriter o = new StringWriter(), e = new StringWriter();
		TextWriter oldOut = Console.Out, oldErr = Console.Error;
		Console.SetOut(o);
		Console.SetError(e);
		try {
			action();
		} finally {
			Console.SetOut(oldOut);
			Console.SetError(oldErr);
			output += o.ToString();
			errors += e.ToString();
		}
	}

	/// <summary>Translates the named script (file or folder) found under the input folder.</summary>
	public void doFile(string name) {
		capture(delegate { WScriptParser.doFile(WScriptParser.findFile(name, new DirectoryInfo(dir))); });
	}

	/// <summary>The C# that the translation of the named .ws file wrote.</summary>
	public string cs(string wsName) {
		// The output keeps the script's full name: t.ws gives t.ws.cs.
		return File.ReadAllText(Path.Combine(WScriptParser.outputDirName, wsName + ".cs"));
	}

	/// <summary>Writes t.ws, translates it and gives its C#.</summary>
	public string translate(string ws) {
		write("t.ws", ws);
		doFile("t.ws");
		return cs("t.ws");
	}
}
