// Stand-in for WinControls.ListView.TreeListNode and TreeListNodeCollection (WinControls library): a row of a
// TreeListView that can hold child rows and be expanded or collapsed.
using System.Collections;
using System.Collections.Generic;

namespace WinControls.ListView
{
    public class TreeListNode : ContainerListViewObject
    {
        private readonly TreeListNodeCollection _nodes;
        private ContainerListView _listView;
        private bool _expanded;

        public TreeListNode()
        {
            _nodes = new TreeListNodeCollection(this, null);
        }

        public TreeListNode(string text) : this()
        {
            Text = text;
        }

        public TreeListNode(string text, int imageIndex, int selectedImageIndex) : this(text)
        {
            ImageIndex = imageIndex;
            SelectedImageIndex = selectedImageIndex;
        }

        public TreeListNodeCollection Nodes
        {
            get { return _nodes; }
        }

        public TreeListNode Parent { get; internal set; }

        internal override ContainerListView ListView
        {
            get { return Parent != null ? Parent.ListView : _listView; }
            set { _listView = value; }
        }

        /// <summary>0 for a top node, one more for each level below.</summary>
        public int Level
        {
            get { return Parent == null ? 0 : Parent.Level + 1; }
        }

        /// <summary>The texts of the nodes from the top down to this one, joined by the list's PathSeparator ("\" by default).</summary>
        public string FullPath
        {
            get
            {
                var tree = ListView as TreeListView;
                string sep = tree != null ? tree.PathSeparator : "\\";
                var parts = new List<string>();
                for (TreeListNode n = this; n != null; n = n.Parent)
                    parts.Insert(0, n.Text);
                return string.Join(sep, parts.ToArray());
            }
        }

        public bool IsExpanded
        {
            get { return _expanded; }
        }

        public void Expand()
        {
            SetExpanded(true);
        }

        public void Collapse()
        {
            SetExpanded(false);
        }

        public void Toggle()
        {
            SetExpanded(!_expanded);
        }

        /// <summary>Expands this node and every node below it.</summary>
        public void ExpandAll()
        {
            SetAll(true);
            Changed();
        }

        /// <summary>Collapses this node and every node below it.</summary>
        public void CollapseAll()
        {
            SetAll(false);
            Changed();
        }

        private void SetAll(bool expanded)
        {
            _expanded = expanded;
            foreach (TreeListNode n in _nodes)
                n.SetAll(expanded);
        }

        private void SetExpanded(bool expanded)
        {
            _expanded = expanded;
            Changed();
        }

        internal void Changed()
        {
            if (ListView != null)
                ListView.LayoutChanged();
        }
    }

    public class TreeListNodeCollection : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> _list = new List<TreeListNode>();
        private readonly TreeListNode _parent;
        private readonly TreeListView _tree;

        internal TreeListNodeCollection(TreeListNode parent, TreeListView tree)
        {
            _parent = parent;
            _tree = tree;
        }

        public TreeListNode this[int index]
        {
            get { return _list[index]; }
        }

        public int Count
        {
            get { return _list.Count; }
        }

        public int Add(TreeListNode node)
        {
            Attach(node);
            _list.Add(node);
            Changed();
            return _list.Count - 1;
        }

        public TreeListNode Add(string text)
        {
            var node = new TreeListNode(text);
            Add(node);
            return node;
        }

        public void AddRange(TreeListNode[] nodes)
        {
            foreach (TreeListNode n in nodes)
            {
                Attach(n);
                _list.Add(n);
            }
            Changed();
        }

        public void Remove(TreeListNode node)
        {
            if (_list.Remove(node))
            {
                node.Parent = null;
                node.ListView = null;
                Changed();
            }
        }

        public void Clear()
        {
            foreach (TreeListNode n in _list)
            {
                n.Parent = null;
                n.ListView = null;
            }
            _list.Clear();
            Changed();
        }

        public IEnumerator<TreeListNode> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        private void Attach(TreeListNode node)
        {
            node.Parent = _parent;
            node.ListView = _parent == null ? _tree : null;
        }

        private void Changed()
        {
            if (_tree != null)
                _tree.LayoutChanged();
            else if (_parent != null)
                _parent.Changed();
        }
    }
}
