using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Search dialog for the CFOP register. The caller puts the typed code in _CodCFOP before
    /// opening it; a chosen row comes back in _CodTipo, _CodCFOP and _Descricao (_CodTipo stays
    /// null when the dialog is closed without a choice).
    /// </summary>
    public partial class frmBuscaCFOP : Form
    {
        public int? _CodTipo = null;
        public string _CodCFOP = string.Empty;
        public string _Descricao = string.Empty;

        public frmBuscaCFOP()
        {
            InitializeComponent();
        }

        private void frmBuscaCFOP_Load(object sender, EventArgs e)
        {
            txtCodCFOP.Text = _CodCFOP;
            Pesquisar();
        }

        private void txtFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Pesquisar();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            Selecionar();
        }

        private void dtgLista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                Selecionar();
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lists every CFOP and keeps those whose code starts with, and whose description holds,
        /// the typed text.
        /// </summary>
        private void Pesquisar()
        {
            try
            {
                string sCod = txtCodCFOP.Text.Trim();
                string sDesc = txtDescricao.Text.Trim().ToUpper();
                List<CFOP> lista = CFOPFacade.Instance.ListCFOP(new CFOP())
                    .Where(c => (sCod == string.Empty || (c.cod_cfop ?? string.Empty).Trim().StartsWith(sCod))
                             && (sDesc == string.Empty || (c.dsc_cfop ?? string.Empty).ToUpper().Contains(sDesc)))
                    .ToList();
                dtgLista.DataSource = lista;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar CFOP..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Selecionar()
        {
            if (dtgLista.CurrentRow == null)
                return;
            CFOP cfop = (CFOP)dtgLista.CurrentRow.DataBoundItem;
            _CodTipo = cfop.cod_tipo;
            _CodCFOP = cfop.cod_cfop;
            _Descricao = cfop.dsc_cfop;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
