/*
 * Event handlers and helpers for a goods-receipt screen: they load a stored receipt, reverse or
 * cancel it, rebuild totals and instalments as values change, and add items typed into the entry
 * fields. Lookups for CFOP and the ICMS, IPI, PIS and COFINS codes run on Enter, on leaving the
 * box and, for the tax codes, on each text change. State is shared through form fields:
 * lstRecebto, whose first element is the loaded receipt, lstItemRecebto bound to dtgItens, and the
 * keys _IdRecebto, _CodForn, _CodEmp, _SeqProdAtual and _CodTipoCFOP. Reversal and cancellation
 * write through the facades and then reload with CarregarRecebimento. LimparTela resets
 * everything, ending with LimparItem and LimparListas.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmRecebimentoMercadoriaPME_NewFinal : Form
    {
        /// <summary>
        /// Opens the instalment screen as a modal dialog for the current note. A blank or
        /// non-numeric total, or an empty lstRecebto (index 0 throws), ends in the error box and
        /// the dialog does not open.
        /// </summary>
        private void btnContasPagar_Click(object sender, EventArgs e)
        {
            try
            {
                double vlTotNota = double.Parse(txtTotalNota.Text);
                // Formatting to dd/MM/yyyy and parsing back keeps only the date part of the picker
                // value, so the time is midnight; the parse uses the current culture.
                DateTime dtEmissao = DateTime.Parse(dtpEmissaoNF.Value.ToString("dd/MM/yyyy"));
                // The payment condition is passed as the combo's selected index, not its
                // SelectedValue; with nothing selected this is -1.
                new VendaBalcao.frmRecebimentoMercadoriaPMEDupl_New(
                    int.Parse(_CodEmp.ToString()),
                    txtNF.Text.Trim(),
                    dtEmissao,
                    vlTotNota,
                    int.Parse(lstRecebto[0].id.ToString()),
                    int.Parse(cboCondPagto.SelectedIndex.ToString())).ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro na tela de duplicatas..." + ex.Message, "Atenção...", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        private void btnEstornarRecebto_Click(object sender, EventArgs e)
        {
            // Status is stored as text holding the enum's numeric value, because GetHashCode on an
            // enum returns its underlying integer. Only a finalised receipt (F) can be reversed; with
            // no receipt loaded the status message is shown.
            if (lstRecebto.Count > 0 && lstRecebto[0].status == DrasaZa.business.RecebtoMercadoria.status_recebto_merc.F.GetHashCode().ToString())
            {
                try
                {
                    // Only the keys are copied into a new object: id, note number, company and
                    // supplier.
                    DrasaZa.business.RecebtoMercadoria objRec = new DrasaZa.business.RecebtoMercadoria();
                    objRec.id = lstRecebto[0].id;
                    objRec.nf = lstRecebto[0].nf;
                    objRec.fk_cod_emp = lstRecebto[0].fk_cod_emp;
                    objRec.fk_cod_forn = lstRecebto[0].fk_cod_forn;

                    // The facade returns null on success and an error text otherwise.
                    String ret = DrasaZa.controller.RecebtoMercadoriaFacade.Instance.EstornarRecebtoMercadoria(objRec);

                    // A returned message becomes an exception so the outer catch shows it, and the
                    // order items below stay untouched.
                    if (ret != null)
                    {
                        throw new Exception(ret.ToString());
                    }
                    else //retira o status de finalizado do pedido de compras passado no recebimento
                    {
                        // Each item row that came from a purchase order has its order line set
                        // back to Aberto, so the order can be received again.
                        foreach (DataGridViewRow item in dtgItens.Rows)
                        {
                            try
                            {
                                // A row whose fk_cod_pedido cell holds null throws on ToString and
                                // is skipped through the empty catch, as is any failed save for
                                // that row; the other rows carry on.
                                if (!String.IsNullOrEmpty(item.Cells["fk_cod_pedido"].Value.ToString()))
                                {
                                    DrasaZa.business.PedidoItensCompras objPedItem = new DrasaZa.business.PedidoItensCompras();
                                    // The order number and the order line (item_pedido) are read
                                    // as grid cell text and parsed to int.
                                    objPedItem.cod_pedido = new Nullable<int>(int.Parse(item.Cells["fk_cod_pedido"].Value.ToString()));
                                    objPedItem.fk_cod_emp = _CodEmp;
                                    objPedItem.seq_item_compras = new Nullable<int>(int.Parse(item.Cells["item_pedido"].Value.ToString()));
                                    objPedItem.status = DrasaZa.business.PedidoCompras.StatusCompra.Aberto.GetHashCode().ToString();

                                    DrasaZa.controller.PedidoItensComprasFacade.Instance.SalvarPedidoItensCompras(objPedItem);
                                }
                            }
                            catch
                            {
                            }
                        }

                        // Reloads from the database so the status label, the grid and lstRecebto
                        // show the reversed receipt.
                        CarregarRecebimento();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro ao estornar o recebimento! Detalhe do erro:" + "\r\n" + ex.Message);
                }
            }
            else
            {
                // Shown as well when no receipt is loaded, because the Count check fails first.
                MessageBox.Show("Recebimento em status que impede seu estorno!");
            }
        }

        /// <summary>
        /// Item totals are rebuilt before the note total here; the Leave handlers below call the
        /// same two methods in reverse order.
        /// </summary>
        private void cboRespFrete_SelectedIndexChanged(object sender, EventArgs e)
        {
            AtualizarTotaisItens();
            TotalizarNota();
        }

        /// <summary>
        /// Freight, insurance and other expenses each rebuild the note total first and then the
        /// item totals.
        /// </summary>
        private void txtVlrFrete_Leave(object sender, EventArgs e)
        {
            TotalizarNota();
            AtualizarTotaisItens();
        }

        private void txtVlrSeguro_Leave(object sender, EventArgs e)
        {
            TotalizarNota();
            AtualizarTotaisItens();
        }

        private void txtOutrasDespesas_Leave(object sender, EventArgs e)
        {
            TotalizarNota();
            AtualizarTotaisItens();
        }

        /// <summary>
        /// A total typed by hand rebuilds item totals and instalments; unlike the handlers above,
        /// TotalizarNota is not called.
        /// </summary>
        private void txtTotalNota_Leave(object sender, EventArgs e)
        {
            AtualizarTotaisItens();
            CalcularDuplicatas();
        }

        /// <summary>
        /// The search buttons open the lookup forms; the matching text boxes open the same forms
        /// when Enter is pressed.
        /// </summary>
        private void btnPesqCFOP_Click(object sender, EventArgs e)
        {
            Pesquisar_CFOP_form();
        }

        private void btnPesqSitTributICMS_Click(object sender, EventArgs e)
        {
            Pesquisar_ST_ICMS_form();
        }

        private void btnPesqSitTributIPI_Click(object sender, EventArgs e)
        {
            Pesquisar_ST_IPI_form();
        }

        private void btnPesqSitTributPIS_Click(object sender, EventArgs e)
        {
            Pesquisar_ST_PIS_form();
        }

        private void btnPesqSitTributCofins_Click(object sender, EventArgs e)
        {
            Pesquisar_ST_COFINS_form();
        }

        private void btnPesqPedCompra_Click(object sender, EventArgs e)
        {
            PesquisarPedidoCompras();
        }

        /// <summary>
        /// Enter in the order-code box runs the same search as the order search button.
        /// </summary>
        private void txtCodPedCompra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                PesquisarPedidoCompras();
            }
        }

        private void txtCFOPEntrada_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Pesquisar_CFOP_form();
            }
        }

        /// <summary>
        /// Leaving the CFOP box runs the lookup without a form, so a code typed by hand is resolved
        /// without opening the search.
        /// </summary>
        private void txtCFOPEntrada_Leave(object sender, EventArgs e)
        {
            Pesquisar_CFOP();
        }

        /// <summary>
        /// Enter opens the ICMS lookup form; Leave and TextChanged run the lookup without a form.
        /// </summary>
        private void txtSitTributICMS_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Pesquisar_ST_ICMS_form();
            }
        }

        private void txtSitTributICMS_Leave(object sender, EventArgs e)
        {
            Pesquisar_ST_ICMS();
        }

        /// <summary>
        /// Runs on every change, so a typed code is looked up once per keystroke and again by the
        /// Leave handler.
        /// </summary>
        private void txtSitTributICMS_TextChanged(object sender, EventArgs e)
        {
            Pesquisar_ST_ICMS();
        }

        private void txtSitTributIPI_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Pesquisar_ST_IPI_form();
            }
        }

        private void txtSitTributIPI_Leave(object sender, EventArgs e)
        {
            Pesquisar_ST_IPI();
        }

        /// <summary>
        /// Same pattern as ICMS: a lookup on each change and again on leaving the box.
        /// </summary>
        private void txtSitTributIPI_TextChanged(object sender, EventArgs e)
        {
            Pesquisar_ST_IPI();
        }

        private void txtSitTributPIS_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Pesquisar_ST_PIS_form();
            }
        }

        private void txtSitTributPIS_Leave(object sender, EventArgs e)
        {
            Pesquisar_ST_PIS();
        }

        /// <summary>
        /// Same pattern for PIS.
        /// </summary>
        private void txtSitTributPIS_TextChanged(object sender, EventArgs e)
        {
            Pesquisar_ST_PIS();
        }

        private void txtSitTributCofins_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Pesquisar_ST_COFINS_form();
            }
        }

        private void txtSitTributCofins_Leave(object sender, EventArgs e)
        {
            Pesquisar_ST_COFINS();
        }

        /// <summary>
        /// Same pattern for COFINS.
        /// </summary>
        private void txtSitTributCofins_TextChanged(object sender, EventArgs e)
        {
            Pesquisar_ST_COFINS();
        }

        /// <summary>
        /// The type combo, the label and the days box are shown only for third-party material.
        /// </summary>
        private void chkMaterialTerceiro_CheckedChanged(object sender, EventArgs e)
        {
            cboTipoMaterialTerceiros.Visible = chkMaterialTerceiro.Checked;
            // Each time the combo appears it is reset to its first entry, which needs the combo to
            // hold at least one item.
            if (cboTipoMaterialTerceiros.Visible)
                cboTipoMaterialTerceiros.SelectedIndex = 0;

            lblDiasParaRetorno.Visible = chkMaterialTerceiro.Checked;
            txtDiasParaRetorno.Visible = chkMaterialTerceiro.Checked;
        }

        /// <summary>
        /// Changing the payment condition rebuilds the instalments.
        /// </summary>
        private void cboCondPagto_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalcularDuplicatas();
        }

        /// <summary>
        /// Both RowsAdded and DataBindingComplete format the grid and recompute the total, so the
        /// total is right whether rows arrive by binding or one by one.
        /// </summary>
        private void dtgDuplicatas_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            FormatarGridDuplicatas();
            CalcularTotalDuplicatas();
        }

        private void dtgDuplicatas_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            FormatarGridDuplicatas();
            CalcularTotalDuplicatas();
        }

        private void dtgDuplicatas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 acts as the delete column; clicks on other columns do nothing here.
            if (e.ColumnIndex == 0)
            {
                try
                {
                    // The new-row placeholder is not a stored instalment and is skipped.
                    if (dtgDuplicatas.Rows[e.RowIndex].IsNewRow) return;
                    
                    // Removing a row raises no DataBindingComplete, so the total is refreshed here.
                    Utilitario.Instance.RemoverLinha(dtgDuplicatas, e.RowIndex);
                    CalcularTotalDuplicatas();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro ao excluir duplicata..." + ex.Message, "", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// A value edited in a cell updates the instalment total once editing ends.
        /// </summary>
        private void dtgDuplicatas_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            CalcularTotalDuplicatas();
        }

        /// <summary>
        /// Cancels the loaded receipt after a Yes/No confirmation; unlike reversal, no status check
        /// is made first.
        /// </summary>
        private void btnCancelarRecebto_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Confirma o cancelamento do recebimento?", "Cancelar Recebimento",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Company and id come from lstRecebto[0] and the supplier from _CodForn; with
                    // no receipt loaded the index throws and the error box is shown.
                    objRecebto = new DrasaZa.business.RecebtoMercadoria();
                    objRecebto.fk_cod_emp = lstRecebto[0].fk_cod_emp;
                    objRecebto.id = lstRecebto[0].id;
                    objRecebto.fk_cod_forn = _CodForn;
                    // Status C is written as the enum's numeric value in text, the same form used
                    // for the reversal check.
                    objRecebto.status = DrasaZa.business.RecebtoMercadoria.status_recebto_merc.C.GetHashCode().ToString();

                    DrasaZa.controller.RecebtoMercadoriaFacade.Instance.AlterarStatusRecebto(objRecebto);

                    MessageBox.Show("Registro salvo com sucesso", "Informação", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    // Reloads so the label and the lists show the cancelled status.
                    CarregarRecebimento();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao cancelar recebimento..." + ex.Message, "Atenção...", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        private void cmbCentroCusto_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // The sub cost centre list is reloaded for the selected cost centre each time the
            // selection changes.
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
        }

        private void btnCalcularDuplicatas_Click(object sender, EventArgs e)
        {
            CalcularDuplicatas();
        }

        /// <summary>
        /// Resets the item entry area after an item is added or when the screen is cleared; the
        /// receipt header and lists are left as they are.
        /// </summary>
        private void LimparItem()
        {
            //prod
            txtCFOPEntrada.Text = string.Empty;
            txtProduto.Text = string.Empty;
            txtCodProduto.Text = string.Empty;
            txtQtde.Text = string.Empty;
            txtVlrUnitario.Text = string.Empty;
            txtDescontoItem.Text = string.Empty;
            //ICMS
            txtSitTributICMS.Text = string.Empty;
            txtp_icms.Text = string.Empty;
            txtICMSST.Text = string.Empty;
            txtvlrICMS.Text = string.Empty;
            txtBaseICMS.Text = string.Empty;
            txtIVA.Text = string.Empty;
            txtBaseICMSST.Text = string.Empty;
            txtRedICMS.Text = string.Empty;
            txtPercICMSST.Text = string.Empty;
            //IPI
            txtSitTributIPI.Text = string.Empty;
            txtp_ipi.Text = string.Empty;
            txtVlrIPI.Text = string.Empty;
            txtBaseIPI.Text = string.Empty;
            //PIS
            txtSitTributPIS.Text = string.Empty;
            txtBasePIS.Text = string.Empty;
            txtVlrPis.Text = string.Empty;
            txtPercPIS.Text = string.Empty;
            //COFINS
            txtSitTributCofins.Text = string.Empty;
            txtBaseCofins.Text = string.Empty;
            txtVlrCofins.Text = string.Empty;
            txtPercCofins.Text = string.Empty;
            txtAliqReaisCofins.Text = string.Empty;
            txtAliqReaisPIS.Text = string.Empty;

            txtRedICMS.Text = string.Empty;

            // Clearing these means the next item must pick a product and a CFOP again;
            // IncluirItemGrid rejects a null _CodTipoCFOP.
            _SeqProdAtual = null;
            _CodTipoCFOP = null;
            txtCodPedCompra.Text = string.Empty;
            cmbCentroCusto.SelectedIndex = -1;
            cmbSubCentroCusto.SelectedIndex = -1;
            // The instalment grid is cleared too, which is why IncluirItemGrid calls
            // CalcularDuplicatas after LimparItem.
            dtgDuplicatas.DataSource = null;
            lblTotalDuplicatas.Text = "0,00";

            // Origin returns to the first entry, so the combo needs at least one item or setting
            // the index throws.
            cboOrigem.SelectedIndex = 0;
            txtPercRedST.Text = string.Empty;
            txtVlrPauta.Text = string.Empty;
        }

        /// <summary>
        /// Brings the whole screen back to an empty new receipt: header fields, note totals, item
        /// entry fields and all lists.
        /// </summary>
        private void LimparTela()
        {
            _IdRecebto = null;
            _CodForn = null;
            // LimparItem is called at the end and sets _SeqProdAtual to null, so its final value
            // is null, not 0.
            _SeqProdAtual = 0;
            lblStatus.Text = string.Empty;
            txtNomeFantasiaForn.Text = string.Empty;
            txtCnpjCpfForn.Text = string.Empty;
            txtNF.Text = string.Empty;
            dtpEmissaoNF.Value = DateTime.Now;
            // Freight responsibility goes back to its first entry; the payment condition is left
            // unselected.
            cboRespFrete.SelectedIndex = 0;
            cboCondPagto.SelectedIndex = -1;
            chkMaterialTerceiro.Checked = false;
            //nota
            txtTotalNota.Text = string.Empty;
            txtTotBaseICMS.Text = string.Empty;
            txtTotBaseICMSST.Text = string.Empty;
            txtTotVlrICMS.Text = string.Empty;
            txtTotVlrICMSST.Text = string.Empty;
            txtTotVlrIPI.Text = string.Empty;
            txtVlrFrete.Text = string.Empty;
            txtVlrSeguro.Text = string.Empty;
            txtVlrTotProdutos.Text = string.Empty;
            txtOutrasDespesas.Text = string.Empty;
            txtVlrDesconto.Text = string.Empty;

            // Setting Checked to false raises CheckedChanged only if the box was checked, so the
            // controls are hidden here explicitly as well.
            cboTipoMaterialTerceiros.Visible = chkMaterialTerceiro.Checked;
            cboTipoMaterialTerceiros.SelectedIndex = 0;

            chkComporBaseImpostos.Checked = false;

            lblDiasParaRetorno.Visible = chkMaterialTerceiro.Checked;
            txtDiasParaRetorno.Visible = chkMaterialTerceiro.Checked;
            txtDiasParaRetorno.Text = string.Empty;

            // LimparItem runs before LimparListas; the lists are replaced last, and dtgItens ends
            // bound to an empty list.
            LimparItem();
            LimparListas();
        }

        /// <summary>
        /// Replaces every list with a new empty one, so lstRecebto.Count is 0 afterwards and
        /// reversal and cancellation see no loaded receipt.
        /// </summary>
        private void LimparListas()
        {
            lstRecebto = new List<DrasaZa.business.RecebtoMercadoria>();
            lstItemRecebto = new List<DrasaZa.business.RecebtoMercadoriaItens>();
            lstRecebtoDupl = new List<DrasaZa.business.RecebtoMercadoriasDuplic>();
            lstRecebtoLote = new List<DrasaZa.business.RecebtoMercadoriaItensLote>();
            lstAuxRecebtoLote = new List<DrasaZa.business.RecebtoMercadoriaItensLote>();
            // Turning off AutoGenerateColumns keeps the columns defined on the form instead of one
            // column per property.
            dtgItens.AutoGenerateColumns = false;
            dtgItens.DataSource = lstItemRecebto;
        }

        /// <summary>
        /// Loads the receipt whose id is in _IdRecebto; a null id gives an empty string, int.Parse
        /// throws and the error message is shown.
        /// </summary>
        private void CarregarRecebimento()
        {
            try
            {
                objRecebto = new DrasaZa.business.RecebtoMercadoria();
                objRecebto.fk_cod_emp = _CodEmp;
                objRecebto.id = new Nullable<int>(int.Parse(_IdRecebto.ToString()));

                // The result replaces lstRecebto; only its first element is shown.
                lstRecebto = DrasaZa.controller.RecebtoMercadoriaFacade.Instance.ListRecebtoMercadoria(objRecebto);

                if (lstRecebto.Count > 0)
                {
                    // Fills the screen from the overload below.
                    CarregarRecebimento(lstRecebto[0]);
                }
                else
                {
                    MessageBox.Show("Não foi possível carregar a Nota de Recebimento!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar a Nota de Recebimento! Detalhe: " + ex.Message);
            }
        }

        /// <summary>
        /// Copies a receipt's header fields to the screen and then loads its items, lots,
        /// instalments and status. Most fields sit in their own empty try, so a value that fails to
        /// convert leaves that control as it was and the rest still load.
        /// </summary>
        private void CarregarRecebimento(DrasaZa.business.RecebtoMercadoria receb)
        {
            try { _IdRecebto = receb.id; }
            catch { }
            _CodForn = receb.fk_cod_forn;
            // A null supplier key makes int.Parse throw outside any local try, so the caller's
            // catch handles it and the remaining fields are not filled.
            CarregaFornecedor(int.Parse(receb.fk_cod_forn.ToString()));
            txtNF.Text = receb.nf.ToString();
            try { dtpEmissaoNF.Value = DateTime.Parse(receb.emissao_nf.ToString()); }
            catch { }
            // resp_frete holds the combo index as text, for example "1" selects the second entry.
            try { cboRespFrete.SelectedIndex = int.Parse(receb.resp_frete); }
            catch { }
            try { cboCondPagto.SelectedValue = receb.fk_cod_pagto.ToString(); }
            catch { }
            // Only the exact value "S" checks the box; any other value, null included, unchecks
            // it.
            chkMaterialTerceiro.Checked = receb.material_terceiro == "S";

            txtDiasParaRetorno.Text = receb.dias_retorno_terceiro.ToString();

            try
            {
                
                // The stored type is the enum's numeric value as text, and the combo index is set
                // to that same number, so the combo entries must be in enum order. Any other value
                // leaves the selection unchanged.
                if (receb.tipo_material_terceiro == DrasaZa.business.RecebtoMercadoria.Tipo_Material_Terceiro.Remessa.GetHashCode().ToString())
                {
                    cboTipoMaterialTerceiros.SelectedIndex = DrasaZa.business.RecebtoMercadoria.Tipo_Material_Terceiro.Remessa.GetHashCode();
                }
                else if (receb.tipo_material_terceiro == DrasaZa.business.RecebtoMercadoria.Tipo_Material_Terceiro.Retorno.GetHashCode().ToString())
                {
                    cboTipoMaterialTerceiros.SelectedIndex = DrasaZa.business.RecebtoMercadoria.Tipo_Material_Terceiro.Retorno.GetHashCode();
                }
            }
            catch
            { }

            //nota
            try { txtTotBaseICMS.Text = receb.base_icms.ToString("0.00"); }
            catch { }
            // Each total is shown with two decimals, for example 1234.5 shows as 1234,50 or
            // 1234.50 depending on the current culture's separator.
            try { txtTotVlrICMS.Text = receb.vlr_icms.ToString("0.00"); }
            catch { }
            try { txtTotBaseICMSST.Text = receb.base_icms_st.ToString("0.00"); }
            catch { }
            try { txtTotVlrICMSST.Text = receb.vlr_icms_st.ToString("0.00"); }
            catch { }
            try { txtVlrTotProdutos.Text = receb.tot_produto.ToString("0.00"); }
            catch { }
            try { txtVlrFrete.Text = receb.vlr_frete.ToString("0.00"); }
            catch { }
            try { txtVlrSeguro.Text = receb.vlr_seguro.ToString("0.00"); }
            catch { }
            try { txtOutrasDespesas.Text = receb.outras_desp.ToString("0.00"); }
            catch { }
            try { txtTotVlrIPI.Text = receb.vlr_ipi.ToString("0.00"); }
            catch { }
            try { txtTotalNota.Text = receb.vlr_tot_nf.ToString("0.00"); }
            catch { }
            try { txtVlrDesconto.Text = receb.desconto.ToString("0.00"); }
            catch { }
            // A null despesa_compor_bc throws on ToUpper and is caught, leaving the checkbox
            // unchanged.
            try { chkComporBaseImpostos.Checked = (receb.despesa_compor_bc.ToUpper().Equals("S")); }
            catch { }

            // The document type is set before the items, instalments and status are loaded; the
            // status label comes last.
            _TipoDocto = receb.fk_cod_tipo_doc;
            CarregarTipoDocumento();

            CarregarGrid();
            CarregarDuplicatas();
            ExibeStatusRecebto(receb.status);
        }

        /// <summary>
        /// Loads the items of receipt _IdRecebto into the grid and its lots into lstRecebtoLote.
        /// </summary>
        private void CarregarGrid()
        {
            try
            {
                //Itens
                DrasaZa.business.RecebtoMercadoria objRecebto = new DrasaZa.business.RecebtoMercadoria();
                // This local objRecebto hides the form field of the same name, so loading the
                // items does not change the field.
                objRecebto.id = new Nullable<int>(int.Parse(_IdRecebto.ToString()));
                objRecebto.fk_cod_emp = _CodEmp;

                lstItemRecebto = DrasaZa.controller.RecebtoMercadoriaItensFacade.Instance.ListRecebtoMercadoriaItens(objRecebto);
                dtgItens.AutoGenerateColumns = false;
                dtgItens.DataSource = lstItemRecebto;
                //Lotes
                try
                {
                    // A failed lot query is ignored, and lstRecebtoLote keeps its previous
                    // contents.
                    objRecebtoLote = new DrasaZa.business.RecebtoMercadoriaItensLote();
                    objRecebtoLote.fk_id_receb = new Nullable<int>(int.Parse(_IdRecebto.ToString()));
                    lstRecebtoLote = DrasaZa.controller.RecebtoMercadoriaItensLoteFacade.Instance.ListRecebtoMercadoriaItensLote(objRecebtoLote);
                }
                catch
                { }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao listar os itens da Nota! Detalhe: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validates the entry fields, builds one receipt item from them, appends it to
        /// lstItemRecebto, rebinds the grid, stores its lots, clears the entry area and rebuilds
        /// the instalments. Every return before the Add leaves the list unchanged.
        /// </summary>
        private void IncluirItemGrid()
        {
            try
            {
                // An inactive cost centre is recognised only by the "(INATIVO)" marker in the
                // combo text.
                if (cmbCentroCusto.Text.Contains("(INATIVO)"))
                {
                    MessageBox.Show("Centro de Custo escolhido esta inativo!", "Informação");
                    return;
                }
                //Valida validade e fabricação
                DateTime dtAux;
                // Each non-empty validity and manufacturing date in the lot grid must convert; the
                // first bad one stops with a warning. dtAux exists only for this check.
                foreach (DataGridViewRow item in dgvLote.Rows)
                {
                    try
                    {
                        if ((item.Cells["validade"].Value != null) && (!item.Cells["validade"].Value.ToString().Equals(String.Empty)))
                            dtAux = Convert.ToDateTime(item.Cells["validade"].Value.ToString());
                    }
                    catch
                    {
                        MessageBox.Show("Data de validade/garantia do Lote é inválida!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    try
                    {
                        if ((item.Cells["fabricacao"].Value != null) && (!item.Cells["fabricacao"].Value.ToString().Equals(String.Empty)))
                            dtAux = Convert.ToDateTime(item.Cells["fabricacao"].Value.ToString());
                    }
                    catch
                    {
                        MessageBox.Show("Data de fabricação do Lote é inválida!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                objItemRecebto = new DrasaZa.business.RecebtoMercadoriaItens();

                if (lstItemRecebto == null)
                {
                    lstItemRecebto = new List<DrasaZa.business.RecebtoMercadoriaItens>();
                }

                try
                {
                    // Zero, negative and non-numeric quantities all give the same warning and put
                    // the focus back on the quantity box.
                    if (double.Parse(txtQtde.Text.ToString()) <= 0)
                    {
                        MessageBox.Show("Quantidade inválida...", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtQtde.Focus();
                        return;
                    }

                    objItemRecebto.qtde = double.Parse(txtQtde.Text);
                }
                catch
                {
                    MessageBox.Show("Quantidade inválida...", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtQtde.Focus();
                    return;
                }
                
                // The receipt id is set only when a receipt is loaded; for a new receipt
                // fk_id_receb keeps its default.
                if (lstRecebto != null)
                {
                    if (lstRecebto.Count > 0)
                    {
                        objItemRecebto.fk_id_receb = int.Parse(lstRecebto[0].id.ToString());
                    }
                }
                try
                {
                    // The item number follows the grid's row count, for example three rows give
                    // item 4.
                    objItemRecebto.item = dtgItens.Rows.Count + 1;
                }
                catch
                {
                    objItemRecebto.item = 1;
                }
                try
                {
                    // A null _CodTipoCFOP gives an empty string, which fails to parse and gives
                    // the CFOP warning.
                    objItemRecebto.fk_cod_tipo_entrada = int.Parse(_CodTipoCFOP.ToString());
                }
                catch
                {
                    MessageBox.Show("CFOP de Entrada inválida", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCFOPEntrada.Focus();
                    return; 
                }
                objItemRecebto.cod_cfop_entrada = txtCFOPEntrada.Text.Trim();
                // The screen has one CFOP per item, the entry CFOP; it is also the item's CFOP that
                // the save sends (relacaoCFOP, from fk_cod_tipo), which was otherwise left 0.
                objItemRecebto.fk_cod_tipo = objItemRecebto.fk_cod_tipo_entrada;
                // A null _SeqProdAtual makes this parse throw with no local catch, so the outer
                // catch shows the generic error.
                objItemRecebto.fk_seq_cod_produto = int.Parse(_SeqProdAtual.ToString());
                objItemRecebto.nome_produto = txtProduto.Text.Trim();
                objItemRecebto.cod_produto = txtCodProduto.Text.Trim();
                try
                {
                    objItemRecebto.unitario = double.Parse(txtVlrUnitario.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Valor unitário inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtVlrUnitario.Focus();
                    return; 
                }
                
                //ICMS
                try
                {
                    // An empty code is stored as null, not as an empty string.
                    objItemRecebto.sit_tributaria_ICMS_entrada = txtSitTributICMS.Text == string.Empty ? null : txtSitTributICMS.Text;
                }
                catch
                { }
                try
                {
                    // Prefixing "0" makes an empty box parse as 0 and leaves other values
                    // unchanged, for example "7" becomes "07", which is 7. A negative entry such
                    // as "-3" becomes "0-3", fails to parse, and the field keeps its default.
                    objItemRecebto.base_icms = double.Parse("0" + txtBaseICMS.Text.Trim());
                }
                catch
                { }
                try
                {
                    objItemRecebto.perc_icms = double.Parse("0" + txtp_icms.Text.Trim());
                }
                catch
                { }
                try
                {
                    objItemRecebto.vlr_icms = double.Parse("0" + txtvlrICMS.Text.Trim());
                }
                catch
                { }
                //Base ICMS ST
                try
                {
                    objItemRecebto.base_icms_st = double.Parse("0" + txtBaseICMSST.Text.Trim());
                }
                catch
                { }
                //Aliquota ICMS ST
                try
                {
                    objItemRecebto.perc_icms_st = double.Parse("0" + txtPercICMSST.Text.Trim());
                }
                catch
                { }
                //ICMS ST
                try
                {
                    objItemRecebto.vlr_icms_st = double.Parse("0" + txtICMSST.Text.Trim());
                }
                catch
                { }
                //Reducao BC ST
                try
                {
                    objItemRecebto.perc_red_bc = double.Parse("0" + txtRedICMS.Text.Trim());
                }
                catch
                { }
                //iva
                try
                {
                    objItemRecebto.iva = double.Parse("0" + txtIVA.Text.Trim());
                }
                catch
                { }
               
                //IPI
                try
                {
                    objItemRecebto.sit_tributaria_IPI = txtSitTributIPI.Text == string.Empty ? null : txtSitTributIPI.Text;
                }
                catch
                { }
                try
                {
                    objItemRecebto.perc_ipi = double.Parse("0" + txtp_ipi.Text.Trim());
                }
                catch
                { }
                try
                {
                    objItemRecebto.vlr_ipi = double.Parse("0" + txtVlrIPI.Text.Trim());
                }
                catch
                { }
                try
                {
                    objItemRecebto.base_ipi = double.Parse("0" + txtBaseIPI.Text.Trim());
                }
                catch
                { }
                //PIS
                try
                {
                    objItemRecebto.sit_tributaria_PIS = txtSitTributPIS.Text == string.Empty ? null : txtSitTributPIS.Text;
                }
                catch
                { }
                try
                {
                    objItemRecebto.base_pis = double.Parse("0" + txtBasePIS.Text.Trim());
                }
                catch
                { }
                try
                {
                    objItemRecebto.perc_pis = double.Parse("0" + txtPercPIS.Text.Trim());
                }
                catch
                { }
                try
                {
                    objItemRecebto.vlr_pis = double.Parse("0" + txtVlrPis.Text.Trim());
                }
                catch
                { }
                //COFINS
                try
                {
                    objItemRecebto.sit_tributaria_Cofins = txtSitTributCofins.Text == string.Empty ? null : txtSitTributCofins.Text;
                }
                catch
                { }
                try
                {
                    objItemRecebto.base_cofins = double.Parse("0" + txtBaseCofins.Text.Trim());
                }
                catch
                { }
                try
                {
                    objItemRecebto.perc_cofins = double.Parse("0" + txtPercCofins.Text.Trim());
                }
                catch
                { }
                try
                {
                    objItemRecebto.vlr_cofins = double.Parse("0" + txtVlrCofins.Text.Trim());
                }
                catch
                { }

                try
                {
                    objItemRecebto.desconto = double.Parse("0" + txtDescontoItem.Text.Trim());
                }
                catch
                { }
                try
                {
                    // With nothing selected SelectedValue is null, ToString throws, and the item
                    // keeps no cost centre.
                    objItemRecebto.fk_cod_cc = cmbCentroCusto.SelectedValue.ToString();
                }
                catch
                { }
                try
                {
                    objItemRecebto.fk_sub_cod_cc = cmbSubCentroCusto.SelectedValue.ToString();
                }
                catch
                { }
                //Valor Aliquota PIS R$
                try
                {
                    objItemRecebto.vlr_aliq_pis = double.Parse("0" + txtAliqReaisPIS.Text.Trim());
                }
                catch
                { }
                //Valor Aliquota Cofins R$
                try
                {
                    objItemRecebto.vlr_aliq_cofins = double.Parse("0" + txtAliqReaisCofins.Text.Trim());
                }
                catch
                { }

                //origem mercadoria
                try
                {
                    // The origin is stored as the combo index in text, for example the third entry
                    // is stored as "2".
                    if (cboOrigem.SelectedIndex < 0)
                    {
                        MessageBox.Show("Selecione a origem da mercadoria", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cboOrigem.Focus();
                        return;
                    }
                    objItemRecebto.origem_merc = cboOrigem.SelectedIndex.ToString();
                }
                catch
                { }

                //Percentual de Redução de BC ST
                try
                {
                    objItemRecebto.pRedBCST = double.Parse("0" + txtPercRedST.Text.Trim());
                }
                catch
                { }
                //Valor Pauta ICMS ST
                try
                {
                    objItemRecebto.vlr_pauta = double.Parse("0" + txtVlrPauta.Text.Trim());
                }
                catch
                { }

                //Pedido de Compra
                if (!String.IsNullOrEmpty(txtCodPedCompra.Text))
                    objItemRecebto.fk_cod_pedido = int.Parse(txtCodPedCompra.Text.ToString());
                // The order line and the unit are copied only when set, otherwise the item keeps
                // their defaults.
                if(_ItemPedCompra.HasValue) 
                objItemRecebto.item_pedido = int.Parse(_ItemPedCompra.ToString());

                if(!String.IsNullOrEmpty(_CodUnidadeItem))
                objItemRecebto.fk_cod_unidade = _CodUnidadeItem;

                //Inclui no Grid
                lstItemRecebto.Add(objItemRecebto);
                // Totals are recomputed after the Add so the new item is included.
                TotalizarNota();
                AtualizarTotaisItens();

                //atualiza a grid
                dtgItens.AutoGenerateColumns = false;
                // Binding an empty list first and then bindSrc with ResetBindings makes the grid
                // redraw the appended item; rebinding the same list would not show it.
                dtgItens.DataSource = new List<DrasaZa.business.RecebtoMercadoriaItens>();

                bindSrc.DataSource = lstItemRecebto;
                bindSrc.ResetBindings(false);

                dtgItens.AutoGenerateColumns = false;
                dtgItens.DataSource = bindSrc;

                // Lots are stored while the item's fields and state are still set, before
                // LimparItem clears them. CalcularDuplicatas then rebuilds the instalment grid
                // that LimparItem emptied.
                IncluirItensLote();
                LimparItem();
                CalcularDuplicatas();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao incluir item! Detalhe: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
