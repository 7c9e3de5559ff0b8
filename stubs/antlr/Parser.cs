// Stand-in for the ANTLR 2.7 C# runtime (served by no registry), written from this project's
// callers: the k-token lookahead parser and the token buffer it reads, with mark/rewind
// for the syntactic predicates.
using System;
using System.Collections.Generic;
using antlr.collections;
using antlr.collections.impl;

namespace antlr
{
	/// <summary>Buffers the tokens of a stream so the parser can look ahead and rewind.</summary>
	public class TokenBuffer
	{
		protected TokenStream input;
		protected List<Token> tokens = new List<Token>();
		protected int p = 0;

		public TokenBuffer(TokenStream input) { this.input = input; }

		void fill(int amount)
		{
			while (tokens.Count < p + amount)
			{
				Token t = input.nextToken();
				if (t == null) t = new CommonToken(Token.EOF_TYPE, "<EOF>");
				tokens.Add(t);
			}
		}

		public int LA(int i) { return LT(i).Type; }

		public Token LT(int i)
		{
			fill(i);
			return tokens[p + i - 1];
		}

		/// <summary>
		/// This stub keeps every token read until the parse ends; ANTLR's TokenBuffer drops
		/// consumed tokens while no mark is held.
		/// </summary>
		public void consume() { p++; }

		public int mark() { return p; }

		public void rewind(int mark) { p = mark; }
	}

	public class ParserSharedInputState
	{
		public TokenBuffer input;
		/// <summary>Above 0 while a syntactic predicate tries an alternative: no actions, no error reports.</summary>
		public int guessing = 0;
		public string filename;
	}

	public abstract class Parser
	{
		protected internal ParserSharedInputState inputState;
		protected string[] tokenNames;
		protected AST returnAST;
		public ASTFactory astFactory = new ASTFactory();

		public abstract int LA(int i);
		public abstract Token LT(int i);
		public abstract void consume();

		public virtual AST getAST() { return returnAST; }
		public virtual string getFilename() { return inputState.filename; }
		public virtual void setFilename(string f) { inputState.filename = f; }
		public virtual void setASTNodeClass(string className) { astFactory.setASTNodeClass(className); }

		public int mark() { return inputState.input.mark(); }
		public void rewind(int pos) { inputState.input.rewind(pos); }

		public virtual void match(int t)
		{
			if (LA(1) != t) throw new MismatchedTokenException(tokenNames, LT(1), t, false, getFilename());
			consume();
		}

		public virtual void reportError(RecognitionException ex) { Console.Error.WriteLine(ex); }
		public virtual void reportError(string s) { Console.Error.WriteLine((getFilename() == null ? "" : getFilename() + ": ") + "error: " + s); }
		public virtual void reportWarning(string s) { Console.Error.WriteLine((getFilename() == null ? "" : getFilename() + ": ") + "warning: " + s); }

		public virtual void traceIn(string rname) { Console.Out.WriteLine("> " + rname + "; LA(1)==" + LT(1).getText()); }
		public virtual void traceOut(string rname) { Console.Out.WriteLine("< " + rname + "; LA(1)==" + LT(1).getText()); }
	}

	/// <summary>A parser that decides with up to k tokens of lookahead.</summary>
	public class LLkParser : Parser
	{
		protected int k;

		public LLkParser(int k_)
		{
			k = k_;
			inputState = new ParserSharedInputState();
		}

		public LLkParser(ParserSharedInputState state, int k_)
		{
			k = k_;
			inputState = state;
		}

		public LLkParser(TokenBuffer tokenBuf, int k_) : this(k_)
		{
			inputState.input = tokenBuf;
		}

		public LLkParser(TokenStream lexer, int k_) : this(new TokenBuffer(lexer), k_) { }

		public override int LA(int i) { return inputState.input.LA(i); }
		public override Token LT(int i) { return inputState.input.LT(i); }
		public override void consume() { inputState.input.consume(); }
	}
}
