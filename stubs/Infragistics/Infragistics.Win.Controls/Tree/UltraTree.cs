// Stand-in for the Infragistics library (Infragistics.Win.UltraWinTree): the tree, built on a TreeView. Each
// UltraTreeNode wraps a TreeNode; a hidden node is kept in its collection but taken off the TreeView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    /// <summary>
    /// Each node keeps its children in its own list and wraps a TreeNode in the control's inner
    /// TreeView. A node that is added or made visible is inserted at the place given by counting
    /// its visible siblings before it. A node's first left image gets a key in an image list that
    /// the tree creates on first use. The selection comes from the TreeView's single selected node,
    /// unlike the library, where several nodes can be selected.
    /// </summary>
    public enum NodeConnectorStyle { Default, None, Dotted, Solid }

    public enum ViewStyle { Default, Standard }

    /// <summary>Node settings of a tree: HotTracking is applied, the selected node's appearance is held.</summary>
    public class Override
    {
        public DefaultableBoolean HotTracking { get; set; }
        public Appearance SelectedNodeAppearance { get; set; } = new Appearance();
    }

    /// <summary>Column settings; there are no columns here, held only.</summary>
    public class UltraTreeColumnSet
    {
        public Appearance CellAppearance { get; set; } = new Appearance();
    }

    public class UltraTreeColumnSettings
    {
        public UltraTreeColumnSet RootColumnSet { get; set; }
    }

    public class UltraTreeNode
    {
        private bool _visible = true;

        public UltraTreeNode() : this(null, null)
        {
        }

        public UltraTreeNode(string key) : this(key, null)
        {
        }

        /// <summary>A node made with a key only shows its key; one made with none has the empty key.</summary>
        public UltraTreeNode(string key, string text)
        {
            Node = new TreeNode(text ?? key ?? string.Empty) { Name = key ?? string.Empty, Tag = this };
            Key = key ?? string.Empty;
            Nodes = new TreeNodesCollection(this, Node.Nodes);
            LeftImages = new ImagesCollection(this);
        }

        internal TreeNode Node { get; }
        internal TreeNodesCollection Owner { get; set; }

        public string Key { get; set; }
        public object Tag { get; set; }
        public TreeNodesCollection Nodes { get; }
        public ImagesCollection LeftImages { get; }

        public string Text
        {
            get { return Node.Text; }
            set { Node.Text = value ?? string.Empty; }
        }

        /// <summary>The parent node, or null at the top level.</summary>
        public UltraTreeNode Parent => Owner?.ParentNode;

        /// <summary>The tree the node is in, or null.</summary>
        public UltraTree Control => Node.TreeView?.Parent as UltraTree ?? Owner?.Tree;

        public bool Expanded
        {
            get { return Node.IsExpanded; }
            set { if (value) Node.Expand(); else Node.Collapse(); }
        }

        public bool Selected
        {
            get { return Node.TreeView != null && Node.TreeView.SelectedNode == Node; }
            set
            {
                if (Node.TreeView == null) return;
                if (value) Node.TreeView.SelectedNode = Node;
                else if (Node.TreeView.SelectedNode == Node) Node.TreeView.SelectedNode = null;
            }
        }

        /// <summary>False takes the node off the tree (it stays in its collection).</summary>
        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                Owner?.SyncVisibility(this);
            }
        }

        public Rectangle Bounds => Node.Bounds;

        internal void ApplyImage()
        {
            var tree = Control;
            if (tree == null || LeftImages.Count == 0) return;
            var key = tree.ImageKeyFor(LeftImages[0] as Image);
            if (key != null)
                Node.ImageKey = Node.SelectedImageKey = key;
            foreach (UltraTreeNode child in Nodes)
                child.ApplyImage();
        }
    }

    /// <summary>Images shown left of a node's text (the first one shows).</summary>
    public class ImagesCollection : IEnumerable
    {
        private readonly UltraTreeNode _node;
        private readonly List<object> _images = new List<object>();

        internal ImagesCollection(UltraTreeNode node)
        {
            _node = node;
        }

        public int Count => _images.Count;
        public object this[int index] => _images[index];

        public int Add(object image)
        {
            _images.Add(image);
            _node.ApplyImage();
            return _images.Count - 1;
        }

        public void Clear()
        {
            // Unlike the library, where clearing removes the node's image, here the node keeps
            // showing its last image, because nothing reapplies the images after the list is
            // emptied.
            _images.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return _images.GetEnumerator();
        }
    }

    /// <summary>The child nodes of a tree or a node, by index or key.</summary>
    public class TreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly List<UltraTreeNode> _nodes = new List<UltraTreeNode>();
        private readonly TreeNodeCollection _view;

        internal TreeNodesCollection(UltraTreeNode parent, TreeNodeCollection view)
        {
            ParentNode = parent;
            _view = view;
        }

        internal TreeNodesCollection(UltraTree tree, TreeNodeCollection view)
        {
            Tree = tree;
            _view = view;
        }

        internal UltraTreeNode ParentNode { get; }
        internal UltraTree Tree { get; }

        public int Count => _nodes.Count;
        public UltraTreeNode this[int index] => _nodes[index];
        public UltraTreeNode this[string key] => _nodes.Find(n => n.Key == key);

        public UltraTreeNode Add()
        {
            return Add(new UltraTreeNode());
        }

        public UltraTreeNode Add(string key)
        {
            return Add(new UltraTreeNode(key));
        }

        public UltraTreeNode Add(string key, string text)
        {
            return Add(new UltraTreeNode(key, text));
        }

        public UltraTreeNode Add(UltraTreeNode node)
        {
            node.Owner?.Remove(node);
            node.Owner = this;
            _nodes.Add(node);
            SyncVisibility(node);
            node.ApplyImage();
            return node;
        }

        public void AddRange(UltraTreeNode[] nodes)
        {
            foreach (var node in nodes)
                Add(node);
        }

        public void Remove(UltraTreeNode node)
        {
            if (!_nodes.Remove(node)) return;
            node.Owner = null;
            if (node.Node.Parent != null || node.Node.TreeView != null)
                node.Node.Remove();
        }

        public void Clear()
        {
            foreach (var node in _nodes)
                node.Owner = null;
            _nodes.Clear();
            _view.Clear();
        }

        public bool Exists(string key)
        {
            return this[key] != null;
        }

        internal void SyncVisibility(UltraTreeNode node)
        {
            var shown = _view.Contains(node.Node);
            if (node.Visible == shown) return;
            if (!node.Visible)
            {
                node.Node.Remove();
                return;
            }
            var position = 0;
            foreach (var other in _nodes)
            {
                if (other == node) break;
                if (_view.Contains(other.Node)) position++;
            }
            _view.Insert(position, node.Node);
        }

        public IEnumerator<UltraTreeNode> GetEnumerator()
        {
            return _nodes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The selected nodes (one at most here).</summary>
    public class SelectedNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly UltraTree _tree;

        internal SelectedNodesCollection(UltraTree tree)
        {
            _tree = tree;
        }

        private List<UltraTreeNode> Current
        {
            get
            {
                var list = new List<UltraTreeNode>();
                var node = _tree.View.SelectedNode?.Tag as UltraTreeNode;
                if (node != null) list.Add(node);
                return list;
            }
        }

        public int Count => Current.Count;
        public UltraTreeNode this[int index] => Current[index];

        public void Clear()
        {
            _tree.View.SelectedNode = null;
        }

        public IEnumerator<UltraTreeNode> GetEnumerator()
        {
            return Current.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class SelectEventArgs : EventArgs
    {
        public SelectEventArgs(SelectedNodesCollection newSelections)
        {
            NewSelections = newSelections;
        }

        public SelectedNodesCollection NewSelections { get; }
    }

    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);

    public class CancelableNodeEventArgs : CancelEventArgs
    {
        public CancelableNodeEventArgs(UltraTreeNode node)
        {
            TreeNode = node;
        }

        public UltraTreeNode TreeNode { get; }
    }

    public delegate void BeforeNodeChangedEventHandler(object sender, CancelableNodeEventArgs e);

    public class UltraTree : Control, ISupportInitialize
    {
        private readonly Dictionary<Image, string> _imageKeys = new Dictionary<Image, string>();
        private Override _override = new Override();
        private Appearance _appearance = new Appearance();
        private UIElementBorderStyle _borderStyle;

        public UltraTree()
        {
            View = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
            Controls.Add(View);
            Nodes = new TreeNodesCollection(this, View.Nodes);
            SelectedNodes = new SelectedNodesCollection(this);
            ColumnSettings = new UltraTreeColumnSettings();
            View.AfterSelect += (s, e) => AfterSelect?.Invoke(this, new SelectEventArgs(SelectedNodes));
            View.BeforeExpand += (s, e) =>
            {
                var node = e.Node.Tag as UltraTreeNode;
                if (node == null) return;
                var args = new CancelableNodeEventArgs(node);
                BeforeExpand?.Invoke(this, args);
                e.Cancel = args.Cancel;
            };
            View.MouseDown += (s, e) =>
            {
                // A right click selects the node under the mouse too, as a context menu acts on it.
                if (e.Button == MouseButtons.Right)
                {
                    var hit = View.GetNodeAt(e.Location);
                    if (hit != null) View.SelectedNode = hit;
                }
                OnMouseDown(e);
            };
            View.MouseUp += (s, e) => OnMouseUp(e);
            View.MouseClick += (s, e) => OnMouseClick(e);
            View.DoubleClick += (s, e) => OnDoubleClick(e);
            View.Click += (s, e) => OnClick(e);
            View.KeyDown += (s, e) => OnKeyDown(e);
        }

        internal TreeView View { get; }

        public TreeNodesCollection Nodes { get; }
        public SelectedNodesCollection SelectedNodes { get; }
        public UltraTreeColumnSettings ColumnSettings { get; }

        public event AfterNodeSelectEventHandler AfterSelect;
        public event BeforeNodeChangedEventHandler BeforeExpand;

        public bool HideSelection { get { return View.HideSelection; } set { View.HideSelection = value; } }
        public Color NodeConnectorColor { get { return View.LineColor; } set { View.LineColor = value; } }
        public NodeConnectorStyle NodeConnectorStyle { get; set; }
        public Color ImageTransparentColor { get; set; }
        /// <summary>
        /// ViewStyle and NodeConnectorStyle are held only and never reach the TreeView, whereas in
        /// the library they change how nodes and their connector lines are drawn.
        /// </summary>
        public ViewStyle ViewStyle { get; set; }

        /// <summary>BackColor, ForeColor and font are applied to the tree.</summary>
        public Appearance Appearance
        {
            get { return _appearance; }
            set
            {
                _appearance = value ?? new Appearance();
                if (!_appearance.BackColor.IsEmpty) View.BackColor = _appearance.BackColor;
                if (!_appearance.ForeColor.IsEmpty) View.ForeColor = _appearance.ForeColor;
                var font = _appearance.CreateFont(Font);
                if (font != null) View.Font = font;
            }
        }

        public UIElementBorderStyle BorderStyle
        {
            get { return _borderStyle; }
            set
            {
                _borderStyle = value;
                View.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public Override Override
        {
            get { return _override; }
            set
            {
                _override = value ?? new Override();
                View.HotTracking = _override.HotTracking == DefaultableBoolean.True;
            }
        }

        /// <summary>The first node shown at the top of the tree.</summary>
        public UltraTreeNode TopNode => View.TopNode?.Tag as UltraTreeNode;

        public void ExpandAll()
        {
            View.ExpandAll();
        }

        public void CollapseAll()
        {
            View.CollapseAll();
        }

        /// <summary>The node with key anywhere in the tree, or null.</summary>
        public UltraTreeNode GetNodeByKey(string key)
        {
            return Find(Nodes, key);
        }

        private static UltraTreeNode Find(TreeNodesCollection nodes, string key)
        {
            foreach (UltraTreeNode node in nodes)
            {
                if (node.Key == key) return node;
                var found = Find(node.Nodes, key);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>The key of image in the tree's image list (added on first use).</summary>
        internal string ImageKeyFor(Image image)
        {
            if (image == null) return null;
            string key;
            if (_imageKeys.TryGetValue(image, out key)) return key;
            if (View.ImageList == null)
            {
                View.ImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
                // Index 0 is blank, so nodes without an image show none.
                View.ImageList.Images.Add("", new Bitmap(16, 16));
            }
            key = "img" + _imageKeys.Count;
            View.ImageList.Images.Add(key, image);
            _imageKeys[image] = key;
            return key;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
