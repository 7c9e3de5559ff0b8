using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

using antlr;

/**
 * The WealthScript scanner, written by hand (the ANTLR-generated one is lost).
 * It gives WScriptParser the tokens of its vocabulary (WScriptParser.EOF ... EXPONENT):
 * keywords (case-insensitive, as tokenNames_ spells them), IDENT, NUM_INT, NUM_REAL,
 * STRING_LITERAL (text without the quotes, '' made '), POUND, operators, the comments
 * COMMENT_SL, COMMENT_ML1, COMMENT_ML2 and white space WS (the parser's filter hides
 * or drops those), and the directives {#OptVarN ...} (SET_OPTVAR) and {$I 'name'}
 * (CS_INCLUDE, or the included name.ws scanned in place through WScriptParser.selector).
 */
public class WScriptLexer : antlr.TokenStream {
	public const int WS = WScriptParser.WS;
	public const int COMMENT_SL = WScriptParser.COMMENT_SL;
	public const int COMMENT_ML1 = WScriptParser.COMMENT_ML1;
	public const int COMMENT_ML2 = WScriptParser.COMMENT_ML2;

	private const char EOF_CHAR = '\uFFFF';

	/** the file name put on every token (and named by errors) */
	public string lexerFileName;

	private TextReader reader;
	private string input = null;	// all of the reader, read at the first token
	private int pos = 0;
	private int line = 1;
	private int col = 1;
	private int tokStart, tokLine, tokCol;	// where the current token began
	private Type tokenClass = typeof(CommonHiddenStreamToken);
	private int includeDepth = 0;	// > 0: the lexer of an included .ws; its EOF goes back to the includer
	private TokenStreamException failure = null;	// once the input is wrong, every later call says so again

	private static readonly Hashtable keywords = makeKeywords();
	/// <summary>
	/// For "#OptVar3 10; 1; 20; 1", group 1 is "3" and group 2 is "10; 1; 20; 1", which
	/// curlyComment makes "3;10;1;20;1". "#OptVar2" alone gives "2".
	/// </summary>
	private static readonly Regex optVarDirective = new Regex(@"^#OptVar(\d+)\s*(.*)$",
		RegexOptions.IgnoreCase | RegexOptions.Singleline);
	private static readonly Regex includeDirective = new Regex(@"^\$I(?:NCLUDE)?(?:\s+|(?='))(.*?)\s*$",
		RegexOptions.IgnoreCase | RegexOptions.Singleline);

	public WScriptLexer(TextReader reader) {
		this.reader = reader;
	}

	/** the keyword literals of the vocabulary: the lower-case entries of tokenNames_ ("\"begin\"", "\"exit\"", ...) */
	private static Hashtable makeKeywords() {
		Hashtable k = new Hashtable();
		for (int t = 0; t < WScriptParser.tokenNames_.Length; t++) {
			string name = WScriptParser.tokenNames_[t].Trim('"');
			// Trim('"') turns "\"begin\"" into begin. Upper-case names such as IDENT fail the test
			// and stay out of the table, and so do operator spellings.
			if (Char.IsLetter(name[0]) && name == name.ToLower()) k[name] = t;
		}
		return k;
	}

	/** makes the tokens as that class (e.g. "antlr.CommonHiddenStreamToken"), looked up in the antlr assembly */
	public void setTokenObjectClass(string className) {
		// The antlr assembly is searched first, so a short antlr name works; Type.GetType covers
		// other, qualified names.
		Type t = typeof(antlr.Token).Assembly.GetType(className);
		if (t == null) t = Type.GetType(className);
		if (t == null || !typeof(antlr.Token).IsAssignableFrom(t)) {
			throw new ArgumentException("token class " + className + " not found");
		}
		tokenClass = t;
	}

	/**
	 * the C# include name.cs (name as written in {$I 'name'}) under WScriptParser.csincludeDirName
	 * or its subfolders, names compared without case; null if there is none.
	 */
	public static FileInfo getCSInclude(string name) {
		if (name == null || name.Trim().Length == 0) return null;
		string fileName = name.Trim().Replace('\\', '/');
		if (!fileName.ToLower().EndsWith(".cs")) fileName += ".cs";
		DirectoryInfo dir = new DirectoryInfo(WScriptParser.csincludeDirName);
		if (!dir.Exists) return null;
		// The exact relative path is tried first. The search below compares the file name only,
		// depth first, with the files of a folder before its subfolders; the first match wins.
		FileInfo direct = new FileInfo(Path.Combine(dir.FullName, fileName));
		if (direct.Exists) return direct;
		return findCSFile(Path.GetFileName(fileName).ToLower(), dir);
	}

	private static FileInfo findCSFile(string lowerName, DirectoryInfo dir) {
		foreach (FileInfo f in dir.GetFiles()) {
			if (f.Name.ToLower().Equals(lowerName)) return f;
		}
		foreach (DirectoryInfo d in dir.GetDirectories()) {
			FileInfo f = findCSFile(lowerName, d);
			if (f != null) return f;
		}
		return null;
	}

	public Token nextToken() {
		// Rethrowing the stored exception stops the parser from scanning on from the middle of a
		// bad token.
		if (failure != null) throw failure;
		try {
			// The whole reader is read once, on the first token; LA and Substring then work on
			// this string, and the reader is not read again.
			if (input == null) input = reader.ReadToEnd();
			return scan();
		} catch (IOException e) {
			failure = new TokenStreamIOException(e);
		} catch (RecognitionException e) {
			failure = new TokenStreamRecognitionException(e);
		}
		throw failure;
	}

	private Token scan() {
		// The start is recorded before any consume, so the token carries the line and column of
		// its first char.
		tokStart = pos;
		tokLine = line;
		tokCol = col;
		char c = LA(0);
		switch (c) {
			case EOF_CHAR:
				return endOfFile();
			case ' ': case '\t': case '\r': case '\n': case '\f': case '\v':
				while (LA(0) == ' ' || LA(0) == '\t' || LA(0) == '\r' || LA(0) == '\n' || LA(0) == '\f' || LA(0) == '\v') {
					consume();
				}
				return make(WS);
			case '{':
				return curlyComment();
			case '/':
				// The line end is not part of the comment; it comes back as WS.
				if (LA(1) == '/') {
					while (LA(0) != '\n' && LA(0) != '\r' && LA(0) != EOF_CHAR) consume();
					return comment(COMMENT_SL);
				}
				return op(1, WScriptParser.SLASH);
			case '(':
				if (LA(1) == '*') return parenComment();
				if (LA(1) == '.') return op(2, WScriptParser.LBRACK2);
				return op(1, WScriptParser.LPAREN);
			case '.':
				if (LA(1) == '.') return op(2, WScriptParser.DOTDOT);
				if (LA(1) == ')') return op(2, WScriptParser.RBRACK2);
				return op(1, WScriptParser.DOT);
			case ':':
				if (LA(1) == '=') return op(2, WScriptParser.ASSIGN);
				return op(1, WScriptParser.COLON);
			case '<':
				if (LA(1) == '=') return op(2, WScriptParser.LE);
				if (LA(1) == '>') return op(2, WScriptParser.NOT_EQUAL);
				return op(1, WScriptParser.LESST);
			case '>':
				if (LA(1) == '=') return op(2, WScriptParser.GE);
				return op(1, WScriptParser.GT);
			case '=': return op(1, WScriptParser.EQUAL);
			case ')': return op(1, WScriptParser.RPAREN);
			case ';': return op(1, WScriptParser.SEMI);
			case ',': return op(1, WScriptParser.COMMA);
			case '[': return op(1, WScriptParser.LBRACK);
			case ']': return op(1, WScriptParser.RBRACK);
			case '^': return op(1, WScriptParser.POINTER);
			case '@': return op(1, WScriptParser.AT);
			case '+': return op(1, WScriptParser.PLUS);
			case '-': return op(1, WScriptParser.MINUS);
			case '*': return op(1, WScriptParser.STAR);
			case '#': return op(1, WScriptParser.POUND);
			case '\'':
				return stringLiteral();
		}
		if (isLetter(c)) {
			while (isLetter(LA(0)) || isDigit(LA(0))) consume();
			string word = input.Substring(tokStart, pos - tokStart);
			// Keywords match in any case, but the token keeps the spelling of the source.
			object keyword = keywords[word.ToLowerInvariant()];
			return makeToken(keyword == null ? WScriptParser.IDENT : (int)keyword, word);
		}
		if (isDigit(c)) return number();
		consume();
		throw error("unexpected char: '" + c + "'");
	}

	/** the real EOF for the main file; for an include, back to the including file */
	private Token endOfFile() {
		// retry() of ANTLR's TokenStreamSelector throws, so after the pop the selector asks the
		// including lexer again and this EOF never reaches the parser; only the main file, or a
		// lexer no longer on top of the selector, returns the real EOF.
		if (includeDepth > 0 && WScriptParser.selector.getCurrentStream() == this) {
			WScriptParser.selector.pop();
			WScriptParser.selector.retry();
		}
		return makeToken(WScriptParser.EOF, "");
	}

	/** NUM_INT 12, NUM_REAL 1.5 / 1e-3 / 2.5E+4; "1..9" stays NUM_INT DOTDOT NUM_INT */
	private Token number() {
		int type = WScriptParser.NUM_INT;
		while (isDigit(LA(0))) consume();
		// A '.' joins the number only when a digit follows, so in "1..9" and in "1." the NUM_INT
		// ends before the dot.
		if (LA(0) == '.' && isDigit(LA(1))) {
			type = WScriptParser.NUM_REAL;
			consume();
			while (isDigit(LA(0))) consume();
		}
		// An e is an exponent only before a digit or a signed digit, so "2e" lexes as NUM_INT 2
		// followed by IDENT e.
		if ((LA(0) == 'e' || LA(0) == 'E')
				&& (isDigit(LA(1)) || ((LA(1) == '+' || LA(1) == '-') && isDigit(LA(2))))) {
			type = WScriptParser.NUM_REAL;
			consume();
			if (LA(0) == '+' || LA(0) == '-') consume();
			while (isDigit(LA(0))) consume();
		}
		return make(type);
	}

	/** 'it''s' gives the text it's */
	private Token stringLiteral() {
		StringBuilder sb = new StringBuilder();
		consume();
		while (true) {
			char c = LA(0);
			if (c == '\'') {
				consume();
				// A doubled quote becomes one quote in the text; a single quote ends the literal.
				if (LA(0) != '\'') break;
				sb.Append('\'');
				consume();
			} else if (c == EOF_CHAR || c == '\n' || c == '\r') {
				throw error("unterminated string literal");
			} else {
				sb.Append(c);
				consume();
			}
		}
		return makeToken(WScriptParser.STRING_LITERAL, sb.ToString());
	}

	/** { comment }, or the directives {#OptVarN default;start;stop;step} and {$I 'name'} */
	private Token curlyComment() {
		consume();
		while (LA(0) != '}') {
			if (LA(0) == EOF_CHAR) throw error("unterminated { comment");
			consume();
		}
		consume();
		// This is the text between the braces. For "{ab}" at tokStart 0, pos ends at 4, and
		// Substring(1, 2) is "ab".
		string body = input.Substring(tokStart + 1, pos - tokStart - 2).Trim();
		Match m = optVarDirective.Match(body);
		if (m.Success) {
			string values = Regex.Replace(m.Groups[2].Value, @"\s+", "");
			return makeToken(WScriptParser.SET_OPTVAR, m.Groups[1].Value + (values.Length > 0 ? ";" + values : ""));
		}
		m = includeDirective.Match(body);
		if (m.Success) {
			string name = m.Groups[1].Value.Trim('\'', '"', ' ', '\t');
			if (name.Length > 0) {
				Token t = include(name);
				if (t != null) return t;
			}
		}
		return comment(COMMENT_ML1);
	}

	/**
	 * {$I 'name'}: a CS_INCLUDE token when name.cs is a C# include; else name.ws from the input
	 * folder is pushed on the selector and scanned in place (no token here); null when neither is found.
	 */
	private Token include(string name) {
		// A C# include wins over a .ws file of the same name.
		if (getCSInclude(name) != null) return makeToken(WScriptParser.CS_INCLUDE, name);
		string inputDir = WScriptParser.inputDirName;
		string wsName = name.Replace('\\', '/');
		if (!wsName.ToLower().EndsWith(".ws")) wsName += ".ws";
		FileSystemInfo found = new FileInfo(Path.Combine(inputDir, wsName));
		if (!found.Exists && Directory.Exists(inputDir)) {
			found = WScriptParser.findFile(Path.GetFileName(wsName), new DirectoryInfo(inputDir));
		}
		// This is also false when findFile gives null or a folder, so only an existing file is
		// included.
		if (!(found is FileInfo)) {
			Console.Error.WriteLine(where() + " include '" + name + "' not found: no " + name + ".cs under '"
				+ WScriptParser.csincludeDirName + "', no " + wsName + " under '" + inputDir + "'");
			// Null makes curlyComment hand back the directive as an ordinary COMMENT_ML1.
			return null;
		}
		WScriptLexer lexer = new WScriptLexer(new StringReader(File.ReadAllText(found.FullName)));
		lexer.lexerFileName = found.Name;
		// The included lexer makes the same token class and counts one level deeper, so its EOF
		// pops back to this lexer instead of ending the parse.
		lexer.tokenClass = tokenClass;
		lexer.includeDepth = includeDepth + 1;
		WScriptParser.selector.push(lexer);
		// The directive yields no token of its own: retry() throws out of nextToken, and the
		// selector's next token comes from the pushed lexer, starting at the included file's first
		// token.
		WScriptParser.selector.retry();
		return null;
	}

	private Token parenComment() {
		consume();
		consume();
		while (!(LA(0) == '*' && LA(1) == ')')) {
			if (LA(0) == EOF_CHAR) throw error("unterminated (* comment");
			consume();
		}
		consume();
		consume();
		return comment(COMMENT_ML2);
	}

	/** the emitter prints comments inside a C# comment: a "*" "/" in them would end it */
	private Token comment(int type) {
		return makeToken(type, input.Substring(tokStart, pos - tokStart).Replace("*/", "* /"));
	}

	private Token op(int length, int type) {
		for (int i = 0; i < length; i++) consume();
		return make(type);
	}

	private Token make(int type) {
		return makeToken(type, input.Substring(tokStart, pos - tokStart));
	}

	private Token makeToken(int type, string text) {
		// The class needs a public parameterless constructor; setTokenObjectClass checks only that
		// the class is a Token.
		Token t = (Token)Activator.CreateInstance(tokenClass);
		t.Type = type;
		t.setText(text);
		t.setLine(tokLine);
		t.setColumn(tokCol);
		t.setFilename(lexerFileName);
		return t;
	}

	private char LA(int i) {
		return pos + i < input.Length ? input[pos + i] : EOF_CHAR;
	}

	/** one char on; \n, \r\n and a lone \r each end a line */
	private void consume() {
		char c = LA(0);
		// At the end of input consume does nothing, so every loop that stops on EOF_CHAR ends.
		if (c == EOF_CHAR) return;
		pos++;
		if (c == '\n' || (c == '\r' && LA(0) != '\n')) {
			line++;
			col = 1;
		} else {
			col++;
		}
	}

	private static bool isLetter(char c) {
		return (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || c == '_';
	}

	private static bool isDigit(char c) {
		return c >= '0' && c <= '9';
	}

	private string where() {
		return lexerFileName + ":" + tokLine + ":" + tokCol + ":";
	}

	private RecognitionException error(string message) {
		return new RecognitionException(message, lexerFileName, tokLine, tokCol);
	}
}
