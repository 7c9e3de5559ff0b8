// Stand-in for the ANTLR 2.7 C# runtime (served by no registry), written from its one caller,
// WScriptParser.doTreeAction: a window that shows a tree.
using System.Windows.Forms;
using antlr.collections;

namespace antlr.debug.misc
{
	public class ASTFrame : Form
	{
		public ASTFrame(string title, AST r)
		{
			Text = title;
			Width = 600;
			Height = 500;
			TreeView tree = new TreeView();
			tree.Dock = DockStyle.Fill;
			for (AST t = r; t != null; t = t.getNextSibling()) tree.Nodes.Add(node(t));
			tree.ExpandAll();
			Controls.Add(tree);
		}

		static TreeNode node(AST t)
		{
			TreeNode n = new TreeNode(t.ToString());
			for (AST c = t.getFirstChild(); c != null; c = c.getNextSibling()) n.Nodes.Add(node(c));
			return n;
		}
	}
}
