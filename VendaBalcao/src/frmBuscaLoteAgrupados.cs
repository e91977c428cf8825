/*
 * Shows the company's stock summed per lot and returns the lot the user picks. Load and every
 * search rebuild a DataTable. Its column names must match the grid's DataPropertyName values and
 * the "lote" cell that Selecionar reads, or binding and selection break. The company code from the
 * constructor and the typed lot prefix are the only inputs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Lists the company's stock lots grouped by lot number (how many products and how much
    /// quantity each holds); the chosen lot comes back in _Lote (empty when closed without a
    /// choice).
    /// </summary>
    public partial class frmBuscaLoteAgrupados : Form
    {
        public string _Lote = string.Empty;

        /// <summary>
        /// Sent as the fk_cod_emp of the query object on every search.
        /// </summary>
        private int _CodEmp;

        public frmBuscaLoteAgrupados(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmBuscaLoteAgrupados_Load(object sender, EventArgs e)
        {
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
        /// Reads the company's stock and sums it per lot, keeping the lots that start with the
        /// typed text.
        /// </summary>
        private void Pesquisar()
        {
            try
            {
                string sLote = txtLote.Text.Trim().ToUpper();
                List<Estoque> lstEstoque = EstoqueFacade.Instance.ListEstoquePME(new Estoque { fk_cod_emp = _CodEmp });

                DataTable dt = new DataTable();
                dt.Columns.Add("lote", typeof(string));
                dt.Columns.Add("qtde_produtos", typeof(int));
                dt.Columns.Add("qtde", typeof(double));
                // Null or empty lots are skipped. The prefix test ignores case, but grouping uses
                // only the trimmed lot. So "a1" and "A1" give separate rows, while " L1" and "L1 "
                // merge into one.
                foreach (var grupo in lstEstoque
                    .Where(est => !string.IsNullOrEmpty(est.lote) && (sLote == string.Empty || est.lote.Trim().ToUpper().StartsWith(sLote)))
                    .GroupBy(est => est.lote.Trim())
                    .OrderBy(g => g.Key))
                {
                    // Each distinct fk_seq_cod_produto counts once, while every row's quantity is
                    // added. For example, product 5 with 2 and 3 plus product 7 with 1 gives 2
                    // products and a quantity of 6.
                    dt.Rows.Add(grupo.Key, grupo.Select(est => est.fk_seq_cod_produto).Distinct().Count(), grupo.Sum(est => est.qtde));
                }
                dtgLista.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar lotes..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Selecionar()
        {
            if (dtgLista.CurrentRow == null)
                return;
            // The value is the trimmed group key, read through the grid column named "lote".
            _Lote = dtgLista.CurrentRow.Cells["lote"].Value.ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
