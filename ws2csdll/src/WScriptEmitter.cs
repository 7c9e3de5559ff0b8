// $ANTLR 2.7.7 (20070730): "WScriptEmitter.g" -> "WScriptEmitter.cs"$

using System;
using System.IO;
using System.Text;
using System.Reflection;
using System.Collections;
using System.Collections.Specialized;
using antlr;
using antlr.collections;
public partial class WScriptEmitter : antlr.TreeParser
{
    public const int EOF=1;
    public const int NULL_TREE_LOOKAHEAD=3;
    public const int BLOCK=4;
    public const int IDLIST=5;
    public const int ELIST=6;
    public const int CLASSMEMBERS=7;
    public const int FUNC_CALL=8;
    public const int PROC_CALL=9;
    public const int INSTANTIATION_CALL=10;
    public const int SCALARTYPE=11;
    public const int TYPELIST=12;
    public const int VARIANT_TAG=13;
    public const int VARIANT_TAG_NO_ID=14;
    public const int VARIANT_CASE=15;
    public const int CONSTLIST=16;
    public const int CONSTLISTRANGE=17;
    public const int CASE_RANGE_ELEMENTS=18;
    public const int FIELDLIST=19;
    public const int ARGDECLS=20;
    public const int ARGDECL=21;
    public const int ARGLIST=22;
    public const int VARDECL=23;
    public const int INLINE_VARDECL=24;
    public const int TYPEDECL=25;
    public const int CLASSDECLS=26;
    public const int CLASSDECL=27;
    public const int PLACEHOLDER=28;
    public const int COMMENTNODE=29;
    public const int PROPERTYDECL=30;
    public const int PROPERTYREADVAR=31;
    public const int PROPERTYWRITEVAR=32;
    public const int PRIVATEDECL=33;
    public const int PROTECTEDDECL=34;
    public const int PUBLICDECL=35;
    public const int FIELD=36;
    public const int WS_CONSTANT=37;
    public const int PROGRAM=38;
    public const int UPLUS=39;
    public const int UMINUS=40;
    public const int EMPTYSTATEMENT=41;
    public const int SCRIPT_INIT=42;
    public const int SCRIPT_ENTRY_POINT=43;
    public const int NEW=44;
    public const int CS_IMPORT=45;
    public const int CS_IMPORTS=46;
    public const int RUN_WS_PRELUDE=47;
    public const int VAR2=48;
    public const int MULTIASSIGN=49;
    public const int CS_INCLUDE=50;
    public const int SET_OPTVAR=51;
    public const int IDENT=52;
    public const int COMMENT_SL=53;
    public const int COMMENT_ML1=54;
    public const int COMMENT_ML2=55;
    public const int SEMI=56;
    public const int COLON=57;
    public const int ASSIGN=58;
    public const int DOT=59;
    public const int AT=60;
    public const int LBRACK=61;
    public const int COMMA=62;
    public const int RBRACK=63;
    public const int LBRACK2=64;
    public const int RBRACK2=65;
    public const int POINTER=66;
    public const int LPAREN=67;
    public const int RPAREN=68;
    public const int EQUAL=69;
    public const int NOT_EQUAL=70;
    public const int LESST=71;
    public const int LE=72;
    public const int GE=73;
    public const int GT=74;
    public const int IN=75;
    public const int AS=76;
    public const int PLUS=77;
    public const int MINUS=78;
    public const int OR=79;
    public const int STAR=80;
    public const int SLASH=81;
    public const int DIV=82;
    public const int MOD=83;
    public const int AND=84;
    public const int NOT=85;
    public const int NIL=86;
    public const int DOTDOT=87;
    public const int INHERITED=88;
    public const int GOTO=89;
    public const int RAISE=90;
    public const int RETURNSTATEMENT=91;
    public const int ABORTSTATEMENT=92;
    public const int BEGIN=93;
    public const int END=94;
    public const int TRY_LIT=95;
    public const int EXCEPT=96;
    public const int IF=97;
    public const int THEN=98;
    public const int ELSE=99;
    public const int CASE=100;
    public const int OF=101;
    public const int WHILE=102;
    public const int DO=103;
    public const int REPEAT=104;
    public const int UNTIL=105;
    public const int FOR=106;
    public const int TO=107;
    public const int DOWNTO=108;
    public const int WITH=109;
    public const int CONST=110;
    public const int NUM_INT=111;
    public const int NUM_REAL=112;
    public const int STRING_LITERAL=113;
    public const int CHR=114;
    public const int POUND=115;
    public const int TYPE=116;
    public const int CLASS=117;
    public const int CHAR=118;
    public const int BOOL=119;
    public const int INTEGER=120;
    public const int REAL=121;
    public const int STRING=122;
    public const int PACKED=123;
    public const int ARRAY=124;
    public const int RECORD=125;
    public const int SET=126;
    public const int PRIVATE=127;
    public const int PROTECTED=128;
    public const int PUBLIC=129;
    public const int PROPERTY=130;
    public const int READ=131;
    public const int WRITE=132;
    public const int VAR=133;
    public const int PROCEDURE_LIT=134;
    public const int VIRTUAL=135;
    public const int OVERRIDE=136;
    public const int FUNCTION_LIT=137;
    public const int CONSTRUCTOR=138;
    public const int DESTRUCTOR=139;
    public const int LABEL=140;
    public const int METHOD=141;
    public const int ADDSUBOR=142;
    public const int ASSIGNEQUAL=143;
    public const int SIGN=144;
    public const int FUNC=145;
    public const int NODE_NOT_EMIT=146;
    public const int MYASTVAR=147;
    public const int LF=148;
    public const int UNIT=149;
    public const int INTERFACE=150;
    public const int USES=151;
    public const int IMPLEMENTATION=152;
    public const int LCURLY=153;
    public const int RCURLY=154;
    public const int WS=155;
    public const int INVALID_CHAR=156;
    public const int INCLUDE=157;
    public const int EXPONENT=158;

    // Output state
    private int tabs=0;
    /// <summary>
    /// Counts lines ended through WriteLine or printNewLine; print never moves it because it ends
    /// no line.
    /// </summary>
    private int lineNumber=1;
    /// <summary>
    /// While true, every output method returns before writing, so a walk can pass over nodes
    /// without producing text.
    /// </summary>
    private bool mute=false;
	private bool afterBracket = false;
	private FileStream fileOut = null;
	private TextWriter currentOutput = null;
	private bool inInsertCall = false;
	private bool inDeleteCall = false;
	private bool inEnumDeclaration = false;
	private int argCount = 0;
	private bool renameDups = false;
	private int nextDupNum = 1;
	/// <summary>
	/// Consulted by isBoolVar and isTListItem for the declared type of a variable before the
	/// parser's tables are tried.
	/// </summary>
	private VariableScoper scoper = new VariableScoper();
	private Stack utilStack = new Stack();

    /// <summary>
    /// Cached by getTranslateFile on first use and never recomputed, so later changes to the
    /// parser's file name are not seen.
    /// </summary>
    private string translateFile;
    private string mainClassName;

    /// <summary>
    /// Takes the last comma-separated entry of the parser's file name list, e.g. "a.ws,b.ws" gives
    /// "b.ws"; with no list the fixed name "WScriptEmitter" is used.
    /// </summary>
    public string getTranslateFile(){
        if (translateFile == null){
            String names = WScriptParser.translateFileName;
            if (names != null){
                string [] tokens = names.Split(",".ToCharArray());
                translateFile = tokens[tokens.Length-1];
            }else {
                translateFile = "WScriptEmitter";
            }
        }
        return translateFile;
    }

    /// <summary>
    /// Strips each of the listed characters (string.Replace removes every occurrence) and
    /// upper-cases the first letter, e.g. "my-file.ws" becomes "myfilews" and then "Myfilews".
    /// </summary>
    private string getMainClassName(){
		string m = replaceSubstring(getTranslateFile(), ".", "");  
		m = replaceSubstring(m, " ", "");
		m = replaceSubstring(m, "!", "");
		m = replaceSubstring(m, "#", "");
		m = replaceSubstring(m, "%", "");
		m = replaceSubstring(m, "-", "");
		m = replaceSubstring(m, "$", "");
		char [] h = m.ToCharArray();
		h[0] = Char.ToUpper(h[0]);
		m = new string(h);
        return m;
    }

	private bool casedSymbolsLoaded = false;
	/// <summary>
	/// Refers to the parser's casedSymbols table itself once loaded, so symbols added by
	/// getCasedSymbol go into that shared table.
	/// </summary>
	private Hashtable casedSymbolsTable = null;

	protected int level=0;

    private int traceDepth = 0;

	/// <summary>
	/// Key prefix for the "class.symbol" lookups below; several methods treat null here as the
	/// lower-cased main class name.
	/// </summary>
	private string currentClassName = "";
	
	/// <summary>
	/// Opens the output lazily on first write as outputDir/&lt;translate file&gt;.cs, e.g. "b.ws"
	/// gives "b.ws.cs"; the directory is created first, and if anything fails the stream is closed
	/// and output falls back to Console.Out.
	/// </summary>
	private TextWriter getCurrentOutput(){
		if (currentOutput == null){
			String mFileName = getTranslateFile();
			try {
                // mainClassName only loses its dots here, unlike getMainClassName, which also
                // strips other characters and capitalises.
                mainClassName = replaceSubstring(mFileName, ".", "");
				string dirName = WScriptParser.outputDirName;
				Directory.CreateDirectory(dirName);
				fileOut = File.Create(dirName+"/" + mFileName + ".cs");
				currentOutput = new StreamWriter(fileOut);
			}catch (Exception e){
				Console.Error.WriteLine("Exception creating " + mFileName + ".cs, switching to stdout:" + e);
				if (fileOut != null) fileOut.Close();
				currentOutput = Console.Out;
			}
		}
		return currentOutput;
	}

	/// <summary>
	/// Flushes before closing so buffered text reaches the file, then drops the writer so the next
	/// write reopens through getCurrentOutput; File.Create overwrites an existing file, so a reopen
	/// starts that file over.
	/// </summary>
	public void CloseCurrentOutput(){
		try {
			if (currentOutput != null) currentOutput.Flush();
			if (fileOut != null) fileOut.Close();
			currentOutput = null;
		}catch (Exception){}
	}




	/// <summary>
	/// Ends the line and then writes the indentation for the following line, so each line's indent
	/// is set by the tabs value when its predecessor ended.
	/// </summary>
	private void WriteLine(String line){
		if (mute) return;
		getCurrentOutput().WriteLine(line);
		printTabs();
		lineNumber++;
	}

	private void printTabs(){
		if (mute) return;
		for(int i=0; i< tabs; i++){
			getCurrentOutput().Write("    ");
		}
	}

	/// <summary>
	/// Same as WriteLine except that a null line is written as an empty one.
	/// </summary>
	private void printNewLine(String line){
		if (mute) return;
		if (line == null) line = "";
		getCurrentOutput().WriteLine(line);
		printTabs();
		lineNumber++;
    }
	/// <summary>
	/// Writes text with no newline and no indentation; null is written as nothing.
	/// </summary>
	private void print(String s){
		  if (mute) return;
        getCurrentOutput().Write((s==null?"":s));
    }

	/// <summary>
	/// Emits the node's hidden tokens before it, then its text, then its hidden tokens after it.
	/// The text first goes through getCasedSymbol, so the first spelling seen wins, and then
	/// through replaceKeywords. The casts need nodes of type CommonASTWithHiddenTokens.
	/// </summary>
	private void print(AST t){
		if (t==null) return;
		if (mute) return;
		dumpHidden2(((CommonASTWithHiddenTokens)t).getHiddenBefore());
		String text = t.getText();
		if (text == null) text = "";
         text=replaceKeywords(getCasedSymbol(text));
         print(text);
		dumpHidden2(((CommonASTWithHiddenTokens)t).getHiddenAfter());
	}

	/// <summary>
	/// Backslashes are doubled before quotes are escaped; in the other order the backslash added
	/// before a quote would be doubled too, so say "hi" must come out as say \"hi\" and not as say
	/// \\"hi\\".
	/// </summary>
	private void printEscaped(AST t){
		if (t==null) return;
		if (mute) return;
		dumpHidden2(((CommonASTWithHiddenTokens)t).getHiddenBefore());

		String text = t.getText();
        text = escapeBackslashes(text);
		text = replaceSubstring(text, "\"", "\\\"");
		 if (text == null) text = "";
		 print (text);

		dumpHidden2(((CommonASTWithHiddenTokens)t).getHiddenAfter());
	}

	/// <summary>
	/// Adds a comma only when another sibling follows, so a, b, c ends without a trailing comma.
	/// </summary>
	private void commaSep(AST t){
		if (mute) return;
		print(t);
		if (t.getNextSibling()!=null) {
			print(",");
		}
	}

	/// <summary>
	/// Looks up the key "CLASS.PROC" in upper case, e.g. class Foo and procedure bar give
	/// "FOO.BAR"; a recorded access type other than Unknown is printed in lower case with a
	/// trailing space, and anything else, including no entry, prints "public ".
	/// </summary>
	public void printFunctionAccess(string procedureName){
		if (procedureName == null || procedureName.Length == 0) return;
        procedureName = (this.currentClassName + "." + procedureName).ToUpper();
			if(WScriptParser.functionAccessTypes.Contains(procedureName) && WScriptParser.AccessTypes.Unknown !=  ((WScriptParser.AccessTypes) WScriptParser.functionAccessTypes[procedureName])){
				this.print((WScriptParser.functionAccessTypes[procedureName] + " ").ToLower());
			}else {
    			this.print("public ");
			}
	}

	/// <summary>
	/// A name among the class's public symbols counts as a property only if it is not also among
	/// the class's public functions; a name absent from the class table falls back to the parser's
	/// wlproperties list.
	/// </summary>
	private bool isWLProperty(string s){
		if (s == null || s.Length == 0) return false;
			s = s.ToLower();
			if (currentClassName == null) currentClassName = this.getMainClassName().ToLower();
			StringCollection sc = (StringCollection) WScriptParser.globalPublicSymbols[currentClassName.ToLower()];
			if (sc != null && sc.Contains(s)){
				sc = (StringCollection) WScriptParser.globalPublicFunctions[currentClassName.ToLower()];
				if (sc != null && sc.Contains(s)) {
					return false;
				} else return true; 
			}else if (WScriptParser.wlproperties.Contains(s)){
				return true;
			} else return false;
	}

	/**
	 * determine if we have a reserved WL constant, for example "OptVar1" or "13" (newline)..
	 */
	private string replaceWSConstant(string s){
		if (s == null || s.Length == 0) return s;  // nothing to do
		string upperString = s.ToUpper();
		if (upperString.StartsWith("OPTVAR")){
			// Keeps the original case of the suffix, e.g. "OptVar3" becomes "(int) OptVar3.Value".
			return   "(int) OptVar" + s.Substring(6) + ".Value" ; 
		}else if (upperString == "13"){ // newline
			// Produces the C# literal "\n" as source text.
			return "\"\\n\"" ;
		}else return "WL_" + upperString;
	}

	/** replaces WL keywords such as comparitors (=,<>,:) into C# equivs */
	private string replaceKeywords(string s){
		// Applies three rewrites in order: the parser's keyword table, then a "WSTL.C." prefix for
		// a global used outside the main class, then an "EnumType." prefix for an enum value
		// outside an enum declaration. Every test uses the lower-cased input, not the already
		// replaced text, so a keyword replacement does not change which later prefixes apply.
		if (s == null || s.Length == 0) return s;  // nothing to do
		string lowerString = s.ToLower();
		if (WScriptParser.replaceKeywords.Contains(lowerString)){
			s = (String) WScriptParser.replaceKeywords[lowerString];
		}
        if (isGlobalVar(lowerString)&&  currentClassName!=getMainClassName()) {
		    s = "WSTL.C." + s;
        }
        if (!inEnumDeclaration && WScriptParser.enumTypeValues.Contains(lowerString)){
            s = WScriptParser.enumTypeValues[lowerString] + "." + s;
        }
		return s;
	}

	private void loadCasedSymbols(){
		casedSymbolsTable = WScriptParser.casedSymbols;
		casedSymbolsLoaded=true;
	}
  
	/** return case sensitive string based on given one 
	 *  adds string to keyword table if key does not exist
	 */
	public string getCasedSymbol(String symbol){
		if (symbol == null) return symbol;
		if (!casedSymbolsLoaded)  loadCasedSymbols();
		if (casedSymbolsTable.ContainsKey(symbol.ToLower())) return (String)casedSymbolsTable[symbol.ToLower()];
		else { // add the word to the internal keyword table, make it 1st use word cased
				casedSymbolsTable.Add(symbol.ToLower(), symbol);
				return symbol;
		}
	}


	/// <summary>
	/// Resolves fileName against the directory of the module holding this type and reads the whole
	/// file into a StringReader. A missing or unreadable file is reported on stderr and gives an
	/// empty reader, so callers never get null; both streams are closed in finally on every path.
	/// </summary>
	private TextReader loadFile(String fileName){
		StreamReader freader = null;
		String text = null;
		FileStream fstr = null;
		StringReader sr = null;
		MyLicenseManager manager = new MyLicenseManager();
		manager.checkLicense();
		try {
			Module thisModule = this.GetType().Module;
			string thiscmpnt = thisModule.FullyQualifiedName;
			string mydir = Path.GetDirectoryName(thiscmpnt);
			string myfile = Path.Combine(mydir, fileName);                           
			fstr = new FileStream(myfile, FileMode.Open, FileAccess.Read, 
			  FileShare.Read);
			freader = new StreamReader(fstr);
			text = freader.ReadToEnd();
			if (text != null){
				sr =  new StringReader(text);
			}
		}catch (FileNotFoundException){
		   	Console.Error.WriteLine("could not find file " + fileName);
		}catch (Exception ex3){
				Console.Error.WriteLine("error occured reading file:" + ex3);
		}finally{
		    if (freader != null) freader.Close();
			freader = null;
			if (fstr != null) fstr.Close();
	   		fstr = null;
		}		
        
		if (sr == null) sr = new StringReader("");
		return sr;
	}

    /// <summary>
    /// The null and empty guards return early so that Replace is never called on null.
    /// </summary>
    public static string replaceSubstring(string str, string replaceThis, string withThis) 
    {
        if (str == null)
            return null;
  
        else if (str.Equals(""))
            return "";
  
		return str.Replace(replaceThis, withThis);
    }

	public static string escapeBackslashes(string oldString){
		return replaceSubstring(oldString, "\\", "\\\\");
	}


	/** prints out hidden tokens */
	public void dumpHidden(AST t){
		if (t == null) {
			return;
		}
		try {
			dumpHidden2(((CommonASTWithHiddenTokens)t).getHiddenBefore());
			dumpHidden2(((CommonASTWithHiddenTokens)t).getHiddenAfter());
		}catch (Exception ex){
			String tType = "";
			if (t != null){
                tType = t.getText();
                tType=tType + " " + t.GetType().Name;
			}
			Console.WriteLine("exception dumping token[" + t + "/" + tType + ":" + ex.Message);
		}
	}
    
	public void dumpHidden2(CommonHiddenStreamToken t){
		if (t ==null) return;
		print(" /** ");
		for (; t!= null; t = WScriptParser.filter.getHiddenAfter(t)){
			print(t.getText());
		}
		printNewLine(" */ ");
	}

	// provide stuff necessary for call back.
	public void comment(AST node){
	}

    /// <summary>
    /// The reportError overloads only log to stderr; the rule methods then skip past the failed
    /// node and carry on, so one bad node does not end the output.
    /// </summary>
    public override void reportError(antlr.RecognitionException ex)
    {
        if (ex!=null)
        {
			Console.Error.WriteLine("ANTLR Tree Parsing RecognitionException Error: " + ex.GetType().Name + " " + ex);
        }
    }

    public void reportError(antlr.NoViableAltException ex)
    {
        Console.Error.WriteLine("ANTLR Tree Parsing NoViableAltException Error: " + ex);
    }

    public void reportError(antlr.MismatchedTokenException ex)
    {
        if (ex!=null)
        {
			Console.Error.WriteLine("ANTLR Tree Parsing MismatchedTokenException Error: " + ex);
        }
    }

    // these methods are derived from the default, so they're here and 
    // potentially configurable. They
    // don't use instance state, so they could've as well be static.
    public override void reportError(string s)
    {
        Console.Error.WriteLine("ANTLR Error from String: " + s);
    }

    public override void reportWarning(string s)
    {
        Console.Error.WriteLine("ANTLR Warning from String: " + s);
    }

    protected override void match(antlr.collections.AST t, int ttype){
        base.match(t, ttype);
    }

    override public void match(antlr.collections.AST t, antlr.collections.impl.BitSet b){
        base.match(t, b);
    }
    protected override void matchNot(antlr.collections.AST t, int ttype){
        base.matchNot(t, ttype);
    }

    /// <summary>
    /// traceIn indents one space deeper before calling the base trace and traceOut undoes it after,
    /// so an entry and its exit print at the same depth.
    /// </summary>
    override public void traceIn(string rname, antlr.collections.AST t){
        traceDepth++;
        for (int i = 0; i < traceDepth;i++)
        System.Console.Write(" ");
        base.traceIn(rname, t);
    }


    override public void traceOut(string rname, antlr.collections.AST t){
        for (int i = 0; i < traceDepth;i++)
        System.Console.Write(" ");
        base.traceOut(rname, t);
        traceDepth--;
    }


	//############################ translators functions, private to this class
	private string _WLSuperClass = null;
	private string _baseClass = null;

	private AST caseVar = null;
	private bool caseRangePrinted = false;
	private bool instantiationParameterList = false;
	private bool inFunctionDeclaration = false;
	private bool inATVariable = false;
	private bool inAssignmentLHS = false;
	private bool inProcedureStatement = false;
	private bool displayProcedureBrackets = true;
	private bool printBase = false;
	private bool displaySemi = true;

	/** special base class -- default of Script or the subclass is specified with this function. */
	private string WLSuperClass  
	{
		get 
		{
            if (_WLSuperClass == null)  { 
                return WScriptParser.superclass;
            } else {
                return _WLSuperClass;
            }
		}
		set
		{
			this._WLSuperClass = value;
		}
	}

	private string baseClass
	{
		get 
		{
            if (_baseClass == null)  { 
                return WScriptParser.superclass;
            } else {
                return _baseClass;
            }
		}
		set 
		{
			this._baseClass = value;
		}
	}

      

	/** determine if a type name is a base type */
   public bool isBaseType(string typeName){
	   if (typeName == null) return false;
	  return  ( typeName.ToLower().Equals("integer") || typeName.ToLower().Equals("float") || typeName.ToLower().Equals("double") || 
			    typeName.ToLower().Equals("string") || typeName.ToLower().Equals("bool") || typeName.ToLower().Equals("boolean") ||
			    typeName.ToLower().Equals("variant") || typeName.ToLower().Equals("object"));
   }

   public bool isBaseType(AST myAst){
	   if (myAst == null) return false;
	   return isBaseType(myAst.getText());
   }

   /** default value assigns based on Type, if user type default to null */
   public string defaultValue(string typeName){
	   if (typeName == null) return "null";
	   if (typeName.ToLower().Equals("integer")) return "0";
	   if (typeName.ToLower().Equals("float") || typeName.ToLower().Equals("double")) return "0.0";
	   if (typeName.ToLower().Equals("bool")) return "false";
	   if (typeName.ToLower().Equals("boolean")) return "false";
	   if (WScriptParser.enumTypes.Contains(typeName.ToLower())) return "(" + WScriptParser.enumTypes[typeName.ToLower()].ToString() + ") 0";
	   return "null";
   }

   /** linear scoper for local vars */
   private StringCollection localSymbolTable = new StringCollection();
   private bool addToLocalVars = false;

   public void addLocalVar(string varName){
       if (varName == null) return;
       if (!addToLocalVars) return;
	   if (currentClassName == null) currentClassName = this.getMainClassName().ToLower();
	   varName = varName.ToLower();
       localSymbolTable.Add(currentClassName + "." + varName);
   }
   public bool isLocalVar(string varName){
       if (varName == null) return false;
	   if (currentClassName == null) currentClassName = this.getMainClassName().ToLower();
	   varName = varName.ToLower();
	   return localSymbolTable.Contains(currentClassName + "." + varName);
   }

   public bool isFunctionCall(string varName){
	 return isFunctionCall2(varName);
   }

   /// <summary>
   /// Precedence decides ambiguous names: a local of the current class returns false, then the
   /// class's public functions return true, then its public symbols return false, then
   /// casedFunctions returns true, then the public functions of any class return true. A field of
   /// this class that is also a function of another class is therefore not a call.
   /// </summary>
   public bool isFunctionCall2(string varName){
       if (varName == null) return false;
	   varName = varName.ToLower();
	   if (currentClassName == null) currentClassName = this.getMainClassName().ToLower();
		if (localSymbolTable.Contains(currentClassName + "." + varName)) {
			return false;
		} else {
		   StringCollection sc = (StringCollection) WScriptParser.globalPublicFunctions[currentClassName.ToLower()];
		   if (sc != null && sc.Contains(varName)){
				return true;
		   }
		   sc = (StringCollection) WScriptParser.globalPublicSymbols[currentClassName.ToLower()];
		   if (sc != null && sc.Contains(varName)){
				return false;
		   }
		   if (WScriptParser.casedFunctions.Contains(varName)){
			 return true;
		   }
           foreach (StringCollection tscoll in WScriptParser.globalPublicFunctions.Values){
				if (tscoll.Contains(varName)){
					return true;
				}
           }
		   return false;
		}
   }

   public bool isGlobalVar(string varName){
		return isGlobalVar2(varName);
   }

   /// <summary>
   /// Returns false for a local and for any name inside the main class itself. It also returns
   /// false when the current class declares the name, so such a name is not treated as a global.
   /// Otherwise it returns true for a symbol of the main class, a wlproperties entry or a cased
   /// function.
   /// </summary>
   public bool isGlobalVar2(string varName){
       if (varName == null) return false;
	   varName = varName.ToLower();
	   if (currentClassName == null) currentClassName = this.getMainClassName().ToLower();

		if (localSymbolTable.Contains(currentClassName + "." + varName))  return false;		
        if (getMainClassName().ToLower().Equals(currentClassName)) return false;
        StringCollection sc = (StringCollection) WScriptParser.globalPublicSymbols[currentClassName.ToLower()];
        if (sc != null && sc.Contains(varName)) return false;
        sc = (StringCollection) WScriptParser.globalPublicSymbols[getMainClassName().ToLower()];
        if (sc != null && sc.Contains(varName)) return true;
		if (WScriptParser.wlproperties.Contains(varName) || WScriptParser.casedFunctions.Contains(varName)){
			return true;
		}
		return false;
}

	/// <summary>
	/// These dump methods print to the console only and do not change any state.
	/// </summary>
	public void dumpLocalVars(){
       StringEnumerator en = localSymbolTable.GetEnumerator();
		Console.Write("- local vars:");
		while(en.MoveNext()){
            Console.Write(en.Current + ",");
		}
		Console.WriteLine("---");
	}
	public void dumpGlobalVars(){
		StringCollection sc = (StringCollection) WScriptParser.globalPublicSymbols[getMainClassName().ToLower()];
		StringEnumerator en = sc.GetEnumerator();
		Console.Write("Global vars:");
		while(en.MoveNext()){
			Console.Write(en.Current + " ");
		}
		Console.WriteLine("--");	
	}

	public void dumpClassVars(){
		StringCollection sc = (StringCollection) WScriptParser.globalPublicSymbols[currentClassName.ToLower()];
		Console.Write("Class vars:");
		if (sc == null){
			Console.WriteLine(" null --");
			return;
		}else {
	   		StringEnumerator en = sc.GetEnumerator();
			while(en.MoveNext()){
		     	Console.Write(en.Current + " ");
			}
			Console.WriteLine("--");
		}
	}

	/// <summary>
	/// Keyed by include file name, so the same file listed twice is printed once; Hashtable order
	/// is not insertion order.
	/// </summary>
	private Hashtable classCSIncludes = new Hashtable();
	private bool inArithmeticExpression = false;

	/* print out the contents of each C# include file collected
	   for the current class, then clear the list
	*/
	private void printCSIncludes(){
		if (classCSIncludes.Count == 0) return;
		printNewLine("");
		printNewLine("#region .cs includes ");
		IEnumerator keys = classCSIncludes.Keys.GetEnumerator();
		while(keys.MoveNext()){
			printCSInclude((String) keys.Current);
		}
		printNewLine("#endregion .cs includes ");

		// clear the list
		classCSIncludes.Clear();
	}

	/// <summary>
	/// Copies the file line by line inside a #region and drops lines starting with "using ", since
	/// C# allows using directives only before namespace members, not inside a class body. A missing
	/// file leaves a comment in the output instead.
	/// </summary>
	private void printCSInclude(String fileName){
		FileInfo fInfo = WScriptLexer.getCSInclude(fileName);
	    if (fInfo == null){
			printNewLine("/** could not find C# Include " + fileName + " */");
	    }else{
			FileStream file = fInfo.OpenRead();
	        StreamReader br = new StreamReader(file);
	        tabs++;
			printNewLine("");
			printNewLine(" #region C# include \"" + fileName + "\" ");
			string str;
			str = br.ReadLine();
			while (str != null){
				if (str.Trim().StartsWith("using ")){ // kill using clauses
					str = br.ReadLine();
					continue;
				}
				printNewLine(str);
				str = br.ReadLine();
			}
			tabs--;
			br.Close();
			printNewLine(" #endregion end of C# include {$I '" + fileName + "'} ");
			printNewLine("");
	    }
    }
	/// <summary>
	/// Emits a Main method only when the parser's addQSEntryPoint is set, guarded by #if !DEBUG. It
	/// creates the main class and calls Init, Execute and Test in that order.
	/// </summary>
	private void printEntryPoint(){
		if (!WScriptParser.addQSEntryPoint) return;
		printNewLine("#region main entry point"); 
		printNewLine("#if !DEBUG");
		tabs++;
		printNewLine("public static void Main(){");
		printNewLine("");
		printNewLine("// create system configuration");
		printNewLine("// add code to set symbol");
		printNewLine("// create instance of trading system");
		printNewLine(getMainClassName() + " s = new " + getMainClassName() + "();");
		printNewLine("");
		printNewLine("s.Init();");
		printNewLine("// run trading system");
		printNewLine("s.Execute();");
		printNewLine("// charts and stats");
		tabs--;
		printNewLine("s.Test();");
		printNewLine("}");
		printNewLine("#endif");
		printNewLine("#endregion main entry point");
			}
    /// <summary>
    /// Tries the scoper's type first, then the parser's booleanSymbols, then varTypes under the
    /// lower-cased "class.var" key; only "boolean" matches in that last table.
    /// </summary>
    public bool isBoolVar(String varName){
		string tableType = scoper.findVariable(varName);
		if (tableType == "bool" || tableType == "boolean"){
			return true;
		} else if (WScriptParser.booleanSymbols.Contains(varName.ToLower())) {
			return true;    
		}else {    // now search table for class-based symbol
		 	string varKey = (currentClassName + "." + varName).ToLower(); 
			if (WScriptParser.varTypes.Contains(varKey)){
				if (((string)WScriptParser.varTypes[varKey]) == "boolean") {
					return true;
				}
			}
		}
        return false;
    }

/* predicates */

	public bool isTListItem(antlr.collections.AST varNameAST){
		String varName = varNameAST.getText();
		bool predicate = false;
		if (scoper.findVar(varNameAST) != null && scoper.findVar(varNameAST).ToLower() == "tlist")
            predicate = true;
		if (!predicate){
            varName =  (currentClassName + "." + varName).ToLower(); 
			if (WScriptParser.varTypes.Contains(varName)){
				if (((string)WScriptParser.varTypes[varName]) == "tlist") {
					predicate = true;
				}
			}
		}
		// now test for "item"
		if (!predicate) return false;
		if (varNameAST.getNextSibling() != null){  // sibling test
				antlr.collections.AST next = varNameAST.getNextSibling();
				if(next != null && next.getText().ToLower() == "item") {
					return true;
				}
		}
		return false;

	}

	/// <summary>
	/// A leaf node uses its own text; otherwise the walk descends through first children to the
	/// deepest one, then moves along its siblings to the last, and uses that node's text.
	/// </summary>
	public String getSubIndexer(antlr.collections.AST varNameAST){  // we need to get to the child
		if ( varNameAST.getFirstChild() == null){ // this is an itemExpression
			return getSubIndexer(varNameAST.getText());
		}else { // this is arrayExpression -- first find last child
			for (;varNameAST.getFirstChild() != null; varNameAST = varNameAST.getFirstChild()){}
			for (;varNameAST.getNextSibling() != null;varNameAST = varNameAST.getNextSibling()){}
			return getSubIndexer(varNameAST.getText());
		}
	}

	/// <summary>
	/// The lookup is case-sensitive; a name mapped to "1" gives " - 1", which shifts an index down,
	/// and an unknown name gives "".
	/// </summary>
	public String getSubIndexer(String varName){
		if (WScriptParser.baseIndexers.Contains(varName)){
			return " - " + ((string)WScriptParser.baseIndexers[varName]);
		} else return "" ;
	}

	public bool isBooleanFunction(String varName){
		return WScriptParser.booleanFunctions.Contains(varName.ToLower());
	}
	public WScriptEmitter() {
		tokenNames = tokenNames_;
	}

	/// <summary>
	/// Writes the region header and prolog, the imports, the namespace opening and the leading
	/// hidden tokens, then the classes, then the closing brace, epilog and region end, and finally
	/// closes the output. Text is written only when inputState.guessing is 0, so a speculative pass
	/// produces nothing.
	/// </summary>
	public void program(AST _t) {
		AST program_AST_in = (_t == ASTNULL) ? null : _t;
		
		try {      // for error handling
			AST __t66 = _t;
			match(_t,PROGRAM);
			_t = _t.getFirstChild();
			if( 0==inputState.guessing ) {
				WriteLine("#region file " + getTranslateFile());
				WriteLine(WScriptParser.prolog);
			}
			csimports(_t);
			_t = retTree_;
			if( 0==inputState.guessing ) {
				if (!WScriptParser.noGlobal) {
					WriteLine("namespace " + getMainClassName());
					tabs++;
					WriteLine("{");
				}	// namespace
				
				this.dumpHidden2(WScriptParser.filter.getInitialHiddenToken());
			}
			classDeclarations(_t);
			_t = retTree_;
			if( 0==inputState.guessing ) {
				WriteLine("");
				tabs--;
				WriteLine("");
				if (!WScriptParser.noGlobal) WriteLine("} //end namespace " + getMainClassName());	
				WriteLine(WScriptParser.epilog);
				WriteLine("#endregion file " + getTranslateFile());
				getCurrentOutput().Close();
			}
			// After the child list is walked, _t goes back to the PROGRAM node and moves to its
			// sibling, which each rule hands back to its caller through retTree_.
			_t = __t66;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			// While guessing, the exception is rethrown so the speculative pass can fail;
			// otherwise it is reported and the walk skips to the next sibling.
			if (0==inputState.guessing) {
				reportError(ex);
				if (null != _t) {
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Writes the text of each CS_IMPORT child as one line, in tree order, and stops at the first
	/// child of another type.
	/// </summary>
	public void csimports(AST _t) {
		AST csimports_AST_in = (_t == ASTNULL) ? null : _t;
		AST cs_imports_AST = null;
		
		try {      // for error handling
			AST __t262 = _t;
			cs_imports_AST = _t;
			match(_t,CS_IMPORTS);
			_t = _t.getFirstChild();
			{    // ( ... )*
				for (;;) {
					// The end of the child list is replaced by ASTNULL so the Type test can run
					// without a null check.
					if (_t == null) _t = ASTNULL;
					if ((_t.Type == CS_IMPORT)) {
						AST c_AST = null;
						c_AST = _t;
						match(_t,CS_IMPORT);
						_t = _t.getNextSibling();
						if( 0==inputState.guessing ) {
							WriteLine(c_AST.getText());
						}
					} else {
						break;
					}
					
				}
			}    // ( ... )*
			_t = __t262;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			if (0==inputState.guessing) {
				reportError(ex);
				if (null != _t) {
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Hands each CLASSDECL child in turn to classType, taking the next node from retTree_, and
	/// stops at the first child of another type.
	/// </summary>
	public void classDeclarations(AST _t) {
		AST classDeclarations_AST_in = (_t == ASTNULL) ? null : _t;
		
		try {      // for error handling
			AST __t270 = _t;
			match(_t,CLASSDECLS);
			_t = _t.getFirstChild();
			{    // ( ... )*
				for (;;) {
					if (_t == null) _t = ASTNULL;
					if ((_t.Type == CLASSDECL)) {
						classType(_t);
						_t = retTree_;
					} else {
						break;
					}
					
				}
			}    // ( ... )*
			_t = __t270;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			if (0==inputState.guessing) {
				reportError(ex);
				if (null != _t) {
					_t = _t.getNextSibling();
				}
			} else {
				throw;
			}
		}
		retTree_ = _t;
	}
	
}
