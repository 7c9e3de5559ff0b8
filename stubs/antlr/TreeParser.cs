// Stand-in for the ANTLR 2.7 C# runtime (served by no registry), written from this project's
// callers: the base of the generated tree walkers.
using System;
using antlr.collections;
using antlr.collections.impl;

namespace antlr
{
	public class TreeParserSharedInputState
	{
		/// <summary>Above 0 while a syntactic predicate tries an alternative.</summary>
		public int guessing = 0;
	}

	public class TreeParser
	{
		/// <summary>Stands for "no node" where a walker looks past the end of a subtree.</summary>
		public static readonly AST ASTNULL = new ASTNULLType();

		/// <summary>Where the last rule left off in the tree.</summary>
		protected AST retTree_;
		protected TreeParserSharedInputState inputState = new TreeParserSharedInputState();
		protected string[] tokenNames;
		protected AST returnAST;
		/// <summary>Set from outside to share the parser's factory.</summary>
		public ASTFactory astFactory = new ASTFactory();

		public virtual AST getAST() { return returnAST; }
		public virtual string[] getTokenNames() { return tokenNames; }
		public virtual void setASTNodeClass(string nodeType) { astFactory.setASTNodeClass(nodeType); }

		protected virtual void match(AST t, int ttype)
		{
			if (t == null || t == ASTNULL || t.Type != ttype) throw new MismatchedTokenException(tokenNames, t, ttype, false);
		}

		public virtual void match(AST t, BitSet b)
		{
			if (t == null || t == ASTNULL || !b.member(t.Type)) throw new MismatchedTokenException(tokenNames, t, b, false);
		}

		protected virtual void matchNot(AST t, int ttype)
		{
			if (t == null || t == ASTNULL || t.Type == ttype) throw new MismatchedTokenException(tokenNames, t, ttype, true);
		}

		public virtual void reportError(RecognitionException ex) { Console.Error.WriteLine(ex.ToString()); }
		public virtual void reportError(string s) { Console.Error.WriteLine("error: " + s); }
		public virtual void reportWarning(string s) { Console.Error.WriteLine("warning: " + s); }

		public virtual void traceIn(string rname, AST t) { Console.Out.WriteLine("> " + rname + "(" + (t == null ? "null" : t.ToString()) + ")"); }
		public virtual void traceOut(string rname, AST t) { Console.Out.WriteLine("< " + rname + "(" + (t == null ? "null" : t.ToString()) + ")"); }
	}

	/// <summary>The node behind TreeParser.ASTNULL: type NULL_TREE_LOOKAHEAD, no text, no children.</summary>
	public class ASTNULLType : CommonAST
	{
		public ASTNULLType() { initialize(Token.NULL_TREE_LOOKAHEAD, "<ASTNULL>"); }
	}
}
