/*
 * Drives a goods-receipt screen: a supplier invoice is entered or loaded, item lines with taxes
 * and lots are kept in lists next to the grids, and finalizing writes the receipt status, its
 * duplicates and the state of the linked purchase-order items. Both constructors load the lookup
 * combos, reset the screen and set numeric formats; the second one also loads an existing receipt
 * by id. Supplier searches fill the supplier fields and `_CodForn`, which finalization later sends
 * with the receipt. Finalization needs a loaded receipt in `lstRecebto` and reads its duplicates
 * back from the database, not from the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using HiQPdf;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;
using DrasaZa.business;
using DrasaZa.controller;
using UniNFeLibrary;

namespace VendaBalcao
{
    public partial class frmRecebimentoMercadoriaPME_NewFinal : Form
    {
        #region "Property"
        /// <summary>
        /// Nullable fields stay null until a lookup or a loaded record fills them; `_CodForn` is
        /// set only after a supplier is picked in the search dialog.
        /// </summary>
        private int? _TipoDocto;
        private int? _CodForn;
        private int _CodEmp;
        private string _Login;
        private int? _SeqProdAtual;
        private int? _IdRecebto;
        private int _CasasDecimais;
        public TelaRecebtoMerc _Tela;
        private string _CodUnidadeItem;
        /// <summary>
        /// Defaults to "R" for every new instance; nothing in this part of the class changes it.
        /// </summary>
        private string _TipoLancto = "R";

        private DataSet dsCFOP;
        private DataSet dsCFOPEntrada;
        #endregion


        #region Construtor

        /// <summary>
        /// Opens the screen empty for a new invoice, with `_IdRecebto` left null.
        /// </summary>
        public frmRecebimentoMercadoriaPME_NewFinal(int iCodEmp, string sLogin, int iCasasDecimais)
        {
            InitializeComponent();

            _CodEmp = iCodEmp;
            _Login = sLogin;
            _CasasDecimais = iCasasDecimais;

            // Each lookup grid combo and the condition and cost-centre combos are filled before
            // `LimparTela`, so the reset runs over populated controls.
            FormataColunaExcluirLote();

            CarregarComboGridMedida();
            CarregarComboGridCor();
            CarregarComboGridCategoria();

            Utilitario.Instance.CarregaComboBoxCondPagto(cboCondPagto);
            Utilitario.Instance.CarregaComboBoxCentroCusto(cmbCentroCusto);
            // The sub-cost-centre combo is filled for whatever centre is selected right after
            // loading; `cmbCentroCusto_SelectedIndexChanged` refills it whenever the centre
            // changes later.
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);

            LimparTela();

            // Invoice totals and the per-item discount and ICMS reduction use a fixed two
            // decimals, while quantity and unit price below use the company's `_CasasDecimais`.
            Utilitario.Instance.FormatarControleParaValor(2, txtTotBaseICMS, txtTotVlrICMS, txtTotBaseICMSST, txtTotVlrICMSST, txtVlrTotProdutos, txtVlrFrete, txtVlrSeguro, txtVlrDesconto, txtOutrasDespesas, txtTotVlrIPI, txtTotalNota, txtDescontoItem, txtRedICMS);

            Utilitario.Instance.FormatarControleParaValor(_CasasDecimais, txtQtde);
            Utilitario.Instance.FormatarControleParaValor(_CasasDecimais, txtVlrUnitario);

            // In this constructor the grid's "qtde" column is formatted along with unit price and
            // line total.
            Utilitario.Instance.FormatarControleParaValor(_CasasDecimais, dtgItens, "vlr_unitario", "total_prod", "qtde");

            cboOrigem.SelectedIndex = 0;

            // The product description box is editable only when the company's setting allows it.
            txtProduto.Enabled = Utilitario.Instance.PermiteEditarDescProduto(_CodEmp);
        }

        /// <summary>
        /// Opens the screen on an existing receipt: it does the same setup as the first
        /// constructor, then sets `_IdRecebto` to `iCodReceb` and loads that record. Here the grid
        /// format covers only "vlr_unitario" and "total_prod".
        /// </summary>
        public frmRecebimentoMercadoriaPME_NewFinal(int iCodEmp, string sLogin, int iCasasDecimais, int iCodReceb)
        {
            InitializeComponent();

            _CodEmp = iCodEmp;
            _Login = sLogin;
            _CasasDecimais = iCasasDecimais;

            FormataColunaExcluirLote();

            CarregarComboGridMedida();
            CarregarComboGridCor();
            CarregarComboGridCategoria();

            Utilitario.Instance.CarregaComboBoxCondPagto(cboCondPagto);
            Utilitario.Instance.CarregaComboBoxCentroCusto(cmbCentroCusto);
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);

            LimparTela();

            Utilitario.Instance.FormatarControleParaValor(2, txtTotBaseICMS, txtTotVlrICMS, txtTotBaseICMSST, txtTotVlrICMSST, txtVlrTotProdutos, txtVlrFrete, txtVlrSeguro, txtVlrDesconto, txtOutrasDespesas, txtTotVlrIPI, txtTotalNota, txtDescontoItem, txtRedICMS);

            Utilitario.Instance.FormatarControleParaValor(_CasasDecimais, txtQtde);
            Utilitario.Instance.FormatarControleParaValor(_CasasDecimais, txtVlrUnitario);

            Utilitario.Instance.FormatarControleParaValor(_CasasDecimais, dtgItens, "vlr_unitario", "total_prod");

            cboOrigem.SelectedIndex = 0;
            _IdRecebto = iCodReceb;
            // Loading comes after `LimparTela`, so the screen is reset first and then filled from
            // `_IdRecebto`. Duplicates are not loaded here, unlike the list-search path.
            CarregarRecebimento();

            txtProduto.Enabled = Utilitario.Instance.PermiteEditarDescProduto(_CodEmp);
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Opens the supplier search with the typed trade name and copies the chosen supplier into
        /// the header. `txtNome_KeyDown` and `txtCnpjCpfForn_KeyDown` repeat the same steps, so a
        /// change to one should be made to all three.
        /// </summary>
        private void btnPesquisaForn_Click(object sender, EventArgs e)
        {
            try
            {
                frmBuscaFornecedor frmBuscaForn = new frmBuscaFornecedor(txtNomeFantasiaForn.Text, string.Empty);
                frmBuscaForn.ShowDialog();
                // With a null code the lifted `!= 0` test is true, so `HasValue` is what keeps a
                // null result from being accepted.
                if (frmBuscaForn._CodForn != 0 && frmBuscaForn._CodForn.HasValue)
                {
                    txtNomeFantasiaForn.Text = frmBuscaForn._NomeFantasia;
                    txtRazaoSocialForn.Text = frmBuscaForn._RazaoSocial;
                    try
                    {
                        // Picks the mask by digit count: more than 11 digits gets the 14-digit
                        // company mask, exactly 11 gets the individual mask, and a shorter value
                        // keeps whatever mask was set before.
                        if (frmBuscaForn._CNPJ.Length > 11)
                            txtCnpjCpfForn.Mask = @"00,000,000/0000-00";
                        else if ((frmBuscaForn._CNPJ.Length == 11))
                            txtCnpjCpfForn.Mask = @"000,000,000-00";
                        txtCnpjCpfForn.Text.Replace(",", ".");
                        txtCnpjCpfForn.Text = frmBuscaForn._CNPJ;
                    }
                    catch (Exception)
                    { }
                    // If the supplier's payment condition is not in the combo, the error is
                    // ignored and the previous selection stays.
                    try
                    {
                        cboCondPagto.SelectedValue = frmBuscaForn._CodPagto.ToString();
                    }
                    catch (Exception)
                    { }
                    // The supplier code is stored last, so it changes only when the dialog
                    // returned a supplier.
                    _CodForn = frmBuscaForn._CodForn;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Erro ao buscar fornecedor..." + Ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter in the trade-name box runs the same supplier search as the search button.
        /// </summary>
        private void txtNome_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    frmBuscaFornecedor frmBuscaForn = new frmBuscaFornecedor(txtNomeFantasiaForn.Text, string.Empty);
                    frmBuscaForn.ShowDialog();
                    if (frmBuscaForn._CodForn != 0 && frmBuscaForn._CodForn.HasValue)
                    {
                        txtNomeFantasiaForn.Text = frmBuscaForn._NomeFantasia;
                        txtRazaoSocialForn.Text = frmBuscaForn._RazaoSocial;
                        try
                        {
                            if (frmBuscaForn._CNPJ.Length > 11)
                                txtCnpjCpfForn.Mask = @"00,000,000/0000-00";
                            else if ((frmBuscaForn._CNPJ.Length == 11))
                                txtCnpjCpfForn.Mask = @"000,000,000-00";
                            txtCnpjCpfForn.Text.Replace(",", ".");
                            txtCnpjCpfForn.Text = frmBuscaForn._CNPJ;
                        }
                        catch (Exception)
                        { }
                        try
                        {
                            cboCondPagto.SelectedValue = frmBuscaForn._CodPagto.ToString();
                        }
                        catch (Exception)
                        { }
                        _CodForn = frmBuscaForn._CodForn;
                    }
                }
                catch (Exception Ex)
                {
                    MessageBox.Show("Erro ao buscar fornecedor..." + Ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Enter in the document box searches by document number instead of by name.
        /// </summary>
        private void txtCnpjCpfForn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // Clearing the mask first passes the typed characters to the search without
                    // mask formatting. A mask is set again only if a supplier is returned.
                    txtCnpjCpfForn.Mask = @"";
                    frmBuscaFornecedor frmBuscaForn = new frmBuscaFornecedor(string.Empty, txtCnpjCpfForn.Text.Trim());
                    frmBuscaForn.ShowDialog();
                    if (frmBuscaForn._CodForn != 0 && frmBuscaForn._CodForn.HasValue)
                    {
                        txtNomeFantasiaForn.Text = frmBuscaForn._NomeFantasia;
                        txtRazaoSocialForn.Text = frmBuscaForn._RazaoSocial;
                        try
                        {
                            if (frmBuscaForn._CNPJ.Length > 11)
                                txtCnpjCpfForn.Mask = @"00,000,000/0000-00";
                            else if ((frmBuscaForn._CNPJ.Length == 11))
                                txtCnpjCpfForn.Mask = @"000,000,000-00";
                            txtCnpjCpfForn.Text.Replace(",", ".");
                            txtCnpjCpfForn.Text = frmBuscaForn._CNPJ;
                        }
                        catch (Exception)
                        { }
                        try
                        {
                            cboCondPagto.SelectedValue = frmBuscaForn._CodPagto.ToString();
                        }
                        catch (Exception)
                        { }
                        _CodForn = frmBuscaForn._CodForn;
                    }
                }
                catch (Exception Ex)
                {
                    MessageBox.Show("Erro ao buscar fornecedor..." + Ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// After the product search, focus moves to the quantity so the user can type it next.
        /// </summary>
        private void btnPesqProduto_Click(object sender, EventArgs e)
        {
            PesquisarProdutoPorNome();
            txtQtde.Focus();
        }

        private void cmbCentroCusto_SelectedIndexChanged(object sender, EventArgs e)
        {
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Salvar();
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            IncluirItemGrid();
        }

        /// <summary>
        /// Finalizes the loaded receipt after confirmation. It packs the saved duplicates into
        /// delimited strings, changes the receipt status, marks each linked purchase-order item,
        /// then reloads the screen and updates product cost. Any error outside the per-row handling
        /// shows one message, and the steps already written stay written.
        /// </summary>
        private void btnFinalizarRecebto_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Confirma a finalização do recebimento?", "Finalizar Recebimento", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    objRecebto = new RecebtoMercadoria();
                    // Needs a receipt in `lstRecebto`. If the list is empty, indexing throws and
                    // the outer catch shows the finalize error before anything is saved.
                    objRecebto.fk_cod_emp = lstRecebto[0].fk_cod_emp;
                    objRecebto.id = lstRecebto[0].id;
                    // The status is sent as the enum's numeric value, as text, by way of
                    // `GetHashCode`.
                    objRecebto.status = RecebtoMercadoria.status_recebto_merc.F.GetHashCode().ToString();
                    RecebtoMercadoriasDuplic objFiltroDupl = new RecebtoMercadoriasDuplic();
                    objFiltroDupl.fk_cod_emp = _CodEmp;
                    objFiltroDupl.fk_id_receb = int.Parse(objRecebto.id.ToString());
                    string relacaoVenctos = null;
                    string relacaoValores = null;
                    string relacaoFormaPagamento = null;
                    // Duplicates are read back from the database for this company and receipt, so
                    // changes in `dtgDuplicatas` that were not saved yet are not part of
                    // finalization.
                    DataSet dsRecebtoDupl = RecebtoMercadoriasDuplicFacade.Instance.ListaRecebtoDuplicata(objFiltroDupl);
                    DataTable dtRecebtoDupl = dsRecebtoDupl.Tables[0];
                    foreach (DataRow dr in dtRecebtoDupl.Rows)
                    {
                        if (!string.IsNullOrEmpty(relacaoVenctos))
                            relacaoVenctos += ",";
                        try
                        {
                            // Column 3 holds the due date. A database null turns into an empty
                            // string through `ToString`, so it fails here too, as does an
                            // unparsable date.
                            if (dr.ItemArray[3] == null)
                                throw new Exception();
                            if (dr.ItemArray[3].ToString() == "")
                                throw new Exception();
                            relacaoVenctos += DateTime.Parse(dr.ItemArray[3].ToString()).ToString("yyyyMMdd");
                        }
                        catch
                        {
                            // Returning here stops before `AlterarStatusRecebto`, so one bad
                            // duplicate leaves the receipt and its order items unchanged.
                            MessageBox.Show("Data de Vencimento inválida", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        if (!string.IsNullOrEmpty(relacaoValores))
                            relacaoValores += "|";
                        try
                        {
                            if (dr.ItemArray[4] == null)
                                throw new Exception();
                            if (dr.ItemArray[4].ToString() == "")
                                throw new Exception();
                            // Values are joined with "|" and any comma decimal mark becomes a dot.
                            // For example, 150.5 and 200 under a comma-decimal culture give
                            // "150,5" and "200", which are sent as "150.5|200".
                            relacaoValores += double.Parse(dr.ItemArray[4].ToString()).ToString().Replace(',', '.');
                        }
                        catch
                        {
                            MessageBox.Show("Valor inválido", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // A "|" is appended for each duplicate with nothing between them: two
                        // duplicates give "||", and none leave the string null.
                        relacaoFormaPagamento += "|";
                    }
                    objRecebto.relacaoVenctos = relacaoVenctos;
                    objRecebto.relacaoValores = relacaoValores;
                    objRecebto.relacaoFormaPagamento = relacaoFormaPagamento;
                    objRecebto.fk_cod_forn = _CodForn;

                    // The status is written before the purchase-order items are updated, and a
                    // failure in the loop below does not undo it.
                    RecebtoMercadoriaFacade.Instance.AlterarStatusRecebto(objRecebto);

                    // Each grid row with an order number marks its purchase-order item as
                    // received. Errors are swallowed row by row, so a bad row is skipped without a
                    // message and the rest still run.
                    foreach (DataGridViewRow objRow in dtgItens.Rows)
                    {
                        try
                        {
                            // A row with an empty order cell is skipped. A null cell value throws
                            // inside the try and is skipped the same way.
                            if (!string.IsNullOrEmpty(objRow.Cells["fk_cod_pedido"].Value.ToString()))
                            {
                                PedidoItensCompras filtroPedItenComp = new PedidoItensCompras();
                                filtroPedItenComp.cod_pedido = int.Parse(objRow.Cells["fk_cod_pedido"].Value.ToString());
                                filtroPedItenComp.seq_item_compras = int.Parse(objRow.Cells["item_pedido"].Value.ToString());
                                filtroPedItenComp.fk_cod_emp = _CodEmp;
                                filtroPedItenComp.fk_cod_forn = _CodForn.HasValue ? _CodForn.GetValueOrDefault() : 0;
                                // The item status depends on this query: if it returns any rows
                                // the item becomes partially received, and if it returns none the
                                // item becomes closed.
                                List<PedidoItensCompras> lstPedItemComp = PedidoItensComprasFacade.Instance.ListRecebimentoMercadoria(filtroPedItenComp);
                                string status = PedidoCompras.StatusCompra.Encerrado.GetHashCode().ToString();
                                if (lstPedItemComp.Count > 0)
                                {
                                    status = PedidoCompras.StatusCompra.Recebimento_Parcial.GetHashCode().ToString();
                                }
                                PedidoItensCompras objAux = new PedidoItensCompras();
                                objAux.cod_pedido = int.Parse(objRow.Cells["fk_cod_pedido"].Value.ToString());
                                objAux.fk_cod_emp = _CodEmp;
                                objAux.seq_item_compras = int.Parse(objRow.Cells["item_pedido"].Value.ToString());
                                objAux.status = status;
                                // The write-off type and the user login record that the item was
                                // written off by a goods receipt.
                                objAux.tipo_baixa = PedidoItensCompras.TipoBaixa.RecebimentoDeMercadoria.GetHashCode();
                                objAux.baixado_por = _Login;
                                PedidoItensComprasFacade.Instance.SalvarPedidoItensCompras(objAux);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    MessageBox.Show("Registro salvo com sucesso", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // The receipt is reloaded before product cost is updated, so the cost step
                    // works on the refreshed data.
                    CarregarRecebimento();

                    AtualizarCustoProduto();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Erro ao finalizar recebimento..." + Ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Starts a new invoice: it resets the fields and lists, clears the status label and sets
        /// the controls up for entry.
        /// </summary>
        private void btnCadastrarNf_Click(object sender, EventArgs e)
        {
            LimparTela();
            LimparListas();
            ExibeStatusRecebto(string.Empty);
            FormatarTela(true);

            cboOrigem.SelectedIndex = 0;
        }

        /// <summary>
        /// Opens the receipt list. A selected receipt id loads that receipt and its duplicates into
        /// this screen. When there is no id, and the list chose the older screen with an invoice,
        /// that invoice opens in the older form instead.
        /// </summary>
        private void btnPesqRecebto_Click(object sender, EventArgs e)
        {
            LimparTela();
            frmRecebimentoMercadoriaPMELista form = new frmRecebimentoMercadoriaPMELista(_CodEmp, _CasasDecimais);
            form.ShowDialog();
            if (form._fk_id_receb.HasValue)
            {
                _IdRecebto = form._fk_id_receb;
                CarregarRecebimento();
                CarregarDuplicatas();
            }
            else
            {
                if (form._Tela == TelaRecebtoMerc.Antiga && form._Nota != null)
                {
                    frmRecebimentoMercadoriaPME_New frmRecebimento = new frmRecebimentoMercadoriaPME_New(form._CodForn, form._Nota, _CodEmp, form._dtEmissao, form._status, _CasasDecimais);
                    frmRecebimento.ShowDialog();
                    frmRecebimento.Dispose();
                }
            }
            form.Dispose();
        }

        /// <summary>
        /// The grid acts on column indexes, not column names: column 0 edits the line and column 1
        /// deletes it.
        /// </summary>
        private void dtgItens_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                EditarItemGrid(e.RowIndex);
            }
            else if (e.ColumnIndex == 1)
            {
                if (MessageBox.Show("Confirma exclusão do item?", "Exclusão item", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The item's lots go with it, and the later items and their lots move down one number, as
                    // EditarItemGrid renumbers them, so each lot stays with its item.
                    int iItem = lstItemRecebto[e.RowIndex].item;
                    lstRecebtoLote.RemoveAll(delegate(RecebtoMercadoriaItensLote lrm) { return lrm.item == iItem; });
                    ExcluirItemGrid(e.RowIndex);
                    ReordenarListasItensLotes(iItem);
                }
            }
        }

        private void txtProduto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                PesquisarProdutoPorNome();
            }
        }

        /// <summary>
        /// Enter or Tab searches by code when a code is typed, and falls back to the name search
        /// when the box is empty.
        /// </summary>
        private void txtCodProduto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (txtCodProduto.Text != string.Empty)
                {
                    PesquisarProduto();
                }
                else
                {
                    PesquisarProdutoPorNome();
                }
            }
        }

        /// <summary>
        /// Column 0 of the lot grid deletes the clicked lot.
        /// </summary>
        private void dgvLote_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                ExcluirItemLote(e.RowIndex);
            }
        }

        private void dgvLote_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Each new lot row gets the delete icon in column 0, which is the column the click
            // handler treats as delete.
            dgvLote.Rows[e.RowIndex].Cells[0].Value = ResourceImages.Ico_Excluir;
        }

        private void dgvLote_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling this event stops the grid's default error dialog. For columns 2 and 3,
            // setting `Cancel` to false lets the user leave the cell even though the typed value
            // could not be converted.
            if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
            {
                e.Cancel = false;
            }
        }

        private void txtQtde_Leave(object sender, EventArgs e)
        {
            // Item taxes are recalculated each time the quantity box loses focus, so totals follow
            // the quantity without a separate action.
            CalcularImpostos();
        }

        #endregion

        #region Listas
        /// <summary>
        /// Holds the loaded receipt header. Finalization reads only index 0.
        /// </summary>
        private List<RecebtoMercadoria> lstRecebto = new List<RecebtoMercadoria>();
        /// <summary>
        /// Item lines matched by index to `dtgItens` rows. Each line carries the item number that
        /// its lots in `lstRecebtoLote` point to.
        /// </summary>
        private List<RecebtoMercadoriaItens> lstItemRecebto = new List<RecebtoMercadoriaItens>();
        private List<RecebtoMercadoriasDuplic> lstRecebtoDupl = new List<RecebtoMercadoriasDuplic>();
        /// <summary>
        /// Lots for every item, matched to an item by its `item` number. Deleting an item removes
        /// its lots from this list.
        /// </summary>
        private List<RecebtoMercadoriaItensLote> lstRecebtoLote = new List<RecebtoMercadoriaItensLote>();
        private List<RecebtoMercadoriaItensLote> lstAuxRecebtoLote = new List<RecebtoMercadoriaItensLote>();
        #endregion

        #region Objetos
        /// <summary>
        /// Reused as a working object. Finalization replaces it with a new instance that holds only
        /// the fields it sends.
        /// </summary>
        private RecebtoMercadoria objRecebto = new RecebtoMercadoria();
        private RecebtoMercadoriaItens objItemRecebto = new RecebtoMercadoriaItens();
        private RecebtoMercadoriasDuplic objRecebtoDupl = new RecebtoMercadoriasDuplic();
        private RecebtoMercadoriaItensLote objRecebtoLote = new RecebtoMercadoriaItensLote();
        private int? _ItemPedCompra;
        private int? _CodTipoCFOP;
        #endregion

        #region Windows Form Designer generated code

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnEstornarRecebto;
        private System.Windows.Forms.Button btnPesqRecebto;
        private System.Windows.Forms.Button btnCadastrarNf;
        private System.Windows.Forms.GroupBox groupBox2;
        internal System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// The item grid's clicks are sent by column index (0 edit, 1 delete), and finalization
        /// reads cells named "fk_cod_pedido" and "item_pedido". Reordering or renaming these
        /// columns changes that behaviour.
        /// </summary>
        private System.Windows.Forms.DataGridView dtgItens;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblSubCentroCusto;
        private System.Windows.Forms.TextBox txtQtde;
        private System.Windows.Forms.Label lblCentroCusto;
        private System.Windows.Forms.CheckBox chkMaterialTerceiro;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnFinalizarRecebto;
        private System.Windows.Forms.Button btnPesquisaForn;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpEmissaoNF;
        private System.Windows.Forms.TextBox txtNF;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtNomeFantasiaForn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.BindingSource bindSrc;
        private System.Windows.Forms.Button btnIncluir;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtVlrTotProdutos;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtTotVlrICMSST;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtTotBaseICMSST;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtTotVlrICMS;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtTotBaseICMS;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtTotalNota;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtTotVlrIPI;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtOutrasDespesas;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtVlrDesconto;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtVlrSeguro;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtVlrFrete;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.BindingSource bindSrcLote;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cboRespFrete;
        private System.Windows.Forms.ComboBox cboCondPagto;
        private System.Windows.Forms.Label lblCondPagto;
        private System.Windows.Forms.TextBox txtRazaoSocialForn;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Its mask changes between company and individual formats when a supplier is picked, and
        /// is cleared before a search by document.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtCnpjCpfForn;
        private System.Windows.Forms.ComboBox cboTipoMaterialTerceiros;
        /// <summary>
        /// Lot grid handlers use fixed indexes: column 0 deletes a row and gets the delete icon,
        /// and columns 2 and 3 skip conversion-error handling.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvLote;
        private DataGridViewImageColumn editar;
        private DataGridViewImageColumn excluir;
        private DataGridViewTextBoxColumn cod_produto;
        private DataGridViewTextBoxColumn nome_produto;
        private DataGridViewTextBoxColumn qtde;
        private DataGridViewTextBoxColumn cod_cfop_entrada;
        private DataGridViewTextBoxColumn nome_cc;
        private DataGridViewTextBoxColumn nome_cc_sub;
        private DataGridViewTextBoxColumn fk_cod_unidade;
        private DataGridViewTextBoxColumn vlr_unitario;
        private DataGridViewTextBoxColumn vlr_icms_st;
        private DataGridViewTextBoxColumn vlr_ipi;
        private DataGridViewTextBoxColumn desconto;
        private DataGridViewTextBoxColumn vlr_frete_item;
        private DataGridViewTextBoxColumn vlr_seguro_item;
        private DataGridViewTextBoxColumn outras_desp_item;
        private DataGridViewTextBoxColumn total_prod;
        /// <summary>
        /// Finalization reads this cell for each row to find the purchase order. A row whose cell
        /// is empty or null is left out of order write-off.
        /// </summary>
        private DataGridViewTextBoxColumn fk_cod_pedido;
        /// <summary>
        /// Paired with `fk_cod_pedido` as the item sequence used to find and update the
        /// purchase-order item.
        /// </summary>
        private DataGridViewTextBoxColumn item_pedido;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn origem_merc;
        private DataGridViewTextBoxColumn pRedBCST;
        private DataGridViewTextBoxColumn vlr_pauta;
        private System.Windows.Forms.Button btnCancelarRecebto;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btnCalcularDuplicatas;
        private System.Windows.Forms.Label lblTotalDuplicatas;
        private System.Windows.Forms.Label label28;
        /// <summary>
        /// Shows duplicates for the user, but finalization uses the copies saved in the database.
        /// </summary>
        private System.Windows.Forms.DataGridView dtgDuplicatas;
        private System.Windows.Forms.GroupBox grpImposto;
        private System.Windows.Forms.TextBox txtPercICMSST;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button btnPesqSitTributCofins;
        private System.Windows.Forms.TextBox txtSitTributCofins;
        private System.Windows.Forms.Button btnPesqSitTributPIS;
        private System.Windows.Forms.TextBox txtSitTributPIS;
        private System.Windows.Forms.Button btnPesqSitTributIPI;
        private System.Windows.Forms.TextBox txtSitTributIPI;
        private System.Windows.Forms.Button btnPesqSitTributICMS;
        private System.Windows.Forms.TextBox txtSitTributICMS;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtBaseICMSST;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtAliqReaisCofins;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox txtAliqReaisPIS;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox txtBaseICMS;
        private System.Windows.Forms.TextBox txtvlrICMS;
        private System.Windows.Forms.TextBox txtICMSST;
        private System.Windows.Forms.TextBox txtRedICMS;
        private System.Windows.Forms.TextBox txtp_icms;
        private System.Windows.Forms.Label lblBaseICMS;
        private System.Windows.Forms.Label lblVlrICMS;
        private System.Windows.Forms.Label lblICMSST;
        private System.Windows.Forms.Label lblRedICMS;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtBaseCofins;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txtVlrCofins;
        private System.Windows.Forms.TextBox txtPercCofins;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txtBasePIS;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox txtVlrPis;
        private System.Windows.Forms.TextBox txtPercPIS;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox txtBaseIPI;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox txtVlrIPI;
        private System.Windows.Forms.TextBox txtp_ipi;
        private System.Windows.Forms.Label lblVlrIPI;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txtIVA;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Button btnPesqPedCompra;
        private System.Windows.Forms.TextBox txtCodPedCompra;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button btnPesqCFOP;
        private System.Windows.Forms.TextBox txtCFOPEntrada;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtDescontoItem;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtCodProduto;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtProduto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnPesqProduto;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtVlrUnitario;
        private System.Windows.Forms.ComboBox cmbSubCentroCusto;
        /// <summary>
        /// Each change of selection reloads `cmbSubCentroCusto` for the newly selected centre.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbCentroCusto;
        private DataGridViewImageColumn excluir_duplicatas;
        private DataGridViewTextBoxColumn numr_dupl;
        private DataGridViewTextBoxColumn dt_vencimento;
        private DataGridViewTextBoxColumn valor_pagar;
        private DataGridViewImageColumn excluir_lote;
        private DataGridViewTextBoxColumn lote;
        private DataGridViewTextBoxColumn fabricacao;
        private DataGridViewTextBoxColumn validade;
        private DataGridViewTextBoxColumn qtde_lote;
        /// <summary>
        /// Both constructors and the new-invoice button set this combo back to its first entry.
        /// </summary>
        private System.Windows.Forms.ComboBox cboOrigem;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Button btnImportarRecebimento;
        private System.Windows.Forms.CheckBox chkComporBaseImpostos;
        private System.Windows.Forms.TextBox txtVlrPauta;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.TextBox txtPercRedST;
        private Button btnRecebimentoMercadoriaXml;
        private Button btnPesqTipoDocto;
        private TextBox txtTipoDoctoFiltro;
        private Label label93;
        private TextBox txtDiasParaRetorno;
        private Label lblDiasParaRetorno;
        #endregion
    }
}
