// Stand-in for WinControls.ListView.ContainerListViewObject (WinControls library): a row of a ContainerListView /
// TreeListView, with its text in the first column and SubItems in the following ones.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WinControls.ListView
{
    public class ContainerListViewObject
    {
        private string _text = string.Empty;
        private Color _backColor = Color.Empty;
        private Color _foreColor = Color.Empty;
        private Font _font;
        private HorizontalAlignment _textAlign = HorizontalAlignment.Left;
        private bool _useItemStyleForSubItems = true;
        private int _imageIndex = -1;
        private int _selectedImageIndex = -1;
        private bool? _checked = false;
        private readonly ContainerListViewSubItemCollection _subItems;

        public ContainerListViewObject()
        {
            _subItems = new ContainerListViewSubItemCollection(this);
        }

        /// <summary>The list that shows this row, once it is in one.</summary>
        internal virtual ContainerListView ListView { get; set; }

        public string Text
        {
            get { return _text; }
            set
            {
                _text = value ?? string.Empty;
                Repaint();
            }
        }

        public object Tag { get; set; }

        /// <summary>The row's background; the list's when Color.Empty.</summary>
        public Color BackColor
        {
            get { return _backColor; }
            set
            {
                _backColor = value;
                Repaint();
            }
        }

        /// <summary>The row's text color; the list's when Color.Empty.</summary>
        public Color ForeColor
        {
            get { return _foreColor; }
            set
            {
                _foreColor = value;
                Repaint();
            }
        }

        /// <summary>The row's font; the list's font (or the default font) when not set.</summary>
        public Font Font
        {
            get { return _font ?? (ListView != null ? ListView.Font : Control.DefaultFont); }
            set
            {
                _font = value;
                Repaint();
            }
        }

        public HorizontalAlignment TextAlign
        {
            get { return _textAlign; }
            set
            {
                _textAlign = value;
                Repaint();
            }
        }

        /// <summary>When true, sub-items are drawn with the row's colors and font, not their own.</summary>
        public bool UseItemStyleForSubItems
        {
            get { return _useItemStyleForSubItems; }
            set
            {
                _useItemStyleForSubItems = value;
                Repaint();
            }
        }

        /// <summary>Index in the list's ImageList of the image shown when the row is not selected; -1 for the list's default.</summary>
        public int ImageIndex
        {
            get { return _imageIndex; }
            set
            {
                _imageIndex = value;
                Repaint();
            }
        }

        /// <summary>Index in the list's ImageList of the image shown when the row is selected; -1 for the list's default.</summary>
        public int SelectedImageIndex
        {
            get { return _selectedImageIndex; }
            set
            {
                _selectedImageIndex = value;
                Repaint();
            }
        }

        /// <summary>The check box state: true, false, or null when some of the rows below are checked and some not.</summary>
        public bool? Checked
        {
            get { return _checked; }
            set
            {
                _checked = value;
                Repaint();
            }
        }

        public bool Selected
        {
            get { return ListView != null && ListView.SelectedObject == this; }
        }

        public ContainerListViewSubItemCollection SubItems
        {
            get { return _subItems; }
        }

        internal void Repaint()
        {
            if (ListView != null)
                ListView.Invalidate();
        }

        public override string ToString()
        {
            return _text;
        }

        /// <summary>A cell of a row beyond the first column.</summary>
        public class ContainerListViewSubItem
        {
            private string _text = string.Empty;

            public ContainerListViewSubItem()
            {
            }

            public ContainerListViewSubItem(string text)
            {
                Text = text;
            }

            internal ContainerListViewObject Owner { get; set; }

            public string Text
            {
                get { return _text; }
                set
                {
                    _text = value ?? string.Empty;
                    if (Owner != null)
                        Owner.Repaint();
                }
            }

            public Color BackColor { get; set; } = Color.Empty;

            public Color ForeColor { get; set; } = Color.Empty;

            public Font Font { get; set; }

            public HorizontalAlignment TextAlign { get; set; } = HorizontalAlignment.Left;

            public override string ToString()
            {
                return _text;
            }
        }

        public class ContainerListViewSubItemCollection : IEnumerable<ContainerListViewSubItem>
        {
            private readonly List<ContainerListViewSubItem> _list = new List<ContainerListViewSubItem>();
            private readonly ContainerListViewObject _owner;

            internal ContainerListViewSubItemCollection(ContainerListViewObject owner)
            {
                _owner = owner;
            }

            public ContainerListViewSubItem this[int index]
            {
                get { return _list[index]; }
            }

            public int Count
            {
                get { return _list.Count; }
            }

            public ContainerListViewSubItem Add(ContainerListViewSubItem subItem)
            {
                subItem.Owner = _owner;
                _list.Add(subItem);
                _owner.Repaint();
                return subItem;
            }

            public ContainerListViewSubItem Add(string text)
            {
                return Add(new ContainerListViewSubItem(text));
            }

            public void Clear()
            {
                _list.Clear();
                _owner.Repaint();
            }

            public IEnumerator<ContainerListViewSubItem> GetEnumerator()
            {
                return _list.GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return _list.GetEnumerator();
            }
        }
    }
}
