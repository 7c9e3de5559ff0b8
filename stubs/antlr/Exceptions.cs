// Stand-in for the ANTLR 2.7 C# runtime (served by no registry), written from this project's
// callers: the exceptions that the parsers throw, catch and report.
using System;
using antlr.collections;
using antlr.collections.impl;

namespace antlr
{
	public class ANTLRException : Exception
	{
		public ANTLRException() { }
		public ANTLRException(string s) : base(s) { }
		public ANTLRException(string s, Exception inner) : base(s, inner) { }
	}

	/// <summary>An input that the grammar doesn't take; it knows where it was met.</summary>
	public class RecognitionException : ANTLRException
	{
		public string fileName;
		public int line = -1;
		public int column = -1;

		public RecognitionException(string s) : base(s) { }
		public RecognitionException(string s, string fileName, int line, int column) : base(s)
		{
			this.fileName = fileName;
			this.line = line;
			this.column = column;
		}

		/// <summary>file:line:column: message, as far as the place is known.</summary>
		public override string ToString()
		{
			string where = fileName == null ? "" : fileName + ":";
			if (line != -1) where += line + ":" + (column != -1 ? column + ":" : "");
			return (where.Length > 0 ? where + " " : "") + Message;
		}
	}

	public class NoViableAltException : RecognitionException
	{
		public NoViableAltException(Token t, string fileName)
			: base("unexpected token: " + t, fileName, t == null ? -1 : t.getLine(), t == null ? -1 : t.getColumn())
		{
		}

		public NoViableAltException(AST t)
			: base("unexpected AST node: " + (t == null || t == TreeParser.ASTNULL ? "end of subtree" : t.ToString()), null,
				t == null ? -1 : t.getLine(), t == null ? -1 : t.getColumn())
		{
		}
	}

	public class MismatchedTokenException : RecognitionException
	{
		public MismatchedTokenException(string[] tokenNames, Token token, int expecting, bool matchNot, string fileName)
			: base("expecting " + (matchNot ? "anything but " : "") + name(tokenNames, expecting) + ", found " + token,
				fileName, token == null ? -1 : token.getLine(), token == null ? -1 : token.getColumn())
		{
		}

		public MismatchedTokenException(string[] tokenNames, AST node, int expecting, bool matchNot)
			: base("expecting " + (matchNot ? "anything but " : "") + name(tokenNames, expecting) + ", found " + found(node),
				null, node == null ? -1 : node.getLine(), node == null ? -1 : node.getColumn())
		{
		}

		public MismatchedTokenException(string[] tokenNames, AST node, BitSet set, bool matchNot)
			: base("expecting " + (matchNot ? "anything but " : "one of ") + set + ", found " + found(node),
				null, node == null ? -1 : node.getLine(), node == null ? -1 : node.getColumn())
		{
		}

		static string name(string[] tokenNames, int t)
		{
			return tokenNames != null && t >= 0 && t < tokenNames.Length ? tokenNames[t] : "<" + t + ">";
		}

		static string found(AST node)
		{
			return node == null || node == TreeParser.ASTNULL ? "end of subtree" : "'" + node + "'";
		}
	}

	public class SemanticException : RecognitionException
	{
		public SemanticException(string s) : base(s) { }
	}

	public class TokenStreamException : ANTLRException
	{
		public TokenStreamException() { }
		public TokenStreamException(string s, Exception inner) : base(s, inner) { }
	}

	public class TokenStreamIOException : TokenStreamException
	{
		public TokenStreamIOException(System.IO.IOException io) : base(io.Message, io) { }
	}

	public class TokenStreamRecognitionException : TokenStreamException
	{
		public RecognitionException recog;

		public TokenStreamRecognitionException(RecognitionException re) : base(re.Message, re) { recog = re; }

		public override string ToString() { return recog.ToString(); }
	}

	/// <summary>Thrown by TokenStreamSelector.retry(): the token is to be read again from the selected stream.</summary>
	public class TokenStreamRetryException : TokenStreamException
	{
	}
}
