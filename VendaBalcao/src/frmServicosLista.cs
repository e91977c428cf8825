/*
 * Search dialog for picking a service. The constructor fills the code and description filters from
 * the caller, Load runs the first search with them, and the search button or Enter in either box
 * repeats it. A double click or the select button stores the current row in _objServico, sets
 * DialogResult to OK and closes, so the caller reads that field after the dialog returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Service search: lists the company's services filtered by code and description and hands the
    /// chosen one back in _objServico (null when the window closes without a choice).
    /// </summary>
    public partial class frmServicosLista : Form
    {
        public Servicos _objServico = null;

        private int _CodEmp;

        public frmServicosLista(int iCodEmp, string sCodigo, string sDescricao)
        {
            InitializeComponent();

            _CodEmp = iCodEmp;
            txtCodServico.Text = sCodigo;
            txtDescServico.Text = sDescricao;
        }

        private void frmServicosLista_Load(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void Pesquisar()
        {
            try
            {
                // The company is always filtered, and code and description are added only when not
                // blank, so empty boxes list every service of the company.
                Servicos objFiltro = new Servicos();
                objFiltro.fk_cod_emp = _CodEmp;
                if (txtCodServico.Text.Trim() != string.Empty)
                    objFiltro.cod_servico = txtCodServico.Text.Trim();
                if (txtDescServico.Text.Trim() != string.Empty)
                    objFiltro.descricao = txtDescServico.Text.Trim();

                List<Servicos> lstServicos = ServicosFacade.Instance.ListServicos(objFiltro);
                dtgServicos.DataSource = lstServicos;

                // An empty result still replaces the grid contents before the notice is shown.
                if (lstServicos.Count == 0)
                    MessageBox.Show("Nenhum serviço encontrado.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar serviços..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Selecionar()
        {
            // CurrentRow is null when the grid has no rows; then nothing is chosen and the dialog
            // stays open.
            if (dtgServicos.CurrentRow == null)
                return;

            _objServico = (Servicos)dtgServicos.CurrentRow.DataBoundItem;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            Selecionar();
        }

        private void dtgServicos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                Selecionar();
        }

        /// <summary>
        /// Both filter boxes share this handler, so Enter in either one runs the search.
        /// </summary>
        private void txtFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Pesquisar();
        }
    }
}
