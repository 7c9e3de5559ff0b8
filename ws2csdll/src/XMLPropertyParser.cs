using System;
using System.IO;
using System.Collections;
using System.Xml;

/**
 * Loads the "User Configurable Variables" of WScriptParser (prolog, epilog,
 * executeprolog, executeepilog, superclass) and its word tables from the
 * settings file ws2cs.xml, which sits in the folder of the translator itself.
 *
 * Word tables hold <word>Name</word> elements, spelled as in WealthScript; their keys
 * are lower case. Maps hold <word key="k">value</word> elements (replaceKeywords,
 * baseIndexers, functionIncludes). Every word of casedFunctions, wlproperties,
 * booleanFunctions and booleanSymbols is also a cased symbol.
 */
public class XMLPropertyParser {

	public const string settingsFileName = "ws2cs.xml";

	public void loadProperties(){
		string fileName = findSettingsFile();
		// Without the file, every setting keeps its previous value.
		if(fileName == null){
			Console.Error.WriteLine("could not find settings file " + settingsFileName);
			return;
		}
		try {
			XmlDocument doc = new XmlDocument();
			doc.Load(fileName);
			XmlElement root = doc.DocumentElement;

			WScriptParser.prolog = getValue(root, "prolog");
			WScriptParser.epilog = getValue(root, "epilog");
			WScriptParser.executeprolog = getValue(root, "executeprolog");
			WScriptParser.executeepilog = getValue(root, "executeepilog");
			WScriptParser.superclass = getValue(root, "superclass");

			loadWords(root, "casedSymbols", WScriptParser.casedSymbols);
			loadWords(root, "casedFunctions", WScriptParser.casedFunctions);
			loadWords(root, "wlproperties", WScriptParser.wlproperties);
			loadWords(root, "booleanFunctions", WScriptParser.booleanFunctions);
			loadWords(root, "booleanSymbols", WScriptParser.booleanSymbols);
			// Runs only after every loadWords call, because loadWords clears its table first and
			// would wipe symbols added before it.
			addCasedSymbols(WScriptParser.casedFunctions);
			addCasedSymbols(WScriptParser.wlproperties);
			addCasedSymbols(WScriptParser.booleanFunctions);
			addCasedSymbols(WScriptParser.booleanSymbols);

			// Only replaceKeywords gets lower-case keys. Hashtable keys compare case-sensitively,
			// so baseIndexers and functionIncludes match only the spelling used in the file.
			loadMap(root, "replaceKeywords", WScriptParser.replaceKeywords, true);
			loadMap(root, "baseIndexers", WScriptParser.baseIndexers, false);
			// looked up by the function name as it is spelled.
			loadMap(root, "functionIncludes", WScriptParser.functionIncludes, false);
		}catch(Exception ex){
			// A failure partway leaves earlier settings loaded and later ones as they were, or
			// emptied if their table was already cleared.
			Console.Error.WriteLine("error occured reading settings file " + fileName + ": " + ex.Message);
		}
	}

	/** ws2cs.xml beside the translator's own module (or in the application's folder). */
	private string findSettingsFile(){
		string mydir = Path.GetDirectoryName(this.GetType().Module.FullyQualifiedName);
		string myfile = Path.Combine(mydir, settingsFileName);
		if(File.Exists(myfile)){
			return myfile;
		}
		myfile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, settingsFileName);
		if(File.Exists(myfile)){
			return myfile;
		}
		return null;
	}

	/** the text of an element, without the white space around it; null if there is none. */
	private string getValue(XmlElement root, string name){
		XmlNode node = root.SelectSingleNode(name);
		if(node == null){return null;}
		return node.InnerText.Trim();
	}

	/** word -> word as spelled, keyed in lower case. */
	private void loadWords(XmlElement root, string name, Hashtable table){
		table.Clear();
		XmlNode node = root.SelectSingleNode(name);
		if(node == null){return;}
		foreach(XmlNode word in node.SelectNodes("word")){
			string text = word.InnerText.Trim();
			if(text.Length == 0){continue;}
			// When words differ only in case, the later one wins: "Close" then "CLOSE" keeps
			// "CLOSE".
			table[text.ToLower()] = text;
		}
	}

	/** key attribute -> text. */
	private void loadMap(XmlElement root, string name, Hashtable table, bool lowerCaseKeys){
		table.Clear();
		XmlNode node = root.SelectSingleNode(name);
		if(node == null){return;}
		foreach(XmlNode word in node.SelectNodes("word")){
			XmlAttribute key = word.Attributes["key"];
			if(key == null || key.Value.Trim().Length == 0){continue;}
			string k = key.Value.Trim();
			if(lowerCaseKeys){
				k = k.ToLower();
			}
			// A repeated key keeps the last value. Empty text is stored as "", unlike loadWords,
			// which skips empty words.
			table[k] = word.InnerText.Trim();
		}
	}

	private void addCasedSymbols(Hashtable words){
		foreach(DictionaryEntry e in words){
			// Spellings from casedSymbols itself are never replaced; among the other tables, the
			// first one added wins.
			if(!WScriptParser.casedSymbols.ContainsKey(e.Key)){
				WScriptParser.casedSymbols[e.Key] = e.Value;
			}
		}
	}
}
