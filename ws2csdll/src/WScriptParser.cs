/*
 * Translates WealthScript source into C# in three stages, run by parseReader. This ANTLR LL(2)
 * parser builds an AST, WScriptTreeParserSuper rewrites that tree, and WScriptEmitter writes the
 * C# output. Main, processFile and processString find a .ws file, a directory or a source string
 * and pass it to parseReader. Options, word tables and symbol tables are static fields shared by
 * every stage and every file in one run, so init must load the word tables before any translation.
 * The program rule wraps the parsed statements in a generated main class named after the
 * translated file.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using System.Management;

using antlr;
using antlr.collections;
using antlr.debug.misc;

using Console = System.Console;

public partial class WScriptParser : antlr.LLkParser {
	/// <summary>
	/// Token type numbers of the grammar vocabulary. tokenNames is indexed by these values, so
	/// tokenNames[IDENT] is entry 52; they must stay in step with
	/// WScriptTreeParserSuper.tokenNames_, which this parser reuses as its own names.
	/// </summary>
	public const int EOF = 1;
	public const int NULL_TREE_LOOKAHEAD = 3;
	public const int BLOCK = 4;
	public const int IDLIST = 5;
	public const int ELIST = 6;
	public const int CLASSMEMBERS = 7;
	public const int FUNC_CALL = 8;
	public const int PROC_CALL = 9;
	public const int INSTANTIATION_CALL = 10;
	public const int SCALARTYPE = 11;
	public const int TYPELIST = 12;
	public const int VARIANT_TAG = 13;
	public const int VARIANT_TAG_NO_ID = 14;
	public const int VARIANT_CASE = 15;
	public const int CONSTLIST = 16;
	public const int CONSTLISTRANGE = 17;
	public const int CASE_RANGE_ELEMENTS = 18;
	public const int FIELDLIST = 19;
	public const int ARGDECLS = 20;
	public const int ARGDECL = 21;
	public const int ARGLIST = 22;
	public const int VARDECL = 23;
	public const int INLINE_VARDECL = 24;
	public const int TYPEDECL = 25;
	public const int CLASSDECLS = 26;
	public const int CLASSDECL = 27;
	public const int PLACEHOLDER = 28;
	public const int COMMENTNODE = 29;
	public const int PROPERTYDECL = 30;
	public const int PROPERTYREADVAR = 31;
	public const int PROPERTYWRITEVAR = 32;
	public const int PRIVATEDECL = 33;
	public const int PROTECTEDDECL = 34;
	public const int PUBLICDECL = 35;
	public const int FIELD = 36;
	public const int WS_CONSTANT = 37;
	public const int PROGRAM = 38;
	public const int UPLUS = 39;
	public const int UMINUS = 40;
	public const int EMPTYSTATEMENT = 41;
	public const int SCRIPT_INIT = 42;
	public const int SCRIPT_ENTRY_POINT = 43;
	public const int NEW = 44;
	public const int CS_IMPORT = 45;
	public const int CS_IMPORTS = 46;
	public const int RUN_WS_PRELUDE = 47;
	public const int VAR2 = 48;
	public const int MULTIASSIGN = 49;
	public const int CS_INCLUDE = 50;
	public const int SET_OPTVAR = 51;
	public const int IDENT = 52;
	public const int COMMENT_SL = 53;
	public const int COMMENT_ML1 = 54;
	public const int COMMENT_ML2 = 55;
	public const int SEMI = 56;
	public const int COLON = 57;
	public const int ASSIGN = 58;
	public const int DOT = 59;
	public const int AT = 60;
	public const int LBRACK = 61;
	public const int COMMA = 62;
	public const int RBRACK = 63;
	public const int LBRACK2 = 64;
	public const int RBRACK2 = 65;
	public const int POINTER = 66;
	public const int LPAREN = 67;
	public const int RPAREN = 68;
	public const int EQUAL = 69;
	public const int NOT_EQUAL = 70;
	public const int LESST = 71;
	public const int LE = 72;
	public const int GE = 73;
	public const int GT = 74;
	public const int IN = 75;
	public const int AS = 76;
	public const int PLUS = 77;
	public const int MINUS = 78;
	public const int OR = 79;
	public const int STAR = 80;
	public const int SLASH = 81;
	public const int DIV = 82;
	public const int MOD = 83;
	public const int AND = 84;
	public const int NOT = 85;
	public const int NIL = 86;
	public const int DOTDOT = 87;
	public const int INHERITED = 88;
	public const int GOTO = 89;
	public const int RAISE = 90;
	public const int RETURNSTATEMENT = 91;
	public const int ABORTSTATEMENT = 92;
	public const int BEGIN = 93;
	public const int END = 94;
	public const int TRY_LIT = 95;
	public const int EXCEPT = 96;
	public const int IF = 97;
	public const int THEN = 98;
	public const int ELSE = 99;
	public const int CASE = 100;
	public const int OF = 101;
	public const int WHILE = 102;
	public const int DO = 103;
	public const int REPEAT = 104;
	public const int UNTIL = 105;
	public const int FOR = 106;
	public const int TO = 107;
	public const int DOWNTO = 108;
	public const int WITH = 109;
	public const int CONST = 110;
	public const int NUM_INT = 111;
	public const int NUM_REAL = 112;
	public const int STRING_LITERAL = 113;
	public const int CHR = 114;
	public const int POUND = 115;
	public const int TYPE = 116;
	public const int CLASS = 117;
	public const int CHAR = 118;
	public const int BOOL = 119;
	public const int INTEGER = 120;
	public const int REAL = 121;
	public const int STRING = 122;
	public const int PACKED = 123;
	public const int ARRAY = 124;
	public const int RECORD = 125;
	public const int SET = 126;
	public const int PRIVATE = 127;
	public const int PROTECTED = 128;
	public const int PUBLIC = 129;
	public const int PROPERTY = 130;
	public const int READ = 131;
	public const int WRITE = 132;
	public const int VAR = 133;
	public const int PROCEDURE_LIT = 134;
	public const int VIRTUAL = 135;
	public const int OVERRIDE = 136;
	public const int FUNCTION_LIT = 137;
	public const int CONSTRUCTOR = 138;
	public const int DESTRUCTOR = 139;
	public const int LABEL = 140;
	public const int METHOD = 141;
	public const int ADDSUBOR = 142;
	public const int ASSIGNEQUAL = 143;
	public const int SIGN = 144;
	public const int FUNC = 145;
	public const int NODE_NOT_EMIT = 146;
	public const int MYASTVAR = 147;
	public const int LF = 148;
	public const int UNIT = 149;
	public const int INTERFACE = 150;
	public const int USES = 151;
	public const int IMPLEMENTATION = 152;
	public const int LCURLY = 153;
	public const int RCURLY = 154;
	public const int WS = 155;
	public const int INVALID_CHAR = 156;
	public const int INCLUDE = 157;
	public const int EXPONENT = 158;
    
    // User Configurable Variables...
	public static TokenStreamHiddenTokenFilter filter;
	/// <summary>
	/// Replaced on every parseReader call, so after a run they refer to the most recent file
	/// parsed.
	/// </summary>
	public static WScriptParser parser;
	public static WScriptLexer mainLexer;
	/// <summary>
	/// Directory of the file being translated; doFile sets it from the FileInfo and doString sets
	/// it from the input directory.
	/// </summary>
	public static string translateFilePath;
	public static string translateFileName;
	public static string currentFileName;
	
	/// <summary>
	/// Holds the previous translateFileName while doFile parses another file, so the outer name can
	/// be put back afterwards.
	/// </summary>
	public static string oldTranslateFileName;
	
	public static string prolog;

	public static string epilog;

	public static string executeprolog;

	public static string executeepilog;

	public static string superclass;

	/// <summary>
	/// Per-instance cache filled on the first getTranslateFile call; later changes to
	/// translateFileName do not reach an existing parser.
	/// </summary>
	private string translateFile = null;

	// Options set by Main from the command line.
	public static bool verbose = true;
	public static bool showTree = false;
	public static bool showASTs = false;
	public static bool hasExceptions = false;
	public static bool splashShown = false;
	public static bool noGlobal = false;
	public static bool addQSEntryPoint = false;
	public static string inputDirName = ".";
	public static string outputDirName = "output";
	public static string csincludeDirName = ".";

	// switches between the main lexer and the lexers of included files.
	public static TokenStreamSelector selector = new TokenStreamSelector();

	// in this order: of two access types the tree parser keeps the lower.
	public enum AccessTypes {
		Unknown,
		Private,
		Protected,
		Public
	}

	/// <summary>
	/// Starts as Unknown, which is the lowest value in the enum order above.
	/// </summary>
	public static AccessTypes currentAccessType = AccessTypes.Unknown;

	// Symbols found while translating: class name (lower case) -> StringCollection of lower case names.
	public static Hashtable globalPublicSymbols = new Hashtable();
	public static Hashtable globalPublicFunctions = new Hashtable();
	// "CLASS.NAME" (upper case) -> AccessTypes.
	public static Hashtable functionAccessTypes = new Hashtable();
	public static Hashtable propertyAccessTypes = new Hashtable();
	public static Hashtable varAccessTypes = new Hashtable();
	// "class.name" (lower case) -> type name.
	public static Hashtable functionResultTypes = new Hashtable();
	public static Hashtable varTypes = new Hashtable();
	// enum type (lower case) -> enum type name; enum value (lower case) -> enum type name.
	public static Hashtable enumTypes = new Hashtable();
	public static Hashtable enumTypeValues = new Hashtable();

	// Word tables loaded from ws2cs.xml by XMLPropertyParser (keys lower case unless said).
	public static Hashtable casedSymbols = new Hashtable();       // name -> name as spelled
	public static Hashtable casedFunctions = new Hashtable();     // name -> name as spelled
	public static Hashtable wlproperties = new Hashtable();       // name -> name as spelled
	public static Hashtable replaceKeywords = new Hashtable();    // word -> C# replacement
	public static Hashtable booleanSymbols = new Hashtable();     // name -> name as spelled
	public static Hashtable booleanFunctions = new Hashtable();   // name -> name as spelled
	public static Hashtable baseIndexers = new Hashtable();       // array name as written -> lower bound
	public static Hashtable functionIncludes = new Hashtable();   // function as spelled -> .cs include name

	/// <summary>
	/// Fills the static word tables such as casedSymbols and replaceKeywords. Main calls it once,
	/// but processFile and processString do not, so other callers must call init first.
	/// </summary>
	public static void init(){
	    XMLPropertyParser ini = new XMLPropertyParser();
	    ini.loadProperties();
	}
	
	#region Main/execution methods
	
	
	/// <summary>
	/// Translates a single file, or walks a whole directory tree. A directory recurses into every
	/// entry it holds. A file is parsed only if its extension is .ws in any letter case, so
	/// "Trend.WS" is accepted and "notes.txt" only gets the console message. A null argument does
	/// nothing.
	/// </summary>
	public static void doFile(System.IO.FileSystemInfo f){
		if(f == null){return;}
		if(f is System.IO.DirectoryInfo){
			System.IO.FileSystemInfo[] fileList = ((System.IO.DirectoryInfo)f).GetFileSystemInfos();
			System.Console.WriteLine("translating files in directory " + f.Name + ", " + fileList.Length + " files.");
			foreach(System.IO.FileSystemInfo file in fileList){
				doFile(file);
			}
			return;
		}
		System.IO.FileInfo fileInfo = (System.IO.FileInfo)f;
		if(f.Extension != null && ".ws".Equals(f.Extension.ToLower())){
			translateFilePath = fileInfo.Directory.ToString();
			// Saves the outer name before a nested translation changes it. The name is restored
			// only when one was saved, so at the top level, where it was null, the new name stays
			// set.
			oldTranslateFileName = translateFileName;
			translateFileName = f.Name;

			parseReader(f.Name, fileInfo.OpenText());

			// restore as best we can if there is a call to 'include'.
			if(oldTranslateFileName != null){
				translateFileName = oldTranslateFileName;
			}
		}else{
			System.Console.WriteLine("Could not parse:   " + fileInfo.FullName);
		}
	}
	
	/// <summary>
	/// Always throws; file input goes through parseReader with a TextReader instead.
	/// </summary>
	public static void parseFile(string f, System.IO.FileStream s){
	    throw new Exception("parseFile is deprecated! use parseReader instead.");
	}

    
	/// <summary>
	/// Runs the whole pipeline on one reader. The lexer feeds the selector and the hidden-token
	/// filter, the parser builds the tree, the tree walker rewrites it and the emitter writes C#.
	/// Any exception is reported and sets hasExceptions rather than propagating, and the reader is
	/// closed in every case. currentFileName is put back only when no exception reaches the catch
	/// blocks.
	/// </summary>
	public static void parseReader(string f, TextReader s) {
		try	{
			string previousFileName = currentFileName;
			currentFileName = f;

			mainLexer = new WScriptLexer(s);
			mainLexer.lexerFileName = currentFileName;
			// The filter can attach hidden tokens only to tokens of this class, so this line must
			// come before any tokens are read.
			mainLexer.setTokenObjectClass("antlr.CommonHiddenStreamToken");
			// Registers the new lexer under the name "main"; the selector switches between it and
			// the lexers of included files.
			selector.addInputStream(mainLexer, "main");
			selector.select("main"); // start with main lexer
			filter = new TokenStreamHiddenTokenFilter(selector);
			// Whitespace is dropped outright, but the three comment kinds are hidden: they are
			// kept as hidden tokens next to real tokens instead of reaching the grammar rules.
			// Together with the hidden-token AST nodes set below, this lets comments survive into
			// the tree.
			filter.discard(WScriptLexer.WS);
			filter.hide(WScriptLexer.COMMENT_SL);
			filter.hide(WScriptLexer.COMMENT_ML1);
			filter.hide(WScriptLexer.COMMENT_ML2);

			// Create a parser that reads from the scanner
			parser = new WScriptParser(filter);
			parser.setFilename(currentFileName);
			parser.setASTNodeClass("antlr.CommonASTWithHiddenTokens");
			if(verbose){Console.WriteLine("parsing "+currentFileName);}
			// Parses the whole input. The resulting tree is read back with getAST for the walker.
			parser.program();

			if(showTree){Console.WriteLine(parser.getAST().ToStringList());}

			// start walking the tree.
			antlr.collections.AST t = parser.getAST();

			WScriptTreeParserSuper walker = new WScriptTreeParserSuper();
			// The walker shares the parser's factory, so the nodes it creates use the same node
			// class as the parser's tree.
			walker.astFactory = parser.astFactory;
			walker.setASTNodeClass("antlr.CommonASTWithHiddenTokens");
			if(verbose){Console.WriteLine("transforming "+currentFileName+" into c#");}
			walker.program(t);
			if(showTree){Console.WriteLine(walker.getAST().ToStringList());}
			if(showASTs){
				// doTreeAction opens a window only when showTree is also set, so -showtree is
				// needed for this to show anything.
				parser.doTreeAction(f, walker.getAST(), walker.getTokenNames(), "WScriptTreeParserSuper AST");
			}

			antlr.collections.AST t2 = walker.getAST();

			// start transforming the tree into c# code.
			WScriptEmitter emitter = new WScriptEmitter();
			emitter.setASTNodeClass("antlr.CommonASTWithHiddenTokens");
			// The finally block closes the emitter's output file even when emitting throws; the
			// outer catch then reports the exception.
			try	{
				if(verbose){Console.WriteLine("emitting c# code to " + emitter.getTranslateFile() + ".cs");}
				emitter.program(t2);
				if(verbose){Console.WriteLine("done translating " + currentFileName + ".");}
				Console.WriteLine();
			} finally {
				emitter.CloseCurrentOutput();
			}
			if(previousFileName != null){
				currentFileName = previousFileName;
			}
		}catch(antlr.RecognitionException e){
			// Uses the static parser, which this call has already replaced, so the error goes
			// through the reportError override below.
			parser.reportError(e);
			hasExceptions = true;
		}catch(Exception e){
			Console.Error.WriteLine(e);
			hasExceptions = true;
		}finally{
			s.Close();
		}
	}
	
	
	/// <summary>
	/// Shows a tree in an ANTLR ASTFrame window. The tree is hung under a dummy root node of type 0
	/// so that all top-level siblings appear. Nothing happens for a null tree or when showTree is
	/// off.
	/// </summary>
	public void doTreeAction(string f, antlr.collections.AST t, string[] tokenNames, string astName) {
		if(t == null){return;}
		if(showTree){
			BaseAST.setVerboseStringConversion(true, tokenNames);
			ASTFactory factory = new ASTFactory();
			antlr.collections.AST r = factory.create(0, "AST ROOT");
			r.setFirstChild(t);

			ASTFrame frame = new ASTFrame(astName, r);
			frame.Visible = true;
		}
	}
	
	
	/// <summary>
	/// Looks for a file or directory named name, with or without the .ws suffix, in any letter
	/// case, starting at currentFile. For name "Trend", an entry called "trend.ws" matches. A
	/// directory is searched first with name as a search pattern, then with name+".ws". If neither
	/// finds anything, every subdirectory is searched depth first, and the first match found is
	/// returned. Returns null when nothing matches, and currentFile must not be null.
	/// </summary>
	public static System.IO.FileSystemInfo findFile(string name, System.IO.FileSystemInfo currentFile){
		if(name == null){return null;}
		
		if(currentFile.Name.ToLower().Equals(name.ToLower())){
			return currentFile;
		}
		if(currentFile.Name.ToLower().Equals(name.ToLower() + ".ws")){
			return currentFile;
		}
		if(!(currentFile is System.IO.DirectoryInfo)){
			return null;
		}
		// now we look for the file or the directory.
		System.IO.DirectoryInfo dir = (System.IO.DirectoryInfo)currentFile;
		// GetFileSystemInfos treats name as a search pattern, so wildcard characters in name are
		// expanded by the file system.
		System.IO.FileSystemInfo[] fileList = dir.GetFileSystemInfos(name);
		if(fileList.Length == 0){
			fileList = dir.GetFileSystemInfos(name + ".ws");
		}
		if(fileList.Length == 0){
			fileList = dir.GetDirectories();
		}
		System.IO.FileSystemInfo fileOrDir = null;
		for (int i = 0; i < fileList.Length; i++) {
			fileOrDir = findFile(name, fileList[i]);
			if(fileOrDir != null){
				return fileOrDir;
			}
		}
		return null; // no file or dir found.
	}
	
	
	public static string licenseKey() {
		MyLicenseManager lm = new MyLicenseManager();
		return lm.getLMac();
	}
	
	/// <summary>
	/// Prints the banner at most once, then uses the string-path overload.
	/// </summary>
	public static void processFile(string fileName, string inputDir, string outputDir, string csincludeDir){
		printCopyRight();
		processFile2(fileName, inputDir, outputDir, csincludeDir);
	}
	
	/// <summary>
	/// A null or empty directory argument keeps the current static value. Values set here stay in
	/// place for every later call in the same process.
	/// </summary>
	public static void processFile2(string fileName, string inputDir, string outputDir, string csincludeDir){
		// Set the default input/output/csinclude directories...
		if(outputDir != null && outputDir.Length > 0){
		  outputDirName = outputDir;
		}
		if(inputDir != null && inputDir.Length > 0){
		  inputDirName = inputDir;
		}
		if(csincludeDir != null && csincludeDir.Length > 0){
		  csincludeDirName = csincludeDir;
		}
		
		System.IO.DirectoryInfo defaultDir = new System.IO.DirectoryInfo(inputDirName);
		System.IO.DirectoryInfo defaultDirOutput = new System.IO.DirectoryInfo(outputDirName);
		
		processFile(fileName, defaultDir, defaultDirOutput);
	}

	/// <summary>
	/// Calls checkLicense before anything else. A name containing "\" or "/" is used as a path
	/// directly, with an existing file preferred over an existing directory. For example,
	/// "scripts/a.ws" is opened as given, while a bare "a.ws" is searched for under inputDir with
	/// findFile.
	/// </summary>
	public static void processFile(string fileName, System.IO.DirectoryInfo inputDir, System.IO.DirectoryInfo outputDir){
		MyLicenseManager lm = new MyLicenseManager();
		lm.checkLicense();
		
		// the File/Directory to eventually pass in to doFile().
		System.IO.FileSystemInfo fileOrDir = null;
		if(fileName.ToLower().IndexOf("\\") >= 0 || fileName.ToLower().IndexOf("/") >= 0){
		    // we got an absolute-ish path.
		    System.IO.FileInfo absoluteFile = new System.IO.FileInfo(fileName);
		    if(absoluteFile.Exists){
		        fileOrDir = absoluteFile;
		    }else{
		        System.IO.DirectoryInfo absoluteDir = new System.IO.DirectoryInfo(fileName);
		        if(absoluteDir.Exists){
		            fileOrDir = absoluteDir;
		        }
		    }
		}else{
		    // No quick/absolute paths, so search for the file/dir to po-translate.
		    fileOrDir = findFile(fileName, inputDir);
		}
		// These messages are only logging. When nothing was found, fileOrDir is null and doFile
		// returns without doing anything.
		if(fileOrDir != null && fileOrDir is System.IO.FileInfo){
			if(verbose){
				Console.WriteLine("found file '" + ((System.IO.FileInfo)fileOrDir).Directory.Name + "/" + fileOrDir.Name + "' for file name '" + fileName + "'");
			}
		}else if(fileOrDir != null){
			if(verbose){
				Console.WriteLine("found directory '" + ((System.IO.DirectoryInfo)fileOrDir).Parent.Name + "/" + fileOrDir.Name + "' for file name '" + fileName + "'");
			}
		}else{
			if(verbose){
				Console.WriteLine("found '" + fileOrDir + "' for file name '" + fileName + "'");
			}
		}
		
		doFile(fileOrDir);
	}
	
	/// <summary>
	/// Same as processFile but translates source text held in s instead of a file on disk.
	/// </summary>
	public static void processString(string fileName, string s, string inputDir, string outputDir, string csincludeDir){
		printCopyRight();
		processString2(fileName, s, inputDir, outputDir, csincludeDir);
	}
	
	public static void processString2(string fileName, string s, string inputDir, string outputDir, string csincludeDir){
		// Set the default input/output/csinclude directories...
		if(outputDir != null && outputDir.Length > 0){
		    outputDirName = outputDir;
		}
		if(inputDir != null && inputDir.Length > 0){
		    inputDirName = inputDir;
		}
		if(csincludeDir != null && csincludeDir.Length > 0){
		  csincludeDirName = csincludeDir;
		}
		
		System.IO.DirectoryInfo defaultDir = new System.IO.DirectoryInfo(inputDirName);
		System.IO.DirectoryInfo defaultDirOutput = new System.IO.DirectoryInfo(outputDirName);
		
		processString(fileName, s, defaultDir, defaultDirOutput);
	}

	public static void processString(string fileName, string s, System.IO.DirectoryInfo inputDir, System.IO.DirectoryInfo outputDir){
		MyLicenseManager lm = new MyLicenseManager();
		lm.checkLicense();
		
		doString(fileName, s, inputDir, outputDir);
	}

    /// <summary>
    /// A null source string does nothing. Otherwise it sets the path and name fields that doFile
    /// would set, so the output name comes from fileName even though no file is read.
    /// </summary>
    public static void doString(string fileName, string s, System.IO.DirectoryInfo inputDir, System.IO.DirectoryInfo outputDir){
        if(s != null){
		  translateFilePath = inputDir.ToString();
		  translateFileName = fileName;
		  currentFileName = fileName;
		  parseString(fileName, s);
		}
	}
	
	

	public static void parseString(string f, string s){
		parseReader(f, new StringReader(s));
	}
	
	
	/// <summary>
	/// splashShown keeps the banner to one printing per process, whichever entry point runs first.
	/// </summary>
	private static void printCopyRight(){
		if(!splashShown){
		  Console.WriteLine("");
		  Console.WriteLine("Wealth Script to C# converter. 2.18");
		  Console.WriteLine("Copyright 2004-2008, Fentatra (www.fentatra.example/ws2cs)");
		  Console.WriteLine("");
		  splashShown = true;
		}
	}
	
	/// <summary>
	/// Arguments are handled left to right, and every argument that is not an option is translated
	/// at once. An option therefore applies only to file names after it: in "-outputdir out a.ws
	/// b.ws" both files go to "out", but in "a.ws -silent b.ws" only b.ws is silent. An option that
	/// needs a value but is the last argument falls through and is treated as a file name.
	/// </summary>
	public static void Main(string[] args) {
		printCopyRight();
		init();
		
		try {
			if (args.Length > 0) {
			    System.IO.DirectoryInfo defaultDir = new System.IO.DirectoryInfo(".");
			    System.IO.DirectoryInfo defaultDirOutput = new System.IO.DirectoryInfo("output");
			    for (int i = 0; i < args.Length; i++){
			        if(args[i].ToLower().Equals("-showtree")){
					  showTree = true;
					  continue;
					}
			      
			        if(args[i].ToLower().Equals("-inputdir")){
			            if(args.Length >= i+2){
			                i++;
					        defaultDir = new System.IO.DirectoryInfo(args[i]);
					        inputDirName = args[i];
					        // The C# include directory follows -inputdir only while it still has
					        // its default ".". A -csincludedir given before -inputdir is therefore
					        // kept, and one given after it overrides.
					        if(".".Equals(csincludeDirName)) csincludeDirName = inputDirName;
					        continue;
					    }
					}
			        if(args[i].ToLower().Equals("-outputdir")){
			            if(args.Length >= i+2){
			                i++;
					        defaultDirOutput = new System.IO.DirectoryInfo(args[i]);
					        outputDirName = args[i];
					        continue;
					    }
					}
			        if(args[i].ToLower().Equals("-csincludedir")){
			            if(args.Length >= i+2){
			                i++;
					        csincludeDirName = args[i];
					        continue;
					    }
					}
			      
			        if(args[i].ToLower().Equals("-silent")){
					  verbose = false;
					  continue;
					}
			        if(args[i].ToLower().Equals("-qsmain")){
					  addQSEntryPoint = true;
					  continue;
					}
			        if(args[i].ToLower().Equals("-noglobal")){
					  noGlobal = true;
					  continue;
					}
			        if(args[i].ToLower().Equals("-showtree")){
					  showTree = true;
					  continue;
					}
			        
					processFile(args[i], defaultDir, defaultDirOutput);
				}
			} else {
				Console.WriteLine("Usage: ws2cs [-inputdir <dir>] [-outputdir <dir>] [-csincludeDir <dir>] [-silent] [-qsmain] [-noglobal] fileName");
				Console.WriteLine("");
				Console.WriteLine("   File/directory names with spaces should be surrounded by double quotes.");
				Console.WriteLine(" \nOptional:");
				Console.WriteLine("   -inputDir: where to look for .ws source files, and .ws includes. ");
				Console.WriteLine("            By default this is the current directory.");
				Console.WriteLine("            All subdirectories will also be searched.");
				Console.WriteLine("   -outputDir: where the translated .ws.cs file should be written. ");
				Console.WriteLine("            By default this is the ./output/ directory.");
				Console.WriteLine("   -csincludeDir: When processing {$I 'xyz'} directives, ws2cs first looks ");
				Console.WriteLine("            for a xyz.cs include in this directory/subdirectories. If not found");
				Console.WriteLine("            it will look for (& translate) a xyz.ws file in the input dir.");
				Console.WriteLine("            By default this is the same as the input directory.");
				Console.WriteLine("   -qsmain: adds a Main() entry point.");
				Console.WriteLine("   -silent: Only display parsing errors & copyright, no status messages.");
				Console.WriteLine("   -noglobal: Do not generate Global class wrapper.");
				Console.WriteLine(" \nRequired:");
				Console.WriteLine("   fileName: The *.ws file or a directory containing .ws files. ");
				Console.WriteLine("            File names should include the .ws extension.");
				Console.WriteLine("            If a directory, all .ws files inside it will be translated.");
				Console.WriteLine("            You can specify more than one file or directory.");
				Console.WriteLine("");
				Console.WriteLine("Eg: ws2cs -inputdir \"C:\\wld3\\Database\\Backup\" -outputdir \"C:\\wld3\\csharpscripts\" \"Master Systems\"");
			}
		} catch (Exception e) {
			throw e;
		}
   	}


    #endregion Main/execution methods


    #region Parsing utility methods.

	/// <summary>
	/// Adds the name of the current lookahead token to the message. If reading the lookahead itself
	/// fails, it prints the exception alone.
	/// </summary>
	public override void reportError(antlr.RecognitionException ex){
		try {
			Console.Error.WriteLine("ANTLR Parsing Error: " + ex + " token name:" + tokenNames[LA(1)]);
		} catch (antlr.TokenStreamException) {
			Console.Error.WriteLine("ANTLR Parsing Error: " + ex);
		}
	}

	public override void reportError(string s){
	    Console.Error.WriteLine("ANTLR Parsing Error from String: " + s);
	}
	
	public override void reportWarning(string s){
	    Console.Error.WriteLine("ANTLR Parsing Warning from String: " + s);
	}
	
	/// <summary>
	/// Works as the standard match, consuming the token when the lookahead equals t and otherwise
	/// throwing MismatchedTokenException with the file name. When showTree is on, it also prints
	/// each attempt, indented by traceDepth, and marks attempts made while guessing.
	/// </summary>
	public override void match(int t) {
		if (showTree) {
			for (int x = 0; x < traceDepth; x++) {
				System.Console.Write("   ");
			}
			try {
			System.Console.WriteLine("Match("+ tokenNames[t] + ") with LA(1)=" + tokenNames[LA(1)] + ((inputState.guessing > 0) ? " [inputState.guessing " + inputState.guessing + "]" : ""));
			} catch (antlr.TokenStreamException e) {
			System.Console.Error.WriteLine("Match(" + tokenNames[t] + ") " + ((inputState.guessing > 0) ? " [inputState.guessing " + inputState.guessing + "]" : ""));
			}
		}
		try {
			if (LA(1)!=t) {
				if (showTree) {
				for (int x = 0; x < traceDepth; x++) {
					System.Console.Write("   ");
				}
				System.Console.Error.WriteLine("token mismatch: " + tokenNames[LA(1)] + "!=" + tokenNames[t]);
				}
				throw new MismatchedTokenException(tokenNames, LT(1), t, false, getFilename());
			} else {
				// mark token as consumed -- fetch next token deferred until LA/LT
				consume();
				}
		} catch (antlr.TokenStreamException e_) {
			throw;
		}
    }
  
  	/// <summary>
  	/// Raises traceDepth before indenting, so rule entries nest one level deeper than their caller.
  	/// traceOut prints at that same depth before lowering it. Stream errors while printing are
  	/// ignored.
  	/// </summary>
  	public override void traceIn(string rname){
		traceDepth++;
		for (int x = 0; x < traceDepth; x++) {
			System.Console.Write(	"   ");
		}
		try {
	   System.Console.WriteLine("> " + rname + "; LA(1)==(" + tokenNames[LT(1).Type] + ") " + LT(1).getText() +
	   " [inputState.guessing " + inputState.guessing + "]");
		} catch (antlr.TokenStreamException e) {
		}
	}
  
  	public override void traceOut(string rname){
		for (int x = 0; x < traceDepth; x++) {
			System.Console.Write(" ");
		}
	    try {
		System.Console.WriteLine("< " + rname + "; LA(1)==(" + tokenNames[LT(1).Type] + ") "	+ LT(1).getText() + " [inputState.guessing " + inputState.guessing + "]");
	    } catch (antlr.TokenStreamException e) {
	      }
		
		traceDepth--;
	}
	
	/// <summary>
	/// With no current class, where CurrentClassName is empty, any node counts as inside the class.
	/// Otherwise the node's first child must have text exactly equal to the class name, with case
	/// sensitive, and a null node or a missing first child gives false.
	/// </summary>
	private bool stillInClass(antlr.collections.AST t){
		if("".Equals(CurrentClassName)){
			return true;
		}
		try {
			if(t == null){
				return false;
			}
			antlr.collections.AST firstChild = t.getFirstChild();
			return firstChild != null && firstChild.getText().Equals(CurrentClassName);
		} catch (Exception e) {
			System.Console.Error.WriteLine("Exception checking " + t);
			return false;
		}
	}
	
	/// <summary>
	/// Same rule as the AST overload, applied to a name string: an empty current class accepts
	/// anything, null gives false, and otherwise the names must match exactly.
	/// </summary>
	private bool stillInClass(string t){
		if("".Equals(CurrentClassName)){
			return true;
		}
		try {
			return t != null && t.Equals(CurrentClassName);
		} catch (Exception e) {
			System.Console.Error.WriteLine("Exception checking " + t);
			return false;
		}
	}
	
	private void transferHidden(antlr.Token from, antlr.collections.AST to){
	}


    /// <summary>
    /// Nesting level used for indentation by match, traceIn and traceOut.
    /// </summary>
    private int traceDepth = 0;
    
	/// <summary>
	/// Empty means no class is being parsed; both stillInClass overloads depend on this.
	/// </summary>
	private string CurrentClassName = "";
	private antlr.collections.AST CurrentClassNameAST = null;
	
	/// <summary>
	/// program uses utilAST to hold the parsed statements while the tree is rebuilt.
	/// </summary>
	private antlr.collections.AST utilAST = null;
	private antlr.collections.AST constListCases = null;
	private antlr.collections.AST utilAST2bis = null;
	private System.Collections.Stack utilStack = new System.Collections.Stack();
	private antlr.collections.AST constRangeCases = null;
	private antlr.collections.AST utilAST3bis = null;
	private System.Collections.ArrayList caseConstants = null;
	private System.Collections.ArrayList caseRanges = null;
	/// <summary>
	/// Created fresh by each program call; setoptvars adds each SET_OPTVAR token to it as a child.
	/// </summary>
	private antlr.collections.AST scriptInitAST = null;
	/// <summary>
	/// Created fresh by each program call; csinclude adds each CS_INCLUDE token to it as a child.
	/// </summary>
	private antlr.collections.AST classMemberDeclsAST = null;
	private bool boolVar = false;
	/// <summary>
	/// Builds a class name from the translated file name. It removes dots, spaces and the
	/// characters ! # % - $, then upper-cases the first letter. For example, "my-test.ws" becomes
	/// "my-testws", then "mytestws", then "Mytestws". At least one character must remain, because
	/// ss[0] on an empty array throws.
	/// </summary>
	private string getMainClassName(){
		string s = replaceSubstring(getTranslateFile(), ".", "");
		s = replaceSubstring(s, " ", "");
		s = replaceSubstring(s, "!", "");
		s = replaceSubstring(s, "#", "");
		s = replaceSubstring(s, "%", "");
		s = replaceSubstring(s, "-", "");
		s = replaceSubstring(s, "$", "");
		char[] ss = s.ToCharArray();
		ss[0] = Char.ToUpper(ss[0]);
		s = new string(ss);
		return s;
	}
	
	
	/// <summary>
	/// Takes the text after the last comma of translateFileName, so "a,b.ws" gives "b.ws" and a
	/// name without a comma is used whole. With no name set it gives "WScriptEmitter". The first
	/// result is cached in translateFile.
	/// </summary>
	public string getTranslateFile(){
		if(translateFile == null){
			string f = translateFileName;
			if(f != null){
				string[] parts = f.Split(",".ToCharArray());
				translateFile = parts[parts.Length-1];
			}else{
				translateFile = "WScriptEmitter";
			}
		}
		return translateFile;
	}

    /// <summary>
    /// Replaces every occurrence. A null string gives null and an empty string gives an empty
    /// string.
    /// </summary>
    public static string replaceSubstring(string str, string replaceThis, string withThis){
        if(str == null){return null;}
        if("".Equals(str)){return "";}
		
		return str.Replace(replaceThis, withThis);
	}

	#endregion Parsing utility methods.
	
	#region WealthScript Special Functions
	
	internal static string veKey(){
	    return "<VE-KEY>";
    }
	#endregion
	
	/// <summary>
	/// Every constructor path ends in initialize; the public constructors fix the lookahead depth
	/// at 2 tokens.
	/// </summary>
	protected WScriptParser(antlr.TokenBuffer tokenBuf, int k) : base(tokenBuf,k) {
		initialize();
	}
	
	public WScriptParser(antlr.TokenBuffer tokenBuf) : this(tokenBuf,2) {
	}
	
	protected WScriptParser(antlr.TokenStream lexer, int k) : base(lexer,k) {
		initialize();
	}
	
	public WScriptParser(antlr.TokenStream lexer) : this(lexer,2) {
	}
	
	public WScriptParser(antlr.ParserSharedInputState state) : base(state,2) {
		initialize();
	}
	
	// the vocabulary's names, the same for the parser and both tree walkers
	public static readonly string[] tokenNames_ = WScriptTreeParserSuper.tokenNames_;
	
	/// <summary>
	/// Sets the token names first, so that the error and trace overrides can index tokenNames, and
	/// then sets up the AST factory.
	/// </summary>
	protected void initialize() {
		tokenNames = tokenNames_;
		initializeFactory();
	}
	
	/// <summary>
	/// Start rule. It reads leading SET_OPTVAR tokens, then CS_INCLUDE tokens, then the statements,
	/// then EOF. When not guessing, it rebuilds the tree into a PROGRAM root with three children in
	/// order: CLASSDECLS, the CLASSMEMBERS node holding the includes, and the statements root.
	/// Under that statements root it puts a TYPE/CLASSDECL for the main class, then, unless
	/// noGlobal is set, a constructor followed by a BLOCK holding the script-init node, then the
	/// original statements. EOF is appended last.
	/// </summary>
	public void program() //throws RecognitionException, TokenStreamException 				
	{
		
		returnAST = null;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		antlr.collections.AST program_AST = null;
		scriptInitAST = astFactory.make(new antlr.collections.impl.ASTArray(1).add(
                    astFactory.create(SCRIPT_INIT,"script init"))
                  );
		classMemberDeclsAST = astFactory.make(new antlr.collections.impl.ASTArray(1).add(
					astFactory.create(WScriptParser.CLASSMEMBERS,"classmembers1")));

		{		// ( ... )*			
			while (true) {
				if ((LA(1)==SET_OPTVAR)){
					// setoptvars returns a null AST, so this adds nothing here; the token goes
					// into scriptInitAST instead.
					setoptvars();
					if (0 == inputState.guessing) {
						astFactory.addASTChild(currentAST, returnAST);
					}
				} else {
					break;
				}
			}
		}	
		{		// ( ... )*
			while (true) {
				if ((LA(1)==CS_INCLUDE)) {
					csinclude();
					if (0 == inputState.guessing) {
						astFactory.addASTChild(currentAST, returnAST);
					}
				} else {
					break;
				}
			}				
		}
		programstatements();
		if (0 == inputState.guessing) {
			astFactory.addASTChild(currentAST, returnAST);
		}
		if (0 == inputState.guessing) {
			program_AST = currentAST.root;
			
			// Declares the main class as "=" with the class name from getMainClassName, then
			// "class" and "end", giving the walker the same shape as a parsed class declaration.
			AST classStuff = astFactory.make(new antlr.collections.impl.ASTArray(2).add(
                    astFactory.create(WScriptParser.TYPE,"type")).add(
                    astFactory.make(new antlr.collections.impl.ASTArray(4).add(
                    astFactory.create(WScriptParser.CLASSDECL,"=")).add(
                    astFactory.create(WScriptParser.IDENT,getMainClassName())).add(
                    astFactory.create(WScriptParser.CLASS,"class")).add(
                    astFactory.create(WScriptParser.END,"end"))))
                  );
			
			// Names the constructor MainClass.Create. Its BLOCK sibling holds the script-init
			// node, so the collected SET_OPTVAR tokens end up in the constructor body. With
			// noGlobal set, neither is added and those tokens are dropped from the tree.
			AST constructorStuff = astFactory.make(new antlr.collections.impl.ASTArray(4).add(
					astFactory.create(CONSTRUCTOR,"global constructor")).add(
                    astFactory.create(IDENT,getMainClassName())).add(
                    astFactory.create(DOT)).add(
                    astFactory.create(IDENT,"Create"))
                  );

			// setFirstChild replaces the whole child list, so the original statements are saved
			// here and re-appended after the class and constructor nodes.
			utilAST = program_AST.getFirstChild();
			program_AST.setFirstChild(classStuff);
			// addChild appends a node together with its siblings, so adding constructorStuff also
			// brings in this BLOCK.
			constructorStuff.setNextSibling(astFactory.make(new antlr.collections.impl.ASTArray(1).add(
     			   astFactory.create(BLOCK,"block"))));
			constructorStuff.getNextSibling().addChild(scriptInitAST);
			if(!noGlobal){
			  program_AST.addChild(constructorStuff);
			}
			program_AST.addChild(utilAST);

			program_AST = astFactory.make(new antlr.collections.impl.ASTArray(4).add(
					astFactory.create(WScriptParser.PROGRAM,"program")).add(
					astFactory.create(WScriptParser.CLASSDECLS,"classdecls")).add(
					classMemberDeclsAST).add(
					program_AST));
			currentAST.root = program_AST;

			// Moves currentAST.child to the last child of PROGRAM, so the EOF node below is added
			// after the statements root.
			if ( (program_AST!=null) && (null != program_AST.getFirstChild()) )
				currentAST.child = program_AST.getFirstChild();
			else
				currentAST.child = program_AST;
			currentAST.advanceChildToEnd();
		}
		antlr.collections.AST eof_AST = null;
		eof_AST = astFactory.create(LT(1));
		astFactory.addASTChild(currentAST, eof_AST);
		match(EOF);
		program_AST = currentAST.root;
		returnAST = program_AST;
	}
	
/**
    * Set_optvars  - used for setting the variables which are normally set by
	* the Wealth API during script running under the API.  Like global variable 
	* object.
	*/
	public void setoptvars() //throws RecognitionException, TokenStreamException 
	{
		
		// Only moves the token into the script-init node; it returns a null AST, so the caller's
		// tree gets nothing directly.
		returnAST = null;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		antlr.collections.AST setoptvars_AST = null;
		antlr.Token  setoptvar = null;
		antlr.collections.AST setoptvar_AST = null;
		
		setoptvar = LT(1);
		setoptvar_AST = astFactory.create(setoptvar);
		match(SET_OPTVAR);
		if (0 == inputState.guessing) {
			scriptInitAST.addChild(setoptvar_AST);
		}
		returnAST = setoptvars_AST;
	}
	
	/// <summary>
	/// Like setoptvars, but the CS_INCLUDE token goes into the class-members node and the rule
	/// itself returns a null AST.
	/// </summary>
	public void csinclude() //throws RecognitionException, TokenStreamException 
	{
		
		returnAST = null;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		antlr.collections.AST csinclude_AST = null;
		antlr.Token  include = null;
		antlr.collections.AST include_AST = null;
		
		include = LT(1);
		include_AST = astFactory.create(include);
		match(CS_INCLUDE);
		if (0 == inputState.guessing) {
			classMemberDeclsAST.addChild(include_AST);
		}
		returnAST = csinclude_AST;
	}
	
	/// <summary>
	/// Wraps statements so that program receives its tree through returnAST.
	/// </summary>
	public void programstatements() //throws RecognitionException, TokenStreamException 
	{
		
		returnAST = null;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		antlr.collections.AST programstatements_AST = null;
		antlr.collections.AST s_AST = null;
		
		statements();
		if (0 == inputState.guessing) {
			s_AST = returnAST;
			astFactory.addASTChild(currentAST, returnAST);
		}
		programstatements_AST = currentAST.root;
		returnAST = programstatements_AST;
	}
	
	
}
