// Stand-in for the Infragistics WinForms suite (see README.md): written from the program's callers,
// on top of System.Windows.Forms. Infragistics.Win.UltraWinTree: a TreeView of keyed nodes that
// can be hidden (Visible), found by key, with a cancelable BeforeSelect and an AfterSelect.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
	public delegate void BeforeNodeSelectEventHandler(object sender, BeforeSelectEventArgs e);
	public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);

	public class BeforeSelectEventArgs : CancelEventArgs
	{
		public BeforeSelectEventArgs(UltraTreeNode node) { this.NewSelections = new List<UltraTreeNode> { node }; }

		public List<UltraTreeNode> NewSelections { get; private set; }
	}

	public class SelectEventArgs : EventArgs
	{
		public SelectEventArgs(UltraTreeNode node) { this.NewSelections = new List<UltraTreeNode> { node }; }

		public List<UltraTreeNode> NewSelections { get; private set; }
	}

	public class UltraTreeNode : TreeNode
	{
		private readonly List<UltraTreeNode> children = new List<UltraTreeNode>();
		private bool visible = true;

		public UltraTreeNode() { }
		public UltraTreeNode(string key, string text) : base(text) { this.Name = key; }

		private bool enabled = true;

		public string Key { get { return this.Name; } set { this.Name = value; } }

		/// <summary>A disabled node is greyed and cannot be selected.</summary>
		public bool Enabled
		{
			get { return this.enabled; }
			set
			{
				this.enabled = value;
				this.ForeColor = value ? System.Drawing.Color.Empty : System.Drawing.SystemColors.GrayText;
			}
		}

		public bool Expanded
		{
			get { return this.IsExpanded; }
			set
			{
				if (value)
				{
					this.Expand();
				}
				else
				{
					this.Collapse();
				}
			}
		}

		public bool Selected
		{
			get { return this.TreeView != null && this.TreeView.SelectedNode == this; }
			set
			{
				if (this.TreeView != null && value)
				{
					this.TreeView.SelectedNode = this;
				}
				else if (this.TreeView != null && this.TreeView.SelectedNode == this)
				{
					this.TreeView.SelectedNode = null;
				}
			}
		}
		public new TreeNodesCollection Nodes { get { return new TreeNodesCollection(this.children, base.Nodes, this); } }
		/// <summary>The node above this one, or null at the top.</summary>
		public new UltraTreeNode Parent { get; internal set; }
		internal UltraTree Tree { get; set; }

		public bool Visible
		{
			get { return this.visible; }
			set
			{
				if (this.visible == value)
				{
					return;
				}
				this.visible = value;
				if (this.Parent != null)
				{
					this.Parent.Nodes.Sync();
				}
				else if (this.Tree != null)
				{
					this.Tree.Nodes.Sync();
				}
			}
		}

		internal IEnumerable<UltraTreeNode> All()
		{
			foreach (UltraTreeNode child in this.children)
			{
				yield return child;
				foreach (UltraTreeNode node in child.All())
				{
					yield return node;
				}
			}
		}
	}

	/// <summary>The nodes under a node or at the top of a tree, hidden ones included.</summary>
	public class TreeNodesCollection : IEnumerable<UltraTreeNode>
	{
		private readonly List<UltraTreeNode> nodes;
		private readonly TreeNodeCollection shown;
		private readonly UltraTreeNode parent;
		private readonly UltraTree tree;

		internal TreeNodesCollection(List<UltraTreeNode> nodes, TreeNodeCollection shown, UltraTreeNode parent)
		{
			this.nodes = nodes;
			this.shown = shown;
			this.parent = parent;
			this.tree = parent == null ? null : parent.Tree;
		}

		internal TreeNodesCollection(List<UltraTreeNode> nodes, TreeNodeCollection shown, UltraTree tree)
		{
			this.nodes = nodes;
			this.shown = shown;
			this.tree = tree;
		}

		public int Count { get { return this.nodes.Count; } }
		public UltraTreeNode this[int index] { get { return this.nodes[index]; } }
		public UltraTreeNode this[string key] { get { return this.nodes.Find(n => n.Key == key); } }

		public UltraTreeNode Add(string key, string text)
		{
			UltraTreeNode node = new UltraTreeNode(key, text);
			this.Add(node);
			return node;
		}

		public void Add(UltraTreeNode node)
		{
			node.Parent = this.parent;
			node.Tree = this.tree;
			foreach (UltraTreeNode child in node.All())
			{
				child.Tree = this.tree;
			}
			this.nodes.Add(node);
			this.Sync();
		}

		public void AddRange(UltraTreeNode[] nodes)
		{
			foreach (UltraTreeNode node in nodes)
			{
				this.Add(node);
			}
		}

		public void Remove(UltraTreeNode node)
		{
			this.nodes.Remove(node);
			node.Remove();
		}

		public void Clear()
		{
			this.nodes.Clear();
			this.shown.Clear();
		}

		/// <summary>Shows the visible nodes, in order.</summary>
		internal void Sync()
		{
			int index = 0;
			foreach (UltraTreeNode node in this.nodes)
			{
				if (!node.Visible)
				{
					if (this.shown.Contains(node))
					{
						node.Remove();
					}
					continue;
				}
				if (index >= this.shown.Count || this.shown[index] != node)
				{
					if (this.shown.Contains(node))
					{
						node.Remove();
					}
					this.shown.Insert(index, node);
				}
				index++;
			}
		}

		public IEnumerator<UltraTreeNode> GetEnumerator() { return this.nodes.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return this.nodes.GetEnumerator(); }
	}

	/// <summary>The selected nodes (one at most here).</summary>
	public class SelectedNodesCollection : IEnumerable<UltraTreeNode>
	{
		private readonly UltraTree tree;

		internal SelectedNodesCollection(UltraTree tree) { this.tree = tree; }

		/// <summary>
		/// Rebuilt from the single WinForms selection on every access, so this holds at most one
		/// node, whereas UltraTree can be set to select several nodes at once.
		/// </summary>
		private List<UltraTreeNode> Nodes
		{
			get
			{
				UltraTreeNode node = this.tree.SelectedNode as UltraTreeNode;
				return node == null ? new List<UltraTreeNode>() : new List<UltraTreeNode> { node };
			}
		}

		public int Count { get { return this.Nodes.Count; } }
		public UltraTreeNode this[int index] { get { return this.Nodes[index]; } }
		public void Clear() { this.tree.SelectedNode = null; }
		public IEnumerator<UltraTreeNode> GetEnumerator() { return this.Nodes.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
	}

	public class UltraTree : TreeView, ISupportInitialize
	{
		private readonly List<UltraTreeNode> nodes = new List<UltraTreeNode>();

		public new TreeNodesCollection Nodes { get { return new TreeNodesCollection(this.nodes, base.Nodes, this); } }

		public SelectedNodesCollection SelectedNodes { get { return new SelectedNodesCollection(this); } }

		public UltraTreeNode ActiveNode
		{
			get { return this.SelectedNode as UltraTreeNode; }
			set { this.SelectedNode = value; }
		}

		public new event BeforeNodeSelectEventHandler BeforeSelect;
		public new event AfterNodeSelectEventHandler AfterSelect;

		/// <summary>The node with this key anywhere in the tree, hidden or not; null when there is none.</summary>
		public UltraTreeNode GetNodeByKey(string key)
		{
			foreach (UltraTreeNode top in this.nodes)
			{
				if (top.Key == key)
				{
					return top;
				}
				foreach (UltraTreeNode node in top.All())
				{
					if (node.Key == key)
					{
						return node;
					}
				}
			}
			return null;
		}

		protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
		{
			UltraTreeNode node = e.Node as UltraTreeNode;
			if (node != null && !node.Enabled)
			{
				e.Cancel = true;
			}
			else if (node != null && this.BeforeSelect != null)
			{
				BeforeSelectEventArgs args = new BeforeSelectEventArgs(node);
				this.BeforeSelect(this, args);
				e.Cancel = args.Cancel;
			}
			base.OnBeforeSelect(e);
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			UltraTreeNode node = e.Node as UltraTreeNode;
			if (node != null && this.AfterSelect != null)
			{
				this.AfterSelect(this, new SelectEventArgs(node));
			}
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}
