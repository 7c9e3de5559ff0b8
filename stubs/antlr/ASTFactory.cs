// Stand-in for the ANTLR 2.7 C# runtime (served by no registry), written from this project's
// callers: the node factory and the (root, last child) pair that the generated rules build trees with.
using System;
using antlr.collections;
using antlr.collections.impl;

namespace antlr
{
	/// <summary>The tree being built by a rule: its root and its last child so far.</summary>
	public class ASTPair
	{
		public AST root;
		public AST child;

		/// <summary>Moves child to the last of its siblings.</summary>
		public void advanceChildToEnd()
		{
			if (child != null)
			{
				while (child.getNextSibling() != null) child = child.getNextSibling();
			}
		}

		/// <summary>A pair of its own, so a tree walker can come back to where a subtree began.</summary>
		public ASTPair copy()
		{
			ASTPair tmp = new ASTPair();
			tmp.root = root;
			tmp.child = child;
			return tmp;
		}
	}

	public class ASTFactory
	{
		protected Type nodeType = typeof(CommonAST);

		public ASTFactory() { }

		/// <summary>Nodes are made as the named class (e.g. "antlr.CommonASTWithHiddenTokens").</summary>
		public void setASTNodeClass(string className)
		{
			Type t = Type.GetType(className) ?? typeof(ASTFactory).Assembly.GetType(className);
			if (t == null)
			{
				foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
				{
					t = a.GetType(className);
					if (t != null) break;
				}
			}
			if (t == null) throw new ArgumentException("Unknown AST node class: " + className);
			nodeType = t;
		}

		/// <summary>The generated code tells the factory its largest token type; nodes are one class here.</summary>
		public void setMaxNodeType(int maxNodeType) { }

		public virtual AST create()
		{
			return (AST)Activator.CreateInstance(nodeType);
		}

		public virtual AST create(int type)
		{
			AST t = create();
			t.initialize(type, "");
			return t;
		}

		public virtual AST create(int type, string txt)
		{
			AST t = create();
			t.initialize(type, txt);
			return t;
		}

		public virtual AST create(AST tr)
		{
			if (tr == null) return null;
			AST t = create();
			t.initialize(tr);
			return t;
		}

		public virtual AST create(Token tok)
		{
			if (tok == null) return null;
			AST t = create();
			t.initialize(tok);
			return t;
		}

		/// <summary>A copy of the node alone.</summary>
		public virtual AST dup(AST t)
		{
			return create(t);
		}

		/// <summary>A copy of t and its siblings, each with its subtree.</summary>
		public virtual AST dupList(AST t)
		{
			AST result = dupTree(t);
			AST nt = result;
			while (t != null)
			{
				t = t.getNextSibling();
				if (t == null) break;
				nt.setNextSibling(dupTree(t));
				nt = nt.getNextSibling();
			}
			return result;
		}

		/// <summary>A copy of t and its subtree, without its siblings.</summary>
		public virtual AST dupTree(AST t)
		{
			AST result = dup(t);
			if (t != null) result.setFirstChild(dupList(t.getFirstChild()));
			return result;
		}

		/// <summary>A tree from a root (nodes[0]) and the children after it; a null root leaves a flat list.</summary>
		public virtual AST make(ASTArray nodes)
		{
			AST root = nodes.array[0];
			AST tail = null;
			if (root != null) root.setFirstChild(null);
			for (int i = 1; i < nodes.size; i++)
			{
				AST node = nodes.array[i];
				if (node == null) continue;
				if (root == null) root = tail = node;
				else if (tail == null)
				{
					root.setFirstChild(node);
					tail = root.getFirstChild();
				}
				else
				{
					tail.setNextSibling(node);
					tail = node;
				}
				while (tail.getNextSibling() != null) tail = tail.getNextSibling();
			}
			return root;
		}

		/// <summary>Adds child (with its siblings) after the last child of the rule's tree.</summary>
		public virtual void addASTChild(ASTPair currentAST, AST child)
		{
			if (child == null) return;
			if (currentAST.root == null) currentAST.root = child;
			else if (currentAST.child == null) currentAST.root.setFirstChild(child);
			else currentAST.child.setNextSibling(child);
			currentAST.child = child;
			currentAST.advanceChildToEnd();
		}

		public virtual void addASTChild(ref ASTPair currentAST, AST child)
		{
			addASTChild(currentAST, child);
		}

		/// <summary>Makes root the new root of the rule's tree, the old tree becoming its children.</summary>
		public virtual void makeASTRoot(ASTPair currentAST, AST root)
		{
			if (root == null) return;
			root.addChild(currentAST.root);
			currentAST.child = currentAST.root;
			currentAST.advanceChildToEnd();
			currentAST.root = root;
		}

		public virtual void makeASTRoot(ref ASTPair currentAST, AST root)
		{
			makeASTRoot(currentAST, root);
		}
	}
}
