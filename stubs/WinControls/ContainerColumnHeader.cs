// Stand-in for WinControls.ListView.ContainerColumnHeader and its collection (WinControls library): a column of a
// ContainerListView / TreeListView. The first column holds the item (tree) text, column i+1 shows SubItems[i].
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WinControls.ListView
{
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class ContainerColumnHeader : Component
    {
        private string _text = string.Empty;
        private int _width = 90;
        private HorizontalAlignment _textAlign = HorizontalAlignment.Left;
        private Font _font;
        private bool _hidden;

        public ContainerColumnHeader()
        {
        }

        internal ContainerListView Owner { get; set; }

        public string Text
        {
            get { return _text; }
            set
            {
                _text = value ?? string.Empty;
                Changed();
            }
        }

        public int Width
        {
            get { return _width; }
            set
            {
                _width = Math.Max(0, value);
                Changed();
            }
        }

        public HorizontalAlignment TextAlign
        {
            get { return _textAlign; }
            set
            {
                _textAlign = value;
                Changed();
            }
        }

        /// <summary>The font of the header text; the list's font when not set.</summary>
        public Font Font
        {
            get { return _font ?? (Owner != null ? Owner.Font : Control.DefaultFont); }
            set
            {
                _font = value;
                Changed();
            }
        }

        /// <summary>A hidden column takes no room and is not drawn.</summary>
        [DefaultValue(false)]
        public bool Hidden
        {
            get { return _hidden; }
            set
            {
                _hidden = value;
                Changed();
            }
        }

        private void Changed()
        {
            if (Owner != null)
                Owner.LayoutChanged();
        }
    }

    public class ContainerColumnHeaderCollection : IEnumerable<ContainerColumnHeader>
    {
        private readonly List<ContainerColumnHeader> _list = new List<ContainerColumnHeader>();
        private readonly ContainerListView _owner;

        internal ContainerColumnHeaderCollection(ContainerListView owner)
        {
            _owner = owner;
        }

        public ContainerColumnHeader this[int index]
        {
            get { return _list[index]; }
        }

        public int Count
        {
            get { return _list.Count; }
        }

        public int Add(ContainerColumnHeader column)
        {
            column.Owner = _owner;
            _list.Add(column);
            _owner.LayoutChanged();
            return _list.Count - 1;
        }

        public ContainerColumnHeader Add(string text, int width, HorizontalAlignment textAlign)
        {
            var c = new ContainerColumnHeader();
            c.Text = text;
            c.Width = width;
            c.TextAlign = textAlign;
            Add(c);
            return c;
        }

        public void AddRange(ContainerColumnHeader[] columns)
        {
            foreach (ContainerColumnHeader c in columns)
                Add(c);
        }

        public void RemoveAt(int index)
        {
            _list[index].Owner = null;
            _list.RemoveAt(index);
            _owner.LayoutChanged();
        }

        public void Clear()
        {
            foreach (ContainerColumnHeader c in _list)
                c.Owner = null;
            _list.Clear();
            _owner.LayoutChanged();
        }

        public int IndexOf(ContainerColumnHeader column)
        {
            return _list.IndexOf(column);
        }

        public IEnumerator<ContainerColumnHeader> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _list.GetEnumerator();
        }
    }
}
