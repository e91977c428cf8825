/*
 * Lets the user pick one price for a product from a price list. The constructor keeps the list,
 * product and company keys and fills the header labels. Load runs two queries, one for the list's
 * price items and one for its quantity ranges, and turns every non-null value into a grid row.
 * Picking a row by double-click or with the button copies that row's value into _ret_Valor and
 * closes with DialogResult.OK. The caller reads _ret_Valor after the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Shows the prices of one product in one price list (minimum, average, maximum and the
    /// quantity ranges) and hands the chosen price back in _ret_Valor; null when none is chosen.
    /// </summary>
    public partial class frmPedidoVendasListaPreco : Form
    {
        /// <summary>
        /// Set only by Selecionar, from the chosen row's Tag; btnCancelar_Click puts it back to
        /// null.
        /// </summary>
        public double? _ret_Valor = null;

        private int _IdListaPreco;
        private int _SeqCodProduto;
        /// <summary>
        /// Changes only the text shown in the grid; the value handed back is the unformatted
        /// double.
        /// </summary>
        private int _CasasDecimais;
        private int _CodEmp;

        public frmPedidoVendasListaPreco(int iIdListaPreco, int iSeqCodProduto, int iCasasDecimais, string sNomeLista, string sProduto, int iCodEmp)
        {
            InitializeComponent();

            _IdListaPreco = iIdListaPreco;
            _SeqCodProduto = iSeqCodProduto;
            _CasasDecimais = iCasasDecimais;
            _CodEmp = iCodEmp;

            lblListaPreco.Text = "Lista de preço: " + sNomeLista;
            lblProduto.Text = "Produto: " + sProduto;
        }

        private void frmPedidoVendasListaPreco_Load(object sender, EventArgs e)
        {
            try
            {
                // Only this query also filters by company; the quantity-range query below filters
                // by list and product alone.
                List<ListaPrecoItens> lst = ListaPrecoItensFacade.Instance.ListListaPrecoItens(new ListaPrecoItens()
                {
                    fk_id_lista_preco = _IdListaPreco,
                    fk_seq_cod_produto = _SeqCodProduto,
                    fk_cod_emp = _CodEmp
                });

                foreach (ListaPrecoItens item in lst)
                {
                    // Each item adds up to three rows, because AdicionarPreco skips null values:
                    // an item with only vlr_max set gives one row.
                    AdicionarPreco("Preço mínimo", item.vlr_min);
                    AdicionarPreco("Preço médio", item.vlr_med);
                    AdicionarPreco("Preço máximo", item.vlr_max);
                }

                List<ListaPrecoItensQtde> lstQtde = ListaPrecoItensQtdeFacade.Instance.ListListaPrecoItensQtde(new ListaPrecoItensQtde()
                {
                    fk_id_lista_preco = _IdListaPreco,
                    fk_seq_cod_produto = _SeqCodProduto
                });

                foreach (ListaPrecoItensQtde faixa in lstQtde)
                {
                    // A range with qtde_min 10 and qtde_max 20 is labelled "Qtde de 10 a 20", and
                    // with qtde_max null it is "Qtde de 10 em diante". The "0.###" format drops
                    // trailing zeros, so 10.000 shows as 10.
                    string sFaixa = "Qtde de " + faixa.qtde_min.ToString("0.###") + (faixa.qtde_max == null ? " em diante" : " a " + ((double)faixa.qtde_max).ToString("0.###"));
                    AdicionarPreco(sFaixa + " - mínimo", faixa.vlr_min);
                    AdicionarPreco(sFaixa + " - máximo", faixa.vlr_max);
                }

                // The count is taken after both loops, so the notice appears only when neither
                // query gave a non-null price. The form stays open with an empty grid.
                if (dtgPrecos.Rows.Count == 0)
                    MessageBox.Show("Produto sem preço nesta lista!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar a lista de preço..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AdicionarPreco(string sDescricao, double? dValor)
        {
            if (dValor == null) return;
            int i = dtgPrecos.Rows.Add(sDescricao, Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, dValor));
            // The Tag keeps the raw double, so Selecionar returns it exactly rather than reading
            // it back from the formatted text.
            dtgPrecos.Rows[i].Tag = dValor;
        }

        private void Selecionar()
        {
            // There is no current row when the grid is empty, so selecting then does nothing and
            // the form stays open.
            if (dtgPrecos.CurrentRow == null) return;
            _ret_Valor = (double?)dtgPrecos.CurrentRow.Tag;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dtgPrecos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when the column header is double-clicked, and that must not select
            // anything.
            if (e.RowIndex >= 0) Selecionar();
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            Selecionar();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            _ret_Valor = null;
            Close();
        }
    }
}
