// Stand-in for WinControls.ListView.ContainerListView (WinControls library): a list with column headers whose rows
// are drawn here, with optional check boxes, images and grid lines, single selection, scroll bars and columns that
// can be resized by dragging the header borders. TreeListView builds on it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WinControls.ListView
{
    public class ContainerListView : Control
    {
        /// <summary>Which grid lines are drawn between cells.</summary>
        public enum GridLineSelections
        {
            None,
            Column,
            Row,
            Both
        }

        private const int Indent = 16;
        private readonly ContainerColumnHeaderCollection _columns;
        private readonly SelectedObjectCollection _selectedItems;
        private readonly VScrollBar _vScroll = new VScrollBar();
        private readonly HScrollBar _hScroll = new HScrollBar();
        private GridLineSelections _gridLines = GridLineSelections.None;
        private bool _checkBoxes;
        private ItemActivation _checkBoxSelection = ItemActivation.OneClick;
        private ImageList _imageList;
        private bool _scrollable = true;
        private ContainerListViewObject _selected;
        private List<ContainerListViewObject> _rows;
        private int _resizeColumn = -1;
        private int _resizeStartX;
        private int _resizeStartWidth;

        public ContainerListView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                     | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            _columns = new ContainerColumnHeaderCollection(this);
            _selectedItems = new SelectedObjectCollection(this);
            BackColor = SystemColors.Window;
            ForeColor = SystemColors.WindowText;
            _vScroll.Visible = false;
            _hScroll.Visible = false;
            _vScroll.ValueChanged += delegate { Invalidate(); };
            _hScroll.ValueChanged += delegate { Invalidate(); };
            Controls.Add(_vScroll);
            Controls.Add(_hScroll);
        }

        protected override Size DefaultSize
        {
            get { return new Size(200, 150); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ContainerColumnHeaderCollection Columns
        {
            get { return _columns; }
        }

        [DefaultValue(GridLineSelections.None)]
        public GridLineSelections GridLines
        {
            get { return _gridLines; }
            set
            {
                _gridLines = value;
                Invalidate();
            }
        }

        [DefaultValue(false)]
        public bool CheckBoxes
        {
            get { return _checkBoxes; }
            set
            {
                _checkBoxes = value;
                LayoutChanged();
            }
        }

        /// <summary>OneClick (or Standard): a click on a check box toggles it. TwoClick: only when the row is already selected.</summary>
        [DefaultValue(ItemActivation.OneClick)]
        public ItemActivation CheckBoxSelection
        {
            get { return _checkBoxSelection; }
            set { _checkBoxSelection = value; }
        }

        [DefaultValue(null)]
        public ImageList ImageList
        {
            get { return _imageList; }
            set
            {
                _imageList = value;
                LayoutChanged();
            }
        }

        /// <summary>When false, no scroll bars are shown.</summary>
        [DefaultValue(true)]
        public bool Scrollable
        {
            get { return _scrollable; }
            set
            {
                _scrollable = value;
                LayoutChanged();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SelectedObjectCollection SelectedItems
        {
            get { return _selectedItems; }
        }

        internal ContainerListViewObject SelectedObject
        {
            get { return _selected; }
        }

        public event EventHandler SelectedItemsChanged;

        /// <summary>The rows shown, top to bottom.</summary>
        internal virtual List<ContainerListViewObject> VisibleRows()
        {
            return new List<ContainerListViewObject>();
        }

        internal virtual int LevelOf(ContainerListViewObject row)
        {
            return 0;
        }

        internal virtual bool HasChildren(ContainerListViewObject row)
        {
            return false;
        }

        internal virtual bool IsExpanded(ContainerListViewObject row)
        {
            return false;
        }

        internal virtual void ToggleExpanded(ContainerListViewObject row)
        {
        }

        /// <summary>A user toggled the check box of the row.</summary>
        internal virtual void UserChecked(ContainerListViewObject row)
        {
            row.Checked = row.Checked != true;
        }

        internal virtual bool UsesDefaultImages
        {
            get { return false; }
        }

        internal virtual Image DefaultImage(ContainerListViewObject row, bool selected)
        {
            return null;
        }

        internal virtual int DefaultImageIndexFor(bool selected)
        {
            return -1;
        }

        internal void LayoutChanged()
        {
            _rows = null;
            if (_selected != null && !Rows.Contains(_selected))
                Select(null);
            UpdateScrollBars();
            Invalidate();
        }

        private List<ContainerListViewObject> Rows
        {
            get
            {
                if (_rows == null)
                    _rows = VisibleRows();
                return _rows;
            }
        }

        private int HeaderHeight
        {
            get { return Font.Height + 8; }
        }

        private int RowHeight
        {
            get
            {
                int h = Font.Height + 4;
                if (_imageList != null)
                    h = Math.Max(h, _imageList.ImageSize.Height + 2);
                return Math.Max(h, 18);
            }
        }

        private int ContentWidth
        {
            get
            {
                int w = 0;
                foreach (ContainerColumnHeader c in _columns)
                    if (!c.Hidden)
                        w += c.Width;
                return w;
            }
        }

        private Rectangle RowArea
        {
            get
            {
                int w = ClientSize.Width - (_vScroll.Visible ? _vScroll.Width : 0);
                int h = ClientSize.Height - HeaderHeight - (_hScroll.Visible ? _hScroll.Height : 0);
                return new Rectangle(0, HeaderHeight, Math.Max(0, w), Math.Max(0, h));
            }
        }

        private int TopRow
        {
            get { return _vScroll.Visible ? _vScroll.Value : 0; }
        }

        private int ScrollX
        {
            get { return _hScroll.Visible ? _hScroll.Value : 0; }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            LayoutChanged();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScrollBars();
        }

        private void UpdateScrollBars()
        {
            if (!IsHandleCreated && Parent == null)
                return;
            int rows = Rows.Count;
            int rowHeight = RowHeight;
            int contentWidth = ContentWidth;
            bool needV = false, needH = false;
            if (_scrollable)
            {
                for (int pass = 0; pass < 2; pass++)
                {
                    int w = ClientSize.Width - (needV ? _vScroll.Width : 0);
                    int h = ClientSize.Height - HeaderHeight - (needH ? _hScroll.Height : 0);
                    needV = rows * rowHeight > h;
                    needH = contentWidth > w;
                }
            }
            _vScroll.Visible = needV;
            _hScroll.Visible = needH;
            _vScroll.SetBounds(ClientSize.Width - _vScroll.Width, 0, _vScroll.Width, ClientSize.Height - (needH ? _hScroll.Height : 0));
            _hScroll.SetBounds(0, ClientSize.Height - _hScroll.Height, ClientSize.Width - (needV ? _vScroll.Width : 0), _hScroll.Height);

            Rectangle area = RowArea;
            int visibleRows = Math.Max(1, area.Height / rowHeight);
            if (needV)
            {
                _vScroll.Minimum = 0;
                _vScroll.Maximum = Math.Max(0, rows - 1);
                _vScroll.LargeChange = visibleRows;
                _vScroll.SmallChange = 1;
                if (_vScroll.Value > Math.Max(0, rows - visibleRows))
                    _vScroll.Value = Math.Max(0, rows - visibleRows);
            }
            else
                _vScroll.Value = 0;
            if (needH)
            {
                _hScroll.Minimum = 0;
                _hScroll.Maximum = Math.Max(0, contentWidth - 1);
                _hScroll.LargeChange = Math.Max(1, area.Width);
                _hScroll.SmallChange = 20;
                if (_hScroll.Value > Math.Max(0, contentWidth - area.Width))
                    _hScroll.Value = Math.Max(0, contentWidth - area.Width);
            }
            else
                _hScroll.Value = 0;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            UpdateScrollBars();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            Rectangle area = RowArea;
            int rowHeight = RowHeight;
            List<ContainerListViewObject> rows = Rows;

            // Rows.
            g.SetClip(area);
            int y = area.Top;
            for (int i = TopRow; i < rows.Count && y < area.Bottom; i++, y += rowHeight)
                PaintRow(g, rows[i], new Rectangle(-ScrollX, y, Math.Max(ContentWidth, area.Width + ScrollX), rowHeight));
            if (_gridLines == GridLineSelections.Column || _gridLines == GridLineSelections.Both)
            {
                using (var pen = new Pen(SystemColors.ControlLight))
                {
                    int x = -ScrollX;
                    foreach (ContainerColumnHeader c in _columns)
                    {
                        if (c.Hidden)
                            continue;
                        x += c.Width;
                        g.DrawLine(pen, x - 1, area.Top, x - 1, area.Bottom);
                    }
                }
            }
            g.ResetClip();

            // Header.
            var header = new Rectangle(0, 0, area.Width, HeaderHeight);
            g.SetClip(header);
            int hx = -ScrollX;
            foreach (ContainerColumnHeader c in _columns)
            {
                if (c.Hidden)
                    continue;
                var r = new Rectangle(hx, 0, c.Width, HeaderHeight);
                ControlPaint.DrawButton(g, r, ButtonState.Normal);
                TextRenderer.DrawText(g, c.Text, c.Font, Rectangle.Inflate(r, -4, 0), SystemColors.ControlText,
                                      Flags(c.TextAlign) | TextFormatFlags.VerticalCenter);
                hx += c.Width;
            }
            if (hx < header.Right)
                ControlPaint.DrawButton(g, new Rectangle(hx, 0, header.Right - hx + 2, HeaderHeight), ButtonState.Normal);
            g.ResetClip();

            if (_vScroll.Visible && _hScroll.Visible)
                g.FillRectangle(SystemBrushes.Control, _vScroll.Left, _hScroll.Top, _vScroll.Width, _hScroll.Height);
            ControlPaint.DrawBorder3D(g, ClientRectangle, Border3DStyle.Flat);
        }

        private void PaintRow(Graphics g, ContainerListViewObject row, Rectangle bounds)
        {
            bool selected = row == _selected;
            Color back = row.BackColor.IsEmpty ? BackColor : row.BackColor;
            Color fore = row.ForeColor.IsEmpty ? ForeColor : row.ForeColor;
            using (var b = new SolidBrush(back))
                g.FillRectangle(b, bounds);

            int x = bounds.Left;
            bool first = true;
            int sub = 0;
            for (int ci = 0; ci < _columns.Count; ci++)
            {
                ContainerColumnHeader c = _columns[ci];
                if (ci > 0)
                    sub = ci - 1;
                if (c.Hidden)
                    continue;
                var cell = new Rectangle(x, bounds.Top, c.Width, bounds.Height);
                x += c.Width;
                if (ci == 0)
                {
                    PaintFirstCell(g, row, cell, selected, fore);
                    first = false;
                    continue;
                }
                if (sub >= row.SubItems.Count)
                    continue;
                ContainerListViewObject.ContainerListViewSubItem s = row.SubItems[sub];
                Color sb = row.UseItemStyleForSubItems || s.BackColor.IsEmpty ? back : s.BackColor;
                Color sf = row.UseItemStyleForSubItems || s.ForeColor.IsEmpty ? fore : s.ForeColor;
                Font sfont = row.UseItemStyleForSubItems || s.Font == null ? row.Font : s.Font;
                HorizontalAlignment align = row.UseItemStyleForSubItems ? row.TextAlign : s.TextAlign;
                if (selected)
                {
                    sb = SystemColors.Highlight;
                    sf = SystemColors.HighlightText;
                }
                using (var brush = new SolidBrush(sb))
                    g.FillRectangle(brush, cell);
                TextRenderer.DrawText(g, s.Text, sfont, Rectangle.Inflate(cell, -3, 0), sf,
                                      Flags(align) | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            if (first && _columns.Count == 0)
                PaintFirstCell(g, row, bounds, selected, fore);

            if (_gridLines == GridLineSelections.Row || _gridLines == GridLineSelections.Both)
                using (var pen = new Pen(SystemColors.ControlLight))
                    g.DrawLine(pen, bounds.Left, bounds.Bottom - 1, bounds.Right, bounds.Bottom - 1);
        }

        private void PaintFirstCell(Graphics g, ContainerListViewObject row, Rectangle cell, bool selected, Color fore)
        {
            Rectangle glyph, check, image, text;
            CellParts(row, cell, out glyph, out check, out image, out text);
            Region old = g.Clip;
            g.SetClip(Rectangle.Intersect(cell, Rectangle.Round(old.GetBounds(g))));

            if (HasChildren(row))
            {
                g.FillRectangle(SystemBrushes.Window, glyph);
                g.DrawRectangle(SystemPens.ControlDark, glyph);
                int cy = glyph.Top + glyph.Height / 2;
                g.DrawLine(SystemPens.ControlText, glyph.Left + 2, cy, glyph.Right - 2, cy);
                if (!IsExpanded(row))
                {
                    int cx = glyph.Left + glyph.Width / 2;
                    g.DrawLine(SystemPens.ControlText, cx, glyph.Top + 2, cx, glyph.Bottom - 2);
                }
            }
            if (_checkBoxes)
            {
                if (row.Checked == null)
                    ControlPaint.DrawMixedCheckBox(g, check, ButtonState.Checked | ButtonState.Flat);
                else
                    ControlPaint.DrawCheckBox(g, check, (row.Checked == true ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat);
            }
            Image img = ImageFor(row, selected);
            if (img != null)
                g.DrawImage(img, image.Left, image.Top + (image.Height - img.Height) / 2, img.Width, img.Height);

            if (selected)
            {
                Size sz = TextRenderer.MeasureText(g, row.Text, row.Font);
                var hl = new Rectangle(text.Left, cell.Top + 1, Math.Min(text.Width, sz.Width + 4), cell.Height - 2);
                g.FillRectangle(SystemBrushes.Highlight, hl);
                fore = SystemColors.HighlightText;
            }
            TextRenderer.DrawText(g, row.Text, row.Font, new Rectangle(text.Left + 2, text.Top, Math.Max(0, text.Width - 2), text.Height), fore,
                                  Flags(row.TextAlign) | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            g.Clip = old;
        }

        private void CellParts(ContainerListViewObject row, Rectangle cell, out Rectangle glyph, out Rectangle check, out Rectangle image, out Rectangle text)
        {
            int x = cell.Left + 4 + LevelOf(row) * Indent;
            int mid = cell.Top + cell.Height / 2;
            glyph = new Rectangle(x, mid - 5, 9, 9);
            x += Indent;
            check = Rectangle.Empty;
            if (_checkBoxes)
            {
                check = new Rectangle(x, mid - 7, 13, 13);
                x += 17;
            }
            image = Rectangle.Empty;
            if (HasImage(row))
            {
                int w = _imageList != null ? _imageList.ImageSize.Width : 16;
                image = new Rectangle(x, cell.Top, w, cell.Height);
                x += w + 2;
            }
            text = new Rectangle(x, cell.Top, Math.Max(0, cell.Right - x), cell.Height);
        }

        /// <summary>Room for an image is kept in every row when the list has an ImageList or draws default images.</summary>
        private bool HasImage(ContainerListViewObject row)
        {
            return _imageList != null || UsesDefaultImages;
        }

        private Image ImageFor(ContainerListViewObject row, bool selected)
        {
            if (_imageList != null)
            {
                int index = selected ? row.SelectedImageIndex : row.ImageIndex;
                if (index < 0)
                    index = DefaultImageIndexFor(selected);
                if (index < 0 && selected)
                    return ImageFor(row, false);
                if (index >= 0 && index < _imageList.Images.Count)
                    return _imageList.Images[index];
                return null;
            }
            return UsesDefaultImages ? DefaultImage(row, selected) : null;
        }

        private static TextFormatFlags Flags(HorizontalAlignment align)
        {
            switch (align)
            {
                case HorizontalAlignment.Center:
                    return TextFormatFlags.HorizontalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine;
                case HorizontalAlignment.Right:
                    return TextFormatFlags.Right | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine;
                default:
                    return TextFormatFlags.Left | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine;
            }
        }

        private int RowAt(Point p)
        {
            Rectangle area = RowArea;
            if (!area.Contains(p))
                return -1;
            int i = TopRow + (p.Y - area.Top) / RowHeight;
            return i < Rows.Count ? i : -1;
        }

        /// <summary>The header border (right edge of a column) under the point, or -1.</summary>
        private int BorderAt(Point p)
        {
            if (p.Y >= HeaderHeight)
                return -1;
            int x = -ScrollX;
            for (int i = 0; i < _columns.Count; i++)
            {
                if (_columns[i].Hidden)
                    continue;
                x += _columns[i].Width;
                if (Math.Abs(p.X - x) <= 3)
                    return i;
            }
            return -1;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (e.Button != MouseButtons.Left)
                return;
            int border = BorderAt(e.Location);
            if (border >= 0)
            {
                _resizeColumn = border;
                _resizeStartX = e.X;
                _resizeStartWidth = _columns[border].Width;
                Capture = true;
                return;
            }
            int i = RowAt(e.Location);
            if (i < 0)
                return;
            ContainerListViewObject row = Rows[i];
            bool wasSelected = row == _selected;
            Select(row);
            if (_columns.Count > 0 && _columns[0].Hidden)
                return;
            int width = _columns.Count > 0 ? _columns[0].Width : RowArea.Width;
            var cell = new Rectangle(-ScrollX, RowArea.Top + (i - TopRow) * RowHeight, width, RowHeight);
            Rectangle glyph, check, image, text;
            CellParts(row, cell, out glyph, out check, out image, out text);
            if (HasChildren(row) && Rectangle.Inflate(glyph, 3, 3).Contains(e.Location))
                ToggleExpanded(row);
            else if (_checkBoxes && check.Contains(e.Location) && (_checkBoxSelection != ItemActivation.TwoClick || wasSelected))
                UserChecked(row);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_resizeColumn >= 0)
            {
                _columns[_resizeColumn].Width = Math.Max(8, _resizeStartWidth + e.X - _resizeStartX);
                return;
            }
            Cursor = BorderAt(e.Location) >= 0 ? Cursors.VSplit : Cursors.Default;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_resizeColumn >= 0)
            {
                _resizeColumn = -1;
                Capture = false;
            }
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            Point p = PointToClient(MousePosition);
            int i = RowAt(p);
            if (i >= 0 && HasChildren(Rows[i]))
            {
                int width = _columns.Count > 0 ? _columns[0].Width : RowArea.Width;
                var cell = new Rectangle(-ScrollX, RowArea.Top + (i - TopRow) * RowHeight, width, RowHeight);
                Rectangle glyph, check, image, text;
                CellParts(Rows[i], cell, out glyph, out check, out image, out text);
                if (!check.Contains(p) && !Rectangle.Inflate(glyph, 3, 3).Contains(p))
                    ToggleExpanded(Rows[i]);
            }
            base.OnDoubleClick(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!_vScroll.Visible)
                return;
            int max = Math.Max(0, _vScroll.Maximum - _vScroll.LargeChange + 1);
            _vScroll.Value = Math.Max(0, Math.Min(max, _vScroll.Value - Math.Sign(e.Delta) * 3));
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.PageUp:
                case Keys.PageDown:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            List<ContainerListViewObject> rows = Rows;
            if (rows.Count == 0)
                return;
            int i = _selected != null ? rows.IndexOf(_selected) : -1;
            int page = Math.Max(1, RowArea.Height / RowHeight);
            switch (e.KeyCode)
            {
                case Keys.Up: i = Math.Max(0, i - 1); break;
                case Keys.Down: i = Math.Min(rows.Count - 1, i + 1); break;
                case Keys.Home: i = 0; break;
                case Keys.End: i = rows.Count - 1; break;
                case Keys.PageUp: i = Math.Max(0, i - page); break;
                case Keys.PageDown: i = Math.Min(rows.Count - 1, i + page); break;
                case Keys.Left:
                    if (_selected != null && HasChildren(_selected) && IsExpanded(_selected))
                        ToggleExpanded(_selected);
                    return;
                case Keys.Right:
                    if (_selected != null && HasChildren(_selected) && !IsExpanded(_selected))
                        ToggleExpanded(_selected);
                    return;
                case Keys.Space:
                    if (_selected != null && _checkBoxes)
                        UserChecked(_selected);
                    return;
                default:
                    return;
            }
            if (i < 0)
                i = 0;
            Select(rows[i]);
            EnsureVisible(i);
            e.Handled = true;
        }

        private void EnsureVisible(int i)
        {
            if (!_vScroll.Visible)
                return;
            int page = Math.Max(1, RowArea.Height / RowHeight);
            if (i < _vScroll.Value)
                _vScroll.Value = i;
            else if (i >= _vScroll.Value + page)
                _vScroll.Value = Math.Min(_vScroll.Maximum, i - page + 1);
        }

        private void Select(ContainerListViewObject row)
        {
            if (_selected == row)
                return;
            _selected = row;
            Invalidate();
            EventHandler h = SelectedItemsChanged;
            if (h != null)
                h(this, EventArgs.Empty);
        }

        /// <summary>The selected rows (at most one).</summary>
        public class SelectedObjectCollection : IEnumerable<ContainerListViewObject>
        {
            private readonly ContainerListView _owner;

            internal SelectedObjectCollection(ContainerListView owner)
            {
                _owner = owner;
            }

            public int Count
            {
                get { return _owner._selected != null ? 1 : 0; }
            }

            public ContainerListViewObject this[int index]
            {
                get
                {
                    if (index != 0 || _owner._selected == null)
                        throw new ArgumentOutOfRangeException("index");
                    return _owner._selected;
                }
            }

            public IEnumerator<ContainerListViewObject> GetEnumerator()
            {
                if (_owner._selected != null)
                    yield return _owner._selected;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }
    }
}
