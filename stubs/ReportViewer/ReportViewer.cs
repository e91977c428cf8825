// Stand-in for Microsoft.Reporting.WinForms.ReportViewer (Microsoft ReportViewer for WinForms). A plain control:
// RefreshReport shows the report's name, the parameters the form set (a list) and the rows of each data source
// (a grid per data source, one tab each). No .rdlc layout is read or drawn.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly LocalReport _localReport = new LocalReport();
        private ProcessingMode _processingMode = ProcessingMode.Local;
        private ZoomMode _zoomMode = ZoomMode.Percent;
        private int _zoomPercent = 100;
        private bool _showZoomControl = true;

        private readonly ToolStrip _toolStrip;
        private readonly ToolStripLabel _titleLabel;
        private readonly ToolStripComboBox _zoomBox;
        private readonly ListView _parameterList;
        private readonly TabControl _tabs;
        private readonly List<DataGridView> _grids = new List<DataGridView>();
        private bool _settingZoom;

        public ReportViewer()
        {
            _localReport.Owner = this;

            _toolStrip = new ToolStrip();
            _toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            _toolStrip.Dock = DockStyle.Top;
            _titleLabel = new ToolStripLabel();
            _titleLabel.Font = new Font(_toolStrip.Font, FontStyle.Bold);
            _zoomBox = new ToolStripComboBox();
            _zoomBox.DropDownStyle = ComboBoxStyle.DropDownList;
            _zoomBox.Items.AddRange(new object[] { "Largura da página", "Página inteira", "50%", "75%", "100%", "125%", "150%", "200%" });
            _zoomBox.Alignment = ToolStripItemAlignment.Right;
            _zoomBox.SelectedIndexChanged += ZoomBox_SelectedIndexChanged;
            _toolStrip.Items.Add(_titleLabel);
            _toolStrip.Items.Add(_zoomBox);

            _parameterList = new ListView();
            _parameterList.View = View.Details;
            _parameterList.FullRowSelect = true;
            _parameterList.GridLines = true;
            _parameterList.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            _parameterList.Columns.Add("Parâmetro", 180);
            _parameterList.Columns.Add("Valor", 400);
            _parameterList.Dock = DockStyle.Top;
            _parameterList.Visible = false;

            _tabs = new TabControl();
            _tabs.Dock = DockStyle.Fill;
            _tabs.Visible = false;

            Controls.Add(_tabs);
            Controls.Add(_parameterList);
            Controls.Add(_toolStrip);
            _tabs.BringToFront();

            BackColor = SystemColors.Window;
            ShowZoom();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LocalReport LocalReport
        {
            get { return _localReport; }
        }

        [DefaultValue(ProcessingMode.Local)]
        public ProcessingMode ProcessingMode
        {
            get { return _processingMode; }
            // This value is only stored. The real control turns to ServerReport and a report
            // server when it is Remote, but nothing here reads it, so every report is shown from
            // LocalReport.
            set { _processingMode = value; }
        }

        [DefaultValue(true)]
        public bool ShowZoomControl
        {
            get { return _showZoomControl; }
            set
            {
                _showZoomControl = value;
                _zoomBox.Visible = value;
            }
        }

        [DefaultValue(ZoomMode.Percent)]
        public ZoomMode ZoomMode
        {
            get { return _zoomMode; }
            set
            {
                _zoomMode = value;
                ShowZoom();
                ApplyZoom();
            }
        }

        [DefaultValue(100)]
        public int ZoomPercent
        {
            get { return _zoomPercent; }
            set
            {
                if (value <= 0)
                    throw new ArgumentOutOfRangeException("value");
                _zoomPercent = value;
                ShowZoom();
                ApplyZoom();
            }
        }

        /// <summary>Shows the report again from what LocalReport holds now.</summary>
        public void RefreshReport()
        {
            // The real RefreshReport processes the report in the background and raises
            // RenderingComplete when it is done. This one fills the parameter list and the grids
            // at once, on the calling thread, and raises no event.
            ReportContent content = ReportContent.From(_localReport);

            _titleLabel.Text = content.Heading;

            _parameterList.BeginUpdate();
            _parameterList.Items.Clear();
            foreach (var p in content.Parameters)
                _parameterList.Items.Add(new ListViewItem(new[] { p.Key, p.Value }));
            _parameterList.EndUpdate();
            int rowHeight = _parameterList.Font.Height + 5;
            _parameterList.Height = rowHeight * (Math.Min(content.Parameters.Count, 6) + 1) + 6;
            _parameterList.Visible = content.Parameters.Count > 0;

            foreach (DataGridView g in _grids)
                g.Dispose();
            _grids.Clear();
            while (_tabs.TabPages.Count > 0)
            {
                TabPage page = _tabs.TabPages[0];
                _tabs.TabPages.RemoveAt(0);
                page.Dispose();
            }

            foreach (var t in content.Tables)
            {
                var grid = new DataGridView();
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.RowHeadersVisible = false;
                grid.BackgroundColor = SystemColors.Window;
                grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                grid.DataSource = t.Value;
                var page = new TabPage((string.IsNullOrEmpty(t.Key) ? "Dados" : t.Key) + " (" + t.Value.Rows.Count + ")");
                page.Controls.Add(grid);
                _tabs.TabPages.Add(page);
                _grids.Add(grid);
            }
            _tabs.Visible = content.Tables.Count > 0;
            ApplyZoom();
        }

        private void ShowZoom()
        {
            _settingZoom = true;
            try
            {
                if (_zoomMode == ZoomMode.PageWidth)
                    _zoomBox.SelectedIndex = 0;
                else if (_zoomMode == ZoomMode.FullPage)
                    _zoomBox.SelectedIndex = 1;
                else
                {
                    string text = _zoomPercent + "%";
                    int i = _zoomBox.Items.IndexOf(text);
                    if (i < 0)
                        i = _zoomBox.Items.Add(text);
                    _zoomBox.SelectedIndex = i;
                }
            }
            finally
            {
                _settingZoom = false;
            }
        }

        private void ZoomBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_settingZoom)
                return;
            string s = (string)_zoomBox.SelectedItem;
            if (_zoomBox.SelectedIndex == 0)
                _zoomMode = ZoomMode.PageWidth;
            else if (_zoomBox.SelectedIndex == 1)
                _zoomMode = ZoomMode.FullPage;
            else
            {
                _zoomMode = ZoomMode.Percent;
                _zoomPercent = int.Parse(s.TrimEnd('%'));
            }
            ApplyZoom();
        }

        private void ApplyZoom()
        {
            // The real control scales the rendered page, and fits it to the viewer for PageWidth
            // or FullPage. Here a percentage only scales the grids' font, never below 4 points
            // (150% of a 9-point font gives 13.5). The two fit modes keep the normal size and
            // stretch the columns over the grid's width.
            float scale = _zoomMode == ZoomMode.Percent ? _zoomPercent / 100f : 1f;
            var font = new Font(Font.FontFamily, Math.Max(4f, Font.Size * scale), Font.Style);
            foreach (DataGridView g in _grids)
            {
                g.Font = font;
                g.DefaultCellStyle.Font = font;
                g.ColumnHeadersDefaultCellStyle.Font = font;
                g.AutoSizeColumnsMode = _zoomMode == ZoomMode.Percent
                    ? DataGridViewAutoSizeColumnsMode.DisplayedCells
                    : DataGridViewAutoSizeColumnsMode.Fill;
                int rowHeight = font.Height + 6;
                g.RowTemplate.Height = rowHeight;
                foreach (DataGridViewRow r in g.Rows)
                    r.Height = rowHeight;
                g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            }
        }
    }
}
