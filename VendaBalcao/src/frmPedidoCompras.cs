/*
 * Windows Forms screen for one company's purchase orders: it creates, loads, edits, confirms,
 * prints and e-mails an order whose items live in the dtgItens grid. The order's state sits in
 * private fields such as _status, _origem_cotacao, the confirmation data and the supplier code.
 * LimparTela resets them, btnCadastrar_Click and Pesquisar set them, and FormatarTela reads them
 * to enable controls and to style every row by its item status. Salvar gathers the header and
 * every grid row into pipe-separated lists on one PedidoCompras, sends it through the order facade
 * and reloads the order by the code it gets back. Manual closing and cancelling of confirmed items
 * go straight through the item facade, followed by a reload. Taxes and the order total are
 * recomputed from grid cells after each cell validation and on every format pass.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DrasaZa.business;

namespace VendaBalcao
{
    public partial class frmPedidoCompras : Form
    {
        /// <summary>
        /// Company code given to the constructor. It scopes the permission lookup, the order and
        /// item lookups, the user lookup in Salvar and every object sent to the facades.
        /// </summary>
        private int _CodEmp;
        /// <summary>
        /// Decimal places for money, from the constructor. It sets the format of the money columns,
        /// the text of lblTotal and the list dialog opened by btnPesquisar_Click.
        /// </summary>
        private int _CasasDecimais;
        /// <summary>
        /// Permission type for this user on this form, read once in frmPedidoCompras_Load. Every
        /// FormatarTela pass passes it to PermissaoAcesso and compares it with "T" to show or hide
        /// the baixar and excluir columns.
        /// </summary>
        private string _TipoPermissao;

        /// <summary>
        /// Login of the current user. Salvar sends it as criado_por, alterado_por and the user
        /// lookup key, btnEfetivarPedido_Click copies it into _efetivado_por, and manual closing
        /// sends it as baixado_por.
        /// </summary>
        private string _CodUsuario = string.Empty;
        private string _comissao_gerente = string.Empty;

        /// <summary>
        /// Order status as the text of a StatusCompra value, or empty when no order is on screen.
        /// Casting to int and calling GetHashCode returns that int itself, so every comparison in
        /// this file is against the enum's numeric value as text.
        /// </summary>
        private string _status = string.Empty;
        /// <summary>
        /// Order origin: "S" for an order built from a quotation, "N" for a manual one, empty when
        /// none. FormatarTela and FormatarGridPedidoItensStatusAberto test only these two letters,
        /// so any other value leaves the add, delete and lock settings as the previous pass left
        /// them.
        /// </summary>
        private string _origem_cotacao = string.Empty;

        /// <summary>
        /// Who confirmed the order, and when. Pesquisar loads them, btnEfetivarPedido_Click sets
        /// them, and every Salvar sends them, so saving an already confirmed order sends the loaded
        /// values again.
        /// </summary>
        private string _efetivado_por = string.Empty;
        private DateTime? _dt_efetivacao = null;

        /// <summary>
        /// Code of the chosen supplier; null means none. Salvar refuses to save without it, and the
        /// last-price lookup in the product search is skipped while it is null.
        /// </summary>
        private int? _CodForn = null;

        /// <summary>
        /// Only stores the values it is given. Grid setup and combo loading wait for
        /// frmPedidoCompras_Load, which needs the controls to be fully created.
        /// </summary>
        public frmPedidoCompras(int iCodEmp, string sCodUsuario, string sComissaoGerente, int iCasasDecimais)
        {
            // Creates the controls and the grid columns that every handler below indexes by name
            // and, in dtgItens_CellClick, by position.
            InitializeComponent();

            _CodEmp = iCodEmp;

            _CodUsuario = sCodUsuario;
            _comissao_gerente = sComissaoGerente;

            _CasasDecimais = iCasasDecimais;
        }

        /// <summary>
        /// Combos are loaded before LimparTela, which sets both to index 0 and needs them filled.
        /// _TipoPermissao is read before LimparTela too, because FormatarTela uses it for access
        /// rules and for the baixar and excluir columns.
        /// </summary>
        private void frmPedidoCompras_Load(object sender, EventArgs e)
        {
            // The grid's row order is what FormatarTela numbers as 10, 20, 30 and what Salvar
            // sends, so keeping the user from sorting keeps item numbers tied to entry order.
            Utilitario.Instance.DesabilitarOrdenacaoDataGrid(dtgItens);
            // Payment conditions are loaded first, because LimparTela selects index 0 and Salvar
            // reads SelectedValue as an int.
            Utilitario.Instance.CarregaComboBoxCondPagto(cboSeqCodPagto);

            // Money columns use the company's decimal places, quantity uses 3 and percentages use
            // 2. The total label uses the same company setting.
            Utilitario.Instance.FormatarControleParaValor(_CasasDecimais, dtgItens, "unitario", "vlr_ipi", "vlr_icms", "vlr_icms_st");
            Utilitario.Instance.FormatarControleParaValor(3, dtgItens, "qtde");
            Utilitario.Instance.FormatarControleParaValor(2, dtgItens, "percent_ipi", "percent_icms");

            // Currency list; Salvar treats index 0 as no currency chosen.
            Utilitario.Instance.CarregaComboBoxMoeda(cboMoedaOrigem);

            // The key is the form's Name, so renaming the form in the designer changes which
            // permission entry is read.
            _TipoPermissao = Utilitario.Instance.PermissaoAcessoGetTipoPermissao(_CodEmp, _CodUsuario, this.Name);
            // Leaves the screen in the no-order state: _status is empty, so FormatarTela disables
            // editing until Cadastrar or Pesquisar sets an order.
            LimparTela();
            FormatarTela();
        }

        /// <summary>
        /// Starts a new manual order in memory only. Nothing reaches storage until Salvar, and the
        /// order code stays empty until then.
        /// </summary>
        private void btnCadastrar_Click(object sender, EventArgs e)
        {
            // Clears any loaded order first, including its supplier, items and confirmation data,
            // so the new order does not inherit them.
            LimparTela();
            this.lblStatus.Text = "Status do Pedido: Aberto";
            // Local time for display only. After the first save, Pesquisar replaces it with the
            // stored dt_criacao.
            this.lblDtCriacao.Text = "Emissão: " + System.DateTime.Now.ToString("dd/MM/yyyy HH:mm");

            // Status and origin are set before FormatarTela so it takes the open, manual-order
            // branch.
            this._status = ((int)PedidoCompras.StatusCompra.Aberto).GetHashCode().ToString();
            this._origem_cotacao = "N";

            try
            {
                // Adding rows is allowed before the first row goes in. That row fires RowsAdded
                // and is numbered 10.
                dtgItens.AllowUserToAddRows = true;
                // Rows.Add inserts the row above the add-row placeholder, so it becomes index 0
                // and a real item that Salvar will read.
                dtgItens.Rows.Add(new DataGridViewRow());
            }
            catch { }

            // With status Aberto, origin "N" and no order code yet, this pass shows Salvar and the
            // supplier search while print, confirm and e-mail stay hidden.
            this.FormatarTela();
        }

        /// <summary>
        /// Lets the user pick a stored order from a list dialog and loads it into the screen.
        /// </summary>
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                frmPedidoComprasLista frm = new frmPedidoComprasLista(this._CodEmp, this._CasasDecimais);
                frm.ShowDialog();
                // The list form leaves _CodPedido null when closed without a choice.
                if (frm._CodPedido != null)
                {
                    // _CodPedido goes through ToString and int.Parse, so any numeric type the
                    // dialog holds is accepted. Pesquisar handles its own load errors; this catch
                    // covers the dialog and the parse.
                    Pesquisar(int.Parse(frm._CodPedido.ToString()));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The split button's main part prints the standard layout, the same as the modeloPadrao
        /// menu entry.
        /// </summary>
        private void btnSplitImprimirPedido_ButtonClick(object sender, EventArgs e)
        {
            // Printing needs a saved order code.
            if (!txtCodPedido.Text.Equals(string.Empty))
            {
                // The order code comes from txtCodPedido, which Salvar and Pesquisar fill with the
                // stored code.
                frmRelPedidoCompras frmImprimirPedido = new frmRelPedidoCompras(_CodEmp, int.Parse(txtCodPedido.Text), PedidoCompras.TipoRelPedidoCompras.Modelo_1_Padrao, false);
                frmImprimirPedido.ShowDialog();
            }
        }

        /// <summary>
        /// Menu entry for the standard layout, Modelo_1_Padrao.
        /// </summary>
        private void modeloPadrao_Click(object sender, EventArgs e)
        {
            if (!txtCodPedido.Text.Equals(string.Empty))
            {
                frmRelPedidoCompras frmImprimirPedido = new frmRelPedidoCompras(_CodEmp, int.Parse(txtCodPedido.Text), PedidoCompras.TipoRelPedidoCompras.Modelo_1_Padrao, false);
                frmImprimirPedido.ShowDialog();
            }
        }

        /// <summary>
        /// Menu entry for the Modelo_2_EspecificProd layout; otherwise the same as the standard
        /// entry.
        /// </summary>
        private void modeloEspecificProd_Click(object sender, EventArgs e)
        {
            if (!txtCodPedido.Text.Equals(string.Empty))
            {
                frmRelPedidoCompras frmImprimirPedido = new frmRelPedidoCompras(_CodEmp, int.Parse(txtCodPedido.Text),
                                                PedidoCompras.TipoRelPedidoCompras.Modelo_2_EspecificProd, false);
                frmImprimirPedido.ShowDialog();
            }
        }

        /// <summary>
        /// Confirms the order: marks open items as Efetivado, stamps user and time, and saves. On
        /// any error the in-memory changes are undone so the screen matches what was there before.
        /// </summary>
        private void btnEfetivarPedido_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja realmente efetivar o Pedido de Compras", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            // The previous status of each row is kept under the row object itself, so the catch
            // can put back the exact value, including null, on the same row.
            Dictionary<DataGridViewRow, object> statusAntes = new Dictionary<DataGridViewRow, object>();
            // The previous confirmation user and time are kept for the same restore.
            string efetivadoPorAntes = this._efetivado_por;
            DateTime? dtEfetivacaoAntes = this._dt_efetivacao;
            try
            {
                // Only items with no status or with Aberto become Efetivado. Cancelled, closed or
                // partly received items keep their status.
                foreach (DataGridViewRow row in dtgItens.Rows)
                {
                    // Recorded before any change, so every visited row can be restored, even those
                    // whose status is left alone.
                    statusAntes[row] = row.Cells["status"].Value;
                    if (row.Cells["status"].Value == null)
                        row.Cells["status"].Value = ((int)PedidoCompras.StatusCompra.Efetivado).GetHashCode().ToString();
                    else
                        if (row.Cells["status"].Value.ToString() == ((int)PedidoCompras.StatusCompra.Aberto).GetHashCode().ToString())
                            row.Cells["status"].Value = ((int)PedidoCompras.StatusCompra.Efetivado).GetHashCode().ToString();
                }
                // Who confirmed the order and when are sent by Salvar and stored with it.
                this._efetivado_por = this._CodUsuario;
                this._dt_efetivacao = DateTime.Now;
                // Salvar throws on any validation, approval or save failure, which lands in the
                // catch below. On success it reloads the order through Pesquisar, so the grid then
                // shows the stored statuses.
                Salvar();
            }
            catch (Exception ex)
            {
                // Restores every row's status and the confirmation fields. The message shows both
                // prefixes, as in "Erro ao efetivar pedido...Ocorreu o seguinte erro..." followed
                // by the cause.
                foreach (KeyValuePair<DataGridViewRow, object> item in statusAntes)
                    item.Key.Cells["status"].Value = item.Value;
                this._efetivado_por = efetivadoPorAntes;
                this._dt_efetivacao = dtEfetivacaoAntes;
                MessageBox.Show("Erro ao efetivar pedido..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Picks a supplier from a search dialog and fills the supplier, contact, e-mail and
        /// payment fields from its stored record.
        /// </summary>
        private void btnPesqFornecedor_Click(object sender, EventArgs e)
        {
            try
            {
                frmBuscaFornecedor frmFornecedor = new frmBuscaFornecedor(null, null);
                frmFornecedor.ShowDialog();
                // A code of 0 means the search closed without a choice.
                if (frmFornecedor._CodForn != 0)
                {
                    // The supplier code and both text fields are set before the record lookup, so
                    // a lookup failure below still leaves the supplier chosen.
                    this._CodForn = frmFornecedor._CodForn;
                    txtCnpjForn.Text = frmFornecedor._CNPJ;
                    txtNomeFantForn.Text = frmFornecedor._NomeFantasia;

                    try
                    {
                        // The full record is read again by code to get contact, e-mail, supplier
                        // type and default payment condition, which the search dialog does not
                        // return here.
                        List<Fornecedor> listaFornecedor = DrasaZa.controller.FornecedorFacade.Instance.
                                                            ListFornecedor(new Fornecedor()
                                                                            {
                                                                                cod_forn = frmFornecedor._CodForn
                                                                            });
                        // With no record found, contact and e-mail keep whatever they held before.
                        if (listaFornecedor.Count > 0)
                        {
                            // Contact and e-mail are overwritten, which replaces anything typed
                            // before the supplier was chosen.
                            txtContato.Text = listaFornecedor[0].contato;
                            txtEmail.Text = listaFornecedor[0].email;

                            // The mask applied to the document field depends on the supplier type.
                            Utilitario.Instance.MaskCpfCnpj(txtCnpjForn, listaFornecedor[0].tipo_forn);
                            
                            // The supplier's default payment condition is preselected when it has
                            // one.
                            if (listaFornecedor[0].fk_cod_pgto != null)
                                this.cboSeqCodPagto.SelectedValue = listaFornecedor[0].fk_cod_pgto.ToString();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Only the contact lookup failed. The supplier code and names set above
                        // stay in place.
                        MessageBox.Show("Erro ao buscar informações de contato..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the action of the clicked icon column for one item row. Every branch first checks
        /// the row's status, since the icons that FormatarTela draws are only pictures and do not
        /// block the click themselves.
        /// </summary>
        private void dtgItens_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click on the header row reports -1.
                if (e.RowIndex == -1)
                {
                    return;
                }
                // These indices follow the column order set in InitializeComponent: 0 detalhar, 1
                // baixar, 2 excluir, 7 pesq_produto, 18 pesq_cc, 20 pesq_sub_cc. Inserting or
                // moving a column changes which action a click runs.
                if (e.ColumnIndex == 0)
                {
                }
                else if (e.ColumnIndex == 1)
                {
                    #region baixar item
                    // Any failure in this block, including the facade's error text thrown below,
                    // ends up in the catch that shows "Erro ao baixar...".
                    try
                    {
                        // Manual closing goes on only for statuses other than empty, Encerrado,
                        // Cancelado and Aberto. Row formatting shows the baixar icon as active
                        // only for Efetivado and RecebimentoParcial.
                        if (dtgItens.Rows[e.RowIndex].IsNewRow) return;
                        // A new item has a null status until Salvar writes Aberto into it, so it
                        // cannot be closed before the order is saved.
                        if (dtgItens["status", e.RowIndex].Value == null) return;
                        if (dtgItens["status", e.RowIndex].Value.ToString() == ((int)PedidoCompras.StatusCompra.Encerrado).GetHashCode().ToString()) return;
                        if (dtgItens["status", e.RowIndex].Value.ToString() == ((int)PedidoCompras.StatusCompra.Cancelado).GetHashCode().ToString()) return;
                        if (dtgItens["status", e.RowIndex].Value.ToString() == ((int)PedidoCompras.StatusCompra.Aberto).GetHashCode().ToString()) return;

                        // Yes is the default button, so pressing Enter in the dialog confirms the
                        // closing.
                        if (MessageBox.Show("Deseja baixar manualmente esse item?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No) return;
                        
                        try
                        {
                            PedidoItensCompras objPedItensCompras = new PedidoItensCompras();
                            // Only this item is sent, with status Encerrado and the manual closing
                            // type. It is stored at once, not on the next Salvar.
                            objPedItensCompras.cod_pedido = int.Parse(this.txtCodPedido.Text);
                            objPedItensCompras.fk_cod_emp = this._CodEmp;
                            // The item number is the seq_item_compras shown in the grid, which
                            // FormatarTela rewrites to 10, 20, 30 by row position after each load.
                            objPedItensCompras.seq_item_compras = int.Parse(dtgItens["seq_item_compras", e.RowIndex].Value.ToString());
                            objPedItensCompras.status = ((int)PedidoCompras.StatusCompra.Encerrado).GetHashCode().ToString();
                            objPedItensCompras.tipo_baixa = ((int)PedidoItensCompras.TipoBaixa.Manual).GetHashCode();
                            objPedItensCompras.baixado_por = this._CodUsuario;
                            
                            string resultadoMetodo = DrasaZa.controller.PedidoItensComprasFacade.Instance.SalvarPedidoItensCompras(objPedItensCompras);
                            
                            // The item facade returns null on success and the error text
                            // otherwise.
                            if (resultadoMetodo == null)
                            {
                                MessageBox.Show("Baixa realizada com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // Reloading makes the grid show the stored item status.
                                this.Pesquisar(int.Parse(this.txtCodPedido.Text));
                            }
                            else
                            {
                                throw new Exception(resultadoMetodo);
                            }
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                    catch (Exception ex)
                    {
                        // The message starts with "Erro ao baixar..." followed by the facade's
                        // text or the parse error.
                        MessageBox.Show("Erro ao baixar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    #endregion
                }
                else if (e.ColumnIndex == 2)
                {
                    #region excluir item
                    // The add-row placeholder holds no item and cannot be removed.
                    if (dtgItens.Rows[e.RowIndex].IsNewRow)
                    {
                        return;
                    }
                    // An unconfirmed item of a manual order is only taken out of the grid. The
                    // removal reaches storage on the next Salvar.
                    if (dtgItens["status", e.RowIndex].Value == null && this._origem_cotacao == "N")
                    {
                        ExcluirItem(e.RowIndex);
                    }
                    else if (dtgItens["status", e.RowIndex].Value.ToString() == "" && this._origem_cotacao == "N")
                    {
                        ExcluirItem(e.RowIndex);
                    }
                    else if (dtgItens["status", e.RowIndex].Value.ToString() == ((int)PedidoCompras.StatusCompra.Aberto).GetHashCode().ToString() && this._origem_cotacao == "N")
                    {
                        ExcluirItem(e.RowIndex);
                    }
                    else if (dtgItens["status", e.RowIndex].Value.ToString() == ((int)PedidoCompras.StatusCompra.Efetivado).GetHashCode().ToString())
                    {
                        try
                        {
                            // Returning here exits the whole click handler; the row is left
                            // unchanged.
                            if (MessageBox.Show("Deseja realmente cancelar esse item?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No) return;

                            PedidoItensCompras objPedItensCompras = new PedidoItensCompras();
                            // Needs the stored order code, the same as manual closing.
                            objPedItensCompras.cod_pedido = int.Parse(this.txtCodPedido.Text);
                            objPedItensCompras.fk_cod_emp = this._CodEmp;
                            objPedItensCompras.seq_item_compras = int.Parse(dtgItens["seq_item_compras", e.RowIndex].Value.ToString());
                            // Only status Cancelado is sent; closing type and closing user stay
                            // unset for a cancel.
                            objPedItensCompras.status = ((int)PedidoCompras.StatusCompra.Cancelado).GetHashCode().ToString();
                            
                            string resultadoMetodo = DrasaZa.controller.PedidoItensComprasFacade.Instance.SalvarPedidoItensCompras(objPedItensCompras);

                            if (resultadoMetodo == null)
                            {
                                MessageBox.Show("Cancelamento realizado com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // The reload discards unsaved edits in other rows, the same as
                                // after a manual closing.
                                this.Pesquisar(int.Parse(this.txtCodPedido.Text));
                            }
                            else
                            {
                                throw new Exception(resultadoMetodo);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Rethrown to the outer catch, which shows only the message with a
                            // warning icon.
                            throw ex;
                        }
                    }
                    else if (dtgItens["status", e.RowIndex].Value.ToString() == ((int)PedidoCompras.StatusCompra.Aberto).GetHashCode().ToString() && this._origem_cotacao == "S")
                    {
                        CancelarItemSalvandoPedido(e.RowIndex);
                    }
                    #endregion
                }
                else if (e.ColumnIndex == 7)
                {
                    #region pesq produto
                    // Products of a quotation order cannot be changed.
                    if (this._origem_cotacao == "S")
                    {
                        return;
                    }
                    // The product search is allowed only when the row's status is empty or Aberto.
                    try
                    {
                        if (dtgItens["status", e.RowIndex].Value != null)
                        {
                            if (dtgItens["status", e.RowIndex].Value.ToString() != "")
                            {
                                if (dtgItens["status", e.RowIndex].Value.ToString() != ((int)PedidoCompras.StatusCompra.Aberto).GetHashCode().ToString())
                                {
                                    return;
                                }
                            }
                        }
                    }
                    catch { }
                    try
                    {
                        frmConsultaProdutoNome frmProduto = new frmConsultaProdutoNome(string.Empty, this._CodEmp, true);
                        frmProduto.ShowDialog();
                        // A null code means the dialog closed without a choice, and the row keeps
                        // its product.
                        if (frmProduto._ret_seq_cod_produto != null)
                        {
                            // The hidden key, the visible code and the name are written together
                            // so the row stays consistent; Salvar sends only the hidden key.
                            dtgItens["fk_seq_cod_produto", e.RowIndex].Value = frmProduto._ret_seq_cod_produto;
                            dtgItens["cod_produto", e.RowIndex].Value = frmProduto._ret_codigo;
                            dtgItens["nome_produto", e.RowIndex].Value = frmProduto._ret_descricao;

                            #region carregar última compra
                            try 
                            {
                                // The last purchase price needs a supplier. Without one the unit
                                // price is left as it was, and lookup errors are ignored.
                                if (this._CodForn != null)
                                {
                                    // The supplier's last price for this product replaces the unit
                                    // price. Taxes and the total are not recomputed here; that
                                    // happens on the next cell validation or FormatarTela pass.
                                    dtgItens["unitario", e.RowIndex].Value = Utilitario.Instance.RetornaUltimoValorCompra(int.Parse(frmProduto._ret_seq_cod_produto), this._CodEmp, int.Parse(this._CodForn.ToString()));
                                }
                            } catch{}
                            #endregion

                            #region carregar unidade de medida do produto
                            try
                            {
                                // The product record is read by its sequence code to get its unit.
                                List<Produto> listaProdutos = DrasaZa.controller.ProdutoFacade.Instance.
                                                                    ListProduto(new Produto()
                                                                    {
                                                                        seq_cod_produto = int.Parse(frmProduto._ret_seq_cod_produto)
                                                                    });
                                if (listaProdutos.Count > 0)
                                {
                                    // The unit comes from the product record, since fk_cod_unidade
                                    // is read-only in the grid.
                                    dtgItens["fk_cod_unidade", e.RowIndex].Value = listaProdutos[0].fk_cod_unidade;
                                }
                            }
                            catch (Exception ex)
                            {
                                // The product choice stays even when the unit cannot be loaded;
                                // Salvar then sends the unit's placeholder if the cell is empty.
                                MessageBox.Show("Erro ao carregar unidade de medida..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            #endregion
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Ocorreu o seguinte erro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    #endregion
                }
                else if (e.ColumnIndex == 18)
                {
                    #region pesq CC
                    try
                    {
                        if (dtgItens["status", e.RowIndex].Value != null)
                        {
                            if (dtgItens["status", e.RowIndex].Value.ToString() != "")
                            {
                                if (dtgItens["status", e.RowIndex].Value.ToString() != ((int)PedidoCompras.StatusCompra.Aberto).GetHashCode().ToString())
                                {
                                    return;
                                }
                            }
                        }
                    }
                    catch { }
                    try
                    {
                        // The cost centre search runs unfiltered.
                        frmConsultaCentroCusto frmCentroCusto = new frmConsultaCentroCusto();
                        frmCentroCusto.ShowDialog();
                        // When the dialog closes without a choice, _cod_cc is null and the row is
                        // unchanged.
                        if (frmCentroCusto._cod_cc != null)
                        {
                            dtgItens["fk_cod_cc", e.RowIndex].Value = frmCentroCusto._cod_cc;
                            dtgItens["nome_cc", e.RowIndex].Value = frmCentroCusto._nome_cc;
                            // A new cost centre clears the sub centre, which may belong to the
                            // previous one.
                            dtgItens["fk_cod_sub_cc", e.RowIndex].Value = null;
                            dtgItens["nome_sub_cc", e.RowIndex].Value = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Ocorreu o seguinte erro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    #endregion
                }
                else if (e.ColumnIndex == 20)
                {
                    #region pesq sub CC
                    try
                    {
                        if (dtgItens["status", e.RowIndex].Value != null)
                        {
                            if (dtgItens["status", e.RowIndex].Value.ToString() != "")
                            {
                                if (dtgItens["status", e.RowIndex].Value.ToString() != ((int)PedidoCompras.StatusCompra.Aberto).GetHashCode().ToString())
                                {
                                    return;
                                }
                            }
                        }
                    }
                    catch { }
                    try
                    {
                        // Null leaves the sub centre search unfiltered.
                        string compararPor = null;

                        // The sub centre search is filtered by the row's cost centre when one is
                        // set; otherwise null is passed.
                        if (dtgItens["fk_cod_cc", e.RowIndex].Value != null)
                        {
                            compararPor = dtgItens["fk_cod_cc", e.RowIndex].Value.ToString();
                        }

                        // The dialog receives the current cost centre code as text, or null.
                        frmConsultaSubCentroCusto frmSubCC = new frmConsultaSubCentroCusto(compararPor);
                        frmSubCC.ShowDialog();
                        // Both codes must come back; if either is null the row is left as it was.
                        if (frmSubCC._fk_cod_cc != null && frmSubCC._sub_cod_cc != null)
                        {
                            // The chosen sub centre also rewrites the cost centre, so both fields
                            // of the row stay consistent.
                            dtgItens["fk_cod_cc", e.RowIndex].Value = frmSubCC._fk_cod_cc;
                            dtgItens["nome_cc", e.RowIndex].Value = frmSubCC._centro_custo;
                            dtgItens["fk_cod_sub_cc", e.RowIndex].Value = frmSubCC._sub_cod_cc;
                            dtgItens["nome_sub_cc", e.RowIndex].Value = frmSubCC._nome_cc;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Ocorreu o seguinte erro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void dtgItens_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the next cell, as Tab does, instead of the grid's default move down.
            if (e.KeyCode == Keys.Return)
            {
                // Marking the key as handled stops the grid's own Enter move before Tab is sent.
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Every added row runs the full format pass, which numbers and styles it at once.
        /// </summary>
        private void dtgItens_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // This fires for rows added by MontarGridPedidoItens and btnCadastrar_Click, so
            // loading an order of N items runs N full passes before Pesquisar's final one. Each
            // pass renumbers, restyles and totals every row.
            FormatarTela();
        }

        private void dtgItens_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Taxes are recomputed from unit price, quantity and rate whenever any cell of the row
            // is validated. This overwrites a value typed into vlr_ipi or vlr_icms.
            CalcularIPI(e.RowIndex);
            CalcularICMS(e.RowIndex);
            // The total covers every row, not only the validated one.
            CalcularTotalPedido();
        }

        /// <summary>
        /// Errors from Salvar already carry its prefix, so the message is shown as it is.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                Salvar();
            }
            catch (Exception ex)
            {
                // Shows, for example, "Ocorreu o seguinte erro...Informe o produto" when a row has
                // no product.
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Opens the e-mail dialog for the current company, supplier and order.
        /// </summary>
        private void btnEnviarEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs a supplier and a saved order code. When either is missing the parse fails,
                // and the catch keeps the dialog from opening.
                frmPedidoComprasEnvioEmail frm = new frmPedidoComprasEnvioEmail(this._CodEmp, int.Parse(this._CodForn.ToString()), int.Parse(txtCodPedido.Text.ToString()));
                frm.ShowDialog();
            }
            catch { }
        }
        #region outros metodos
        /// <summary>
        /// Builds the whole order from the header and the grid and sends it in one call. Validation
        /// and save errors are thrown with the prefix added at the end. A refused approval or a
        /// failed user check is thrown the same way.
        /// </summary>
        private void Salvar()
        {
            try
            {
                // A fresh object is built on every call; nothing from an earlier save is reused.
                PedidoCompras objPedidoCompras = new PedidoCompras();
                objPedidoCompras.fk_cod_emp = _CodEmp;
                // An empty code leaves cod_pedido unset, which is how a new order is sent; a
                // filled code sends the existing order.
                if (!txtCodPedido.Text.Equals(string.Empty)) objPedidoCompras.cod_pedido = int.Parse(txtCodPedido.Text);
                // Supplier and payment condition are checked before any row is read.
                if (this._CodForn == null) throw new Exception("Fornecedor não informado");
                objPedidoCompras.fk_cod_forn = this._CodForn;
                // Contact and e-mail are trimmed; the observation is sent as typed.
                objPedidoCompras.contato = txtContato.Text.Trim();
                objPedidoCompras.email = txtEmail.Text.Trim();
                if (cboSeqCodPagto.SelectedValue == null) 
                    throw new Exception("Informe a Condição de Pagamento");
                // The combo's value must be numeric text; a non-numeric value ends the save with a
                // parse error.
                objPedidoCompras.seq_cod_pgto = int.Parse(cboSeqCodPagto.SelectedValue.ToString());
                objPedidoCompras.observacao = txtObservacao.Text;
                // Both creator and modifier are sent as the current user on every save, new or
                // existing.
                objPedidoCompras.criado_por = this._CodUsuario;
                objPedidoCompras.alterado_por = this._CodUsuario;
                // The confirmation user and time go with every save. They are empty and null until
                // the order is confirmed or a confirmed order is loaded.
                objPedidoCompras.efetivado_por = this._efetivado_por;
                objPedidoCompras.dt_efetivacao = this._dt_efetivacao;

                // Each non-new row adds one entry to every relacao_* list, so entry N of each list
                // belongs to the same item. A list that skipped a row would move every later
                // item's fields onto the wrong item.
                foreach (DataGridViewRow linha in dtgItens.Rows)
                {
                    // The add-row placeholder is skipped, so it never adds an entry to any list.
                    if (!linha.IsNewRow)
                    {
                        // The bar goes in only once the list is non-null, and appending to a null
                        // string gives just the value. Two rows therefore give "10|20", with no
                        // leading bar.
                        if (objPedidoCompras.relacao_seq_item_compras != null)
                        {
                            objPedidoCompras.relacao_seq_item_compras += "|";
                        }
                        // seq_item_compras is set for every real row by FormatarTela's
                        // renumbering, which RowsAdded triggers for each new row.
                        objPedidoCompras.relacao_seq_item_compras += linha.Cells["seq_item_compras"].Value.ToString();

                        // Product, quantity and unit price are required. Taxes default to zero.
                        // Unit, delivery date, cost centres, quotation links and closing data may
                        // be empty.
                        if (linha.Cells["fk_seq_cod_produto"].Value == null)
                        {
                            throw new Exception("Informe o produto");
                        }
                        // An empty product key is refused the same way as a missing one.
                        if (linha.Cells["fk_seq_cod_produto"].Value.ToString() == "")
                        {
                            throw new Exception("Informe o produto");
                        }
                        if (objPedidoCompras.relacao_fk_seq_cod_produto != null)
                        {
                            objPedidoCompras.relacao_fk_seq_cod_produto += "|";
                        }
                        // Example: products with keys 5 and 8 give "5|8", in row order.
                        objPedidoCompras.relacao_fk_seq_cod_produto += linha.Cells["fk_seq_cod_produto"].Value.ToString();

                        if (objPedidoCompras.relacao_fk_cod_unidade != null)
                        {
                            objPedidoCompras.relacao_fk_cod_unidade += "|";
                        }
                        // The unit is optional, so a missing unit adds the placeholder instead of
                        // a refusal.
                        if (linha.Cells["fk_cod_unidade"].Value == null)
                        {
                            // "--##--" holds the place of an empty value so that positions in all
                            // pipe lists still line up.
                            objPedidoCompras.relacao_fk_cod_unidade += "--##--";
                        }
                        else if (linha.Cells["fk_cod_unidade"].Value.ToString() == "")
                        {
                            objPedidoCompras.relacao_fk_cod_unidade += "--##--";
                        }
                        else
                        {
                            objPedidoCompras.relacao_fk_cod_unidade += linha.Cells["fk_cod_unidade"].Value.ToString();
                        }

                        // Quantity is required; null and empty text are both refused.
                        if (linha.Cells["qtde"].Value == null)
                        {
                            throw new Exception("Informe a Qtde");
                        }
                        if (linha.Cells["qtde"].Value.ToString() == "")
                        {
                            throw new Exception("Informe a Qtde");
                        }
                        try
                        {
                            // The check parses the grid text with the current culture, while the
                            // list below gets the converted text.
                            if (double.Parse(linha.Cells["qtde"].Value.ToString()) < double.Parse("0"))
                            {
                                throw new Exception("Qtde não pode ser menor que zero");
                            }
                        }
                        catch
                        {
                            throw new Exception("Qtde inválida");
                        }

                        if (objPedidoCompras.relacao_qtde != null)
                        {
                            objPedidoCompras.relacao_qtde += "|";
                        }
                        // Turns grid text with dot thousands and comma decimals into dot-decimal
                        // text, so "1.234,56" becomes "1234.56".
                        objPedidoCompras.relacao_qtde += linha.Cells["qtde"].Value.ToString().Replace(".", "").Replace(",", ".");

                        // Unit price is required, with the same null, empty and parse checks as
                        // quantity.
                        if (linha.Cells["unitario"].Value == null)
                        {
                            throw new Exception("Informe o Valor Unitário");
                        }
                        if (linha.Cells["unitario"].Value.ToString() == "")
                        {
                            throw new Exception("Informe o Valor Unitário");
                        }
                        try
                        {
                            if (double.Parse(linha.Cells["unitario"].Value.ToString()) < double.Parse("0"))
                            {
                                throw new Exception("Valor Unitário não pode ser menor que zero");
                            }
                        }
                        catch
                        {
                            throw new Exception("Valor Unitário inválido");
                        }

                        if (objPedidoCompras.relacao_unitario != null)
                        {
                            objPedidoCompras.relacao_unitario += "|";
                        }
                        // Same conversion as quantity: "10,00" becomes "10.00".
                        objPedidoCompras.relacao_unitario += linha.Cells["unitario"].Value.ToString().Replace(".", "").Replace(",", ".");

                        // An empty IPI rate becomes "0" here, so a zero rate is saved and shown.
                        if (linha.Cells["percent_ipi"].Value == null)
                        {
                            // Empty tax cells are written back as "0" in the grid itself, not only
                            // in the list that is sent.
                            linha.Cells["percent_ipi"].Value = "0";
                        }
                        else if (linha.Cells["percent_ipi"].Value.ToString() == "")
                        {
                            linha.Cells["percent_ipi"].Value = "0";
                        }
                        try
                        {
                            if (double.Parse(linha.Cells["percent_ipi"].Value.ToString()) < double.Parse("0"))
                            {
                                throw new Exception("Alíquota do IPI não pode ser menor que zero");
                            }
                        }
                        catch
                        {
                            throw new Exception("Alíquota do IPI inválida");
                        }

                        if (objPedidoCompras.relacao_percent_ipi != null)
                        {
                            objPedidoCompras.relacao_percent_ipi += "|";
                        }
                        // The rate is added with the same dot and comma conversion as the values.
                        objPedidoCompras.relacao_percent_ipi += linha.Cells["percent_ipi"].Value.ToString().Replace(".", "").Replace(",", ".");

                        // Empty tax values are also written back as "0" before they are checked
                        // and added.
                        if (linha.Cells["vlr_ipi"].Value == null)
                        {
                            linha.Cells["vlr_ipi"].Value = "0";
                        }
                        else if (linha.Cells["vlr_ipi"].Value.ToString() == "")
                        {
                            linha.Cells["vlr_ipi"].Value = "0";
                        }
                        try
                        {
                            if (double.Parse(linha.Cells["vlr_ipi"].Value.ToString()) < double.Parse("0"))
                            {
                                throw new Exception("Valor do IPI não pode ser menor que zero");
                            }
                        }
                        catch
                        {
                            throw new Exception("Valor do IPI inválido");
                        }

                        if (objPedidoCompras.relacao_vlr_ipi != null)
                        {
                            objPedidoCompras.relacao_vlr_ipi += "|";
                        }
                        // CalcularIPI stores a double in this cell, so its text is whatever that
                        // double turns into before the conversion.
                        objPedidoCompras.relacao_vlr_ipi += linha.Cells["vlr_ipi"].Value.ToString().Replace(".", "").Replace(",", ".");

                        // Same handling for the ICMS rate as for the IPI rate.
                        if (linha.Cells["percent_icms"].Value == null)
                        {
                            linha.Cells["percent_icms"].Value = "0";
                        }
                        else if (linha.Cells["percent_icms"].Value.ToString() == "")
                        {
                            linha.Cells["percent_icms"].Value = "0";
                        }
                        try
                        {
                            if (double.Parse(linha.Cells["percent_icms"].Value.ToString()) < double.Parse("0"))
                            {
                                throw new Exception("Alíquota de ICMS não pode ser menor que zero");
                            }
                        }
                        catch
                        {
                            throw new Exception("Alíquota de ICMS inválida");
                        }

                        if (objPedidoCompras.relacao_percent_icms != null)
                        {
                            objPedidoCompras.relacao_percent_icms += "|";
                        }
                        objPedidoCompras.relacao_percent_icms += linha.Cells["percent_icms"].Value.ToString().Replace(".", "").Replace(",", ".");

                        // Same handling for the ICMS value.
                        if (linha.Cells["vlr_icms"].Value == null)
                        {
                            linha.Cells["vlr_icms"].Value = "0";
                        }
                        else if (linha.Cells["vlr_icms"].Value.ToString() == "")
                        {
                            linha.Cells["vlr_icms"].Value = "0";
                        }
                        try
                        {
                            if (double.Parse(linha.Cells["vlr_icms"].Value.ToString()) < double.Parse("0"))
                            {
                                throw new Exception("Valor do ICMS não pode ser menor que zero");
                            }
                        }
                        catch
                        {
                            throw new Exception("Valor do ICMS inválido");
                        }

                        if (objPedidoCompras.relacao_vlr_icms != null)
                        {
                            objPedidoCompras.relacao_vlr_icms += "|";
                        }
                        // The ICMS value is saved per item, though CalcularTotalPedido does not
                        // add it to the total.
                        objPedidoCompras.relacao_vlr_icms += linha.Cells["vlr_icms"].Value.ToString().Replace(".", "").Replace(",", ".");

                        // The ICMS ST value gets the same default, check and conversion.
                        if (linha.Cells["vlr_icms_st"].Value == null)
                        {
                            linha.Cells["vlr_icms_st"].Value = "0";
                        }
                        else if (linha.Cells["vlr_icms_st"].Value.ToString() == "")
                        {
                            linha.Cells["vlr_icms_st"].Value = "0";
                        }
                        try
                        {
                            if (double.Parse(linha.Cells["vlr_icms_st"].Value.ToString()) < double.Parse("0"))
                            {
                                throw new Exception("Valor do ICMS não pode ser menor que zero");
                            }
                        }
                        catch
                        {
                            throw new Exception("Valor do ICMS inválido");
                        }

                        if (objPedidoCompras.relacao_vlr_icms_st != null)
                        {
                            objPedidoCompras.relacao_vlr_icms_st += "|";
                        }
                        // This is the tax value that CalcularTotalPedido does add to the order
                        // total.
                        objPedidoCompras.relacao_vlr_icms_st += linha.Cells["vlr_icms_st"].Value.ToString().Replace(".", "").Replace(",", ".");

                        // Delivery date is optional.
                        if (objPedidoCompras.relacao_dt_entrega != null)
                        {
                            objPedidoCompras.relacao_dt_entrega += "|";
                        }
                        if (linha.Cells["dt_entrega"].Value == null)
                        {
                            objPedidoCompras.relacao_dt_entrega += "--##--";
                        }
                        else if (linha.Cells["dt_entrega"].Value.ToString().Replace("/", "").Replace("_", "").Trim() == "")
                        {
                            objPedidoCompras.relacao_dt_entrega += "--##--";
                        }
                        else
                        {
                            try
                            {
                                // Parsed with the current culture and sent as yyyyMMdd text.
                                objPedidoCompras.relacao_dt_entrega += DateTime.Parse(linha.Cells["dt_entrega"].Value.ToString()).ToString("yyyyMMdd");
                            }
                            catch
                            {
                                throw new Exception("Data de Entrega inválida");
                            }
                        }

                        // Cost centre and sub centre are optional and use the placeholder when
                        // empty.
                        if (objPedidoCompras.relacao_fk_cod_cc != null)
                        {
                            objPedidoCompras.relacao_fk_cod_cc += "|";
                        }
                        if (linha.Cells["fk_cod_cc"].Value == null)
                        {
                            objPedidoCompras.relacao_fk_cod_cc += "--##--";
                        }
                        else if (linha.Cells["fk_cod_cc"].Value.ToString() == "")
                        {
                            objPedidoCompras.relacao_fk_cod_cc += "--##--";
                        }
                        else
                        {
                            objPedidoCompras.relacao_fk_cod_cc += linha.Cells["fk_cod_cc"].Value.ToString();
                        }

                        if (objPedidoCompras.relacao_fk_cod_sub_cc != null)
                        {
                            objPedidoCompras.relacao_fk_cod_sub_cc += "|";
                        }
                        if (linha.Cells["fk_cod_sub_cc"].Value == null)
                        {
                            objPedidoCompras.relacao_fk_cod_sub_cc += "--##--";
                        }
                        else if (linha.Cells["fk_cod_sub_cc"].Value.ToString() == "")
                        {
                            objPedidoCompras.relacao_fk_cod_sub_cc += "--##--";
                        }
                        else
                        {
                            objPedidoCompras.relacao_fk_cod_sub_cc += linha.Cells["fk_cod_sub_cc"].Value.ToString();
                        }

                        // An item without status is written back into the grid as Aberto before it
                        // is added to the list, so the grid and the saved data agree.
                        if (linha.Cells["status"].Value == null)
                        {
                            linha.Cells["status"].Value = ((int)PedidoCompras.StatusCompra.Aberto).GetHashCode().ToString();
                        }
                        else if (linha.Cells["status"].Value.ToString() == "")
                        {
                            linha.Cells["status"].Value = ((int)PedidoCompras.StatusCompra.Aberto).GetHashCode().ToString();
                        }
                        // After the write-back, the status list never holds the placeholder; every
                        // entry is a status value.
                        if (objPedidoCompras.relacao_status != null)
                        {
                            objPedidoCompras.relacao_status += "|";
                        }
                        objPedidoCompras.relacao_status += linha.Cells["status"].Value.ToString();

                        // Links to the quotation and its item are sent as loaded; this screen
                        // never edits them.
                        if (objPedidoCompras.relacao_fk_cod_cotacao != null)
                        {
                            objPedidoCompras.relacao_fk_cod_cotacao += "|";
                        }
                        if (linha.Cells["fk_cod_cotacao"].Value == null)
                        {
                            objPedidoCompras.relacao_fk_cod_cotacao += "--##--";
                        }
                        else if (linha.Cells["fk_cod_cotacao"].Value.ToString() == "")
                        {
                            objPedidoCompras.relacao_fk_cod_cotacao += "--##--";
                        }
                        else
                        {
                            objPedidoCompras.relacao_fk_cod_cotacao += linha.Cells["fk_cod_cotacao"].Value.ToString();
                        }

                        if (objPedidoCompras.relacao_fk_cod_item_cotacao != null)
                        {
                            objPedidoCompras.relacao_fk_cod_item_cotacao += "|";
                        }
                        if (linha.Cells["fk_cod_item_cotacao"].Value == null)
                        {
                            objPedidoCompras.relacao_fk_cod_item_cotacao += "--##--";
                        }
                        else if (linha.Cells["fk_cod_item_cotacao"].Value.ToString() == "")
                        {
                            objPedidoCompras.relacao_fk_cod_item_cotacao += "--##--";
                        }
                        else
                        {
                            objPedidoCompras.relacao_fk_cod_item_cotacao += linha.Cells["fk_cod_item_cotacao"].Value.ToString();
                        }

                        // Closing type, date and user are sent as loaded, so a save keeps a
                        // closing made earlier through the item facade.
                        if (objPedidoCompras.relacao_tipo_baixa != null)
                            objPedidoCompras.relacao_tipo_baixa += "|";
                        if (linha.Cells["tipo_baixa"].Value == null)
                            objPedidoCompras.relacao_tipo_baixa += "--##--";
                        else if (linha.Cells["tipo_baixa"].Value.ToString() == "")
                            objPedidoCompras.relacao_tipo_baixa += "--##--";
                        else
                            objPedidoCompras.relacao_tipo_baixa += linha.Cells["tipo_baixa"].Value.ToString();

                        // The stored closing date is parsed with the current culture and sent as
                        // "yyyyMMdd HH:mm:ss". It has no try of its own, so a bad value ends the
                        // save with the parse error text.
                        if (objPedidoCompras.relacao_dt_baixa != null)
                            objPedidoCompras.relacao_dt_baixa += "|";
                        if (linha.Cells["dt_baixa"].Value == null)
                            objPedidoCompras.relacao_dt_baixa += "--##--";
                        else if (linha.Cells["dt_baixa"].Value.ToString() == "")
                            objPedidoCompras.relacao_dt_baixa += "--##--";
                        else
                            objPedidoCompras.relacao_dt_baixa += DateTime.Parse(linha.Cells["dt_baixa"].Value.ToString()).ToString("yyyyMMdd HH:mm:ss");

                        if (objPedidoCompras.relacao_baixado_por != null)
                            objPedidoCompras.relacao_baixado_por += "|";
                        if (linha.Cells["baixado_por"].Value == null)
                            objPedidoCompras.relacao_baixado_por += "--##--";
                        else if (linha.Cells["baixado_por"].Value.ToString() == "")
                            objPedidoCompras.relacao_baixado_por += "--##--";
                        else
                            objPedidoCompras.relacao_baixado_por += linha.Cells["baixado_por"].Value.ToString();

                        // The fk_numr_op value is sent as loaded; no handler in this form changes
                        // it.
                        if (objPedidoCompras.relacao_fk_numr_op != null)
                            objPedidoCompras.relacao_fk_numr_op += "|";
                        if (linha.Cells["fk_numr_op"].Value == null)
                            objPedidoCompras.relacao_fk_numr_op += "--##--";
                        else if (linha.Cells["fk_numr_op"].Value.ToString() == "")
                            objPedidoCompras.relacao_fk_numr_op += "--##--";
                        else
                            objPedidoCompras.relacao_fk_numr_op += linha.Cells["fk_numr_op"].Value.ToString();

                    }
                }

                // With no real rows this list is still null, and the save is refused.
                if (objPedidoCompras.relacao_seq_item_compras == null)
                    throw new Exception("Nenhum item selecionado");

                // Index 0 counts as no currency chosen, so fk_id_moeda stays unset.
                if (cboMoedaOrigem.SelectedIndex > 0)
                    objPedidoCompras.fk_id_moeda = int.Parse(cboMoedaOrigem.SelectedValue.ToString());

                // The user record is looked up by company and login. Only the first match is read,
                // and an empty list ends the save through the catch below.
                Usuario usuario = new Usuario();
                List<Usuario> listaUsuario = new List<Usuario>();
                usuario.fk_cod_emp = this._CodEmp;
                usuario.login_user = this._CodUsuario;
                listaUsuario = DrasaZa.controller.UsuarioFacade.Instance.ListUsuario(usuario);

                #region validação de autorização para inclusão de pedido acima do limite permitido
                try
                {
                    // Users with master "S" skip the limit. A limite_compra of zero or less means
                    // no limit.
                    if (listaUsuario[0].master.ToString() != "S")
                    {
                        if (listaUsuario[0].limite_compra > 0)
                        {
                            // The total is parsed back from lblTotal's text. It is only as current
                            // as the last CalcularTotalPedido run and must stay in the format
                            // FormatarValorParaTexto writes.
                            if (decimal.Parse(lblTotal.Text.ToString()) > listaUsuario[0].limite_compra)
                            {
                                // The user is warned before the approval dialog opens.
                                MessageBox.Show("Para incluir este pedido de compra é necessário autorização." + "\r\n"
                                    + "Motivo: Limite de compra ultrapassado.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // The approval dialog for this company decides whether the order
                                // may go over the limit.
                                frmValidaSenhaGerente form = new frmValidaSenhaGerente(this._CodEmp);
                                form.ShowDialog();
                                // With approval, the approving user is stored on the order.
                                // Without it, the throw below lands in the catch under this block.
                                if (form._TemPermissao)
                                {
                                    // autorizado_por is set only when an approval took place;
                                    // orders within the limit leave it unset.
                                    objPedidoCompras.autorizado_por = form._autorizado_por;
                                }
                                else
                                {
                                    throw new Exception(" O pedido de compra não foi autorizado. ");
                                }
                            }
                        }
                    }
                }
                catch (Exception exeption)
                {
                    // Any failure in this block ends Salvar with an exception, so nothing is saved.
                    // This includes a refused approval and an empty user list.
                    throw new Exception("Erro ao tentar validar autorização do usuário! Detalhe: " + exeption.Message);
                }
                #endregion

                // The facade returns the new or existing order code as text on success. Any other
                // text is taken as the error message.
                string resultadoMetodo = DrasaZa.controller.PedidoComprasFacade.Instance.SalvarPedidoCompras(objPedidoCompras);

                int codPedidoGerado;
                // TryParse tells the stored code from an error text without throwing.
                if (int.TryParse(resultadoMetodo, out codPedidoGerado))
                {
                    // The code is written before the reload; Pesquisar clears it and then sets it
                    // again from the stored order.
                    txtCodPedido.Text = codPedidoGerado.ToString();
                    MessageBox.Show("Registro salvo com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Reloading rebuilds the grid from storage, so the screen shows stored
                    // statuses and freshly numbered items.
                    Pesquisar(codPedidoGerado);
                }
                else
                {
                    // The facade's text follows the prefix, and the outer catch adds its own
                    // prefix in front of it.
                    throw new Exception("Erro ao salvar..." + resultadoMetodo);
                }
            }
            catch (Exception ex)
            {
                // Every error leaving Salvar carries this prefix, so callers show ex.Message as it
                // is.
                throw new Exception("Ocorreu o seguinte erro..." + ex.Message);
            }
        }

        /// <summary>
        /// Loads one order and its items by code, for the current company.
        /// </summary>
        private void Pesquisar(int iCodPedido)
        {
            // Clearing first keeps rows of the previous order out of the grid.
            LimparTela();
            // Any failure while loading shows "Erro ao carregar pedido..." and clears the screen
            // again.
            try
            {
                // The order is looked up by company and code; only the first result is used.
                List<PedidoCompras> listaPedido = DrasaZa.controller.PedidoComprasFacade.Instance.
                                                    ListPedidoCompras(new PedidoCompras()
                                                    {
                                                        fk_cod_emp = _CodEmp,
                                                        cod_pedido = iCodPedido
                                                    });

                // Items are fetched with the same keys, before it is known whether the order
                // exists.
                List<PedidoItensCompras> listaItensPedido = DrasaZa.controller.PedidoItensComprasFacade.Instance.
                                                            ListPedidoItensCompras(new PedidoItensCompras() 
                                                            {
                                                                fk_cod_emp = _CodEmp,
                                                                cod_pedido = iCodPedido
                                                            });
                if (listaPedido.Count > 0)
                {
                    // The code is taken from the stored record, not from the argument.
                    this.txtCodPedido.Text = listaPedido[0].cod_pedido.ToString();

                    // These fields drive FormatarTela and are sent back by Salvar, so they are set
                    // before the grid is rebuilt.
                    this._status = listaPedido[0].status;
                    this._origem_cotacao = listaPedido[0].origem_cotacao;
                    this._efetivado_por = listaPedido[0].efetivado_por;
                    this._dt_efetivacao = listaPedido[0].dt_efetivacao;

                    // The label shows the status description from storage, not the numeric code
                    // kept in _status.
                    lblStatus.Text = "Status do Pedido: " + listaPedido[0].status_desc;
                    lblDtCriacao.Text = "Emissão: " + listaPedido[0].dt_criacao.ToString("dd/MM/yyyy HH:mm");

                    // Sets the supplier so that Salvar and the e-mail dialog can use it without a
                    // new supplier search.
                    this._CodForn = listaPedido[0].fk_cod_forn;
                    txtCnpjForn.Text = listaPedido[0].cnpj_forn;
                    txtNomeFantForn.Text = listaPedido[0].nome_fant_forn;

                    Utilitario.Instance.MaskCpfCnpj(txtCnpjForn, int.Parse(listaPedido[0].fk_cod_forn.ToString()));

                    txtContato.Text = listaPedido[0].contato;
                    txtEmail.Text = listaPedido[0].email;
                    txtObservacao.Text = listaPedido[0].observacao;

                    // A payment condition that is not set selects index 0.
                    if (listaPedido[0].seq_cod_pgto != null)
                        cboSeqCodPagto.SelectedValue = listaPedido[0].seq_cod_pgto.ToString();
                    else
                        cboSeqCodPagto.SelectedIndex = 0;

                    // The currency id is selected as loaded. No id selects index 0, which Salvar
                    // treats as no currency.
                    if (listaPedido[0].fk_id_moeda != null)
                        cboMoedaOrigem.SelectedValue = listaPedido[0].fk_id_moeda;
                    else
                        cboMoedaOrigem.SelectedIndex = 0;

                    // Creator and last modifier are shown as stored.
                    this.lblCadastradoPor.Text = listaPedido[0].criado_por;
                    this.lblAlteradoPor.Text = listaPedido[0].alterado_por;

                    // Each row added here already runs FormatarTela while its cells are still
                    // empty. The call below formats all rows again once they are filled.
                    MontarGridPedidoItens(listaItensPedido);

                    // This final pass renumbers items, styles each row by its loaded status,
                    // recomputes the total and sets controls by order status.
                    FormatarTela();
                }
                else
                {
                    // The screen stays in the cleared state set by LimparTela at the start.
                    MessageBox.Show("Pedido de Compras não encontrado", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar pedido..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Clears any half-loaded order so the fields and the grid do not mix two orders.
                this.LimparTela();
            }
        }

        /// <summary>
        /// Adds one grid row per stored item, in list order.
        /// </summary>
        private void MontarGridPedidoItens(List<PedidoItensCompras> listaItens)
        {
            try
            {
                // x counts the rows added so far and is used as the index of the row just added.
                int x = 0;
                foreach (PedidoItensCompras row in listaItens)
                {
                    // x matches the new row's index because the grid starts empty and Rows.Add
                    // inserts above any add-row placeholder.
                    dtgItens.Rows.Add(1);
                    // The stored item number is overwritten with 10, 20, 30 by row position in the
                    // next FormatarTela pass.
                    dtgItens["seq_item_compras", x].Value = row.seq_item_compras;
                    dtgItens["cod_produto", x].Value = row.cod_produto;
                    dtgItens["nome_produto", x].Value = row.nome_produto;
                    dtgItens["fk_cod_unidade", x].Value = row.fk_cod_unidade;
                    dtgItens["qtde", x].Value = row.qtde;
                    dtgItens["qtde_recebida", x].Value = row.qtde_recebida;
                    dtgItens["unitario", x].Value = row.unitario;
                    dtgItens["percent_ipi", x].Value = row.percent_ipi;
                    dtgItens["percent_icms", x].Value = row.percent_icms;
                    try 
                    { 
                        // A missing or unparsable date leaves the cell empty.
                        dtgItens["dt_entrega", x].Value = DateTime.Parse(row.dt_entrega.ToString()).ToString("dd/MM/yyyy"); 
                    } catch { }
                    dtgItens["nome_cc", x].Value = row.nome_cc;
                    dtgItens["nome_sub_cc", x].Value = row.nome_sub_cc;
                    // The stored status drives row style and click actions once FormatarTela runs
                    // again.
                    dtgItens["status", x].Value = row.status;
                    dtgItens["fk_seq_cod_produto", x].Value = row.fk_seq_cod_produto;
                    dtgItens["fk_cod_cc", x].Value = row.fk_cod_cc;
                    dtgItens["fk_cod_sub_cc", x].Value = row.fk_cod_sub_cc;
                    dtgItens["fk_cod_cotacao", x].Value = row.fk_cod_cotacao;
                    dtgItens["fk_cod_item_cotacao", x].Value = row.fk_cod_item_cotacao;
                    dtgItens["tipo_baixa", x].Value = row.tipo_baixa;
                    // The closing date is stored as loaded; Salvar parses it back when the order
                    // is saved again.
                    dtgItens["dt_baixa", x].Value = row.dt_baixa;
                    dtgItens["baixado_por", x].Value = row.baixado_por;
                    dtgItens["fk_numr_op", x].Value = row.fk_numr_op;
                    // Tax values are shown as stored and are recomputed only when a cell of the
                    // row is validated.
                    dtgItens["vlr_ipi", x].Value = row.vlr_ipi;
                    dtgItens["vlr_icms", x].Value = row.vlr_icms;
                    dtgItens["vlr_icms_st", x].Value = row.vlr_icms_st;

                    x++;
                }
            }
            catch (Exception ex)
            {
                // Rethrown to Pesquisar, which shows the error and clears the screen.
                throw ex;
            }
        }

        /// <summary>
        /// Used for open items of quotation orders, which are never removed from the grid.
        /// </summary>
        private void CancelarItemSalvandoPedido(int iRowIndex)
        {
            try
            {
                // Answering No leaves the row and the order unchanged.
                if (MessageBox.Show("Deseja realmente cancelar esse item?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The previous status is kept so a thrown save error can put it back.
                    Object _statusAntes = dtgItens["status", iRowIndex].Value;
                    // The whole order is saved with this one row now marked Cancelado; every other
                    // row is sent as well.
                    dtgItens["status", iRowIndex].Value = ((int)PedidoCompras.StatusCompra.Cancelado).GetHashCode().ToString();
                    try
                    {
                        // On success Salvar reloads the order, so no restore is needed.
                        Salvar();
                    }
                    catch (Exception ex)
                    {
                        // The old status goes back as text, or as null if it was null.
                        dtgItens["status", iRowIndex].Value = _statusAntes != null ? _statusAntes.ToString() : null;
                        // Rethrown to dtgItens_CellClick, whose outer catch shows the message.
                        throw ex;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the question dialog or the status write reach the same outer catch.
                throw ex;
            }
        }

        /// <summary>
        /// Used only for unconfirmed items of manual orders; nothing is sent to storage here.
        /// </summary>
        private void ExcluirItem(int iRowIndex)
        {
            try
            {
                // Only the grid row is removed. FormatarTela then renumbers the remaining items
                // and recomputes the total.
                dtgItens.Rows.RemoveAt(iRowIndex);
                FormatarTela();
            }
            catch (Exception ex)
            {
                // Rethrown to dtgItens_CellClick's outer catch.
                throw ex;
            }
        }

        /// <summary>
        /// Resets the screen to the no-order state.
        /// </summary>
        private void LimparTela()
        {
            // An empty code is what FormatarTela uses to hide print, confirm and e-mail, and what
            // Salvar takes as a new order.
            txtCodPedido.Text = string.Empty;

            lblStatus.Text = "Status do Pedido:";
            lblDtCriacao.Text = "Emissão:";

            // With no supplier, Salvar refuses to save until one is chosen again.
            _CodForn = null;
            txtCnpjForn.Text = string.Empty;
            txtNomeFantForn.Text = string.Empty;
            txtContato.Text = string.Empty;
            txtEmail.Text = string.Empty;
            
            // Index 0 requires both combos to be loaded already.
            cboSeqCodPagto.SelectedIndex = 0;
            txtObservacao.Text = string.Empty;
            // Index 0 is the no-currency entry for Salvar.
            cboMoedaOrigem.SelectedIndex = 0; 

            // An empty _status makes FormatarTela take the empty-status branch and disable the
            // screen.
            _status = string.Empty;
            _origem_cotacao = string.Empty;
            _efetivado_por = string.Empty;
            // Clearing these keeps a confirmation from the previous order out of the next save.
            _dt_efetivacao = null;

            this.lblAlteradoPor.Text = string.Empty;
            this.lblCadastradoPor.Text = string.Empty;

            // Rows are removed from last to first so indices stay valid. Removing the add-row
            // placeholder throws, and the catch skips it.
            for (int i = dtgItens.Rows.Count - 1; i >= 0; i--)
            {
                try { dtgItens.Rows.RemoveAt(i); }
                catch { }
            }
            // This pass takes the empty-status branch and sets the total for an empty grid.
            FormatarTela();
        }

        /// <summary>
        /// Sets controls by order status, then styles each row by item status, renumbers the items,
        /// recomputes the total and applies access rules.
        /// </summary>
        private void FormatarTela()
        {
            // The try covers only the control settings. If they throw, a warning is shown and
            // numbering, styling and access rules still run.
            try
            {
                #region WHERE status
                // An open order is editable. Print, confirm and e-mail appear only once it has a
                // code, that is, after its first save.
                if (this._status == ((int)PedidoCompras.StatusCompra.Aberto).GetHashCode().ToString())
                {
                    // Print and confirm need a stored order code.
                    btnSplitImprimirPedido.Visible = !txtCodPedido.Text.Equals(string.Empty);
                    btnEfetivarPedido.Visible = !txtCodPedido.Text.Equals(string.Empty);
                    txtContato.Enabled = true;
                    txtEmail.Enabled = true;
                    cboSeqCodPagto.Enabled = true;
                    txtObservacao.Enabled = true;
                    // The grid is enabled so cells and icons react; the rows' own read-only flags
                    // decide what can be edited.
                    dtgItens.Enabled = true;
                    // Received quantity is hidden while the order is open.
                    dtgItens.Columns["qtde_recebida"].Visible = false;
                    // A quotation order ("S") takes no new rows, no deletions and no supplier
                    // change.
                    if (this._origem_cotacao == "S")
                    {
                        dtgItens.AllowUserToAddRows = false;
                        dtgItens.AllowUserToDeleteRows = false;
                        btnPesqFornecedor.Visible = false;
                        lblCotacao.Visible = true;
                    }
                    else if (this._origem_cotacao == "N")
                    {
                        dtgItens.AllowUserToAddRows = true;
                        dtgItens.AllowUserToDeleteRows = true;
                        btnPesqFornecedor.Visible = true;
                        lblCotacao.Visible = false;
                    }
                    // Save stays visible for open orders of any origin.
                    btnSalvar.Visible = true;
                    btnEnviarEmail.Visible = !txtCodPedido.Text.Equals(string.Empty);
                    // The currency can change only while the order is open.
                    cboMoedaOrigem.Enabled = true;
                }
                else if (this._status == ((int)PedidoCompras.StatusCompra.Cancelado).GetHashCode().ToString())
                {
                    btnEnviarEmail.Visible = false;
                }
                else if (this._status == string.Empty)
                {
                    btnSplitImprimirPedido.Visible = false;
                    btnEfetivarPedido.Visible = false;
                    txtContato.Enabled = false;
                    txtEmail.Enabled = false;
                    cboSeqCodPagto.Enabled = false;
                    txtObservacao.Enabled = false; 
                    dtgItens.Enabled = false;
                    dtgItens.Columns["qtde_recebida"].Visible = false;
                    dtgItens.AllowUserToAddRows = false;
                    dtgItens.AllowUserToDeleteRows = false;
                    btnPesqFornecedor.Visible = false;
                    lblCotacao.Visible = false;
                    btnSalvar.Visible = false;
                    btnEnviarEmail.Visible = false;
                    cboMoedaOrigem.Enabled = false;
                }
                else
                {
                    btnSplitImprimirPedido.Visible = true;
                    btnEfetivarPedido.Visible = false;
                    txtContato.Enabled = false;
                    txtEmail.Enabled = false;
                    cboSeqCodPagto.Enabled = false;
                    txtObservacao.Enabled = false; 
                    dtgItens.Enabled = true;
                    dtgItens.Columns["qtde_recebida"].Visible = true;
                    dtgItens.AllowUserToAddRows = false;
                    dtgItens.AllowUserToDeleteRows = false;
                    btnPesqFornecedor.Visible = false;
                    lblCotacao.Visible = false;
                    btnSalvar.Visible = false;
                    btnEnviarEmail.Visible = true;
                    cboMoedaOrigem.Enabled = false;
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            #region coloca seq nos itens e unid e calcula tudo
            // Items are numbered 10, 20, 30 in grid order on every pass, so removing a row
            // renumbers the rows after it. The add-row placeholder keeps its number empty; it
            // still advances the counter, but it is always last.
            int counter = 10;
            // The add-row placeholder is included, so it also gets the detalhar icon and the
            // open-item style.
            foreach (DataGridViewRow linha in dtgItens.Rows)
            {
                try
                {
                    if (!linha.IsNewRow)
                    {
                        // The number is stored as text, the same as status.
                        linha.Cells["seq_item_compras"].Value = counter.ToString();
                    }
                    counter += 10;
                    // Every row gets the detalhar icon, although that column has no click action.
                    linha.Cells["detalhar"].Value = ResourceImages.Ico_Visualizar;
                    linha.Cells["detalhar"].ToolTipText = "Detalhar";

                    // Row colours, icons and edit rights follow the item status. An empty status
                    // counts as Aberto.
                    if (linha.Cells["status"].Value == null) this.FormatarGridPedidoItensStatusAberto(linha);
                    else if (linha.Cells["status"].Value.ToString() == "") this.FormatarGridPedidoItensStatusAberto(linha);
                    else if (linha.Cells["status"].Value.ToString() == ((int)PedidoCompras.StatusCompra.Aberto).GetHashCode().ToString()) this.FormatarGridPedidoItensStatusAberto(linha);
                    else if (linha.Cells["status"].Value.ToString() == ((int)PedidoCompras.StatusCompra.Efetivado).GetHashCode().ToString()) this.FormatarGridPedidoItensStatusEfetivado(linha);
                    else if (linha.Cells["status"].Value.ToString() == ((int)PedidoCompras.StatusCompra.Cancelado).GetHashCode().ToString()) this.FormatarGridPedidoItensStatusCancelado(linha);
                    else if (linha.Cells["status"].Value.ToString() == ((int)PedidoCompras.StatusCompra.Encerrado).GetHashCode().ToString()) this.FormatarGridPedidoItensStatusEncerrado(linha);
                    else if (linha.Cells["status"].Value.ToString() == ((int)PedidoCompras.StatusCompra.Recebimento_Parcial).GetHashCode().ToString()) this.FormatarGridPedidoItensStatusRecebimentoParcial(linha);
                }
                catch { }
            }

            // Recomputed on every pass, which keeps lblTotal current for the limit check in
            // Salvar.
            this.CalcularTotalPedido();
            #endregion

            // Access rules run after the status settings above, so they have the last say on those
            // controls.
            Utilitario.Instance.PermissaoAcesso(this, this._TipoPermissao, dtgItens, btnCadastrar, btnPesqFornecedor, btnSalvar, btnEfetivarPedido, btnEnviarEmail);
            // The baixar and excluir columns show only for permission type "T".
            dtgItens.Columns["baixar"].Visible = this._TipoPermissao == "T" ? true : false;
            dtgItens.Columns["excluir"].Visible = this._TipoPermissao == "T" ? true : false;
        }

        /// <summary>
        /// On a quotation order ("S"), open items have product and values locked, and excluir
        /// cancels. On a manual order, open items can be edited, and excluir deletes. Delivery date
        /// and cost centres stay editable in both cases.
        /// </summary>
        private void FormatarGridPedidoItensStatusAberto(DataGridViewRow row)
        {
            // White cells mark an open item.
            row.Cells["seq_item_compras"].Style.BackColor = Color.White;
            row.Cells["cod_produto"].Style.BackColor = Color.White;
            row.Cells["nome_produto"].Style.BackColor = Color.White;
            row.Cells["fk_cod_unidade"].Style.BackColor = Color.White;
            // The baixar icon is shown disabled; dtgItens_CellClick also refuses to close an
            // Aberto item.
            row.Cells["baixar"].Value = ResourceImages.Ico_Baixar_Dupl_Des;
            row.Cells["baixar"].ToolTipText = "";
            // The excluir icon matches what dtgItens_CellClick does: cancel for quotation orders,
            // delete from the grid for manual ones.
            if (this._origem_cotacao == "S")
            {
                row.Cells["excluir"].Value = ResourceImages.Ico_Cancelar;
                row.Cells["excluir"].ToolTipText = "Cancelar Item";
                row.Cells["pesq_produto"].Value = ResourceImages.Ico_Pesquisar_des;
                row.Cells["pesq_produto"].ToolTipText = "Não é possível modificar o produto, pois o pedido de compras foi gerado a partir de uma cotação de compras";
            }
            else
            {
                row.Cells["excluir"].Value = ResourceImages.Ico_Excluir;
                row.Cells["excluir"].ToolTipText = "Excluir Item";
                row.Cells["pesq_produto"].Value = ResourceImages.Ico_Pesquisar;
                row.Cells["pesq_produto"].ToolTipText = "Consultar Produto";
            }
            // Values are locked and greyed for quotation orders and unlocked in black for manual
            // ones. Any other origin leaves these flags as they were.
            if (this._origem_cotacao == "S")
            {
                row.Cells["qtde"].ReadOnly = true;
                row.Cells["unitario"].ReadOnly = true;
                row.Cells["percent_ipi"].ReadOnly = true;
                row.Cells["vlr_ipi"].ReadOnly = true;
                row.Cells["percent_icms"].ReadOnly = true;
                row.Cells["vlr_icms"].ReadOnly = true;
                row.Cells["vlr_icms_st"].ReadOnly = true;
                row.Cells["qtde"].Style.ForeColor = Color.Gray;
                row.Cells["unitario"].Style.ForeColor = Color.Gray; 
                row.Cells["percent_ipi"].Style.ForeColor = Color.Gray;
                row.Cells["vlr_ipi"].Style.ForeColor = Color.Gray; 
                row.Cells["percent_icms"].Style.ForeColor = Color.Gray; 
                row.Cells["vlr_icms"].Style.ForeColor = Color.Gray;
                row.Cells["vlr_icms_st"].Style.ForeColor = Color.Gray;
            }
            else if (this._origem_cotacao == "N")
            {
                row.Cells["qtde"].ReadOnly = false;
                row.Cells["unitario"].ReadOnly = false;
                row.Cells["percent_ipi"].ReadOnly = false;
                row.Cells["vlr_ipi"].ReadOnly = false;
                row.Cells["percent_icms"].ReadOnly = false;
                row.Cells["vlr_icms"].ReadOnly = false;
                row.Cells["vlr_icms_st"].ReadOnly = false;
                row.Cells["qtde"].Style.ForeColor = Color.Black;
                row.Cells["unitario"].Style.ForeColor = Color.Black;
                row.Cells["percent_ipi"].Style.ForeColor = Color.Black;
                row.Cells["vlr_ipi"].Style.ForeColor = Color.Black;
                row.Cells["percent_icms"].Style.ForeColor = Color.Black;
                row.Cells["vlr_icms"].Style.ForeColor = Color.Black;
                row.Cells["vlr_icms_st"].Style.ForeColor = Color.Black;
            }
            // Delivery date stays editable for open items of both origins.
            row.Cells["dt_entrega"].ReadOnly = false;
            row.Cells["pesq_cc"].Value = ResourceImages.Ico_Pesquisar;
            row.Cells["pesq_cc"].ToolTipText = "Consultar Centro de Custo";
            row.Cells["pesq_sub_cc"].Value = ResourceImages.Ico_Pesquisar;
            row.Cells["pesq_sub_cc"].ToolTipText = "Consultar Sub Centro de Custo";
        }

        /// <summary>
        /// Confirmed items have their values locked, with manual closing and cancelling available.
        /// </summary>
        private void FormatarGridPedidoItensStatusEfetivado(DataGridViewRow row)
        {
            // Yellow-green marks a confirmed item.
            row.Cells["seq_item_compras"].Style.BackColor = Color.YellowGreen;
            row.Cells["cod_produto"].Style.BackColor = Color.YellowGreen;
            row.Cells["nome_produto"].Style.BackColor = Color.YellowGreen;
            row.Cells["fk_cod_unidade"].Style.BackColor = Color.YellowGreen;
            // Manual closing is active, and dtgItens_CellClick accepts it for this status.
            row.Cells["baixar"].Value = ResourceImages.Ico_Baixar_Dupl;
            row.Cells["baixar"].ToolTipText = "Baixar Item Manualmente";
            // The cancel icon matches the Efetivado branch of excluir, which cancels at once
            // through the item facade.
            row.Cells["excluir"].Value = ResourceImages.Ico_Cancelar;
            row.Cells["excluir"].ToolTipText = "Cancelar Item";
            row.Cells["pesq_produto"].Value = ResourceImages.Ico_Pesquisar_des;
            row.Cells["pesq_produto"].ToolTipText = "";
            // Quantity, price and taxes are locked once the item is confirmed.
            row.Cells["qtde"].ReadOnly = true;
            row.Cells["unitario"].ReadOnly = true;
            row.Cells["percent_ipi"].ReadOnly = true;
            row.Cells["vlr_ipi"].ReadOnly = true;
            row.Cells["percent_icms"].ReadOnly = true;
            row.Cells["vlr_icms"].ReadOnly = true;
            row.Cells["vlr_icms_st"].ReadOnly = true;
            row.Cells["qtde"].Style.ForeColor = Color.Black;
            row.Cells["unitario"].Style.ForeColor = Color.Black;
            row.Cells["percent_ipi"].Style.ForeColor = Color.Black;
            row.Cells["vlr_ipi"].Style.ForeColor = Color.Black;
            row.Cells["percent_icms"].Style.ForeColor = Color.Black;
            row.Cells["vlr_icms_st"].Style.ForeColor = Color.Black;
            // Delivery date and both cost centre searches are locked as well.
            row.Cells["dt_entrega"].ReadOnly = true;
            row.Cells["pesq_cc"].Value = ResourceImages.Ico_Pesquisar_des;
            row.Cells["pesq_cc"].ToolTipText = "";
            row.Cells["pesq_cc"].Value = ResourceImages.Ico_Pesquisar_des;
            row.Cells["pesq_cc"].ToolTipText = "";
            row.Cells["pesq_sub_cc"].Value = ResourceImages.Ico_Pesquisar_des;
            row.Cells["pesq_sub_cc"].ToolTipText = "";
        }

        /// <summary>
        /// Cancelled items show every action as disabled.
        /// </summary>
        private void FormatarGridPedidoItensStatusCancelado(DataGridViewRow row)
        {
            // Gray marks a cancelled item.
            row.Cells["seq_item_compras"].Style.BackColor = Color.Gray;
            row.Cells["cod_produto"].Style.BackColor = Color.Gray;
            row.Cells["nome_produto"].Style.BackColor = Color.Gray;
            row.Cells["fk_cod_unidade"].Style.BackColor = Color.Gray;
            row.Cells["baixar"].Value = ResourceImages.Ico_Baixar_Dupl_Des;
            row.Cells["baixar"].ToolTipText = "";
            // dtgItens_CellClick has no excluir branch for Cancelado, and closing is refused for
            // it too.
            row.Cells["excluir"].Value = ResourceImages.Ico_Excluir_des;
            row.Cells["excluir"].ToolTipText = "";
            row.Cells["pesq_produto"].Value = ResourceImages.Ico_Pesquisar_des;
            row.Cells["pesq_produto"].ToolTipText = "";
            // All values and the delivery date are locked.
            row.Cells["qtde"].ReadOnly = true;
            row.Cells["unitario"].ReadOnly = true;
            row.Cells["percent_ipi"].ReadOnly = true;
            row.Cells["vlr_ipi"].ReadOnly = true;
            row.Cells["percent_icms"].ReadOnly = true;
            row.Cells["vlr_icms"].ReadOnly = true;
            row.Cells["vlr_icms_st"].ReadOnly = true;
            row.Cells["qtde"].Style.ForeColor = Color.Black;
            row.Cells["unitario"].Style.ForeColor = Color.Black;
            row.Cells["percent_ipi"].Style.ForeColor = Color.Black;
            row.Cells["vlr_ipi"].Style.ForeColor = Color.Black;
            row.Cells["percent_icms"].Style.ForeColor = Color.Black;
            row.Cells["vlr_icms"].Style.ForeColor = Color.Black;
            row.Cells["vlr_icms_st"].Style.ForeColor = Color.Black;
            row.Cells["dt_entrega"].ReadOnly = true;
            row.Cells["pesq_cc"].Value = ResourceImages.Ico_Pesquisar_des;
            row.Cells["pesq_cc"].ToolTipText = "";
            row.Cells["pesq_sub_cc"].Value = ResourceImages.Ico_Pesquisar_des;
            row.Cells["pesq_sub_cc"].ToolTipText = "";
        }

        /// <summary>
        /// Closed items show every action as disabled.
        /// </summary>
        private void FormatarGridPedidoItensStatusEncerrado(DataGridViewRow row)
        {
            // Salmon marks a closed item.
            row.Cells["seq_item_compras"].Style.BackColor = Color.Salmon;
            row.Cells["cod_produto"].Style.BackColor = Color.Salmon;
            row.Cells["nome_produto"].Style.BackColor = Color.Salmon;
            row.Cells["fk_cod_unidade"].Style.BackColor = Color.Salmon;
            // dtgItens_CellClick refuses closing for Encerrado and has no excluir branch for it.
            row.Cells["baixar"].Value = ResourceImages.Ico_Baixar_Dupl_Des;
            row.Cells["baixar"].ToolTipText = "";
            row.Cells["excluir"].Value = ResourceImages.Ico_Excluir_des;
            row.Cells["excluir"].ToolTipText = "";
            row.Cells["pesq_produto"].Value = ResourceImages.Ico_Pesquisar_des;
            row.Cells["pesq_produto"].ToolTipText = "";
            // All values and the delivery date are locked.
            row.Cells["qtde"].ReadOnly = true;
            row.Cells["unitario"].ReadOnly = true;
            row.Cells["percent_ipi"].ReadOnly = true;
            row.Cells["vlr_ipi"].ReadOnly = true;
            row.Cells["percent_icms"].ReadOnly = true;
            row.Cells["vlr_icms"].ReadOnly = true;
            row.Cells["vlr_icms_st"].ReadOnly = true;
            row.Cells["qtde"].Style.ForeColor = Color.Black;
            row.Cells["unitario"].Style.ForeColor = Color.Black;
            row.Cells["percent_ipi"].Style.ForeColor = Color.Black;
            row.Cells["vlr_ipi"].Style.ForeColor = Color.Black;
            row.Cells["percent_icms"].Style.ForeColor = Color.Black;
            row.Cells["vlr_icms"].Style.ForeColor = Color.Black;
            row.Cells["vlr_icms_st"].Style.ForeColor = Color.Black;
            row.Cells["dt_entrega"].ReadOnly = true;
            row.Cells["pesq_cc"].Value = ResourceImages.Ico_Pesquisar_des;
            row.Cells["pesq_cc"].ToolTipText = "";
            row.Cells["pesq_cc"].Value = ResourceImages.Ico_Pesquisar_des;
            row.Cells["pesq_cc"].ToolTipText = "";
            row.Cells["pesq_sub_cc"].Value = ResourceImages.Ico_Pesquisar_des;
            row.Cells["pesq_sub_cc"].ToolTipText = "";
        }

        /// <summary>
        /// Partly received items keep manual closing available, but not cancel or deletion.
        /// </summary>
        private void FormatarGridPedidoItensStatusRecebimentoParcial(DataGridViewRow row)
        {
            // Steel blue marks a partly received item.
            row.Cells["seq_item_compras"].Style.BackColor = Color.SteelBlue;
            row.Cells["cod_produto"].Style.BackColor = Color.SteelBlue;
            row.Cells["nome_produto"].Style.BackColor = Color.SteelBlue;
            row.Cells["fk_cod_unidade"].Style.BackColor = Color.SteelBlue;
            // Closing stays active because Recebimento_Parcial is not among the statuses
            // dtgItens_CellClick refuses.
            row.Cells["baixar"].Value = ResourceImages.Ico_Baixar_Dupl;
            row.Cells["baixar"].ToolTipText = "Baixar Item Manualmente";
            // dtgItens_CellClick has no excluir branch for this status.
            row.Cells["excluir"].Value = ResourceImages.Ico_Excluir_des;
            row.Cells["excluir"].ToolTipText = "";
            row.Cells["pesq_produto"].Value = ResourceImages.Ico_Pesquisar_des;
            row.Cells["pesq_produto"].ToolTipText = "";
            // All values and the delivery date are locked.
            row.Cells["qtde"].ReadOnly = true;
            row.Cells["unitario"].ReadOnly = true;
            row.Cells["percent_ipi"].ReadOnly = true;
            row.Cells["vlr_ipi"].ReadOnly = true;
            row.Cells["percent_icms"].ReadOnly = true;
            row.Cells["vlr_icms"].ReadOnly = true;
            row.Cells["vlr_icms_st"].ReadOnly = true;
            row.Cells["qtde"].Style.ForeColor = Color.Black;
            row.Cells["unitario"].Style.ForeColor = Color.Black;
            row.Cells["percent_ipi"].Style.ForeColor = Color.Black;
            row.Cells["vlr_ipi"].Style.ForeColor = Color.Black;
            row.Cells["percent_icms"].Style.ForeColor = Color.Black;
            row.Cells["vlr_icms"].Style.ForeColor = Color.Black;
            row.Cells["vlr_icms_st"].Style.ForeColor = Color.Black;
            row.Cells["dt_entrega"].ReadOnly = true;
            row.Cells["pesq_cc"].Value = ResourceImages.Ico_Pesquisar_des;
            row.Cells["pesq_cc"].ToolTipText = "";
            row.Cells["pesq_cc"].Value = ResourceImages.Ico_Pesquisar_des;
            row.Cells["pesq_cc"].ToolTipText = "";
            row.Cells["pesq_sub_cc"].Value = ResourceImages.Ico_Pesquisar_des;
            row.Cells["pesq_sub_cc"].ToolTipText = "";
        }

        /// <summary>
        /// Sums every grid row into lblTotal; any error leaves the label unchanged.
        /// </summary>
        private void CalcularTotalPedido()
        {
            try
            {
                // Each row adds unit × qty, plus IPI from its rate, plus the ICMS ST value; ICMS
                // itself is not added. Example: 10 × 3 = 30, with 5% IPI adding 1.5 and ST of 2,
                // gives 33.5 for the row. Unreadable cells count as 0, so the add-row placeholder
                // adds nothing.
                double dTotalPedido = double.Parse("0");
                foreach (DataGridViewRow row in dtgItens.Rows)
                {
                    double dUnitario;
                    try { dUnitario = double.Parse(row.Cells["unitario"].Value.ToString()); } catch { dUnitario = double.Parse("0"); }
                    double dQtde;
                    try { dQtde = double.Parse(row.Cells["qtde"].Value.ToString()); } catch { dQtde = double.Parse("0"); }
                    double dPIPI;
                    try { dPIPI = double.Parse(row.Cells["percent_ipi"].Value.ToString()); } catch { dPIPI = double.Parse("0"); }
                    double dICMSST;
                    try { dICMSST = double.Parse(row.Cells["vlr_icms_st"].Value.ToString()); } catch { dICMSST = double.Parse("0"); }

                    double valor = dUnitario * dQtde;
                    // Each value is parsed with the current culture, the same culture the grid
                    // shows.
                    dTotalPedido += valor + (valor * dPIPI / 100) + dICMSST;
                }
                // The text is built with the company's decimal places, and Salvar parses it back
                // with decimal.Parse for the purchase limit check.
                lblTotal.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, dTotalPedido);
            }
            catch { }
        }

        /// <summary>
        /// Writes vlr_ipi for one row from unit price, quantity and IPI rate.
        /// </summary>
        private void CalcularIPI(int iLinha)
        {
            try
            {
                double dVlrUnit;
                // If any of the three cells is empty or not a number, vlr_ipi keeps its current
                // value. Example: 10 × 3 × 5 / 100 = 1.5.
                try { dVlrUnit = double.Parse(dtgItens["unitario", iLinha].Value.ToString()); } catch { return; }
                double dQtde;
                try { dQtde = double.Parse(dtgItens["qtde", iLinha].Value.ToString()); } catch { return; }
                double dAliqIPI;
                try { dAliqIPI = double.Parse(dtgItens["percent_ipi", iLinha].Value.ToString()); } catch { return; }

                // The rate is a percentage, so it is divided by 100.
                double IPI = (dVlrUnit * dQtde) * (dAliqIPI / 100);
                // A double goes into the cell; the column format set in frmPedidoCompras_Load
                // controls how it is shown.
                dtgItens["vlr_ipi", iLinha].Value = IPI;
            }
            catch { }
        }

        /// <summary>
        /// Writes vlr_icms for one row. The order total does not include this value.
        /// </summary>
        private void CalcularICMS(int iLinha)
        {
            try
            {
                double dVlrUnit;
                // Same rule with the ICMS rate. Example: 10 × 3 at 18% gives 5.4.
                try { dVlrUnit = double.Parse(dtgItens["unitario", iLinha].Value.ToString()); } catch { return; }
                double dQtde;
                try { dQtde = double.Parse(dtgItens["qtde", iLinha].Value.ToString()); } catch { return; }
                double dAliqIPI;
                try { dAliqIPI = double.Parse(dtgItens["percent_icms", iLinha].Value.ToString()); } catch { return; }

                double ICMS = (dVlrUnit * dQtde) * (dAliqIPI / 100);
                // Overwrites any value typed into vlr_icms; this happens whenever a cell of the
                // row is validated.
                dtgItens["vlr_icms", iLinha].Value = ICMS;
            }
            catch { }
        }
        #endregion

        private void ImprimirContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {

        }

    }

}
