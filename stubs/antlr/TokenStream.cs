// Stand-in for the ANTLR 2.7 C# runtime: token streams, the selector that switches
// between lexers (include files) and the filter that hides or drops tokens.
using System;
using System.Collections;

namespace antlr
{
	public interface TokenStream
	{
		Token nextToken();
	}

	/// <summary>Reads from one of several named streams; push/pop nest them (include files).</summary>
	public class TokenStreamSelector : TokenStream
	{
		protected Hashtable inputStreamNames = new Hashtable();
		protected TokenStream input;
		protected Stack streamStack = new Stack();

		public void addInputStream(TokenStream stream, string key)
		{
			inputStreamNames[key] = stream;
		}

		public TokenStream getCurrentStream() { return input; }

		public Token nextToken()
		{
			while (true)
			{
				try { return input.nextToken(); }
				catch (TokenStreamRetryException) { /* the stream was switched: read from the new one */ }
			}
		}

		public TokenStream pop()
		{
			TokenStream stream = (TokenStream)streamStack.Pop();
			select(stream);
			return stream;
		}

		public void push(TokenStream stream)
		{
			streamStack.Push(input);
			select(stream);
		}

		/// <summary>Abandons the current token and makes nextToken() ask the selected stream again.</summary>
		public void retry()
		{
			throw new TokenStreamRetryException();
		}

		public void select(TokenStream stream) { input = stream; }

		public void select(string sname)
		{
			input = (TokenStream)inputStreamNames[sname];
			if (input == null) throw new ArgumentException("TokenStream " + sname + " not found");
		}
	}

	/// <summary>
	/// Drops the discarded token types and chains the hidden ones to the real tokens beside
	/// them (hidden-after of the token before, hidden-before of the token after).
	/// </summary>
	public class TokenStreamHiddenTokenFilter : TokenStream
	{
		protected TokenStream input;
		protected antlr.collections.impl.BitSet discardMask = new antlr.collections.impl.BitSet();
		protected antlr.collections.impl.BitSet hideMask = new antlr.collections.impl.BitSet();
		protected CommonHiddenStreamToken firstHidden;
		protected CommonHiddenStreamToken runStart;
		protected CommonHiddenStreamToken lastHiddenToken;
		protected CommonHiddenStreamToken lastToken;

		public TokenStreamHiddenTokenFilter(TokenStream input) { this.input = input; }

		public void discard(int ttype) { discardMask.add(ttype); }
		public void hide(int ttype) { hideMask.add(ttype); }

		/// <summary>After a real token: the first hidden token behind it; after a hidden one: the next of its run.</summary>
		public CommonHiddenStreamToken getHiddenAfter(CommonHiddenStreamToken t) { return t.getHiddenAfter(); }
		/// <summary>The first hidden token of the stream, before any real token.</summary>
		public CommonHiddenStreamToken getInitialHiddenToken() { return firstHidden; }

		public Token nextToken()
		{
			while (true)
			{
				CommonHiddenStreamToken t = (CommonHiddenStreamToken)input.nextToken();
				if (t == null) return null;
				if (discardMask.member(t.Type)) continue;
				if (hideMask.member(t.Type))
				{
					if (lastHiddenToken != null)
					{
						lastHiddenToken.setHiddenAfter(t);
						t.setHiddenBefore(lastHiddenToken);
					}
					else
					{
						runStart = t;
						if (lastToken != null)
						{
							lastToken.setHiddenAfter(t);
							t.setHiddenBefore(lastToken);
						}
						else firstHidden = t;
					}
					lastHiddenToken = t;
					continue;
				}
				if (runStart != null) t.setHiddenBefore(runStart);
				runStart = lastHiddenToken = null;
				lastToken = t;
				return t;
			}
		}
	}
}
