/*
 * Lets the user confirm new product costs after a goods receipt: the caller's CustoProduto list is
 * shown with every row checked, and current cost, new cost and sale value are side by side. On
 * Atualizar the checked rows are merged into one CustoProduto carrying three '|'-joined lists in
 * matching positions, sent in a single SalvarCustoProduto call, and the form then closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Offers the new cost of the received products (current cost beside the cost of this receipt);
    /// the checked rows are saved through CustoProdutoFacade.SalvarCustoProduto with the receipt's
    /// launch type.
    /// </summary>
    public partial class frmRecebimentoMercadoriaPMECustoProduto : Form
    {
        private int _CodEmp;
        private string _Login;
        private int _CasasDecimais;
        /// <summary>
        /// Rows supplied by the caller; they are only read to fill the grid, and edits happen in
        /// the grid cells.
        /// </summary>
        private List<CustoProduto> _lstCusto;
        /// <summary>
        /// Sent unchanged as tipo_lancto with the saved costs.
        /// </summary>
        private string _TipoLancto;

        public frmRecebimentoMercadoriaPMECustoProduto(int iCodEmp, string sLogin, int iCasasDecimais, List<CustoProduto> lstCusto, string sTipoLancto)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
            _CasasDecimais = iCasasDecimais;
            _lstCusto = lstCusto;
            _TipoLancto = sTipoLancto;
        }

        private void frmRecebimentoMercadoriaPMECustoProduto_Load(object sender, EventArgs e)
        {
            // For example 2 gives "N2", so 1234.5 is shown as 1,234.50 with the current culture's
            // separators.
            string sFormato = "N" + _CasasDecimais;
            dtgCusto.Columns["vlr_compra"].DefaultCellStyle.Format = sFormato;
            dtgCusto.Columns["vlr_compra_novo"].DefaultCellStyle.Format = sFormato;
            dtgCusto.Columns["vlr_venda"].DefaultCellStyle.Format = sFormato;
            // Every row starts checked (true), and the arguments follow the designer's column
            // order, so a column added or moved there must be matched here.
            foreach (CustoProduto custo in _lstCusto)
                dtgCusto.Rows.Add(true, custo.cod_produto, custo.nome_produto, custo.vlr_compra, custo.vlr_compra_novo, custo.vlr_venda, custo.fk_seq_cod_produto);
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a cell still being edited, so a value typed just before the click is the
                // one read below.
                dtgCusto.EndEdit();
                CustoProduto custo = new CustoProduto(_CodEmp);
                custo.criado_por = _Login;
                custo.tipo_lancto = _TipoLancto;
                custo.flag_cadastro = "S";
                foreach (DataGridViewRow row in dtgCusto.Rows)
                {
                    if (!Convert.ToBoolean(row.Cells["selecionado"].Value))
                        continue;
                    double dCusto;
                    // The first checked row with a missing, non-numeric or negative cost stops the
                    // whole save and sends nothing. The value is parsed with the current culture.
                    if (row.Cells["vlr_compra_novo"].Value == null || !double.TryParse(row.Cells["vlr_compra_novo"].Value.ToString(), out dCusto) || dCusto < 0)
                    {
                        MessageBox.Show("Novo custo inválido para o produto " + row.Cells["cod_produto"].Value, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                    // A blank or unparsable sale value is sent as 0, since TryParse writes 0 on
                    // failure.
                    double dVenda = 0;
                    if (row.Cells["vlr_venda"].Value != null)
                        double.TryParse(row.Cells["vlr_venda"].Value.ToString(), out dVenda);

                    // The three lists are built in step, separated by '|', with dots as decimal marks.
                    string sep = string.IsNullOrEmpty(custo.relacao_fk_seq_cod_produto) ? "" : "|";
                    // Example: checked rows with seq 10 and 11, costs 12.5 and 3, give "10|11" and
                    // "12.5|3"; the first row gets no leading '|'.
                    custo.relacao_fk_seq_cod_produto += sep + row.Cells["fk_seq_cod_produto"].Value.ToString();
                    custo.relacao_vlr_compra += sep + dCusto.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    custo.relacao_vlr_venda += sep + dVenda.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                // Empty only when no row was checked.
                if (string.IsNullOrEmpty(custo.relacao_fk_seq_cod_produto))
                {
                    MessageBox.Show("Nenhum item selecionado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                string sRetorno = CustoProdutoFacade.Instance.SalvarCustoProduto(custo);
                // Any text returned by the facade is appended to the message. The form closes
                // whatever that text says.
                MessageBox.Show("Custo dos produtos atualizado" + (string.IsNullOrEmpty(sRetorno) ? "" : ": " + sRetorno), "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao atualizar custo dos produtos..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
