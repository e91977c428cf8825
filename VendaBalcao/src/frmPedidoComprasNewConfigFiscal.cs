using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;

namespace VendaBalcao
{
    /// <summary>
    /// Shows the fiscal settings found for the item's NCM when there is more than one; the chosen one
    /// is handed back alone in _lstConfigNcmRetornar (null when nothing was chosen).
    /// </summary>
    public partial class frmPedidoComprasNewConfigFiscal : Form
    {
        private List<NcmIva> _lstConfigNcm;
        public List<NcmIva> _lstConfigNcmRetornar;

        public frmPedidoComprasNewConfigFiscal(List<NcmIva> lstConfigNcm)
        {
            InitializeComponent();
            _lstConfigNcm = lstConfigNcm;
        }

        private void frmPedidoComprasNewConfigFiscal_Load(object sender, EventArgs e)
        {
            dtgConfig.DataSource = _lstConfigNcm;
        }

        private void Selecionar(int iRow)
        {
            if (iRow < 0 || iRow >= _lstConfigNcm.Count)
                return;
            _lstConfigNcmRetornar = new List<NcmIva>() { _lstConfigNcm[iRow] };
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            if (dtgConfig.CurrentRow != null)
                Selecionar(dtgConfig.CurrentRow.Index);
        }

        private void dtgConfig_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Selecionar(e.RowIndex);
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
