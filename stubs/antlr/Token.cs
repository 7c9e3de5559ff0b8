// Stand-in for the ANTLR 2.7 C# runtime (served by no registry), written from this project's
// callers: the token classes that the lexer makes and the parser and tree walkers read.
namespace antlr
{
	public class Token
	{
		public const int INVALID_TYPE = 0;
		public const int EOF_TYPE = 1;
		public const int NULL_TREE_LOOKAHEAD = 3;

		protected int type_ = INVALID_TYPE;

		public Token() { }
		public Token(int t) { type_ = t; }

		public int Type
		{
			get { return type_; }
			set { type_ = value; }
		}

		public virtual string getText() { return "<no text>"; }
		public virtual void setText(string t) { }
		public virtual int getLine() { return 0; }
		public virtual void setLine(int l) { }
		public virtual int getColumn() { return 0; }
		public virtual void setColumn(int c) { }
		public virtual string getFilename() { return null; }
		public virtual void setFilename(string name) { }

		public override string ToString()
		{
			return "[\"" + getText() + "\",<" + type_ + ">]";
		}
	}

	public class CommonToken : Token
	{
		protected string text;
		protected int line;
		protected int col;
		protected string filename;

		public CommonToken() { }
		public CommonToken(int t, string txt) : base(t) { text = txt; }

		public override string getText() { return text; }
		public override void setText(string s) { text = s; }
		public override int getLine() { return line; }
		public override void setLine(int l) { line = l; }
		public override int getColumn() { return col; }
		public override void setColumn(int c) { col = c; }
		public override string getFilename() { return filename; }
		public override void setFilename(string name) { filename = name; }

		public override string ToString()
		{
			return "[\"" + getText() + "\",<" + type_ + ">,line=" + line + ",col=" + col + "]";
		}
	}

	/// <summary>A token that knows the hidden (off-channel) tokens on either side of it.</summary>
	public class CommonHiddenStreamToken : CommonToken
	{
		protected CommonHiddenStreamToken hiddenBefore;
		protected CommonHiddenStreamToken hiddenAfter;

		public CommonHiddenStreamToken getHiddenAfter() { return hiddenAfter; }
		public CommonHiddenStreamToken getHiddenBefore() { return hiddenBefore; }
		public void setHiddenAfter(CommonHiddenStreamToken t) { hiddenAfter = t; }
		public void setHiddenBefore(CommonHiddenStreamToken t) { hiddenBefore = t; }
	}
}
