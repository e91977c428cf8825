/*
 * Searches the stock reservations of the company given at construction, optionally narrowed by
 * order number and product code, and shows them in a read-only grid. The search runs on load, on
 * the Pesquisar button and on Enter in either filter box, all through Pesquisar.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Lists the company's stock reservations made by sales orders, filtered by order and product.
    /// </summary>
    public partial class frmConsultaEstoqueReserva : Form
    {
        /// <summary>
        /// Always sent as fk_cod_emp, so only this company's reservations are listed.
        /// </summary>
        private int _CodEmp;

        public frmConsultaEstoqueReserva(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmConsultaEstoqueReserva_Load(object sender, EventArgs e)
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

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lists the reservations of the typed order and product (empty ones are not filtered).
        /// </summary>
        private void Pesquisar()
        {
            int iPedido;
            // The order number is checked before the query, e.g. '12a' shows a warning and returns
            // focus to the box; this keeps the int.Parse below from failing on the same text.
            if (txtCodPedido.Text.Trim() != string.Empty && !int.TryParse(txtCodPedido.Text.Trim(), out iPedido))
            {
                MessageBox.Show("O número do pedido deve ser numérico.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodPedido.Focus();
                return;
            }
            try
            {
                EstoqueReserva filtro = new EstoqueReserva();
                filtro.fk_cod_emp = _CodEmp;
                if (txtCodPedido.Text.Trim() != string.Empty)
                    filtro.fk_cod_pedido = int.Parse(txtCodPedido.Text.Trim());
                // The product code is sent as trimmed text, with no format check.
                if (txtCodProduto.Text.Trim() != string.Empty)
                    filtro.fk_cod_produto = txtCodProduto.Text.Trim();
                DataSet ds = EstoqueReservaFacade.Instance.ListEstoqueReserva(filtro);
                // A result with no tables clears the grid instead of failing.
                dtgLista.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar reservas..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
