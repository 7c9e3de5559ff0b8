/*
 * Checks, rule by rule, the C# the translator emits for small WealthScript sources. Each test
 * passes its source through translate. translate runs a fresh Ws2csRun, which resets the parser's
 * static options and symbol tables, and fails on any ANTLR error in the captured error stream.
 * code then flattens the result, so the assertions compare C# text without comments or white
 * space. One test also reads ws2cs.xml from the test base directory and checks where its prolog,
 * epilog and base class land in the output.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using Xunit;

/// <summary>The rules the translation jobs rest on: the parser's branch choices, the emitter's mappings, the scoper and the settings file.</summary>
public class TranslationRuleTests {
	/// <summary>Translates the script behind the licence check; no parsing or tree-parsing error may be reported.</summary>
	static string translate(string ws) {
		// A new Ws2csRun clears the parser's static tables, so symbols declared by an earlier test
		// cannot change this translation.
		Ws2csRun r = new Ws2csRun();
		string cs = r.translate(ws);
		// errors holds everything written to Console.Error during doFile, so a parse or tree-parse
		// failure fails the test here rather than in a later Contains.
		Assert.DoesNotContain("ANTLR", r.errors);
		return cs;
	}

	/// <summary>The C# code as the compiler sees it: comments removed (a comment ends at its first */), no white space.</summary>
	static string code(string cs) {
		return Regex.Replace(Regex.Replace(cs, @"/\*.*?\*/|//[^\n]*", "", RegexOptions.Singleline), @"\s+", "");
	}

	/// <summary>
	/// Each var list gets one initializer holding its type's default (0, 0.0, null, false); a
	/// function gets a local fnResult returned at its end; and calls without arguments, such as
	/// Hello and BarCount, gain "()".
	/// </summary>
	[Fact]
	public void DeclarationsRoutinesAndCalls() {
		string c = code(translate(
			"var A, B: integer;\n" +
			"var F: float;\n" +
			"var S, T: string;\n" +
			"var Ok: boolean;\n" +
			"var M: array[0..9, 0..9] of integer;\n" +
			"function Twice(X: integer; Y: float): float;\n" +
			"begin\n  Result := X * Y;\nend;\n" +
			"procedure Show(Msg: string; N: integer);\n" +
			"begin\n  Print(Msg);\nend;\n" +
			"procedure Hello;\n" +
			"begin\n  Print('hi');\nend;\n" +
			"Show('a', 1);\n" +
			"Hello;\n" +
			"F := Twice(A, 2.5);\n" +
			"A := BarCount;\n" +
			"M[A, B] := 1;\n" +
			"A := M[A, B + 1];\n"));
		Assert.Contains("publicintA,B=0;", c);
		Assert.Contains("publicdoubleF=0.0;", c);
		Assert.Contains("publicstringS,T=null;", c);
		Assert.Contains("publicboolOk=false;", c);
		// Result := becomes an assignment to fnResult, and the float parameter and return types
		// both become double.
		Assert.Contains("publicdoubleTwice(intX,doubleY){doublefnResult=0.0;fnResult=(X*Y);returnfnResult;}", c);
		Assert.Contains("publicvoidShow(stringMsg,intN){Print(Msg);}", c);
		Assert.Contains("publicvoidHello(){Print(\"hi\");}", c);
		Assert.Contains("Show(\"a\",1);Hello();", c);
		Assert.Contains("Twice(A,2.5);", c);
		Assert.Contains("BarCount();", c);
		Assert.Contains("M[A,B]=1;", c);
		// Reading an array element into an integer variable still gets the (int) cast, and the
		// index B + 1 is parenthesized.
		Assert.Contains("A=(int)M[A,(B+1)];", c);
	}

	/// <summary>A class function becomes static, an indexed property passes its index to its accessors, and a method defined after a procedure is kept.</summary>
	[Fact]
	public void ClassFunctionsAndIndexedProperties() {
		string c = code(translate(
			"type TL = class\n" +
			"private\n" +
			"  FItems: integer;\n" +
			"  function GetItem(Index: integer): integer;\n" +
			"  procedure SetItem(Index: integer; V: integer);\n" +
			"public\n" +
			"  class function Make(N: integer): integer;\n" +
			"  property Items[Index: integer]: integer read GetItem write SetItem;\n" +
			"end;\n" +
			"function TL.GetItem(Index: integer): integer;\n" +
			"begin\n  Result := FItems + Index;\nend;\n" +
			"procedure TL.SetItem(Index: integer; V: integer);\n" +
			"begin\n  FItems := V;\nend;\n" +
			"class function TL.Make(N: integer): integer;\n" +
			"begin\n  Result := N;\nend;\n"));
		// Index is the property's bracketed parameter, passed on to both accessors; value is the
		// C# setter's implicit parameter.
		Assert.Contains("get{returnGetItem(Index);}set{SetItem(Index,value);}", c);
		// Make, declared with "class function", comes out static and directly after SetItem, so a
		// method body that follows a procedure body is not dropped.
		Assert.Contains("privatevoidSetItem(intIndex,intV){FItems=(int)V;}publicstaticintMake(intN){intfnResult=0;fnResult=N;returnfnResult;}", c);
	}

	/// <summary>
	/// to gives &lt;= with ++ and downto gives &gt;= with --; each if and while condition gains its
	/// own pair of parentheses around the comparison.
	/// </summary>
	[Fact]
	public void LoopsAndIfElse() {
		string c = code(translate(
			"var A, B: integer;\n" +
			"for A := 1 to 10 do B := B + A;\n" +
			"for A := 10 downto 1 do\nbegin\n  B := B - A;\nend;\n" +
			"if A = 1 then B := 1 else if A = 2 then B := 2 else B := 3;\n" +
			"while A > 0 do begin A := A - 1; B := B + 1; end;\n" +
			"repeat A := A + 1; B := B - 1 until (A >= 3) or (B < 0);\n"));
		Assert.Contains("for(A=1;A<=10;A++)B=(int)(B+A);", c);
		Assert.Contains("for(A=10;A>=1;A--){B=(int)(B-A);}", c);
		Assert.Contains("if((A==1))B=(int)1;elseif((A==2))B=(int)2;elseB=(int)3;", c);
		Assert.Contains("while((A>0)){A=(int)(A-1);B=(int)(B+1);}", c);
		// repeat ... until C runs while C is false
		Assert.Matches(@"do\{A=\(int\)\(A\+1\);B=\(int\)\(B-1\);\}while\(!\(+A>=3\)+\|\|\(+B<0\)+\);", c);
	}

	/// <summary>
	/// Single values become C# case labels; a label holding a range goes into an if chain under
	/// default instead. In that chain, 20 gets its own case and also shares the 11..12 branch, and
	/// the else part becomes the chain's final else.
	/// </summary>
	[Fact]
	public void CaseWithListsRangesAndElse() {
		string c = code(translate(
			"var A, B: integer;\n" +
			"case A of\n" +
			"  1, 2: B := 4;\n" +
			"  3..9: B := 5;\n" +
			"  10: B := 6;\n" +
			"  11..12, 20: B := 7;\n" +
			"  13..14, 16..17: B := 9;\n" +
			"else\n  B := 8;\n" +
			"end;\n"));
		Assert.Contains("switch(A){case1:case2:B=(int)4;break;case10:B=(int)6;break;case20:B=(int)7;break;default:", c);
		// Each range becomes A>=low&&A<=high, and two ranges in one label are joined with ||; for
		// example, 13..14, 16..17 gives (A>=13&&A<=14)||(A>=16&&A<=17).
		Assert.Contains("default:if((A>=3&&A<=9)){B=(int)5;}elseif((A>=11&&A<=12)){B=(int)7;}elseif((A>=13&&A<=14)||(A>=16&&A<=17)){B=(int)9;}else{B=(int)8;}break;}", c);
	}

	/// <summary>
	/// div and mod map to / and %, &lt;&gt; maps to !=, and and/or/not map to &amp;&amp; || !.
	/// Every binary operation is parenthesized as parsed, so F * 2 / 3 groups as ((F*2)/3).
	/// </summary>
	[Fact]
	public void Operators() {
		string c = code(translate(
			"var A, B: integer;\n" +
			"var F: float;\n" +
			"var S: string;\n" +
			"var Ok: boolean;\n" +
			"Ok := A = B;\n" +
			"Ok := A <> B;\n" +
			"Ok := A < B;\n" +
			"Ok := A <= B;\n" +
			"Ok := A > B;\n" +
			"Ok := A >= B;\n" +
			"Ok := (A > 1) and (B < 2) or not Ok;\n" +
			"A := A div 2;\n" +
			"B := A mod 3;\n" +
			"F := A + B - F * 2 / 3;\n" +
			"A := (A + B) * 2;\n" +
			"S := 'it''s' + S + '';\n" +
			"Ok := S <> 'x';\n"));
		Assert.Contains("Ok=(bool)(A==B);", c);
		Assert.Contains("Ok=(bool)(A!=B);", c);
		Assert.Contains("Ok=(bool)(A<B);", c);
		Assert.Contains("Ok=(bool)(A<=B);", c);
		Assert.Contains("Ok=(bool)(A>B);", c);
		Assert.Contains("Ok=(bool)(A>=B);", c);
		Assert.Contains("Ok=(bool)((((A>1))&&((B<2)))||!Ok);", c);
		Assert.Contains("A=(int)(A/2);", c);
		Assert.Contains("B=(int)(A%3);", c);
		Assert.Contains("F=(double)((A+B)-((F*2)/3));", c);
		Assert.Contains("A=(int)(((A+B))*2);", c);
		// A doubled quote inside a literal becomes one quote, and the empty literal '' stays as
		// "".
		Assert.Contains("S=(string)((\"it's\"+S)+\"\");", c);
		Assert.Contains("Ok=(bool)(S!=\"x\");", c);
	}

	[Fact]
	public void ConstantsAndOptVars() {
		string cs = translate(
			"{ periods }\n" +
			"{#OptVar1 20;5;50;5}\n" +
			"{#OptVar2 7}\n" +
			"var A: integer;\n" +
			"var S: string;\n" +
			"A := SMASeries(#Close, OptVar1) + SMASeries(#High, OptVar2);\n" +
			"S := 'a' + #13;\n");
		string c = code(cs);
		// the directives become calls in the constructor; their text stays inside comments
		Assert.Contains("publicTws(){SetOptVar(1,20,5,50,5);", c);
		// A directive without start, stop and step gets 0 for each: {#OptVar2 7} gives
		// SetOptVar(2,7,0,0,0).
		Assert.Contains("SetOptVar(2,7,0,0,0);", c);
		// code strips comments, so the directive's raw text may remain only inside a comment.
		Assert.DoesNotContain("20;5;50;5", c);
		// Positions are taken in the raw output: the SetOptVar calls must come before Execute().
		Assert.True(cs.IndexOf("SetOptVar(") < cs.IndexOf("Execute()"));
		// #Close and #High map to WL_CLOSE and WL_HIGH.
		Assert.Contains("A=(int)(SMASeries(WL_CLOSE,OptVar1)+SMASeries(WL_HIGH,OptVar2));", c);
		// #13 is emitted as the escaped C# string "\n".
		Assert.Contains("S=(string)(\"a\"+\"\\n\");", c);
	}

	/// <summary>The VariableScoper's job: the type a variable is declared with decides the cast and the BoolToInt around it.</summary>
	[Fact]
	public void DeclaredTypeSteersTheEmitter() {
		string c = code(translate(
			"var I: integer;\n" +
			"var F: float;\n" +
			"var Ok: boolean;\n" +
			"procedure P;\n" +
			"var K: integer;\n" +
			"begin\n  K := F;\nend;\n" +
			"I := F * 2;\n" +
			"F := I;\n" +
			"I := Ok + 1;\n"));
		Assert.Contains("intK=0;K=(int)F;", c);
		Assert.Contains("I=(int)(F*2);", c);
		Assert.Contains("F=(double)I;", c);
		// Ok is boolean, so using it in arithmetic wraps it in BoolToInt before the int cast.
		Assert.Contains("I=(int)(BoolToInt(Ok)+1);", c);
	}

	[Fact]
	public void SettingsFileGivesPrologEpilogAndBaseClass() {
		XmlDocument settings = new XmlDocument();
		settings.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ws2cs.xml"));
		string prolog = settings.DocumentElement.SelectSingleNode("prolog").InnerText.Trim();
		string epilog = settings.DocumentElement.SelectSingleNode("epilog").InnerText.Trim();
		string superclass = settings.DocumentElement.SelectSingleNode("superclass").InnerText.Trim();
		// Requiring each element to be non-empty means the IndexOf calls below look for real text.
		Assert.NotEqual("", prolog);
		Assert.NotEqual("", epilog);
		Assert.NotEqual("", superclass);

		// Line endings are normalized to \n on both sides, so a settings file saved with \r\n
		// still matches.
		string cs = translate("var A: integer;\nA := 1;\n").Replace("\r\n", "\n");
		int p = cs.IndexOf(prolog.Replace("\r\n", "\n"));
		int k = cs.IndexOf("public class Tws : " + superclass + " {");
		int e = cs.LastIndexOf(epilog.Replace("\r\n", "\n"));
		// The required order is prolog, then the class declaration naming the configured
		// superclass, then the last occurrence of the epilog; the generated C# is the failure
		// message.
		Assert.True(p >= 0 && k > p && e > k, cs);
		Assert.True(cs.IndexOf("namespace Tws") > p, cs);
	}
}
