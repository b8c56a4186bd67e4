// Stand-in for the DevComponents DotNetBar control library (commercial, served by no registry):
// a small working replacement on Windows Forms with only the members that this program calls.
// This file: AdvTree, a tree of Node objects shown in a Windows Forms TreeView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    public enum eMultiSelectRule { AnyNode }
    public enum eTreeAction { Mouse }

    public class AdvTreeNodeEventArgs : EventArgs
    {
        /// <summary>
        /// The action argument is dropped and the args have no Action property in this stub, unlike
        /// DotNetBar, whose AdvTreeNodeEventArgs exposes the action that caused the event.
        /// </summary>
        public AdvTreeNodeEventArgs(eTreeAction action, Node node)
        {
            Node = node;
        }

        public Node Node { get; private set; }
    }

    public delegate void AdvTreeNodeEventHandler(object sender, AdvTreeNodeEventArgs e);

    public class TreeNodeMouseEventArgs : EventArgs
    {
    }

    public class NodeConnector
    {
        public Color LineColor { get; set; }
    }

    public class NodeCollection : ChangeList<Node>
    {
        internal Action<NodeCollection> Show;
        internal override void OnChanged()
        {
            if (Show != null) Show(this);
        }
    }

    public class Node
    {
        private string text = "";
        private bool enabled = true;
        private bool expanded;
        private int imageIndex = -1;
        private int imageExpandedIndex = -1;
        internal Node Parent;
        internal AdvTree Tree;
        // The TreeView node that shows this node while it is in a tree.
        internal TreeNode View;

        public Node()
        {
            Nodes = new NodeCollection();
            Nodes.Show = delegate
            {
                foreach (Node child in Nodes) child.Parent = this;
                if (View != null) AdvTree.ShowNodes(View.Nodes, Nodes);
            };
        }

        public string Name { get; set; }
        public NodeCollection Nodes { get; private set; }
        public ElementStyle Style { get; set; }
        public object Tag { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value; if (View != null) View.Text = value; }
        }

        // A disabled node is grey and cannot be selected.
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; if (View != null) View.ForeColor = value ? Color.Empty : SystemColors.GrayText; }
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                expanded = value;
                if (View != null)
                {
                    if (value) View.Expand(); else View.Collapse();
                }
            }
        }

        public int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; ShowImage(); }
        }

        public int ImageExpandedIndex
        {
            get { return imageExpandedIndex; }
            set { imageExpandedIndex = value; ShowImage(); }
        }

        // The texts from the top node down, joined with the tree's PathSeparator.
        public string FullPath
        {
            get
            {
                AdvTree tree = OwnerTree;
                string separator = tree != null ? tree.PathSeparator : "\\";
                return Parent == null ? text : Parent.FullPath + separator + text;
            }
        }

        public void ExpandAll()
        {
            Expanded = true;
            foreach (Node child in Nodes) child.ExpandAll();
        }

        internal AdvTree OwnerTree { get { return Parent != null ? Parent.OwnerTree : Tree; } }

        // The user opened or closed the node in the view.
        internal void Opened(bool value)
        {
            expanded = value;
            ShowImage();
        }

        internal void ShowImage()
        {
            if (View == null) return;
            int index = expanded && imageExpandedIndex >= 0 ? imageExpandedIndex : imageIndex;
            View.ImageIndex = index;
            View.SelectedImageIndex = index;
        }

        internal TreeNode CreateView()
        {
            View = new TreeNode(text);
            View.Tag = this;
            Enabled = enabled;
            ShowImage();
            AdvTree.ShowNodes(View.Nodes, Nodes);
            if (expanded) View.Expand();
            return View;
        }
    }

    public class NodeSuperTooltipProvider
    {
        private readonly Node node;
        private SuperTooltip owner;
        private string text;

        public NodeSuperTooltipProvider(Node node)
        {
            this.node = node;
        }

        internal void SetTooltip(SuperTooltip owner, string text)
        {
            this.owner = owner;
            this.text = text;
        }

        // Shows the text below the node.
        public void Show()
        {
            AdvTree tree = node.OwnerTree;
            if (owner == null || tree == null || node.View == null) return;
            Rectangle bounds = node.View.Bounds;
            owner.Tip.Show(text, tree, bounds.Left, bounds.Bottom + 2);
        }

        public void Hide()
        {
            AdvTree tree = node.OwnerTree;
            if (owner != null && tree != null) owner.Tip.Hide(tree);
        }
    }

    public class AdvTree : Control, ISupportInitialize
    {
        private readonly TreeView view = new TreeView();
        private bool selectingInCode;

        public AdvTree()
        {
            view.Dock = DockStyle.Fill;
            view.HideSelection = false;
            view.BeforeSelect += delegate(object sender, TreeViewCancelEventArgs e)
            {
                // Disabled nodes are not selected, nor is a node the view picks by itself
                // (the first one, when it gets the focus).
                Node node = e.Node.Tag as Node;
                if ((node != null && !node.Enabled) || (e.Action == TreeViewAction.Unknown && !selectingInCode)) e.Cancel = true;
            };
            view.AfterSelect += delegate(object sender, TreeViewEventArgs e)
            {
                // Raised when the user selects a node; the program calls its handler itself
                // after it selects a node in code.
                if (!selectingInCode && AfterNodeSelect != null)
                    AfterNodeSelect(this, new AdvTreeNodeEventArgs(eTreeAction.Mouse, (Node)e.Node.Tag));
            };
            view.AfterExpand += delegate(object sender, TreeViewEventArgs e) { ((Node)e.Node.Tag).Opened(true); };
            view.AfterCollapse += delegate(object sender, TreeViewEventArgs e) { ((Node)e.Node.Tag).Opened(false); };
            // A node's own style gives its text colour.
            view.DrawMode = TreeViewDrawMode.OwnerDrawText;
            view.DrawNode += delegate(object sender, DrawTreeNodeEventArgs e)
            {
                Node node = (Node)e.Node.Tag;
                bool selected = (e.State & TreeNodeStates.Selected) != 0;
                Color color = selected ? SystemColors.HighlightText : !node.Enabled ? SystemColors.GrayText
                    : node.Style != null && !node.Style.TextColor.IsEmpty ? node.Style.TextColor : view.ForeColor;
                if (selected) e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Bounds);
                TextRenderer.DrawText(e.Graphics, e.Node.Text, view.Font, e.Bounds, color, TextFormatFlags.VerticalCenter);
            };
            Controls.Add(view);
            Nodes = new NodeCollection();
            Nodes.Show = delegate
            {
                foreach (Node node in Nodes) node.Tree = this;
                ShowNodes(view.Nodes, Nodes);
            };
            BackgroundStyle = new ElementStyle();
            Styles = new List<ElementStyle>();
            PathSeparator = "\\";
        }

        public event AdvTreeNodeEventHandler AfterNodeSelect;

        public bool AllowUserToReorderColumns { get; set; }
        public ElementStyle BackgroundStyle { get; private set; }
        /// <summary>
        /// Only stored in this stub, which never lets nodes be dragged, unlike DotNetBar's AdvTree,
        /// which supports dragging nodes when this is on.
        /// </summary>
        public bool DragDropEnabled { get; set; }
        public bool DragDropNodeCopyEnabled { get; set; }
        public string LicenseKey { get; set; }
        /// <summary>
        /// Only stored in this stub, where the view selects one node at a time and SelectedNodes
        /// holds at most that node, unlike DotNetBar, where a multi-select tree keeps every
        /// selected node.
        /// </summary>
        public bool MultiSelect { get; set; }
        public eMultiSelectRule MultiSelectRule { get; set; }
        public NodeCollection Nodes { get; private set; }
        public NodeConnector NodesConnector { get; set; }
        public ElementStyle NodeStyle { get; set; }
        public string PathSeparator { get; set; }
        public List<ElementStyle> Styles { get; private set; }

        public ImageList ImageList { get { return view.ImageList; } set { view.ImageList = value; } }

        public Node SelectedNode
        {
            get { return view.SelectedNode == null ? null : (Node)view.SelectedNode.Tag; }
            set
            {
                selectingInCode = true;
                view.SelectedNode = value == null ? null : value.View;
                selectingInCode = false;
            }
        }

        public List<Node> SelectedNodes
        {
            get
            {
                List<Node> nodes = new List<Node>();
                if (SelectedNode != null) nodes.Add(SelectedNode);
                return nodes;
            }
        }

        // The position of the selected node among the nodes shown (expanded parents only).
        public int SelectedIndex
        {
            get { return ShownNodes().IndexOf(SelectedNode); }
            set
            {
                List<Node> shown = ShownNodes();
                SelectedNode = value >= 0 && value < shown.Count ? shown[value] : null;
            }
        }

        public void ExpandAll()
        {
            foreach (Node node in Nodes) node.ExpandAll();
        }

        public Node GetNodeAt(int x, int y)
        {
            TreeNode treeNode = view.GetNodeAt(x, y);
            return treeNode == null ? null : (Node)treeNode.Tag;
        }

        public void BeginInit() { }
        public void EndInit() { }

        private List<Node> ShownNodes()
        {
            List<Node> shown = new List<Node>();
            AddShown(shown, Nodes);
            return shown;
        }

        private static void AddShown(List<Node> shown, NodeCollection nodes)
        {
            foreach (Node node in nodes)
            {
                shown.Add(node);
                if (node.Expanded) AddShown(shown, node.Nodes);
            }
        }

        internal static void ShowNodes(TreeNodeCollection target, NodeCollection nodes)
        {
            target.Clear();
            foreach (Node node in nodes)
                target.Add(node.CreateView());
        }
    }
}
