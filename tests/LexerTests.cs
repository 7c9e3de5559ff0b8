/*
 * xUnit tests that feed text to WScriptLexer and compare its tokens with expected strings. Token
 * types print as the names of WScriptParser's public int constants, found by reflection, so a
 * failure reads as names rather than numbers. Most tests go through scan, which reads up to and
 * including EOF. The include test swaps WScriptParser's static inputDirName, csincludeDirName and
 * selector for temporary values and restores them in finally. The error tests go through
 * scanError, which expects a TokenStreamRecognitionException and checks its file:line:column
 * prefix.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Text;
using antlr;
using Xunit;

/// <summary>The rules of the hand-written scanner, read token by token from WScriptLexer.nextToken().</summary>
public class LexerTests {
	private static readonly Hashtable names = tokenTypeNames();

	/// <summary>WScriptParser's token constants by value: the names that the expected strings spell.</summary>
	private static Hashtable tokenTypeNames() {
		Hashtable h = new Hashtable();
		foreach (FieldInfo f in typeof(WScriptParser).GetFields(BindingFlags.Public | BindingFlags.Static)) {
			// IsLiteral keeps only const fields, and the upper-case check skips constants with
			// mixed-case names.
			if (f.IsLiteral && f.FieldType == typeof(int) && f.Name == f.Name.ToUpperInvariant()) {
				int v = (int)f.GetRawConstantValue();
				// Only values from EOF to EXPONENT are kept; when two constants share a value, the
				// one GetFields returns first names it.
				if (v >= WScriptParser.EOF && v <= WScriptParser.EXPONENT && !h.ContainsKey(v)) h[v] = f.Name;
			}
		}
		return h;
	}

	private static string describe(Token t) {
		// A type with no entry prints an empty name, since the Hashtable indexer gives null for a
		// missing key.
		return names[t.Type] + "(" + t.getText() + ")";
	}

	/// <summary>The tokens of the text up to EOF as "TYPE(text) …", white space left out unless asked for.</summary>
	private static string scan(string text, bool withWS = false) {
		WScriptLexer lexer = new WScriptLexer(new StringReader(text));
		StringBuilder sb = new StringBuilder();
		// t starts as null so the first token is read; the EOF token is appended before the loop
		// stops, which is why every expected string ends in EOF().
		for (Token t = null; t == null || t.Type != WScriptParser.EOF; ) {
			t = lexer.nextToken();
			if (t.Type == WScriptLexer.WS && !withWS) continue;
			sb.Append(sb.Length > 0 ? " " : "").Append(describe(t));
		}
		return sb.ToString();
	}

	[Fact]
	public void KeywordsAreCaseInsensitiveOtherWordsAreIdents() {
		// Keywords match in any case, but only as whole words, so "beginning" stays IDENT; "exit"
		// and "Abort" map to statement tokens.
		Assert.Equal("BEGIN(BEGIN) BEGIN(begin) END(End) RETURNSTATEMENT(exit) ABORTSTATEMENT(Abort) LABEL(ws_label)"
				+ " DIV(div) DOWNTO(DownTo) CHR(Chr) IMPLEMENTATION(implementation) IDENT(beginning) IDENT(Fast_1)"
				+ " IDENT(_x) IDENT(Result) EOF()",
			scan("BEGIN begin End exit Abort ws_label div DownTo Chr implementation beginning Fast_1 _x Result"));
	}

	[Fact]
	public void NumbersAndRanges() {
		// "1..9" gives an integer and DOTDOT rather than a real "1." and ".9"; "3.x" gives an
		// integer then DOT; "7e2" is real without a fraction.
		Assert.Equal("NUM_INT(1) DOTDOT(..) NUM_INT(9) NUM_REAL(100.5) NUM_REAL(1.5e3) NUM_REAL(2E-4) NUM_REAL(7e2)"
				+ " NUM_REAL(1.5) DOTDOT(..) NUM_INT(2) NUM_INT(3) DOT(.) IDENT(x) EOF()",
			scan("1..9 100.5 1.5e3 2E-4 7e2 1.5..2 3.x"));
	}

	[Fact]
	public void OperatorsTakeTheLongestMatch() {
		// "<>" is one token rather than LESST then GT, and "(..)" splits as "(." and ".)", the
		// bracket pair tokens.
		Assert.Equal("IDENT(a) ASSIGN(:=) LESST(<) NOT_EQUAL(<>) LE(<=) GE(>=) GT(>) EQUAL(=) COLON(:) SEMI(;) COMMA(,)"
				+ " LBRACK2((.) RBRACK2(.)) LBRACK([) RBRACK(]) LPAREN(() RPAREN()) POINTER(^) AT(@) PLUS(+) MINUS(-)"
				+ " STAR(*) SLASH(/) DOT(.) EOF()",
			scan("a:=< <><=>=> =:;,(..)[]()^@+-*/."));
	}

	[Fact]
	public void StringsLoseTheirQuotesAndKeepDoubledQuotesOnce() {
		// the emitter prints the text between its own double quotes, escaping only \ and "
		Assert.Equal("STRING_LITERAL(a'b) PLUS(+) STRING_LITERAL() STRING_LITERAL(') STRING_LITERAL(it's \"x\" {no comment}) EOF()",
			scan("'a''b' + '' '''' 'it''s \"x\" {no comment}'"));
	}

	[Fact]
	public void PoundConstants() {
		// # is a token of its own, so #13#10 becomes POUND, NUM_INT, POUND, NUM_INT.
		Assert.Equal("IDENT(SMASeries) LPAREN(() POUND(#) IDENT(Close) COMMA(,) POUND(#) NUM_INT(13) POUND(#) NUM_INT(10) RPAREN()) EOF()",
			scan("SMASeries(#Close,#13#10)"));
	}

	[Fact]
	public void CommentsAndWhiteSpace() {
		Assert.Equal("IDENT(a) WS( ) COMMENT_SL(// one (* {) WS(\r\n) COMMENT_ML1({ two (* }) COMMENT_ML2((* three\n { *))"
				+ " WS(\t ) COMMENT_ML1({ x * / y }) IDENT(b) SLASH(/) IDENT(c) EOF()",
			scan("a // one (* {\r\n{ two (* }(* three\n { *)\t { x */ y }b/c", true));
	}

	[Fact]
	public void TokensCarryLineColumnAndFileName() {
		WScriptLexer lexer = new WScriptLexer(new StringReader("a\r\n  bb\rc (* x\ny *) 'q''q' d\n\n"));
		lexer.lexerFileName = "t.ws";
		StringBuilder sb = new StringBuilder();
		for (Token t = null; t == null || t.Type != WScriptParser.EOF; ) {
			t = lexer.nextToken();
			Assert.Equal("t.ws", t.getFilename());
			if (t.Type != WScriptLexer.WS) sb.Append(names[t.Type] + "@" + t.getLine() + ":" + t.getColumn() + " ");
		}
		Assert.Equal("IDENT@1:1 IDENT@2:3 IDENT@3:1 COMMENT_ML2@3:3 STRING_LITERAL@4:6 IDENT@4:13 EOF@6:1 ", sb.ToString());
	}

	[Fact]
	public void OptVarDirective() {
		// {#OptVarN a;b;c;d} becomes one SET_OPTVAR whose text is N and the values joined by ";"
		// with spaces dropped, in any case; any other {#...} stays a comment.
		Assert.Equal("SET_OPTVAR(1;20;5;50;5) SET_OPTVAR(12;1.5;0;3;0.5) COMMENT_ML1({#Other 1}) EOF()",
			scan("{#OptVar1 20;5;50;5} {#optvar12 1.5; 0 ;3;0.5 } {#Other 1}"));
	}

	[Fact]
	public void IncludeDirectiveGivesCSIncludeOrScansTheWSFileInPlace() {
		// A fresh folder name per run keeps parallel or leftover runs apart.
		string dir = Path.Combine(Path.GetTempPath(), "ws2cs-lexer-" + Guid.NewGuid().ToString("N"));
		string inputDir = Path.Combine(dir, "ws"), csDir = Path.Combine(dir, "cs");
		// These statics are shared by the lexer and are put back in finally whatever the test
		// does.
		string oldInput = WScriptParser.inputDirName, oldCS = WScriptParser.csincludeDirName;
		TokenStreamSelector oldSelector = WScriptParser.selector;
		try {
			Directory.CreateDirectory(Path.Combine(csDir, "sub"));
			Directory.CreateDirectory(Path.Combine(inputDir, "more"));
			File.WriteAllText(Path.Combine(csDir, "sub", "Lib.cs"), "using System;\n");
			File.WriteAllText(Path.Combine(inputDir, "Lib.ws"), "notMe");
			File.WriteAllText(Path.Combine(inputDir, "more", "Inc.ws"), "x := 1; { c }");
			WScriptParser.inputDirName = inputDir;
			WScriptParser.csincludeDirName = csDir;
			WScriptParser.selector = new TokenStreamSelector();
			WScriptLexer lexer = new WScriptLexer(new StringReader("a {$I 'Lib'} b\n{$I 'Inc'} c"));
			lexer.lexerFileName = "main.ws";
			WScriptParser.selector.addInputStream(lexer, "main");
			WScriptParser.selector.select("main");
			StringBuilder sb = new StringBuilder();
			for (Token t = null; t == null || t.Type != WScriptParser.EOF; ) {
				t = WScriptParser.selector.nextToken();
				if (t.Type != WScriptLexer.WS) sb.Append(describe(t) + "@" + t.getFilename() + ":" + t.getLine() + " ");
			}
			Assert.Equal("IDENT(a)@main.ws:1 CS_INCLUDE(Lib)@main.ws:1 IDENT(b)@main.ws:1 IDENT(x)@Inc.ws:1 ASSIGN(:=)@Inc.ws:1"
					+ " NUM_INT(1)@Inc.ws:1 SEMI(;)@Inc.ws:1 COMMENT_ML1({ c })@Inc.ws:1 IDENT(c)@main.ws:2 EOF()@main.ws:2 ",
				sb.ToString());
		} finally {
			WScriptParser.inputDirName = oldInput;
			WScriptParser.csincludeDirName = oldCS;
			WScriptParser.selector = oldSelector;
			// Recursive delete removes the temporary files even when an assertion failed.
			Directory.Delete(dir, true);
		}
	}

	/// <summary>Scans the text (file bad.ws) until the scanner throws; seen gets the tokens before.</summary>
	private static string scanError(string text, StringBuilder seen) {
		WScriptLexer lexer = new WScriptLexer(new StringReader(text));
		lexer.lexerFileName = "bad.ws";
		// Assert.Throws hands back the exception; tokens read before it stay in seen.
		TokenStreamRecognitionException e = Assert.Throws<TokenStreamRecognitionException>(delegate {
			for (Token t = null; t == null || t.Type != WScriptParser.EOF; ) {
				t = lexer.nextToken();
				if (t.Type != WScriptLexer.WS) seen.Append(describe(t) + " ");
			}
		});
		return e.ToString();
	}

	[Fact]
	public void ScanErrorsNameFileLineAndColumn() {
		StringBuilder seen = new StringBuilder();
		string error = scanError("a :=\n  b ? c", seen);
		Assert.Equal("IDENT(a) ASSIGN(:=) IDENT(b) ", seen.ToString());
		Assert.StartsWith("bad.ws:2:5: ", error);
		Assert.Contains("'?'", error);
		Assert.StartsWith("bad.ws:1:6: ", scanError("x := 'abc\n';", new StringBuilder()));
	}
}
