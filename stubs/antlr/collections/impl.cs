// Stand-in for the ANTLR 2.7 C# runtime (served by no registry), written from this project's
// callers: the token type sets of the generated decisions and the node list that make() takes.
using System.Text;
using antlr.collections;

namespace antlr.collections.impl
{
	/// <summary>A set of token types; bit n of word n/64 stands for type n.</summary>
	public class BitSet
	{
		protected long[] dataBits;

		public BitSet() : this(new long[1]) { }
		public BitSet(long[] bits) { dataBits = bits; }

		public void add(int el)
		{
			int n = el >> 6;
			if (n >= dataBits.Length)
			{
				long[] grown = new long[n + 1];
				dataBits.CopyTo(grown, 0);
				dataBits = grown;
			}
			dataBits[n] |= 1L << (el & 63);
		}

		public bool member(int el)
		{
			int n = el >> 6;
			return el >= 0 && n < dataBits.Length && (dataBits[n] & (1L << (el & 63))) != 0;
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder("{");
			for (int i = 0; i < dataBits.Length * 64; i++)
			{
				if (!member(i)) continue;
				if (sb.Length > 1) sb.Append(",");
				sb.Append(i);
			}
			return sb.Append("}").ToString();
		}
	}

	/// <summary>A root and its children, in order, for ASTFactory.make().</summary>
	public class ASTArray
	{
		public int size = 0;
		public AST[] array;

		public ASTArray(int capacity) { array = new AST[capacity]; }

		public ASTArray add(AST node)
		{
			array[size++] = node;
			return this;
		}
	}
}
