// Stand-in for SplitButton.SplitButton (SplitButton control library): a button with a drop-down part on its right.
// A click on the main part raises ButtonClick; a click on the arrow part opens the button's ContextMenuStrip
// below it. The *Image properties are keys into the button's ImageList, shown by state when an ImageList is set.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SplitButton
{
    public class SplitButton : Button
    {
        private const int SplitWidth = 18;
        private string _normalImage = string.Empty;
        private string _hoverImage = string.Empty;
        private string _clickedImage = string.Empty;
        private string _focusedImage = string.Empty;
        private string _disabledImage = string.Empty;
        private bool _hovering;
        private bool _pressed;
        private bool _downOnSplit;
        private bool _suppressClick;

        /// <summary>Raised by a click on the main part of the button (not the arrow part).</summary>
        public event EventHandler ButtonClick;

        [DefaultValue("")]
        public string NormalImage
        {
            get { return _normalImage; }
            set { _normalImage = value ?? string.Empty; ShowStateImage(); }
        }

        [DefaultValue("")]
        public string HoverImage
        {
            get { return _hoverImage; }
            set { _hoverImage = value ?? string.Empty; ShowStateImage(); }
        }

        [DefaultValue("")]
        public string ClickedImage
        {
            get { return _clickedImage; }
            set { _clickedImage = value ?? string.Empty; ShowStateImage(); }
        }

        [DefaultValue("")]
        public string FocusedImage
        {
            get { return _focusedImage; }
            set { _focusedImage = value ?? string.Empty; ShowStateImage(); }
        }

        [DefaultValue("")]
        public string DisabledImage
        {
            get { return _disabledImage; }
            set { _disabledImage = value ?? string.Empty; ShowStateImage(); }
        }

        private Rectangle SplitRectangle
        {
            get { return new Rectangle(ClientSize.Width - SplitWidth, 0, SplitWidth, ClientSize.Height); }
        }

        /// <summary>With an ImageList, shows the image whose key belongs to the current state (when that key is set).</summary>
        private void ShowStateImage()
        {
            if (ImageList == null)
                return;
            string key = !Enabled ? _disabledImage
                       : _pressed ? _clickedImage
                       : _hovering ? _hoverImage
                       : Focused ? _focusedImage
                       : _normalImage;
            if (string.IsNullOrEmpty(key))
                key = _normalImage;
            if (!string.IsNullOrEmpty(key) && ImageList.Images.ContainsKey(key) && ImageKey != key)
                ImageKey = key;
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            Rectangle split = SplitRectangle;
            Graphics g = pevent.Graphics;
            int top = split.Top + 4, bottom = split.Bottom - 4;
            g.DrawLine(SystemPens.ButtonShadow, split.Left, top, split.Left, bottom);
            g.DrawLine(SystemPens.ButtonHighlight, split.Left + 1, top, split.Left + 1, bottom);
            int cx = split.Left + split.Width / 2 + 1, cy = split.Top + split.Height / 2;
            Point[] arrow = { new Point(cx - 4, cy - 2), new Point(cx + 5, cy - 2), new Point(cx, cy + 3) };
            g.FillPolygon(Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText, arrow);
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            _suppressClick = false;
            _downOnSplit = mevent.Button == MouseButtons.Left && SplitRectangle.Contains(mevent.Location);
            if (_downOnSplit)
            {
                if (ContextMenuStrip != null)
                    ContextMenuStrip.Show(this, new Point(0, Height), ToolStripDropDownDirection.BelowRight);
                return;
            }
            _pressed = mevent.Button == MouseButtons.Left;
            ShowStateImage();
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            _pressed = false;
            ShowStateImage();
            if (_downOnSplit)
            {
                // A click that started on the arrow part only opened the menu.
                _downOnSplit = false;
                _suppressClick = true;
                return;
            }
            base.OnMouseUp(mevent);
        }

        protected override void OnClick(EventArgs e)
        {
            if (_suppressClick)
            {
                _suppressClick = false;
                return;
            }
            base.OnClick(e);
            EventHandler h = ButtonClick;
            if (h != null)
                h(this, e);
        }

        protected override void OnKeyDown(KeyEventArgs kevent)
        {
            _suppressClick = false;
            base.OnKeyDown(kevent);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            _hovering = true;
            ShowStateImage();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _hovering = false;
            ShowStateImage();
            base.OnMouseLeave(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            ShowStateImage();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            ShowStateImage();
            base.OnLostFocus(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            ShowStateImage();
            base.OnEnabledChanged(e);
        }
    }
}
