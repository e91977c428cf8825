using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Search dialog for the COFINS tax situations. The caller puts the typed code in
    /// _CodSitTributCOFINS before opening it; it comes back with the chosen code and description, or
    /// empty when the dialog is closed without a choice.
    /// </summary>
    public partial class frmBuscaSitTributCOFINS : Form
    {
        public string _CodSitTributCOFINS = string.Empty;
        public string _DescSitTributCOFINS = string.Empty;

        public frmBuscaSitTributCOFINS()
        {
            InitializeComponent();
        }

        private void frmBuscaSitTributCOFINS_Load(object sender, EventArgs e)
        {
            txtCodigo.Text = _CodSitTributCOFINS;
            _CodSitTributCOFINS = string.Empty;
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
        /// Lists the situations and keeps those whose code starts with, and whose description
        /// holds, the typed text.
        /// </summary>
        private void Pesquisar()
        {
            try
            {
                string sCod = txtCodigo.Text.Trim();
                string sDesc = txtDescricao.Text.Trim().ToUpper();
                List<SituacaoTribut_Cofins> lista = SituacaoTribut_CofinsFacade.Instance.ListSituacaoTribut_Cofins(new SituacaoTribut_Cofins())
                    .Where(s => (sCod == string.Empty || (s.sit_tribut_cofins ?? string.Empty).Trim().StartsWith(sCod))
                             && (sDesc == string.Empty || (s.descr ?? string.Empty).ToUpper().Contains(sDesc)))
                    .ToList();
                dtgLista.DataSource = lista;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar situação tributária..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Selecionar()
        {
            if (dtgLista.CurrentRow == null)
                return;
            SituacaoTribut_Cofins sit = (SituacaoTribut_Cofins)dtgLista.CurrentRow.DataBoundItem;
            _CodSitTributCOFINS = sit.sit_tribut_cofins;
            _DescSitTributCOFINS = sit.descr;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
