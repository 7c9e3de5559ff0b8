// Stand-in for the ANTLR 2.7 C# runtime (served by no registry), written from this project's
// callers: the tree node interface and the node classes that the parsers build.
using System;
using System.Text;

namespace antlr.collections
{
	public interface AST
	{
		int Type { get; set; }
		void addChild(AST c);
		AST getFirstChild();
		AST getNextSibling();
		int getNumberOfChildren();
		string getText();
		int getLine();
		int getColumn();
		void initialize(int t, string txt);
		void initialize(AST t);
		void initialize(Token t);
		void setFirstChild(AST c);
		void setNextSibling(AST n);
		void setText(string text);
		void setType(int ttype);
		string ToStringList();
	}
}

namespace antlr
{
	using antlr.collections;

	public abstract class BaseAST : AST
	{
		protected BaseAST down;
		protected BaseAST right;

		static bool verboseStringConversion = false;
		static string[] tokenNames = null;

		public abstract int Type { get; set; }
		public abstract string getText();
		public abstract void setText(string text);
		public abstract void initialize(int t, string txt);
		public abstract void initialize(AST t);
		public abstract void initialize(Token t);

		public virtual int getLine() { return 0; }
		public virtual int getColumn() { return 0; }

		public void setType(int ttype) { Type = ttype; }

		/// <summary>Appends c (and its siblings) after the last child.</summary>
		public virtual void addChild(AST c)
		{
			if (c == null) return;
			BaseAST t = down;
			if (t == null) { down = (BaseAST)c; return; }
			while (t.right != null) t = t.right;
			t.right = (BaseAST)c;
		}

		public AST getFirstChild() { return down; }
		public AST getNextSibling() { return right; }
		public void setFirstChild(AST c) { down = (BaseAST)c; }
		public void setNextSibling(AST n) { right = (BaseAST)n; }

		public int getNumberOfChildren()
		{
			int n = 0;
			for (BaseAST t = down; t != null; t = t.right) n++;
			return n;
		}

		/// <summary>With verbose on, nodes print as text &lt;TOKEN_NAME&gt; where the text isn't the token's name.</summary>
		public static void setVerboseStringConversion(bool verbose, string[] names)
		{
			verboseStringConversion = verbose;
			tokenNames = names;
		}

		public override string ToString()
		{
			string text = getText();
			// This stub only compares the text with the token name itself; ANTLR also skips the
			// bracketed form when the text equals the name with its surrounding quotes removed.
			if (verboseStringConversion && tokenNames != null && Type >= 0 && Type < tokenNames.Length
				&& !string.Equals(text, tokenNames[Type], StringComparison.OrdinalIgnoreCase))
			{
				return "[" + text + ",<" + tokenNames[Type] + ">]";
			}
			return text;
		}

		/// <summary>This node and its siblings as LISP-like lists: " ( root child ... )".</summary>
		public virtual string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			for (AST t = this; t != null; t = t.getNextSibling()) sb.Append(((BaseAST)t).ToStringTree());
			return sb.ToString();
		}

		/// <summary>This node and its children, not its siblings.</summary>
		public virtual string ToStringTree()
		{
			StringBuilder sb = new StringBuilder();
			if (down != null) sb.Append(" (");
			sb.Append(" ").Append(ToString());
			if (down != null) sb.Append(down.ToStringList()).Append(" )");
			return sb.ToString();
		}
	}

	public class CommonAST : BaseAST
	{
		protected int ttype = Token.INVALID_TYPE;
		protected string text;
		protected int line;
		protected int column;

		public override int Type
		{
			get { return ttype; }
			set { ttype = value; }
		}

		public override string getText() { return text; }
		public override void setText(string text) { this.text = text; }
		public override int getLine() { return line; }
		public override int getColumn() { return column; }

		public override void initialize(int t, string txt)
		{
			ttype = t;
			text = txt;
		}

		public override void initialize(AST t)
		{
			ttype = t.Type;
			text = t.getText();
			line = t.getLine();
			column = t.getColumn();
		}

		public override void initialize(Token tok)
		{
			ttype = tok.Type;
			text = tok.getText();
			line = tok.getLine();
			column = tok.getColumn();
		}
	}

	/// <summary>A node that keeps the hidden tokens (comments) around the token it was made from.</summary>
	public class CommonASTWithHiddenTokens : CommonAST
	{
		protected CommonHiddenStreamToken hiddenBefore;
		protected CommonHiddenStreamToken hiddenAfter;

		public CommonHiddenStreamToken getHiddenAfter() { return hiddenAfter; }
		public CommonHiddenStreamToken getHiddenBefore() { return hiddenBefore; }

		public override void initialize(AST t)
		{
			base.initialize(t);
			CommonASTWithHiddenTokens h = t as CommonASTWithHiddenTokens;
			if (h != null)
			{
				hiddenBefore = h.hiddenBefore;
				hiddenAfter = h.hiddenAfter;
			}
		}

		public override void initialize(Token tok)
		{
			base.initialize(tok);
			// A token that is not a CommonHiddenStreamToken leaves the hidden tokens unset in this
			// stub, unlike ANTLR, which casts the token and throws.
			CommonHiddenStreamToken h = tok as CommonHiddenStreamToken;
			if (h != null)
			{
				hiddenBefore = h.getHiddenBefore();
				hiddenAfter = h.getHiddenAfter();
			}
		}
	}
}
