// $ANTLR 2.7.6 (2005-12-22): "ws.emitter.g" -> "WScriptTreeParserSuper.cs"$

	using System;
	using Console = System.Console;
	using System.Management;
	using antlr;
	using System.IO;
	using System.Collections;
	using System.Collections.Specialized;
    using System.Collections.Generic;
	
	using AST = antlr.collections.AST;
	using ASTPair = antlr.ASTPair;
	using ASTFactory = antlr.ASTFactory;
	using ASTArray = antlr.collections.impl.ASTArray;
	
	public partial class WScriptTreeParserSuper : antlr.TreeParser
	{
		/// <summary>
		/// Token type codes for tree nodes. The match calls and the switch statements compare
		/// _t.Type against these values, so they must agree with the types set on the nodes of the
		/// tree being walked.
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
		
		
			/// <summary>
			/// Cached name of the file being translated. It is filled on the first call to
			/// getTranslateFile and reused after that; null means it has not been worked out yet.
			/// </summary>
			string translateFile;

			string mainClassName;
			
			/// <summary>
			/// Indentation depth for trace output. It starts at 5 and traceIn increments it before
			/// printing, so the first traced rule is indented six spaces.
			/// </summary>
			private int traceDepth = 5;
		/// <summary>
		/// When true, every match and matchNot call prints the expected type and the current node
		/// before the check is made.
		/// </summary>
		bool debugTree=false;

		
		/// <summary>
		/// Sends recognition errors to standard error, including the guessing depth. A null
		/// exception prints nothing. The rule methods below catch RecognitionException and call
		/// reportError with that static type, so those calls reach this override rather than the
		/// narrower overloads.
		/// </summary>
		public override void reportError(antlr.RecognitionException ex) {
			if (ex != null) {
				Console.Error.WriteLine("ANTLR Tree Parsing RecognitionException Error: " + ex.GetType().Name + ", inputState.guessing " + inputState.guessing + ":" + ex);
			}
		}

		/// <summary>
		/// Overload chosen only when the caller's argument has the static type
		/// NoViableAltException. Unlike the other overloads, it does not test for null.
		/// </summary>
		public void reportError(antlr.NoViableAltException ex) {
			Console.Error.WriteLine("ANTLR Tree Parsing NoViableAltException Error: "+ex);
		}

		public void reportError(antlr.MismatchedTokenException ex) {
			if (ex != null) {
				Console.Error.WriteLine("ANTLR Tree Parsing MismatchedTokenException Error: " + ex);
			}
		}

		/// <summary>
		/// String-based errors and warnings go to standard output, not standard error like the
		/// exception overloads.
		/// </summary>
		public override void reportError(string s) {
			Console.WriteLine("ANTLR Error from String: " + s);
		}

		public override void reportWarning(string s) {
			Console.WriteLine("ANTLR Warning from String: " + s);
		}
		
		/// <summary>
		/// The log line is written before the base check, so a node that fails to match is still
		/// shown when debugTree is on.
		/// </summary>
		protected override void match(antlr.collections.AST t, int ttype) {
			if (debugTree){
				Console.WriteLine("match(" + ttype + "); cursor is " + t + ", " );
			}
			base.match(t,ttype);
		}

		public override void match(antlr.collections.AST t, antlr.collections.impl.BitSet b) {
			if (debugTree){
				Console.WriteLine("match(" + b + "); cursor is " + t + ", " );
			}
			base.match(t,b);
		}

		protected override void matchNot(antlr.collections.AST t, int ttype) {
			if (debugTree){
				Console.WriteLine("matchNot(" + ttype + "); cursor is " + t);
			}
			base.matchNot(t,ttype);
		}
		
		/// <summary>
		/// The depth is raised before the indentation is printed, so nested rules appear one space
		/// further right than their caller.
		/// </summary>
		public override void traceIn(string rname, AST t) {
			traceDepth++;
			for (int i=0;i<traceDepth;i++) Console.Write(" ");
			base.traceIn(rname,t);
		}
		
		/// <summary>
		/// Prints at the current depth and only then decrements it, so each traceOut lines up with
		/// its matching traceIn.
		/// </summary>
		public override void traceOut(string rname, AST t)
		{
			for (int i=0;i<traceDepth;i++) Console.Write(" ");
			base.traceOut(rname,t);
			traceDepth--;
		}
		
		
		

		bool addToClassVars   = false;

		/// <summary>
		/// Copy of the CLASSDECLS node, set by program once that node has been matched.
		/// </summary>
		AST classDeclsAST=null;
		/// <summary>
		/// Set by classMemberDeclarations to the CLASSMEMBERS copy it is building. program uses a
		/// local of the same name for the main class's member list instead.
		/// </summary>
		AST classMemberDeclsAST=null;
		bool inUserDefinedClass=false;
		string currentClassName=null;
		string functionProcedureClassName = null;
		bool inFunctionProcedure = false;
		bool inProcedureDeclaration = false;
		AST baseConstructorParams = null;

		/// <summary>
		/// Maps a lowercased class name to that class's CLASSMEMBERS tree. program adds the main
		/// class first, getClassMemberAST creates other entries on demand, and
		/// addDefaultConstructors later walks every entry.
		/// </summary>
		System.Collections.Hashtable classMemberASTTable = new System.Collections.Hashtable();
		
		System.Collections.Stack utilStack = new System.Collections.Stack();

		string constType=null;
		bool inFunctionDeclaration = false;
		bool processingResultType = false;

		/// <summary>
		/// Scratch tree shared by program, addDefaultConstructors and prependCSImports. Each of
		/// them overwrites it, so its value is only meaningful inside the method that last built
		/// it.
		/// </summary>
		AST utilAST = null;
		/// <summary>
		/// PROC_CALL to Init, built in program and later spliced in as the first statement of the
		/// main block.
		/// </summary>
		AST initCallAST = null;
		protected int level = 0;
		/// <summary>
		/// Used as a set. Keys and values are the same using line, so a line seen in several
		/// included files is emitted only once.
		/// </summary>
		System.Collections.Hashtable csimports = new System.Collections.Hashtable();
		/// <summary>
		/// An entry is removed as soon as its file has been fully read. It therefore only stops
		/// recursion along the current include chain; a later, separate include of the same file is
		/// read again.
		/// </summary>
		System.Collections.Hashtable csincludesRead = new System.Collections.Hashtable(); // C# includes being read, so one that includes itself stops
				
				/// <summary>
				/// Registers a plain variable, not a procedure or function.
				/// </summary>
				public void addClassVar(string className,string varName) {
			addClassVar(className,varName,false);
		}
		/// <summary>
		/// Records a name under its class in the parser-wide symbol tables, with both the class and
		/// the name lowercased. A null class means the main class. The function table is updated
		/// only when the name is new to the class. For example, ("Foo","Bar",true) puts "bar" under
		/// "foo" in globalPublicSymbols and in globalPublicFunctions. If "bar" had first been added
		/// as a variable, a later call with true leaves globalPublicFunctions unchanged.
		/// </summary>
		public void addClassVar(string className,string varName,bool isProcedureFunction) {
			if (varName == null) return;
			varName = varName.ToLower();
			if (className == null) className = getMainClassName().ToLower();
			className = className.ToLower();
					
			StringCollection cSymbols = (StringCollection)WScriptParser.globalPublicSymbols[className];
			
			if (cSymbols == null) {
				cSymbols = new System.Collections.Specialized.StringCollection();
				WScriptParser.globalPublicSymbols.Add(className,cSymbols);	
			}
			if (!cSymbols.Contains(varName)) {
				cSymbols.Add(varName);
				if (isProcedureFunction) {
					StringCollection functions = (StringCollection)WScriptParser.globalPublicFunctions[className];
					if (functions == null) {
						functions = new System.Collections.Specialized.StringCollection();
						WScriptParser.globalPublicFunctions.Add(className,functions);	
					}
					functions.Add(varName);
				}
			}
		}
		/// <summary>
		/// Case-insensitive lookup in the same table that addClassVar fills. It returns false for a
		/// null argument or for a class that has no entry.
		/// </summary>
		public bool hasClassVar(string className, string varName) {
			bool rval = false;
			if (className != null && varName != null) {
				className = className.ToLower();
				StringCollection cSymbols = (StringCollection)WScriptParser.globalPublicSymbols[className];
				if (cSymbols != null) rval = cSymbols.Contains(varName.ToLower());
			}
			return rval;
		}
		
		/// <summary>
		/// Debug dump of every class's symbol list. The order of classes follows Hashtable
		/// enumeration, so it can differ from the order in which classes were declared.
		/// </summary>
		public void dumpGlobalVars() {
			System.Collections.IEnumerator it = WScriptParser.globalPublicSymbols.Keys.GetEnumerator();
			Console.WriteLine("--------------Global scope vars: -------------------");
			while (it.MoveNext()) {
				StringCollection cSymbols = (StringCollection)WScriptParser.globalPublicSymbols[it.Current];
				System.Collections.Specialized.StringEnumerator si = cSymbols.GetEnumerator();
				Console.WriteLine("--------------" + it.Current +" scope vars: -------------------");
				while (si.MoveNext()) {
					Console.WriteLine(si.Current);				
				}
				Console.WriteLine("----------------------------------------------------");
			}
			Console.WriteLine("----------------------------------------------------");

		}
		public void dumpClassMemberASTTable() {
			System.Console.WriteLine("dumping memberasts...");
			System.Collections.IDictionaryEnumerator it = classMemberASTTable.GetEnumerator();
			while (it.MoveNext()) {
				System.Console.WriteLine("MEMBER AST - " + it.Key + ":");
				System.Console.WriteLine(((AST)it.Value).ToStringList());
			}
			System.Console.WriteLine("finished dumping memberasts.");
		}
		
		public void comment(antlr.collections.AST node) {
		}
		/// <summary>
		/// Prints the hidden tokens attached before and after a node. If the node is not a
		/// CommonASTWithHiddenTokens, the cast throws; the exception is caught and printed together
		/// with the node text and its runtime type.
		/// </summary>
		public void dumpHidden(AST t) {
			if (t == null) {
			} else { 
				try {
					dumpHidden2(((antlr.CommonASTWithHiddenTokens)t).getHiddenBefore());
					dumpHidden2(((antlr.CommonASTWithHiddenTokens)t).getHiddenAfter());
				} catch (Exception ex) {
					string tClassName = "";
					if (t != null) {
						tClassName = t.getText();
						tClassName = tClassName + " " + t.GetType().Name;
					}
					System.Console.WriteLine("exception dumping token[" + t + "/" + tClassName+ ":" + ex.Message);
				}
			}
		}
		/// <summary>
		/// Follows the chain of hidden tokens through WScriptParser.filter and prints their texts
		/// joined inside one comment-style line. The line and column printed are those of the first
		/// token in the chain.
		/// </summary>
		public void dumpHidden2(antlr.CommonHiddenStreamToken t) {
			if (t == null) return;
			antlr.CommonHiddenStreamToken first = t;
			System.Console.Write("/** ");
			for (; t != null; t=WScriptParser.filter.getHiddenAfter(t)) {
				System.Console.Write(t.getText());
			}
			System.Console.WriteLine(" */ line=" + first.getLine() + " col=" + first.getColumn());
		}
		
		/// <summary>
		/// Returns the member list for a class, creating an empty CLASSMEMBERS root named
		/// CLASSMEMBERS_&lt;name&gt; the first time it is asked for. The key is lowercased, so
		/// "Foo" and "FOO" share one entry. A null name yields null and creates nothing.
		/// </summary>
		AST getClassMemberAST(string myClassName) {
			if (myClassName == null) return null;
			AST rval = (AST)classMemberASTTable[myClassName.ToLower()];

			if (rval == null) {
				rval = astFactory.make( (new ASTArray(1)).add(astFactory.create(CLASSMEMBERS,"CLASSMEMBERS_" + myClassName))); 
				classMemberASTTable.Add(myClassName.ToLower(),rval);			
			}
			return rval;
		}

		/// <summary>
		/// Gives every class except the main one an empty no-argument constructor, unless that
		/// class has the hasUserDefinedConstructor marker among its symbols. It must run after all
		/// members have been walked, so that the markers are already set. The new constructor is
		/// placed in front of the existing members.
		/// </summary>
		void addDefaultConstructors() {
			System.Collections.IEnumerator keys = classMemberASTTable.Keys.GetEnumerator();
			while (keys.MoveNext()) {
				string cName = (string)keys.Current;
				if (cName.Equals(getMainClassName().ToLower())) continue;
				if (hasClassVar(cName,"hasUserDefinedConstructor")) continue;
				cName = cName.ToLower();
				
				AST classMembers = (AST)classMemberASTTable[cName];
				
				// Builds a CONSTRUCTOR tree with the children IDENT (the lowercased class name),
				// DOT, an empty IDENT and an empty ARGDECLS. The first item in an ASTArray becomes
				// the root.
				utilAST = astFactory.make( (new ASTArray(5))
					.add(astFactory.create(CONSTRUCTOR,"constructor"))
					.add(astFactory.create(IDENT,cName))
					.add(astFactory.create(DOT))
					.add(astFactory.create(IDENT))
					.add(astFactory.make( (new ASTArray(1))
						.add(astFactory.create(ARGDECLS))
					)));
				// The constructor body is an empty BLOCK, chained as the next sibling of the
				// header in the same way as other routines in the member list.
				utilAST.setNextSibling(astFactory.make( (new ASTArray(1))
					.add(astFactory.create(BLOCK))
				));
				// The old members are hung after the BLOCK and the header becomes the first child.
				// For example, members [m1, m2] become [CONSTRUCTOR, BLOCK, m1, m2]. An empty list
				// ends with the BLOCK.
				if (classMembers.getFirstChild() != null) utilAST.getNextSibling().setNextSibling(classMembers.getFirstChild());
				classMembers.setFirstChild( utilAST);
			}
		}
		
		/// <summary>
		/// Maps a function name to its C# include file in two steps: the lowercased, trimmed name
		/// gives the cased symbol through casedSymbols, and that symbol gives the file through
		/// functionIncludes. If either lookup misses, nothing is included. For example, " Foo " is
		/// looked up as "foo".
		/// </summary>
		void addCSFunction(string functionName) {
			if (functionName == null || functionName.Length == 0) return;
			functionName = functionName.Trim();
			string functionNameCased = (string)WScriptParser.casedSymbols[functionName.ToLower()];
			if (functionNameCased == null) return;
			string fileName = (string)WScriptParser.functionIncludes[functionNameCased];
			if (fileName == null) return;
			addCSInclude(fileName);
		}
		
		
		/// <summary>
		/// Attaches a CS_INCLUDE node to the class whose routine is being processed, or to the main
		/// class when functionProcedureClassName is null, and then scans the file. The early return
		/// is what stops an include cycle: a file that is still being read is neither attached nor
		/// scanned again.
		/// </summary>
		void addCSInclude(string fileName) {
			if (csincludesRead.Contains(fileName)) return;
			string className = getMainClassName().ToLower();
			if (functionProcedureClassName != null) className = functionProcedureClassName.ToLower();
			AST classDeclAST = getClassMemberAST(className);
			classDeclAST.addChild(astFactory.make((new ASTArray(1))
				.add(astFactory.create(CS_INCLUDE,fileName))));
			addCSImports(fileName);
		}
		/// <summary>
		/// Resolves the file through WScriptLexer.getCSInclude. If it cannot be resolved, nothing
		/// is scanned, although addCSInclude has already attached the node. The file is marked as
		/// being read before its lines are scanned, so nested includes can see it.
		/// </summary>
		void addCSImports(string fileName) {
			if (fileName == null) return;
			FileInfo fileInfo = WScriptLexer.getCSInclude(fileName);
			
			if (fileInfo == null) return;
			csincludesRead[fileName] = fileName;
			
			StreamReader sreader = new StreamReader(fileInfo.OpenRead());

			string inline  = sreader.ReadLine();
			while (inline != null) {
				inline=inline.Trim();
				// Each trimmed line that starts with "using " is stored whole as an import.
				if (inline.StartsWith("using ")) csimports[inline] = inline;
				// The match is case-insensitive and needs a double quote after the keyword.
				// Splitting on quotes puts the file name at index 1; for example, //csinclude
				// "util.cs" gives "util.cs".
				if (inline.ToLower().StartsWith("//csinclude \"")) {
					string[] includeToks = inline.Split("\"".ToCharArray());
					if (includeToks.Length >= 2) {
						addCSInclude(includeToks[1]);
					}
				}
				inline = sreader.ReadLine();
			}
			sreader.Close();
			csincludesRead.Remove(fileName);
			
		}

		/// <summary>
		/// Puts one CS_IMPORTS node, with a CS_IMPORT child for each collected using line, in front
		/// of the program's existing children. The order of the imports follows Hashtable
		/// enumeration, not the order of the files.
		/// </summary>
		void prependCSImports(antlr.collections.AST programAST) {
			utilAST =  astFactory.make( (new ASTArray(1))
				.add(astFactory.create(CS_IMPORTS,"CS_IMPORTS")));

			System.Collections.IEnumerator iter = csimports.Keys.GetEnumerator();
			string impline = null;
			while (iter.MoveNext()) {
				impline = (string)iter.Current;
				utilAST.addChild(astFactory.create(CS_IMPORT,impline));
			}
			
			utilAST.setNextSibling(programAST.getFirstChild());
			programAST.setFirstChild(utilAST);
		}
		/// <summary>
		/// The key is class.function, lowercased; for example, class Shape and function Area give
		/// "shape.area". A null currentClassName concatenates as empty, giving ".area". The first
		/// recorded type wins, and later calls are ignored.
		/// </summary>
		void setFunctionResultType(string fnname,string resultType) {
			fnname = (currentClassName + "." + fnname).ToLower();
			if (!WScriptParser.functionResultTypes.Contains(fnname)) {
				WScriptParser.functionResultTypes[fnname] = resultType;
			}

		}
		/// <summary>
		/// Uses the same lowercased key as setFunctionResultType and returns null when no type has
		/// been recorded.
		/// </summary>
		string getFunctionResultType(string fnname) {
			fnname = (currentClassName + "." + fnname).ToLower();
			string rval = null;
			if (WScriptParser.functionResultTypes.Contains(fnname)) {
				rval = (string)WScriptParser.functionResultTypes[fnname];
			}
			return rval;
		}

		/// <summary>
		/// Unlike the result-type key, this key is uppercased. When a function is recorded more
		/// than once, the AccessTypes value with the lower integer value is kept, so repeated calls
		/// can only move the entry toward lower values.
		/// </summary>
		void setFunctionAccessType(string fnname, WScriptParser.AccessTypes accessType) {
			fnname = (currentClassName + "." + fnname).ToUpper();
			if (!WScriptParser.functionAccessTypes.Contains(fnname)) {
				WScriptParser.functionAccessTypes[fnname] = accessType;
			}
			else {
				WScriptParser.AccessTypes prev = (WScriptParser.AccessTypes)WScriptParser.functionAccessTypes[fnname];
				if ((int)prev > (int)accessType) {
					WScriptParser.functionAccessTypes[fnname] = accessType;
				}
			}
		}

		/// <summary>
		/// Same rule as setFunctionAccessType, kept in a separate table for properties.
		/// </summary>
		void setPropertyAccessType(string fnname, WScriptParser.AccessTypes accessType) {
			fnname = (currentClassName + "." + fnname).ToUpper();
			if (!WScriptParser.propertyAccessTypes.Contains(fnname)) {
				WScriptParser.propertyAccessTypes[fnname] = accessType;
			}
			else {
				WScriptParser.AccessTypes prev = (WScriptParser.AccessTypes)WScriptParser.propertyAccessTypes[fnname];
				if ((int)prev > (int)accessType) {
					WScriptParser.propertyAccessTypes[fnname] = accessType;
				}
			}
		}

		
		/// <summary>
		/// Records a variable's type under the lowercased key class.variable, with the type
		/// lowercased too. The last write wins, and a null or empty name or type is ignored.
		/// </summary>
		void setVarType(string varName, string typeName) {
			if (varName == null || varName.Length == 0 || typeName == null || typeName.Length == 0 ) return;
			varName = currentClassName + "." + varName;
			WScriptParser.varTypes[varName.ToLower()] = typeName.ToLower();
		}
		/// <summary>
		/// Turns the translate-file name into a class name by removing the characters . space ! # %
		/// - $ and capitalizing the first character. For example, "my-script.ws" becomes
		/// "myscriptws" and then "Myscriptws".
		/// </summary>
		string getMainClassName() {
			string rval = replaceSubstring(getTranslateFile(),".","");
			rval = replaceSubstring(rval," ","");
			rval = replaceSubstring(rval,"!","");
			rval = replaceSubstring(rval,"#","");
			rval = replaceSubstring(rval,"%","");
			rval = replaceSubstring(rval,"-","");
			rval = replaceSubstring(rval,"$","");
			char[] chars = rval.ToCharArray();
			chars[0] = Char.ToUpper(chars[0]);
			rval = new string(chars);

			
			return rval;
		}
		

		/// <summary>
		/// Keeps only the text after the last comma of WScriptParser.translateFileName; for
		/// example, "a.ws,b.ws" gives "b.ws". A null name gives "WScriptEmitter". The result is
		/// cached, so later changes to translateFileName are not seen.
		/// </summary>
		public string getTranslateFile() {
			if (translateFile == null) {
				string transFile = (WScriptParser.translateFileName);
				if (transFile != null) {
					string[] fnToks = transFile.Split(",".ToCharArray());
					translateFile = fnToks[fnToks.Length - 1];	
				}
				else {
					translateFile = "WScriptEmitter";
				}
			}
			return translateFile;
		}
		
		/// <summary>
		/// Null stays null and empty stays empty. Otherwise every occurrence is replaced through
		/// String.Replace.
		/// </summary>
		public static string replaceSubstring(string str,string replaceThis, string withThis) 
		{ 
			if (str == null) return null;
			if ("".Equals(str)) return "";
			
			return str.Replace(replaceThis,withThis);
		}
		
		/// <summary>
		/// Sets the token names that the base parser uses when it describes tokens.
		/// </summary>
		public WScriptTreeParserSuper() {
			tokenNames = tokenNames_;
		}

		/// <summary>
		/// Walks PROGRAM(CLASSDECLS, CLASSMEMBERS, optional BLOCK) and builds a copy that has been
		/// reshaped into the main class. The main class's member list is registered before the
		/// members are walked, because includes found during that walk attach to it. After the
		/// walk, the global members and a new Execute procedure holding the script block go into
		/// that list, followed by a ScriptEntryPoint marker, default constructors and the collected
		/// imports. Tree edits happen only when inputState.guessing is 0.
		/// </summary>
		public void program(AST _t) {
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST program_AST = null;
			AST classMemberDeclsAST = null;
			AST globalMembers = null;
			AST blk = null;
			try {
				// Saved so that, after the children, the walk can continue from the PROGRAM node's
				// sibling.
				AST __t3=_t;
				AST tmp1_AST_in=null;
				tmp1_AST_in = (_t == ASTNULL) ? null : _t;
				AST tmp1_AST = null;
				tmp1_AST = astFactory.create(tmp1_AST_in);
				astFactory.addASTChild(currentAST, tmp1_AST);
				// The builder state is saved, and the copied PROGRAM node becomes the root, so the
				// nodes added next become its children.
				ASTPair __t4 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,PROGRAM);
				_t = _t.getFirstChild();
				
				if (0 == inputState.guessing) {
					comment(tmp1_AST);
				}
				AST tmp2_AST_in=null;
				tmp2_AST_in = _t;
				AST tmp2_AST = null;
				tmp2_AST = astFactory.create(tmp2_AST_in);
				astFactory.addASTChild(currentAST, tmp2_AST);
				// Only the CLASSDECLS node itself is copied. Its subtree is not walked here, and
				// the cursor moves straight to its sibling.
				match(_t,CLASSDECLS);
				_t = _t.getNextSibling();
				
				if (0 == inputState.guessing) {
					classDeclsAST=tmp2_AST;
					classMemberDeclsAST = astFactory.make( (new ASTArray(1)).add(astFactory.create(CLASSMEMBERS, "globalcm"))); 
					// Registered under the lowercased main class name, so getClassMemberAST
					// returns this same node for the main class.
					classMemberASTTable.Add(getMainClassName().ToLower(),classMemberDeclsAST);
					initCallAST = astFactory.make( (new ASTArray(2))
							.add(astFactory.create(PROC_CALL)).add(astFactory.create(IDENT,"Init")));
					addClassVar(getMainClassName(),"Init",true);
				}
				
				// classMemberDeclarations returns its own CLASSMEMBERS copy in returnAST. Its
				// children are moved into the main list further down.
				classMemberDeclarations(_t);
				_t = retTree_;
				if (0 == inputState.guessing) {
					globalMembers = returnAST;
				}
				{
				// A missing block turns into ASTNULL, whose type NULL_TREE_LOOKAHEAD selects the
				// empty case instead of the error.
				if (_t == null) _t = ASTNULL;
				switch ( _t.Type )
				{
				case BLOCK:
				{
					statements(_t);
					_t = retTree_;
					if (0 == inputState.guessing) {
						blk = returnAST;
					}
					break;
				}
				case NULL_TREE_LOOKAHEAD:
				{
					break;
				}
				default:
				{
					throw new NoViableAltException(_t);
				}
				}
				}
				if (0 == inputState.guessing) {
					// addChild appends the first member together with its siblings, so the whole
					// member chain moves into the main class's list.
					if (globalMembers.getFirstChild() != null) classMemberDeclsAST.addChild(globalMembers.getFirstChild());	
					// Header of the Execute procedure: a PROCEDURE_LIT root with the children
					// RUN_WS_PRELUDE, OVERRIDE, the main class IDENT, DOT and Execute.
					utilAST =  astFactory.make( (new ASTArray(6))
							.add(astFactory.create(PROCEDURE_LIT))
							.add(astFactory.create(RUN_WS_PRELUDE,"runWsPrelude"))
							.add(astFactory.create(OVERRIDE))
							.add(astFactory.create(IDENT,getMainClassName()))
							.add(astFactory.create(DOT,"."))
							.add(astFactory.create(IDENT,"Execute")));
					addClassVar(getMainClassName(),"Execute",true);
					// setFunctionAccessType builds its key from currentClassName, so the main
					// class is swapped in for the call and the previous value is restored
					// afterwards.
					string savedClassName = currentClassName;
					currentClassName = getMainClassName();
					setFunctionAccessType("Execute",WScriptParser.AccessTypes.Protected);
					currentClassName = savedClassName;

					// A script with no statements still gets a BLOCK, so the Init call has
					// somewhere to go.
					if (blk == null) blk = astFactory.make( (new ASTArray(1)).add(astFactory.create(BLOCK)));
					utilAST.setNextSibling(blk);
					// Makes Init the first statement. For example, a block [a, b] becomes [Init,
					// a, b].
					initCallAST.setNextSibling(blk.getFirstChild());
					blk.setFirstChild(initCallAST);
					// The header is added with its sibling block, so both become consecutive
					// members.
					classMemberDeclsAST.addChild(utilAST);
					classMemberDeclsAST.addChild(astFactory.make( (new ASTArray(1))
						.add(astFactory.create(SCRIPT_ENTRY_POINT,"ScriptEntryPoint")) ));
					// This has to follow the attachment of the Execute header, because
					// addDefaultConstructors overwrites utilAST. It also has to come after every
					// member has been walked, so the constructor markers are known.
					addDefaultConstructors();
					// Runs last, after every include has added its using lines.
					prependCSImports(tmp1_AST);
				}
				// Restores the caller's builder state and moves the cursor past the PROGRAM
				// subtree.
				currentAST = __t4;
				_t = __t3;
				_t = _t.getNextSibling();
				program_AST = currentAST.root;
			}
			catch (RecognitionException ex) {
				// Outside guessing, the error is reported and the walk skips to the sibling. While
				// guessing, it is rethrown so that the enclosing guess fails.
				if (0 == inputState.guessing) {
					reportError(ex);
					if (_t != null) {
						_t = _t.getNextSibling();
					}
				}
				else {
					throw;
				}
			}
			
			returnAST = program_AST;
			retTree_ = _t;
		}
		
		/// <summary>
		/// Copies a CLASSMEMBERS node and dispatches each child by type. The loop stops at the
		/// first child of any other type, and control then returns to the CLASSMEMBERS node's
		/// sibling, so children from that one onward are not walked.
		/// </summary>
		public void classMemberDeclarations(AST _t) {
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST classMemberDeclarations_AST = null;
			try {
				AST __t36=_t;
				AST tmp3_AST_in=null;
				tmp3_AST_in = (_t == ASTNULL) ? null : _t;
				AST tmp3_AST = null;
				tmp3_AST = astFactory.create(tmp3_AST_in);
				astFactory.addASTChild(currentAST, tmp3_AST);
				ASTPair __t37 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,CLASSMEMBERS);
				_t = _t.getFirstChild();
				if (0 == inputState.guessing) {
					// Stores the copy in the field, so other code can reach the member list that
					// is currently being built.
					classMemberDeclsAST = tmp3_AST;
				}
				{
				bool moreMembers = true;
				while (moreMembers)
				{
					if (_t == null) _t = ASTNULL;
					switch ( _t.Type )
					{
					case CS_INCLUDE:
					{
						// csinclude consumes a whole run of adjacent CS_INCLUDE nodes and leaves
						// returnAST null. The includes reach the output through addCSInclude
						// instead.
						csinclude(_t);
						_t = retTree_;
						if (0 == inputState.guessing) {
							astFactory.addASTChild(currentAST, returnAST);
						}
						break;
					}
					case FUNCTION_LIT:
					case CONSTRUCTOR:
					case DESTRUCTOR:
					case PROCEDURE_LIT:
					{
						procedureOrFunctionDeclaration(_t);
						_t = retTree_;
						if (0 == inputState.guessing) {
							astFactory.addASTChild(currentAST, returnAST);
						}
						break;
					}
					case PROPERTYDECL:
					{
						propertyDeclaration(_t);
						_t = retTree_;
						if (0 == inputState.guessing) {
							astFactory.addASTChild(currentAST, returnAST);
						}
						break;
					}
					default:
					{
						moreMembers = false;
						break;
					}
					}
				}
				} // ( ... )*
				
				currentAST = __t37;
				_t = __t36;
				_t = _t.getNextSibling();
				classMemberDeclarations_AST = currentAST.root;
			}
			catch (RecognitionException ex) {
				if (0 == inputState.guessing) {
					reportError(ex);
					if (_t != null) {
						_t = _t.getNextSibling();
					}
				}
				else {
					throw;
				}
			}
			returnAST = classMemberDeclarations_AST;
			retTree_ = _t;
		}


		/// <summary>
		/// Copies a BLOCK and each statement child whose type is in tokenSet_0_. The loop tests
		/// before its first statement, so an empty block is accepted.
		/// </summary>
		public void statements(AST _t) {
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST statements_AST = null;
			try {
				AST tmp41_AST = null;
				
				AST __t73 = _t;
				tmp41_AST = astFactory.create(_t);
				astFactory.addASTChild(currentAST, tmp41_AST);
				ASTPair __t74 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,BLOCK);
				_t = _t.getFirstChild();
				{
				do
				{
					if (_t == null) _t = ASTNULL;
					if ((tokenSet_0_.member(_t.Type)))
					{
						statement(_t);
						_t = retTree_;
						if (0 == inputState.guessing) {
							astFactory.addASTChild(currentAST, returnAST);
						}
					}
					else
					{
						break;
					}
					
				} while (true);
				}
				
				currentAST = __t74;
				_t = __t73;
				_t = _t.getNextSibling();
				statements_AST = currentAST.root;
			}
			catch (RecognitionException ex) {
				if (0 == inputState.guessing) {
					reportError(ex);
					if (_t != null) {
						_t = _t.getNextSibling();
					}
				}
				else {
					throw;
				}
			}
			returnAST = statements_AST;
			retTree_ = _t;
		}
		
		/// <summary>
		/// Requires one or more adjacent CS_INCLUDE nodes: _cnt186 counts the ones matched, and a
		/// first node of another type raises NoViableAltException. The nodes themselves are not
		/// copied, and each one's text is passed to addCSInclude.
		/// </summary>
		public void csinclude(AST _t) {
			returnAST = null;
			AST csinclude_AST = null;
			try {
				int _cnt186=0;
				do
				{
					if (_t == null) _t = ASTNULL;
					if (_t.Type==CS_INCLUDE)
					{
						AST tmp46_AST_in = _t;
						AST tmp46_AST = null;
						tmp46_AST = astFactory.create(tmp46_AST_in);
						match(_t,CS_INCLUDE);
						_t = _t.getNextSibling();
						if (0 == inputState.guessing) {
							addCSInclude(tmp46_AST.getText());
						}
					}
					else
					{
						if (_cnt186 >= 1) { break; } else {throw new NoViableAltException(_t);}	
					}
					
					_cnt186++;
				} while (true);
			}
			catch (RecognitionException ex) {
				if (0 == inputState.guessing) {
					reportError(ex);
					if (_t != null) {
						_t = _t.getNextSibling();
					}
				}
				else {
					throw;
				}
			}
			returnAST = csinclude_AST;
			retTree_ = _t;
		}

		/// <summary>
		/// Dispatches one procedure, function, constructor or destructor declaration.
		/// inFunctionDeclaration is set for the duration of the call and is cleared after a
		/// successful match when not guessing.
		/// </summary>
		public void procedureOrFunctionDeclaration(AST _t) {
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST procedureOrFunctionDeclaration_AST = null;
			
			inFunctionDeclaration = true;

			try {
				if (_t == null) _t = ASTNULL;
				switch ( _t.Type )
				{
				case PROCEDURE_LIT:
				{
					procedureDeclaration(_t);
					_t = retTree_;
					if (0 == inputState.guessing) {
						astFactory.addASTChild(currentAST, returnAST);
					}
					break;
				}
				case FUNCTION_LIT:
				{
					functionDeclaration(_t);
					_t = retTree_;
					if (0 == inputState.guessing) {
						astFactory.addASTChild(currentAST, returnAST);
					}
					break;
				}
				case CONSTRUCTOR:
				{
					constructorDeclaration(_t);
					_t = retTree_;
					if (0 == inputState.guessing) {
						astFactory.addASTChild(currentAST, returnAST);
					}
					break;
				}
				case DESTRUCTOR:
				{
					destructorDeclaration(_t);
					_t = retTree_;
					if (0 == inputState.guessing) {
						astFactory.addASTChild(currentAST, returnAST);
					}
					break;
				}
				default:
				{
					throw new NoViableAltException(_t);
				}
				}
				if (0 == inputState.guessing) {

					inFunctionDeclaration = false;
				}
				procedureOrFunctionDeclaration_AST = currentAST.root;
			}
			catch (RecognitionException ex) {
				if (0 == inputState.guessing) {
					reportError(ex);
					if (_t != null) {
						_t = _t.getNextSibling();
					}
				}
				else {
					throw;
				}
			}
			
			returnAST = procedureOrFunctionDeclaration_AST;
			retTree_ = _t;
		}
	}
