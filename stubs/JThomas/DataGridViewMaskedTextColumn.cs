// Stand-in for JThomas.Controls.DataGridViewMaskedTextColumn (JThomas.Controls library): a DataGridView column
// whose cells are edited in a MaskedTextBox using the column's Mask (e.g. "00/00/0000").
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JThomas.Controls
{
    public class DataGridViewMaskedTextColumn : DataGridViewColumn
    {
        private string _mask = string.Empty;

        public DataGridViewMaskedTextColumn() : base(new DataGridViewMaskedTextCell())
        {
        }

        /// <summary>The MaskedTextBox mask the cells of this column are edited with.</summary>
        [DefaultValue("")]
        public string Mask
        {
            get { return _mask; }
            set { _mask = value ?? string.Empty; }
        }

        public override DataGridViewCell CellTemplate
        {
            get { return base.CellTemplate; }
            set
            {
                if (value != null && !(value is DataGridViewMaskedTextCell))
                    throw new InvalidCastException("CellTemplate must be a DataGridViewMaskedTextCell.");
                base.CellTemplate = value;
            }
        }

        public override object Clone()
        {
            var c = (DataGridViewMaskedTextColumn)base.Clone();
            c.Mask = _mask;
            return c;
        }
    }

    public class DataGridViewMaskedTextCell : DataGridViewTextBoxCell
    {
        public override Type EditType
        {
            get { return typeof(DataGridViewMaskedTextEditingControl); }
        }

        private static readonly bool OnMono = Type.GetType("Mono.Runtime") != null;

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Mono's DataGridViewTextBoxCell.InitializeEditingControl puts its own TextBox in place of the editing
            // control the grid made from EditType, so there the text-box base is skipped and its part done here.
            if (!OnMono)
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            var box = DataGridView.EditingControl as DataGridViewMaskedTextEditingControl;
            if (box == null)
                return;
            if (OnMono)
            {
                box.EditingControlDataGridView = DataGridView;
                box.EditingControlRowIndex = rowIndex;
                box.ApplyCellStyleToEditingControl(dataGridViewCellStyle);
            }
            var column = OwningColumn as DataGridViewMaskedTextColumn;
            box.Load(column != null ? column.Mask : string.Empty, initialFormattedValue as string);
        }
    }

    /// <summary>The MaskedTextBox shown while a masked cell is edited.</summary>
    public class DataGridViewMaskedTextEditingControl : MaskedTextBox, IDataGridViewEditingControl
    {
        private bool _loading;

        public DataGridViewMaskedTextEditingControl()
        {
            BorderStyle = BorderStyle.None;
            TabStop = false;
        }

        public DataGridView EditingControlDataGridView { get; set; }

        public int EditingControlRowIndex { get; set; }

        public bool EditingControlValueChanged { get; set; }

        /// <summary>The text with its literals, or an empty string when nothing was typed (read as a null value).</summary>
        public object EditingControlFormattedValue
        {
            get { return MaskedTextProvider != null && MaskedTextProvider.AssignedEditPositionCount == 0 ? string.Empty : Text; }
            set { Text = value as string ?? string.Empty; }
        }

        public Cursor EditingPanelCursor
        {
            get { return Cursors.IBeam; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
            ForeColor = dataGridViewCellStyle.ForeColor;
            BackColor = dataGridViewCellStyle.BackColor.A < 255 ? Color.FromArgb(255, dataGridViewCellStyle.BackColor) : dataGridViewCellStyle.BackColor;
            switch (dataGridViewCellStyle.Alignment)
            {
                case DataGridViewContentAlignment.TopCenter:
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.BottomCenter:
                    TextAlign = HorizontalAlignment.Center;
                    break;
                case DataGridViewContentAlignment.TopRight:
                case DataGridViewContentAlignment.MiddleRight:
                case DataGridViewContentAlignment.BottomRight:
                    TextAlign = HorizontalAlignment.Right;
                    break;
                default:
                    TextAlign = HorizontalAlignment.Left;
                    break;
            }
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                    return SelectionStart > 0 || SelectionLength > 0;
                case Keys.Right:
                    return SelectionStart < TextLength || SelectionLength > 0;
                case Keys.Home:
                case Keys.End:
                case Keys.Delete:
                case Keys.Back:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (selectAll)
                SelectAll();
            else
                SelectionStart = TextLength;
        }

        /// <summary>Takes the mask and the cell's text at the start of an edit, without marking the cell changed.</summary>
        internal void Load(string mask, string text)
        {
            _loading = true;
            try
            {
                Mask = mask;
                Text = text ?? string.Empty;
            }
            finally
            {
                _loading = false;
            }
            EditingControlValueChanged = false;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (_loading)
                return;
            EditingControlValueChanged = true;
            if (EditingControlDataGridView != null)
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
        }
    }
}
