/*
 * Handles the user events of the purchase order form: grid clicks that edit, delete or manually
 * close order items, supplier and product lookups through modal search dialogs, and key, text and
 * selection events that keep tax fields and totals current. Item-level taxes are recomputed by
 * CalcularImpostos whenever a price, quantity, rate or base is confirmed or left. Order-level
 * totals are recomputed by CalcularItensGrid after grid edits and after changes to insurance,
 * discount or other expenses. Form state such as _status_pedido, _CodEmp, _CodUsuario, _CodForn,
 * _isento_icms, _isento_ipi and _iva is read and written here and used by the form's calculation
 * helpers. The ICMS situation in cboSitTributICMS decides, through ConfiguraBaseReducao and
 * ConfiguraSubstituicaoTributaria, whether the base-reduction and tax-substitution inputs are
 * active.
 */
using System;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmPedidoComprasNew : System.Windows.Forms.Form
    {
        #region "CÓDIGO DA APLICAÇÃO - EVENTOS CAMPOS

        /// <summary>
        /// Dispatches grid clicks by column: column 0 edits or views an item, column 1 deletes it
        /// and column 2 closes it manually. Edit and delete act only while _status_pedido equals
        /// the number GetHashCode gives for StatusCompra.Aberto. In any other status an item can be
        /// viewed but not changed from the grid.
        /// </summary>
        private void dtgItens_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Edit column: in an open order the clicked row is loaded for editing and the totals
            // are recalculated; otherwise the row is loaded read-only.
            if (e.ColumnIndex == 0)
            {//Editar
                // The status test compares the integer form of the enum member, so _status_pedido
                // must hold that same integer form, as btnCadastrarNf_Click sets it.
                if (_status_pedido == DrasaZa.business.PedidoCompras.StatusCompra.Aberto.GetHashCode()) //0 Aberto
                {
                    //Carrega Dados item selecionado
                    EditarItens(e.RowIndex, false/*Edição*/);

                    // These locals start at zero and are passed to CalcularItensGrid by ref;
                    // nothing after the call reads them.
                    double _valor_compra = 0, _valor_venda = 0, _PercMargemMedia = 0;

                    //Recalcula os itens do produto
                    CalcularItensGrid(ref _valor_compra, ref _valor_venda, ref _PercMargemMedia);
                }
                else
                {
                    // For any status other than Aberto, the item fields are cleared and the row is
                    // loaded with the view flag set, so it can be inspected but not edited.
                    LimparItem();
                    EditarItens(e.RowIndex, true/*Visualizar*/);
                }
            }

            // Delete column; RowIndex -1 is the header row, so header clicks are ignored.
            if (e.ColumnIndex == 1 && e.RowIndex != -1)
            {//Excluir
                if (_status_pedido == DrasaZa.business.PedidoCompras.StatusCompra.Aberto.GetHashCode()) //0 Aberto
                {
                    // The row is removed only in an open order; in any other status the click does
                    // nothing and shows no message.
                    Utilitario.Instance.RemoverLinha(dtgItens, e.RowIndex);

                    // The totals are recalculated after the removal, with the same unused by-ref
                    // locals as in the edit branch.
                    double _valor_compra = 0, _valor_venda = 0, _PercMargemMedia = 0;

                    //Recalcula os itens do produto
                    CalcularItensGrid(ref _valor_compra, ref _valor_venda, ref _PercMargemMedia);
                }
            }

            // Manual close column; header clicks are skipped. permBaixar starts true and the chain
            // below can only turn it false.
            if (e.ColumnIndex == 2 && e.RowIndex != -1)
            {//Encerrar Item
                //Verificar Status do cupom recuperar lançamento
                Boolean permBaixar = true;

                // The chain rejects a null or empty status and the Recebimento_Parcial, Encerrado
                // and Aberto values, each compared as the string of its number. Any other status
                // text keeps permBaixar true, so only statuses outside these five cases reach the
                // confirmation.
                if (dtgItens["status", e.RowIndex].Value == null)
                    permBaixar = false; // Apenas pedidos com status baixado podem ter seus itens encerrados
                else if (dtgItens["status", e.RowIndex].Value.ToString() == string.Empty)
                    permBaixar = false; // Apenas pedidos com status baixado podem ter seus itens encerrados
                else if (dtgItens["status", e.RowIndex].Value.ToString() == DrasaZa.business.PedidoCompras.StatusCompra.Recebimento_Parcial.GetHashCode().ToString())
                    permBaixar = false; // Apenas pedidos com status baixado podem ter seus itens encerrados
                else if (dtgItens["status", e.RowIndex].Value.ToString() == DrasaZa.business.PedidoCompras.StatusCompra.Encerrado.GetHashCode().ToString())
                    permBaixar = false; // Itens já baixados não podem ser encerrados novamente
                else if (dtgItens["status", e.RowIndex].Value.ToString() == DrasaZa.business.PedidoCompras.StatusCompra.Aberto.GetHashCode().ToString())
                    permBaixar = false; // Apenas pedidos efetivadas podem ter seus itens encerrados

                //Check se já não esta baixado
                if (dtgItens["status", e.RowIndex].Value != null && dtgItens["status", e.RowIndex].Value.ToString() == DrasaZa.business.PedidoCompras.StatusCompra.Encerrado.GetHashCode().ToString())
                {
                    // An already closed item is reported before the general refusal, so a row with
                    // status Encerrado gets this message even though permBaixar is also false for
                    // it.
                    System.Windows.Forms.MessageBox.Show("O item já foi Encerrado!", "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
                else if (!permBaixar)
                {
                    // Every other refused case, including a null or empty status, a partial
                    // receipt or an open item, ends here with the request for an effective order.
                    System.Windows.Forms.MessageBox.Show("Para Baixa do item é necessário que o pedido de compras esteja Efetivado!", "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }

                //Encerrar
                DialogResult _result = System.Windows.Forms.MessageBox.Show("Deseja baixar manualmente esse item?", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                // Answering No leaves the item unchanged; only Yes goes on to the save.
                if (_result == DialogResult.No)
                    return;

                // int.Parse on the order code or the item sequence throws on empty or non-numeric
                // text, and that exception reaches the catch below with the close error message.
                try
                {
                    // The record carries only the key (order code from txtDocumento, company and
                    // item sequence), the new status, the manual close type and the user who
                    // closed the item; no other item field is set here.
                    DrasaZa.business.PedidoItensCompras _itensCompra = new DrasaZa.business.PedidoItensCompras();
                    _itensCompra.cod_pedido = int.Parse(txtDocumento.Text);
                    _itensCompra.fk_cod_emp = _CodEmp;
                    _itensCompra.seq_item_compras = int.Parse(dtgItens["seq_item_compras", e.RowIndex].Value.ToString());
                    // The status is stored as the string of the Encerrado number, the same form
                    // used to compare the grid's status column above.
                    _itensCompra.status = DrasaZa.business.PedidoCompras.StatusCompra.Encerrado.GetHashCode().ToString();
                    _itensCompra.tipo_baixa = DrasaZa.business.PedidoItensCompras.TipoBaixa.Manual.GetHashCode();
                    _itensCompra.baixado_por = _CodUsuario;

                    // The facade reports success with null and failure with a message string. A
                    // non-null string is rethrown as an Exception so the single catch shows it
                    // after the error prefix.
                    string resultado = DrasaZa.controller.PedidoItensComprasFacade.Instance.SalvarPedidoItensCompras(_itensCompra);
                    if (resultado == null)
                    {
                        System.Windows.Forms.MessageBox.Show("Baixa realizada com sucesso", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        // After success the order is reloaded through CarregarPedidoCompras, the
                        // same routine the Carregar button uses.
                        CarregarPedidoCompras();
                    }
                    else
                        throw new Exception(resultado);

                }
                catch (Exception erro)
                {
                    // Shows parse failures, the rethrown facade message and any exception from the
                    // save itself.
                    System.Windows.Forms.MessageBox.Show("Erro ao baixar o item! Detalhe: " + erro.Message);
                }
            }
        }

        /// <summary>
        /// Return or Tab in the supplier document field clears the displayed trade name and then
        /// runs PesquisarFornecedor. btnPesqProduto_Click treats an empty trade name as meaning no
        /// supplier has been chosen.
        /// </summary>
        private void txtCnpjCpf_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                txtNomeFantasiaForn.Text = string.Empty;
                PesquisarFornecedor();
            }
        }

        /// <summary>
        /// Enter in the order code field acts like the Carregar button; null sender and args are
        /// passed because btnCarregar_Click reads neither.
        /// </summary>
        private void txtDocumento_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                btnCarregar_Click(null, null);
            }
        }

        /// <summary>
        /// Sets the tooltips of the columns at indexes 12 and 13 each time one of their cells is
        /// formatted; cells in other columns are left as they are.
        /// </summary>
        private void dtgItens_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 12)
            {
                dtgItens.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Editar";
            }
            else if (e.ColumnIndex == 13)
            {
                dtgItens.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Excluir";
            }
        }

        /// <summary>
        /// Removes the mask prompt '_' and the separators '-', '/' and '.' from the text. When
        /// nothing remains, the mask is dropped so the field takes free input; for example, an
        /// untouched mask that shows only prompts and separators reduces to an empty string.
        /// btnPesqCli_Click sets a mask again when a supplier is picked.
        /// </summary>
        private void txtCnpjCpf_TextChanged(object sender, System.EventArgs e)
        {
            if (txtCnpjCpfForn.Text.ToString().Replace("_", "").Replace("-", "").Replace("/", "").Replace(".", "") == string.Empty)
            {
                txtCnpjCpfForn.Mask = "";
            }
        }

        private void cboCondPagto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                cboCondPagto.Focus();
            }
        }

        /// <summary>
        /// Return or Tab in the product description opens the product search. The current code and
        /// description are passed as filters, together with the company and whether _UsuarioMaster
        /// equals "S".
        /// </summary>
        private void txtProduto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                //Buscar Produto
                frmConsultaProdutoNome _produtos = new frmConsultaProdutoNome(txtCodProduto.Text.Trim(), txtProduto.Text.ToString().Trim(), _CodEmp, _UsuarioMaster.Equals("S"));
                // ShowDialog blocks until the search closes, and its results are then read from
                // the dialog's public fields. A null _ret_cod_barras means nothing was chosen, and
                // the form is left unchanged.
                _produtos.ShowDialog();

                if (_produtos._ret_cod_barras != null)
                {
                    // Code, barcode, description, the ICMS and IPI exemption flags and the IPI
                    // situation are copied before the ICMS situation from the dialog is assigned
                    // to the combo.
                    txtCodigo.Text = _produtos._ret_cod_barras.ToString();
                    txtCodProduto.Text = _produtos._ret_codigo;
                    txtProduto.Text = _produtos._ret_descricao.ToString();
                    _isento_icms = _produtos._isento_icms;
                    _isento_ipi = _produtos._isento_ipi;
                    _sit_tributaria_IPI = _produtos._sit_tributaria_IPI.Trim();

                    //Selecionar Situação tributária                    
                    cboSitTributICMS.SelectedValue = _produtos._sit_tributaria_ICMS.Trim();

                    // A null SelectedValue after the assignment means the product's ICMS situation
                    // could not be used. In that case only a warning is shown, but the IVA is
                    // still copied and PesquisarProduto still runs.
                    if (cboSitTributICMS.SelectedValue != null)
                    {
                        // Base reduction is switched on for the members ending in 20 and 70 and
                        // for ICMSSN101 through ICMSSN900 as listed; any other value switches it
                        // off.
                        ConfiguraBaseReducao(
                            (
                                    cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.ST_ICMS.Instance.Com_Reducao_de_Base_de_Calculo_20 ||
                                    cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.ST_ICMS.Instance.Com_Reducao_de_base_de_Calculo_e_Cobranca_de_ICMS_por_Subst_Tribut_70 ||
                                    cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN101 ||
                                    cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN102 ||
                                    cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN103 ||
                                    cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN201 ||
                                    cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN202 ||
                                    cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN203 ||
                                    cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN300 ||
                                    cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN400 ||
                                    cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN500 ||
                                    cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN900));

                        // Substitution inputs are switched on only for the members ending in 10,
                        // 30 and 70 and for ICMSSN201 and ICMSSN202, so 70, 201 and 202 enable
                        // both groups. The same two lists also appear in btnPesqProduto_Click and
                        // cboSitTributICMS_SelectedIndexChanged and must stay identical.
                        ConfiguraSubstituicaoTributaria(
                           (
                                   cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.ST_ICMS.Instance.Tributada_Com_Cobranca_de_ICMS_por_Subst_Tribut_10 ||
                                   cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.ST_ICMS.Instance.Com_Reducao_de_base_de_Calculo_e_Cobranca_de_ICMS_por_Subst_Tribut_70 ||
                                   cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30 ||
                                   cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN201 ||
                                   cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN202));
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Produto não possui Situação Tributária informada no cadastro de Produtos!", "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }

                    // _iva is copied whether or not an ICMS situation was found; then the product
                    // is looked up and focus moves to the unit price.
                    _iva = _produtos._iva;

                    PesquisarProduto();
                    txtUnitario.Focus();
                }
            }
        }

        /// <summary>
        /// Runs the same product search as txtProduto_KeyDown but first requires a supplier, judged
        /// by a non-blank trade name. Unlike that path, it assigns neither cboSitTributICMS nor
        /// _sit_tributaria_IPI from the dialog.
        /// </summary>
        private void btnPesqProduto_Click(object sender, System.EventArgs e)
        {
            if (txtNomeFantasiaForn.Text.Trim() == string.Empty)
            {
                // Without a supplier the dialog is not opened and focus goes to the trade name
                // field.
                System.Windows.Forms.MessageBox.Show("Informe o fornecedor antes de selecionar os itens do Pedido de Compras!");
                txtNomeFantasiaForn.Focus();
            }
            else
            {
                //Buscar Produto
                frmConsultaProdutoNome _produtos = new frmConsultaProdutoNome(txtCodProduto.Text.Trim(), txtProduto.Text.ToString().Trim(), _CodEmp, _UsuarioMaster.Equals("S"));
                _produtos.ShowDialog();

                // A null barcode means the search was cancelled and nothing is copied.
                if (_produtos._ret_cod_barras != null)
                {
                    txtCodigo.Text = _produtos._ret_cod_barras.ToString();
                    txtCodProduto.Text = _produtos._ret_codigo;
                    txtProduto.Text = _produtos._ret_descricao.ToString();
                    _isento_icms = _produtos._isento_icms;
                    _isento_ipi = _produtos._isento_ipi;

                    // PesquisarProduto runs before the ICMS situation is read, so the
                    // configuration below uses whatever value the combo holds after that call.
                    PesquisarProduto();

                    //Selecionar Situação tributária Simples Nacional
                    //Se retorno for Tributado pelo Simples Nacional preenche igual ao Cupom Fiscal
                    if (cboSitTributICMS.SelectedValue != null)
                    {
                        // When the combo value is null nothing is reconfigured here, whereas
                        // cboSitTributICMS_SelectedIndexChanged turns both groups off in that
                        // case.
                        ConfiguraBaseReducao(
                            (
                                    cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.ST_ICMS.Instance.Com_Reducao_de_Base_de_Calculo_20 ||
                                    cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.ST_ICMS.Instance.Com_Reducao_de_base_de_Calculo_e_Cobranca_de_ICMS_por_Subst_Tribut_70 ||
                                    cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN101 ||
                                    cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN102 ||
                                    cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN103 ||
                                    cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN201 ||
                                    cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN202 ||
                                    cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN203 ||
                                    cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN300 ||
                                    cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN400 ||
                                    cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN500 ||
                                    cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN900));

                        ConfiguraSubstituicaoTributaria(
                           (
                                   cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.ST_ICMS.Instance.Tributada_Com_Cobranca_de_ICMS_por_Subst_Tribut_10 ||
                                   cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.ST_ICMS.Instance.Com_Reducao_de_base_de_Calculo_e_Cobranca_de_ICMS_por_Subst_Tribut_70 ||
                                   cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30 ||
                                   cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN201 ||
                                   cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN202));
                    }

                    _iva = _produtos._iva;

                    txtUnitario.Focus();

                    #region "Se Não tiver Sit. tributaria PIS e COFINS dos produtos configura nao tributada"

                    // The PIS and COFINS handlers are called directly with null arguments, which
                    // they do not read, to reapply which rate inputs are enabled for the current
                    // combo values.
                    cboSitTributPis_SelectedIndexChanged(null, null);
                    cboSitTributCofins_SelectedIndexChanged(null, null);

                    #endregion
                }
            }
        }


        /// <summary>
        /// Return or Tab in the order-level fields (insurance here, then discount and other
        /// expenses) recalculates the whole grid through CalcularItensGrid rather than the
        /// single-item CalcularImpostos.
        /// </summary>
        private void txtValorSeguro_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                double _valor_compra = 0, _valor_venda = 0, _PercMargemMedia = 0;
                CalcularItensGrid(ref _valor_compra, ref _valor_venda, ref _PercMargemMedia);
            }
        }

        /// <summary>
        /// Discount uses the same whole-grid recalculation as insurance.
        /// </summary>
        private void txtDesconto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                double _valor_compra = 0, _valor_venda = 0, _PercMargemMedia = 0;
                CalcularItensGrid(ref _valor_compra, ref _valor_venda, ref _PercMargemMedia);
            }
        }

        private void txtOutrasDesp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                double _valor_compra = 0, _valor_venda = 0, _PercMargemMedia = 0;
                CalcularItensGrid(ref _valor_compra, ref _valor_venda, ref _PercMargemMedia);
            }
        }

        /// <summary>
        /// Confirming the quantity fills an empty field and then recalculates the item taxes.
        /// </summary>
        private void txtQtde_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                // An empty quantity is filled from Utilitario.FormatarValorParaTexto(3, 1), so
                // CalcularImpostos never gets an empty quantity from this key path.
                if (txtQtde.Text == string.Empty)
                {
                    txtQtde.Text = Utilitario.Instance.FormatarValorParaTexto(3, 1);
                }

                txtCodigo.Focus();
                txtQtde.Focus();
                CalcularImpostos();
            }
        }

        /// <summary>
        /// Return in the unit price only moves focus to the item discount; the recalculation for
        /// this field is in txtUnitario_KeyDown_1.
        /// </summary>
        private void txtUnitario_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                txtDescontoItem.Focus();
            }
        }

        /// <summary>
        /// Return in the IPI rate only moves focus to the ICMS rate; the recalculation is in
        /// txtp_ipi_KeyDown_1.
        /// </summary>
        private void txtp_ipi_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                txtp_icms.Focus();
            }
        }

        /// <summary>
        /// Opens the supplier search with the current trade name as a filter and copies its choice
        /// into the form.
        /// </summary>
        private void btnPesqCli_Click(object sender, System.EventArgs e)
        {
            try
            {
                frmBuscaFornecedor _fontes = new frmBuscaFornecedor(txtNomeFantasiaForn.Text, "");
                _fontes.ShowDialog();
                // A null or zero _CodForn from the dialog means no supplier was picked, and the
                // form is left unchanged.
                if (_fontes._CodForn != null && _fontes._CodForn != 0)
                {
                    txtNomeFantasiaForn.Text = _fontes._NomeFantasia;
                    txtRazaoSocialForn.Text = _fontes._RazaoSocial;
                    txtUF_For.Text = _fontes._Uf;
                    try
                    {
                        // The document length picks the mask: more than 11 characters gets the
                        // CNPJ layout, exactly 11 the CPF layout, and shorter values keep the
                        // current mask. In a MaskedTextBox mask the comma is the culture's
                        // thousands separator.
                        if (_fontes._CNPJ.Length > 11)
                        {//CNPJ
                            txtCnpjCpfForn.Mask = "00,000,000/0000-00";
                        }
                        else if (_fontes._CNPJ.Length == 11)
                        {//CPF
                            txtCnpjCpfForn.Mask = "000,000,000-00";
                        }

                        txtCnpjCpfForn.Text.Replace(",", ".");
                        // Any exception while reading _CNPJ or setting the text is swallowed, and
                        // btnSugestaoCompras is then not made visible by this call.
                        txtCnpjCpfForn.Text = _fontes._CNPJ;
                        btnSugestaoCompras.Visible = true;
                    }
                    catch { }

                    try
                    {
                        // Selects the supplier's default payment condition; any failure here is
                        // ignored.
                        cboCondPagto.SelectedValue = _fontes._CodPagto.ToString();
                    }
                    catch { }

                    // _CodForn is set only after the display fields are filled. Contacts are then
                    // loaded with their errors ignored, and the ICMS situation list is reloaded
                    // last.
                    _CodForn = int.Parse(_fontes._CodForn.ToString());
                    try
                    {
                        CarregarContatos();
                    }
                    catch
                    {
                    }
                    CarregarSitTributICMS();
                }
            }
            catch (Exception erro)
            {
                System.Windows.Forms.MessageBox.Show("Erro ao buscar fornecedor! Detalhe: " + erro.Message);
            }
        }

        /// <summary>
        /// Starts a new order: clears the screen, enables input and sets the status to Aberto with
        /// the label '1 - CADASTRADO' shown in gold.
        /// </summary>
        private void btnCadastrarNf_Click(object sender, System.EventArgs e)
        {
            Limpar_Campos_RazaoSocial_UF_Cli();
            LimparTela();
            HabilitaCampos(true);
            _status_pedido = DrasaZa.business.PedidoCompras.StatusCompra.Aberto.GetHashCode(); //0 Aberto
            lblStatus.Text = "1 - CADASTRADO";
            lblStatus.ForeColor = System.Drawing.Color.Gold;
            // The delivery date is today's date as ddMMyyyy digits; for example, day 5 and month 3
            // give "0503", followed by the four-digit year.
            txtDtEntrega.Text = DateTime.Now.Day.ToString().PadLeft(2, '0') + DateTime.Now.Month.ToString().PadLeft(2, '0') + DateTime.Now.Year.ToString();
            txtDocumento.Enabled = true;
            // Carregar is disabled and Salvar is shown, so the enabled document field is used for
            // the new order instead of loading one.
            btnCarregar.Enabled = false;
            btnSalvar.Enabled = true;
            btnSalvar.Visible = true;
        }

        /// <summary>
        /// Prepares to load an existing order: clears the screen, enables the order code field and
        /// Carregar, and selects the field's text.
        /// </summary>
        private void btnPesqNf_Click(object sender, System.EventArgs e)
        {
            Limpar_Campos_RazaoSocial_UF_Cli();
            LimparTela();
            txtDocumento.Enabled = true;
            btnCarregar.Enabled = true;
            txtDocumento.Focus();
            txtDocumento.SelectAll();
        }

        /// <summary>
        /// Same as btnPesqNf_Click, but it also disables the other inputs through
        /// HabilitaCampos(false).
        /// </summary>
        private void btnPesqCupom_Click(object sender, System.EventArgs e)
        {
            Limpar_Campos_RazaoSocial_UF_Cli();
            LimparTela();
            HabilitaCampos(false);
            txtDocumento.Enabled = true;
            btnCarregar.Enabled = true;
            txtDocumento.Focus();
            txtDocumento.SelectAll();
        }

        /// <summary>
        /// A blank order code is refused with a message and the field is focused; any other text is
        /// passed to CarregarPedidoCompras.
        /// </summary>
        private void btnCarregar_Click(object sender, System.EventArgs e)
        {
            if (txtDocumento.Text.Trim().Equals(string.Empty))
            {
                System.Windows.Forms.MessageBox.Show("Código do Pedido de Compras é obrigatório!", "Informação...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                txtDocumento.Focus();
                txtDocumento.SelectAll();
            }
            else
                CarregarPedidoCompras();
        }

        /// <summary>
        /// Searches suppliers by the form's document and trade name. With no match it opens the
        /// supplier registration form; with one or more matches it opens the customer form instead.
        /// </summary>
        private void btnIncluirCliente_Click(object sender, System.EventArgs e)
        {
            try
            {
                DrasaZa.business.Fornecedor _fornecedor = new DrasaZa.business.Fornecedor();
                _fornecedor.cnpj_forn = txtCnpjCpfForn.Text;
                _fornecedor.nome_fant_forn = txtNomeFantasiaForn.Text;

                string nome = txtNomeFantasiaForn.Text;
                string cnpj = txtCnpjCpfForn.Text;

                // Any exception, including one from this search, shows the same error message.
                System.Collections.Generic.List<DrasaZa.business.Fornecedor> ListaFonecedor = DrasaZa.controller.FornecedorFacade.Instance.ListFornecedor(_fornecedor);
                if (ListaFonecedor.Count == 0)
                {
                    var frmFornecedor = new FrmFornecedor(_CodEmp, null, _CodUsuario, _CasasDecimais);
                    frmFornecedor.ShowDialog();
                }
                else
                {
                    var frmcliente = new frmCliente(_CodEmp, _CodUsuario, _CasasDecimais);
                    frmcliente.ShowDialog();
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Erro ao acessar cadastro de clientes!", "Erro");
            }
        }

        /// <summary>
        /// Opens the payment condition registration as a modal dialog.
        /// </summary>
        private void btnIncluirCondPagto_Click(object sender, System.EventArgs e)
        {
            try
            {
                frmCondicaoPagamento _frmCondPagto = new frmCondicaoPagamento(_CodEmp, _CodUsuario);
                _frmCondPagto.ShowDialog();
                // The combo is reloaded after the dialog closes, so conditions added there can be
                // chosen right away.
                VendaBalcao.Utilitario.Instance.CarregaComboBoxCondPagtoeContraApresentacao(cboCondPagto);
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Erro ao acessar cadastro de condição de pagamento!", "Erro");
            }
        }

        /// <summary>
        /// Keeps the CFOP combo in step with typed text; exceptions from the selection are
        /// swallowed.
        /// </summary>
        private void txtCFOP_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Only a trimmed CFOP of exactly four characters, such as "1234", selects the
                // matching combo entry and clears the PIS and COFINS percentages.
                if (txtCFOP.Text.Trim().Length == 4)
                {
                    cboCfop.SelectedValue = txtCFOP.Text.Trim();

                    //Zerar Percentual PIS, Cofins
                    txtPercPIS.Text = string.Empty;
                    txtPercCofins.Text = string.Empty;
                }
                else
                {
                    // Any other length, such as "123", clears the combo selection.
                    cboCfop.SelectedIndex = -1;
                }
            }
            catch { }
        }

        /// <summary>
        /// Copies the selected CFOP back into the text field. This mirrors txtCFOP_TextChanged, so
        /// either control can drive the other.
        /// </summary>
        private void cboCfop_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cboCfop.SelectedIndex > -1)
                {
                    txtCFOP.Text = cboCfop.SelectedValue.ToString();
                }
            }
            catch { }

            // These two calls are outside the try, so the CFOP tax lookup and the item
            // recalculation run on every selection change, including a change to -1.
            BuscaCFOPImpostoAliquotaUFFornecedor();

            CalcularImpostos();
        }

        /// <summary>
        /// Decides which ICMS tax input groups are active, using the same member lists as the
        /// product lookups.
        /// </summary>
        private void cboSitTributICMS_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cboSitTributICMS.SelectedValue != null)
            {
                ConfiguraBaseReducao(
                    (
                            cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.ST_ICMS.Instance.Com_Reducao_de_Base_de_Calculo_20 ||
                            cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.ST_ICMS.Instance.Com_Reducao_de_base_de_Calculo_e_Cobranca_de_ICMS_por_Subst_Tribut_70 ||
                            cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN101 ||
                            cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN102 ||
                            cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN103 ||
                            cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN201 ||
                            cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN202 ||
                            cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN203 ||
                            cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN300 ||
                            cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN400 ||
                            cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN500 ||
                            cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN900));

                ConfiguraSubstituicaoTributaria(
                   (
                           cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.ST_ICMS.Instance.Tributada_Com_Cobranca_de_ICMS_por_Subst_Tribut_10 ||
                           cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.ST_ICMS.Instance.Com_Reducao_de_base_de_Calculo_e_Cobranca_de_ICMS_por_Subst_Tribut_70 ||
                           cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30 ||
                           cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN201 ||
                           cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN202));
            }
            else
            {
                // With no ICMS situation selected, both base reduction and substitution are turned
                // off.
                ConfiguraBaseReducao(false);
                ConfiguraSubstituicaoTributaria(false);
            }
        }

        /// <summary>
        /// Opens product registration as a modal dialog and disposes it afterwards, because a form
        /// shown with ShowDialog is not disposed when it closes.
        /// </summary>
        private void btnIncluirProduto_Click(object sender, System.EventArgs e)
        {
            FrmProduto _frmFamilias = new FrmProduto(_CodEmp, null, _CodUsuario, _CasasDecimais);
            _frmFamilias.ShowDialog();
            _frmFamilias.Dispose();
        }

        /// <summary>
        /// A PIS situation equal to Oper_Tribut_Alíq_Unid_Med_Prod enables the rate-in-reais field
        /// and disables the percent and base fields; any other value does the reverse.
        /// </summary>
        private void cboSitTributPis_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            bool enabled = false;
            try
            {
                // A null SelectedValue makes ToString throw, and the catch treats that as not
                // unit-based, which enables the percent and base fields.
                enabled = (cboSitTributPis.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_Pis.ST_PIS.Instance.Oper_Tribut_Alíq_Unid_Med_Prod);
            }
            catch { enabled = false; }

            txtAliqReaisPIS.Enabled = enabled;
            txtPercPIS.Enabled = !enabled;
            txtBasePIS.Enabled = !enabled;
        }

        /// <summary>
        /// Same rule for COFINS, applied to its own three fields.
        /// </summary>
        private void cboSitTributCofins_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            bool enabled = false;
            try
            {
                enabled = (cboSitTributCofins.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_Cofins.ST_Cofins.Instance.Oper_Tribut_Alíq_Unid_Med_Prod);
            }
            catch { enabled = false; }

            txtAliqReaisCofins.Enabled = enabled;
            txtPercCofins.Enabled = !enabled;
            txtBaseCofins.Enabled = !enabled;
        }

        /// <summary>
        /// Item taxes are recalculated on Return or Tab in the price, item discount, ICMS, IPI, PIS
        /// and COFINS rates, the four bases, the Siscomex fee and the II rate.
        /// </summary>
        private void txtUnitario_KeyDown_1(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                CalcularImpostos();
            }
        }

        private void txtDescontoItem_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                CalcularImpostos();
            }
        }

        private void txtp_icms_KeyDown_1(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                CalcularImpostos();
            }
        }

        /// <summary>
        /// Price and quantity also recalculate on every text change, so a typed value reaches the
        /// taxes without a key press.
        /// </summary>
        private void txtUnitario_TextChanged(object sender, System.EventArgs e)
        {
            CalcularImpostos();
        }

        /// <summary>
        /// Recalculates on each quantity change; the empty-quantity default is set only by
        /// txtQtde_KeyDown.
        /// </summary>
        private void txtQtde_TextChanged(object sender, System.EventArgs e)
        {
            CalcularImpostos();
        }

        private void txtp_ipi_KeyDown_1(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                CalcularImpostos();
            }
        }

        private void txtPercPIS_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                CalcularImpostos();
            }
        }

        private void txtPercCofins_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                CalcularImpostos();
            }
        }

        private void txtBaseICMS_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                CalcularImpostos();
            }
        }

        private void txtBaseIPI_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                CalcularImpostos();
            }
        }

        private void txtBasePIS_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                CalcularImpostos();
            }
        }

        private void txtBaseCofins_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                CalcularImpostos();
            }
        }

        private void txtTaxaSiscomex_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                CalcularImpostos();
            }
        }

        private void txtPercII_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                CalcularImpostos();
            }
        }

        /// <summary>
        /// Price and quantity recalculate again when focus leaves them.
        /// </summary>
        private void txtUnitario_Leave(object sender, System.EventArgs e)
        {
            CalcularImpostos();
        }

        private void txtQtde_Leave(object sender, System.EventArgs e)
        {
            CalcularImpostos();
        }

        /// <summary>
        /// The II and ICMS rates also recalculate when focus leaves them, besides on Return or Tab.
        /// </summary>
        private void txtPercII_Leave(object sender, System.EventArgs e)
        {
            CalcularImpostos();
        }

        private void txtp_icms_Leave(object sender, System.EventArgs e)
        {
            CalcularImpostos();
        }
        #endregion
    }
}
