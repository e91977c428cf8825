/*
 * Lets the user pick a production order. On load it searches the company's orders created in the
 * last 30 days, and the search button repeats the query with the current filters. A double-click
 * or the select button stores the row's order number in _numr_op, sets DialogResult to OK and
 * closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Lists the production orders of the company; the chosen order number is handed back in _numr_op.
    /// </summary>
    public partial class frmOrdemProducaoLista : Form
    {
        private int _CodEmp;
        /// <summary>
        /// Set only when a row is chosen, so a caller should read it after a DialogResult of OK;
        /// otherwise it stays null.
        /// </summary>
        public string _numr_op;

        public frmOrdemProducaoLista(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmOrdemProducaoLista_Load(object sender, EventArgs e)
        {
            dtpDtCriacaoIni.Value = DateTime.Today.AddDays(-30);
            dtpDtCriacaoFim.Value = DateTime.Today;
            Pesquisar();
        }

        private void Pesquisar()
        {
            try
            {
                OrdemProducao filtro = new OrdemProducao();
                filtro.fk_cod_emp = _CodEmp;
                // The order number filter is added only when one is typed, while both dates are
                // always sent with their time part dropped.
                if (txtNumrOP.Text.Trim() != string.Empty)
                    filtro.numr_op = txtNumrOP.Text.Trim();
                filtro.dt_criacao_ini = dtpDtCriacaoIni.Value.Date;
                filtro.dt_criacao_fim = dtpDtCriacaoFim.Value.Date;
                List<OrdemProducao> lista = OrdemProducaoFacade.Instance.ListOrdemProducao(filtro);
                dtgOP.DataSource = lista;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar ordens de produção..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Selecionar(int iRow)
        {
            // Double-clicking a header gives row index -1, which this guard ignores, leaving the
            // form open.
            if (iRow < 0 || iRow >= dtgOP.Rows.Count)
                return;
            _numr_op = Convert.ToString(dtgOP["numr_op", iRow].Value);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            if (dtgOP.CurrentRow != null)
                Selecionar(dtgOP.CurrentRow.Index);
        }

        private void dtgOP_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Selecionar(e.RowIndex);
        }
    }
}
