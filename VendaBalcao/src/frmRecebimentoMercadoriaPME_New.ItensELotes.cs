/*
 * Loads a goods receipt into the form, builds its list of items from the typed fields or from
 * purchase-order items, and edits the batches attached to each item. Items live in lstItemRecebto
 * and are shown in dtgItens. Batches live in lstRecebtoLote and are linked to an item only by its
 * item number. Batches are numbered from dtgItens.Rows.Count, so an item must be added and the
 * grid rebound before its batches are added. Editing an item moves its batches out of
 * lstRecebtoLote into lstAuxRecebtoLote and dgvLote. Adding the item again, or closing a view-only
 * edit, puts them back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Net.Mail;
using DrasaZa.business;
using DrasaZa.controller;
using System.Net.NetworkInformation;

using System.Net.Http;
using System.Net.Http.Headers;

using Newtonsoft.Json;

using System.Security.Cryptography;
namespace VendaBalcao
{
    public partial class frmRecebimentoMercadoriaPME_New : Form
    {
        #region Carregamentos

        /// <summary>
        /// Carrega os dados da nota passada banco para a tela (usado na edição ou visualização)
        /// </summary>
        /// <param name="receb">Recebimento para carregar os dados</param>
        private void CarregarRecebimento(RecebtoMercadoria receb)
        {
            // If reading receb.id throws, _IdRecebto keeps its previous value, and CarregarGrid at
            // the end loads items for that value.
            try
            {
                _IdRecebto = receb.id;
            }
            catch{}

            ExibeStatusRecebto(receb.status);
            
            // _CodForn keeps the raw supplier code, while CarregaFornecedor receives it converted
            // to int through its string form.
            _CodForn = receb.fk_cod_forn;
            CarregaFornecedor(int.Parse(receb.fk_cod_forn.ToString()));

            txtNF.Text = receb.nf.ToString();
            try
            {
                // The emission date goes through its string form; if it does not parse, the picker
                // keeps whatever date it already showed.
                dtpEmissaoNF.Value = DateTime.Parse(receb.emissao_nf.ToString());
            }
            catch { }

            try
            {
                // resp_frete is a string used as the combo index, so "1" selects the second entry.
                // Text that is not numeric, or an index out of range, throws and leaves the
                // current selection.
                cboRespFrete.SelectedIndex = int.Parse(receb.resp_frete);
            }
            catch{}

            try
            {
                // The payment condition is selected by its code.
                cboCondPagto.SelectedValue = receb.fk_cod_pagto.ToString();
            }
            catch{}

            // Only the exact value "S" checks the box; any other value, null included, unchecks
            // it.
            chkMaterialTerceiro.Checked = (receb.material_terceiro == "S");

            // Totals are shown with two decimals in the current culture, so 1234.5 becomes
            // "1234,50" or "1234.50". A failure on one field leaves that box unchanged and does
            // not stop the rest.
            try { txtTotBaseICMS.Text = receb.base_icms.ToString("0.00"); } catch { }
            try { txtTotVlrICMS.Text = receb.vlr_icms.ToString("0.00"); } catch { }
            try { txtTotBaseICMSST.Text = receb.base_icms_st.ToString("0.00"); } catch { }
            try { txtTotVlrICMSST.Text = receb.vlr_icms_st.ToString("0.00"); } catch { }
            try { txtVlrTotProdutos.Text = receb.tot_produto.ToString("0.00"); } catch { }

            try { txtVlrFrete.Text = receb.vlr_frete.ToString("0.00"); } catch { }
            try { txtVlrSeguro.Text = receb.vlr_seguro.ToString("0.00"); } catch { }
            try { txtOutrasDespesas.Text = receb.outras_desp.ToString("0.00"); } catch { }
            try { txtTotVlrIPI.Text = receb.vlr_ipi.ToString("0.00"); } catch { }
            try { txtTotalNota.Text = receb.vlr_tot_nf.ToString("0.00"); } catch { }
            try { txtVlrDesconto.Text = receb.desconto.ToString("0.00"); } catch { }

            // CarregarGrid runs last because it reads _IdRecebto, which is set at the top of this
            // method.
            CarregarGrid();
        }

        /// <summary>
        /// Carrega a lista de itens de uma nota
        /// </summary>
        private void CarregarGrid()
        {
            try
            {
                // The filter object carries only the receipt id and the company, and the facade
                // returns that receipt's items.
                RecebtoMercadoria rma = new RecebtoMercadoria();
                rma.id = int.Parse(_IdRecebto.ToString());
                rma.fk_cod_emp = _CodEmp;
                lstItemRecebto = RecebtoMercadoriaItensFacade.Instance.ListRecebtoMercadoriaItens(rma);

                dtgItens.AutoGenerateColumns = false;
                // Here the grid is bound straight to the list. After an item is added, it is
                // rebound through bindSrc instead.
                dtgItens.DataSource = lstItemRecebto;

                try
                {
                    // A failure while loading batches is swallowed, so lstRecebtoLote keeps
                    // whatever it held before, and the items still show.
                    objRecebtoLote = new RecebtoMercadoriaItensLote();
                    objRecebtoLote.fk_id_receb = int.Parse(_IdRecebto.ToString());
                    lstRecebtoLote = RecebtoMercadoriaItensLoteFacade.Instance.ListRecebtoMercadoriaItensLote(objRecebtoLote);
                }
                catch { }
            }
            catch(Exception ex)
            {
                MessageBox.Show("Erro ao listar os itens da Nota! Detalhe: " + ex.Message);
            }
            
        }

        #endregion

        #region metodos de item

        /// <summary>
        /// Builds one item from the form fields, appends it to lstItemRecebto, recomputes the
        /// totals, rebinds the grid, attaches the batches typed in dgvLote and clears the item
        /// fields. The CFOP, the entry CFOP, the quantity and the unit price are required: a bad
        /// value shows a message, focuses the control and returns before anything is added. All tax
        /// and cost-center fields are optional.
        /// </summary>
        private void IncluirItemGrid()
        {
            try
            {
                objItemRecebto = new RecebtoMercadoriaItens();

                if (lstItemRecebto == null)
                {
                    lstItemRecebto = new List<RecebtoMercadoriaItens>();
                }

                // The receipt id is set only when lstRecebto has an entry. Otherwise fk_id_receb
                // keeps its default value.
                if (lstRecebto != null)
                {
                    if (lstRecebto.Count > 0)
                    {
                        objItemRecebto.fk_id_receb = int.Parse(lstRecebto[0].id.ToString());
                    }
                }

                try
                {
                    // Items are numbered from the grid's row count: with 3 rows, the new item is
                    // 4. IncluirItensLote later reads Rows.Count after the rebind, which then also
                    // gives 4, so the item and its batches share a number.
                    objItemRecebto.item = (dtgItens.Rows.Count + 1);
                }
                catch
                {
                    objItemRecebto.item = (1);
                }

                try
                {
                    // With nothing selected, SelectedIndex is -1 and indexing lstCFOP throws. That
                    // lands in the catch and is reported as an invalid CFOP.
                    objItemRecebto.fk_cod_tipo = int.Parse(lstCFOP[cboCfop.SelectedIndex].cod_tipo.ToString());
                }
                catch
                {
                    MessageBox.Show("CFOP inválida", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cboCfop.Focus();
                    return;
                }

                try
                {
                    objItemRecebto.fk_cod_tipo_entrada = int.Parse(lstCFOPEntrada[cboCFOPEntrada.SelectedIndex].cod_tipo.ToString());
                }
                catch
                {
                    MessageBox.Show("CFOP de Entrada inválida", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cboCFOPEntrada.Focus();
                    return;
                }

                // The CFOP codes typed in the text boxes are stored alongside the type codes taken
                // from the combos. EditarItemGrid uses these codes to select the combos again.
                objItemRecebto.cod_cfop = txtCFOP.Text.Trim();
                objItemRecebto.cod_cfop_entrada = txtCFOPEntrada.Text.Trim();

                // _SeqProdAtual holds the product chosen for this item. EditarItemGrid also sets
                // it when an item is loaded back into the form.
                objItemRecebto.fk_seq_cod_produto = int.Parse(_SeqProdAtual.ToString());
                objItemRecebto.nome_produto = txtProduto.Text.Trim();
                objItemRecebto.cod_produto = txtCodProduto.Text.Trim();

                try
                {
                    // double.Parse uses the current culture, so the decimal separator must match
                    // it.
                    objItemRecebto.qtde = double.Parse(txtQtde.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Quantidade inválida!");
                    txtQtde.Focus();
                    return;
                }

                try
                {
                    objItemRecebto.unitario = double.Parse(txtVlrUnitario.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Valor unitário inválido!");
                    txtVlrUnitario.Focus();
                    return;
                }

                //Icms
                try
                {
                    // With no selection, SelectedValue is null and ToString throws. The catch then
                    // leaves the property at its default.
                    objItemRecebto.sit_tributaria_ICMS = cboSitTributICMS.SelectedValue.ToString();
                }
                catch
                { }

                try
                {
                    objItemRecebto.sit_tributaria_ICMS_entrada = cboSitTributICMSEntrada.SelectedValue.ToString();
                }
                catch
                { }

                try
                {
                    // The "0" prefix turns an empty box into "0", which gives 0, and leaves a
                    // value such as "18,5" unchanged as "018,5". Text that still fails to parse
                    // leaves the property at its default, with no message.
                    objItemRecebto.base_icms = double.Parse("0"+txtBaseICMS.Text.Trim());
                }
                catch
                { }

                try
                {
                    objItemRecebto.perc_icms = double.Parse("0"+txtp_icms.Text.Trim());
                }
                catch
                { }

                try
                {
                    objItemRecebto.vlr_icms = double.Parse("0"+txtvlrICMS.Text.Trim());
                }
                catch
                { }
                //ICMS Substituição

                try
                {
                    objItemRecebto.base_icms_st = double.Parse("0" + txtBaseICMSST.Text.Trim());
                }
                catch
                { }

                try
                {
                    // perc_icms_st is read from txtRedICMS, and EditarItemGrid writes it back into
                    // the same box, so editing an item keeps the value.
                    objItemRecebto.perc_icms_st = double.Parse("0" + txtRedICMS.Text.Trim());
                }
                catch
                { }

                try
                {
                    objItemRecebto.vlr_icms_st = double.Parse("0" + txtICMSST.Text.Trim());
                }
                catch
                { }

                try
                {
                    objItemRecebto.iva = double.Parse("0"+txtIVA.Text.Trim());
                }
                catch
                { }

                try
                {
                    objItemRecebto.sit_tributaria_IPI = cboSitTributIPI.SelectedValue.ToString();
                }
                catch
                { }

                try
                {
                    objItemRecebto.perc_ipi = double.Parse("0"+txtp_ipi.Text.Trim());
                }
                catch
                { }

                try
                {
                    objItemRecebto.vlr_ipi = double.Parse("0"+txtVlrIPI.Text.Trim());
                }
                catch
                { }

                try
                {
                    objItemRecebto.base_ipi = double.Parse("0"+txtBaseIPI.Text.Trim());
                }
                catch
                { }

                //Pis
                try
                {
                    objItemRecebto.sit_tributaria_PIS = cboSitTributPis.SelectedValue.ToString();
                }
                catch
                { }

                try
                {
                    objItemRecebto.base_pis = double.Parse("0"+txtBasePIS.Text.Trim());
                }
                catch
                { }

                try
                {
                    objItemRecebto.perc_pis = double.Parse("0"+txtPercPIS.Text.Trim());
                }
                catch
                { }

                try
                {
                    objItemRecebto.vlr_pis = double.Parse("0"+txtVlrPis.Text.Trim());
                }
                catch
                { }

                //Cofins
                try
                {
                    objItemRecebto.sit_tributaria_Cofins = cboSitTributCofins.SelectedValue.ToString();
                }
                catch
                { }

                try
                {
                    objItemRecebto.base_cofins = double.Parse("0"+txtBaseCofins.Text.Trim());
                }
                catch
                { }

                try
                {
                    objItemRecebto.perc_cofins = double.Parse("0"+txtPercCofins.Text.Trim());
                }
                catch
                { }

                try
                {
                    objItemRecebto.vlr_cofins = double.Parse("0"+txtVlrCofins.Text.Trim());
                }
                catch
                { }

                try
                {
                    objItemRecebto.desconto = double.Parse("0"+txtDescontoItem.Text.Trim());
                }
                catch
                { }

                try
                {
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

                try
                {
                    objItemRecebto.vlr_aliq_pis = double.Parse("0"+txtAliqReaisPIS.Text.Trim());
                }
                catch
                { }

                try
                {
                    objItemRecebto.vlr_aliq_cofins = double.Parse("0"+txtAliqReaisCofins.Text.Trim());
                }
                catch
                { }

                // The item is appended before the totals are recomputed and before the grid is
                // rebound.
                lstItemRecebto.Add(objItemRecebto);

                TotalizarNota();
                AtualizarTotaisItens();

                dtgItens.AutoGenerateColumns = false;
                // A List<T> raises no change events. The grid is first pointed at an empty list,
                // then bound through bindSrc after ResetBindings, so it redraws from the list that
                // now holds the new item.
                dtgItens.DataSource = new List<RecebtoMercadoriaItens>();
                bindSrc.DataSource = lstItemRecebto;
                bindSrc.ResetBindings(false);
                dtgItens.AutoGenerateColumns = false;
                dtgItens.DataSource = bindSrc;

                // This must follow the rebind, because IncluirItensLote takes the item number from
                // dtgItens.Rows.Count.
                IncluirItensLote();

                // LimparItem runs only after the item and its batches are stored, since
                // IncluirItensLote reads the batch grid before it is cleared.
                LimparItem();
            }
            catch(Exception ex)
            {
                MessageBox.Show("Erro ao incluir item! Detalhe: " + ex.Message);
            }

            
        }

        /// <summary>
        /// Inclui os itens do pedido caso a nota tenha sido gerada a partir dele
        /// </summary>
        /// <param name="lstItens">Itens do pedido que originou a NF</param>
        private void IncluirItensPedido(List<PedidoItensCompras> lstItens)
        {
            // Turns each purchase-order item into a receipt item with the one CFOP chosen on
            // screen, and with the product, the quantity being received, the unit price, and the
            // order and order-item keys. The entry CFOP and the tax fields are not set. An order
            // item linked to an OP gets one batch, with the OP's lot and the full quantity. An
            // error on one item is shown, and the loop goes on with the next.
            try
            {
                int iTipoOP;
                string sCFOPOP;

                try
                {
                    // The CFOP is read once, before the loop. With no valid selection, no item is
                    // added.
                    iTipoOP = int.Parse(lstCFOP[cboCfop.SelectedIndex].cod_tipo.ToString());
                    sCFOPOP = txtCFOP.Text.Trim();
                }
                catch
                {
                    MessageBox.Show("CFOP inválida", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cboCfop.Focus();
                    return;
                }

                foreach(PedidoItensCompras pc in lstItens)
                {
                    
                    try
                    {
                        objItemRecebto = new RecebtoMercadoriaItens();

                        int iPosicao = 1;
                        if (lstItemRecebto == null)
                        {
                            lstItemRecebto = new List<RecebtoMercadoriaItens>();
                        }

                        if (lstRecebto != null)
                        {
                            if (lstRecebto.Count > 0)
                            {
                                objItemRecebto.fk_id_receb = int.Parse(lstRecebto[0].id.ToString());
                            }
                        }

                        try
                        {
                            // The grid is rebound at the end of each pass, so the count grows.
                            // Three order items added to an empty grid get the numbers 1, 2 and 3.
                            iPosicao = (dtgItens.Rows.Count + 1);
                        }
                        catch{}

                        objItemRecebto.item = iPosicao;
                        objItemRecebto.fk_cod_tipo = iTipoOP;
                        objItemRecebto.cod_cfop = sCFOPOP;

                        objItemRecebto.fk_seq_cod_produto = int.Parse(pc.fk_seq_cod_produto.ToString());
                        objItemRecebto.nome_produto = pc.nome_produto;
                        objItemRecebto.cod_produto = pc.cod_produto;

                        objItemRecebto.qtde = pc.qtde_em_recebimento;

                        objItemRecebto.unitario = pc.unitario;
                        objItemRecebto.fk_cod_pedido = int.Parse(pc.cod_pedido.ToString());
                        objItemRecebto.item_pedido = int.Parse(pc.seq_item_compras.ToString());

                        if (!String.IsNullOrEmpty(pc.fk_numr_op))
                        {
                            List<OrdemProducao> lstOP = OrdemProducaoFacade.Instance.ListOrdemProducao(new OrdemProducao(_CodEmp, pc.fk_numr_op));
                            // With no OP found, continue skips the whole order item, so neither
                            // the item nor a batch is added.
                            if (lstOP.Count == 0)
                            {
                                MessageBox.Show("OP Nº " + pc.fk_numr_op + " não encontrada!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                continue;
                            }

                            RecebtoMercadoriaItensLote objLote = new RecebtoMercadoriaItensLote();

                            try
                            {
                                objLote.fk_id_receb = _IdRecebto;
                            }catch { }
                            objLote.fk_cod_emp = _CodEmp;
                            // The batch is linked by iPosicao, the same number the item gets
                            // below.
                            objLote.item = iPosicao;
                            objLote.lote = lstOP[0].lote;
                            objLote.qtde = pc.qtde_em_recebimento;

                            // The batch is added to lstRecebtoLote before the item is appended to
                            // lstItemRecebto.
                            lstRecebtoLote.Add(objLote);
                        }
                        


                        lstItemRecebto.Add(objItemRecebto);

                        TotalizarNota();
                        AtualizarTotaisItens();

                        // The grid is rebound as in IncluirItemGrid, and this also lets the next
                        // pass read the new row count.
                        dtgItens.AutoGenerateColumns = false;
                        dtgItens.DataSource = new List<RecebtoMercadoriaItens>();
                        bindSrc.DataSource = lstItemRecebto;
                        bindSrc.ResetBindings(false);
                        dtgItens.AutoGenerateColumns = false;
                        dtgItens.DataSource = bindSrc;

                        LimparItem();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Erro ao incluir item! Detalhe: " + ex.Message);
                    }
                }
            }
            catch {}
           
        }

        /// <summary>
        /// Removes the item at grid position iPos and recomputes the totals. Its batches in
        /// lstRecebtoLote and the numbers of the remaining items are not changed here.
        /// </summary>
        private void ExcluirItemGrid(int iPos)
        {
            int iItem = lstItemRecebto[iPos].item;
            // The grid is detached before RemoveAt so it never shows the list while it changes. It
            // is then rebound straight to the list, not through bindSrc.
            dtgItens.DataSource = null;
            lstItemRecebto.RemoveAt(iPos);
            TotalizarNota();
            AtualizarTotaisItens();
            dtgItens.AutoGenerateColumns = false;
            dtgItens.DataSource = lstItemRecebto;
        }

        /// <summary>
        /// Loads the item at grid position iPos back into the form and its batches into dgvLote.
        /// The receipt status then decides whether the item is taken out of the list to be saved
        /// again, or only shown.
        /// </summary>
        private void EditarItemGrid(int iPos)
        {
            try
            {
                int iItem = lstItemRecebto[iPos].item;

                txtCFOP.Text = lstItemRecebto[iPos].cod_cfop;
                // The CFOP combos are selected by the stored codes, and IncluirItemGrid reads them
                // back by SelectedIndex.
                cboCfop.SelectedValue = lstItemRecebto[iPos].cod_cfop;
                txtCFOPEntrada.Text = lstItemRecebto[iPos].cod_cfop_entrada;
                cboCFOPEntrada.SelectedValue = lstItemRecebto[iPos].cod_cfop_entrada;

                txtCodProduto.Text = lstItemRecebto[iPos].cod_produto;
                txtProduto.Text = lstItemRecebto[iPos].nome_produto;
                _SeqProdAtual = lstItemRecebto[iPos].fk_seq_cod_produto;
                // The quantity is shown with four decimals. The unit price uses
                // FormatarValorParaTexto with _CasasDecimais rather than a fixed format.
                try { txtQtde.Text = lstItemRecebto[iPos].qtde.ToString("0.0000"); } catch { }
                try { txtVlrUnitario.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, lstItemRecebto[iPos].unitario); } catch { }
                try{ cmbCentroCusto.SelectedValue = lstItemRecebto[iPos].fk_cod_cc;}catch{}
                try{ cmbSubCentroCusto.SelectedValue = lstItemRecebto[iPos].fk_sub_cod_cc;}catch{}

                try { txtDescontoItem.Text = lstItemRecebto[iPos].desconto.ToString("0.00"); } catch { }

                try { cboSitTributICMS.SelectedValue = lstItemRecebto[iPos].sit_tributaria_ICMS; }catch { }
                try { cboSitTributICMSEntrada.SelectedValue = lstItemRecebto[iPos].sit_tributaria_ICMS_entrada; }catch { }
                try { txtBaseICMS.Text = lstItemRecebto[iPos].base_icms.ToString("0.00"); } catch { }
                try { txtp_icms.Text = lstItemRecebto[iPos].perc_icms.ToString("0.00"); } catch { }
                try { txtvlrICMS.Text = lstItemRecebto[iPos].vlr_icms.ToString("0.00"); }catch { }

                try { txtBaseICMSST.Text = lstItemRecebto[iPos].base_icms_st.ToString("0.00"); }catch { }
                try { txtICMSST.Text = lstItemRecebto[iPos].vlr_icms_st.ToString("0.00"); }catch { }
                try { txtRedICMS.Text = lstItemRecebto[iPos].perc_icms_st.ToString("0.00"); }catch { }                
                try{ txtIVA.Text = lstItemRecebto[iPos].iva.ToString("0.00");}catch  { }

                try { cboSitTributIPI.SelectedValue = lstItemRecebto[iPos].sit_tributaria_IPI; }catch { }
                try { txtBaseIPI.Text = lstItemRecebto[iPos].base_ipi.ToString("0.00"); }catch { }
                try { txtp_ipi.Text = lstItemRecebto[iPos].perc_ipi.ToString("0.00"); }catch { }
                try { txtVlrIPI.Text = lstItemRecebto[iPos].vlr_ipi.ToString("0.00"); }catch { }

                try { cboSitTributPis.SelectedValue = lstItemRecebto[iPos].sit_tributaria_PIS; }catch { }
                try { txtBasePIS.Text = lstItemRecebto[iPos].base_pis.ToString("0.00"); }catch { }
                try { txtPercPIS.Text = lstItemRecebto[iPos].perc_pis.ToString("0.00"); }catch { }
                try { txtAliqReaisPIS.Text = lstItemRecebto[iPos].vlr_aliq_pis.ToString("0.00"); }catch { }
                try { txtVlrPis.Text = lstItemRecebto[iPos].vlr_pis.ToString("0.00"); }catch { }

                try { cboSitTributCofins.SelectedValue = lstItemRecebto[iPos].sit_tributaria_Cofins; }catch { }
                try { txtBaseCofins.Text = lstItemRecebto[iPos].base_cofins.ToString("0.00"); }catch { }
                try { txtPercCofins.Text = lstItemRecebto[iPos].perc_cofins.ToString("0.00"); }catch { }
                try { txtAliqReaisCofins.Text = lstItemRecebto[iPos].vlr_aliq_cofins.ToString("0.00"); }catch { }
                try { txtVlrCofins.Text = lstItemRecebto[iPos].vlr_cofins.ToString("0.00"); }catch { }

                // EditarItensLote must run before the status check: it moves this item's batches
                // into lstAuxRecebtoLote, which the view-only branch reads back.
                EditarItensLote(iItem);

                // While the receipt is open, the item is removed from the list and its fields go
                // back to the form to be changed. Saving it again appends it as a new item. If the
                // status cannot be read, for example because lstRecebto is null or empty, the item
                // is removed anyway. Otherwise the item is only shown: its batches go back to the
                // list and nothing is renumbered.
                try
                {
                    // The stored status is a string compared with the hash code of enum member A.
                    // For an int-based enum, that hash code is the member's numeric value.
                    if (lstRecebto[0].status == RecebtoMercadoria.status_recebto_merc.A.GetHashCode().ToString())
                    {
                        ExcluirItemGrid(iPos);
                    }
                    else
                    {
                        lstRecebtoLote.AddRange(lstAuxRecebtoLote.FindAll(n => n.item == iItem));
                        return;
                    }
                }
                catch { ExcluirItemGrid(iPos); }

                
                // This is reached only after the item was removed, and it receives the removed
                // item's number.
                ReordenarListasItensLotes(iItem);

            }
            catch(Exception ex)
            {
                MessageBox.Show("Erro ao editar item! Detalhe: " + ex.Message);
            }
        }

        /// <summary>
        /// Inclui os itens que estão na grid dee lote
        /// </summary>
        private void IncluirItensLote()
        {
            // Builds a batch from every filled row of dgvLote and adds it to lstRecebtoLote under
            // the number of the item just added, then clears the batch grid. The lot and the
            // quantity are required. Dates, measure, color and category are optional.
            foreach (DataGridViewRow dw in dgvLote.Rows) 
            {
                // Column 1 holds the lot, and column 0 is the delete icon. Rows with no lot, such
                // as the blank rows EditarItensLote pads with, are ignored.
                if(dw.Cells[1].Value != null)
                {
                    RecebtoMercadoriaItensLote objLote = new RecebtoMercadoriaItensLote();

                    try
                    {
                        objLote.fk_id_receb = _IdRecebto;
                    }catch { }
                    
                    objLote.fk_cod_emp = _CodEmp;
                    // IncluirItemGrid calls this after the new item is bound, so the row count
                    // equals that item's number.
                    objLote.item = (dtgItens.Rows.Count);

                    try
                    {
                        objLote.lote = dw.Cells[1].Value.ToString();
                    }
                    catch 
                    {
                        // A bad row is skipped here. The other rows are still added, and the batch
                        // grid is cleared below.
                        MessageBox.Show("Valores inválidos impedem a inclusão!");
                        continue;
                    }

                    try
                    {
                        // An empty cell has a null Value, so ToString or Parse throws. The catch
                        // leaves the property at its default.
                        objLote.fabricacao = DateTime.Parse(dw.Cells[2].Value.ToString());
                    }catch { }

                    try
                    {
                        objLote.validade = DateTime.Parse(dw.Cells[3].Value.ToString());
                    }catch { }

                    try
                    {
                        // The quantity is required; a row without a valid quantity is skipped with
                        // a message.
                        objLote.qtde = double.Parse(dw.Cells[4].Value.ToString());
                    }
                    catch
                    {
                        MessageBox.Show("Valores inválidos impedem a inclusão!");
                        continue;
                    }

                    try
                    {
                        objLote.fk_id_medida = int.Parse(dw.Cells[5].Value.ToString());
                    }catch { }

                    try
                    {
                        objLote.fk_id_cor = int.Parse(dw.Cells[6].Value.ToString());
                    }catch { }

                    try
                    {
                        objLote.fk_id_categoria = int.Parse(dw.Cells[7].Value.ToString());
                    }catch { }

                    lstRecebtoLote.Add(objLote);
                }

                
            }

            LimparGridLote();
        }

        /// <summary>
        /// Moves the batches of item iItem from lstRecebtoLote into lstAuxRecebtoLote, pads that
        /// list with blank batches, and rebuilds dgvLote row by row from it so the user can edit
        /// the batches.
        /// </summary>
        private void EditarItensLote(int iItem)
        {
            try
            {
                RecebtoMercadoriaItensLote objLote = new RecebtoMercadoriaItensLote();
                lstAuxRecebtoLote = new List<RecebtoMercadoriaItensLote>();

                if (lstRecebtoLote.Count > 0)
                {
                    lstAuxRecebtoLote.AddRange(lstRecebtoLote.FindAll(delegate(RecebtoMercadoriaItensLote n){return n.item == iItem;}));
                }

                // The padding gives the grid 30 rows to type into. An item with 2 batches gets 28
                // blank ones, and an item with 30 or more gets none.
                for (int i = lstAuxRecebtoLote.Count; i < 30; i++)
                {
                    lstAuxRecebtoLote.Add(new RecebtoMercadoriaItensLote());
                }

                // After this line the batches exist only in lstAuxRecebtoLote and dgvLote. They
                // return to lstRecebtoLote through IncluirItensLote when the item is saved, or
                // through AddRange in EditarItemGrid's view-only branch.
                lstRecebtoLote.RemoveAll(n => n.item == iItem);

                // The data source is cleared first, because Rows.Clear throws on a data-bound
                // DataGridView.
                dgvLote.DataSource = null;
                dgvLote.Rows.Clear();

                foreach (RecebtoMercadoriaItensLote itemLote in lstAuxRecebtoLote)
                {
                    DataGridViewRow row = new DataGridViewRow();

                    // The cell order (icon, lot, manufacture date, expiry date, quantity) matches
                    // the column indexes 0 to 4 that IncluirItensLote reads.
                    DataGridViewImageCell image_cell = new DataGridViewImageCell();
                    image_cell.Value = ResourceImages.Ico_Excluir;
                    row.Cells.AddRange(new DataGridViewCell[] { image_cell });

                    DataGridViewTextBoxCell cell = new DataGridViewTextBoxCell();
                    cell.Value = itemLote.lote;
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    // The date goes through its string form. A value that does not parse, such as
                    // an empty one, leaves the cell blank.
                    try { cell.Value = DateTime.Parse(itemLote.fabricacao.ToString()).ToShortDateString(); } catch { }
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    try { cell.Value = DateTime.Parse(itemLote.validade.ToString()).ToShortDateString(); } catch { }
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = itemLote.qtde;
                    row.Cells.Add(cell);

                    dgvLote.Rows.Add(row);

                    // Columns 5 to 7 are set through the grid after Rows.Add. Count - 2 points at
                    // the row just added while the grid keeps its trailing new row.
                    try { dgvLote.Rows[dgvLote.Rows.Count - 2].Cells[5].Value = itemLote.fk_id_medida; } catch { }
                    try { dgvLote.Rows[dgvLote.Rows.Count - 2].Cells[6].Value = itemLote.fk_id_cor; } catch { }
                    try { dgvLote.Rows[dgvLote.Rows.Count - 2].Cells[7].Value = itemLote.fk_id_categoria; } catch { }
                }

                // The grid is made editable so the batches can be changed before the item is saved
                // again.
                dgvLote.ReadOnly = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao listar lotes! Detalhe: " + ex.Message);
            }

            
        }

        private void ExcluirItemLote(int iPos)
        {
            // The rows of dgvLote were built from lstAuxRecebtoLote in the same order, so iPos
            // names the same batch in both. Once removed from the list, the batch is also not
            // restored by EditarItemGrid's view-only branch.
            lstAuxRecebtoLote.RemoveAt(iPos);
            
            // The row is removed from the grid directly, so values typed into other rows stay.
            Utilitario.Instance.RemoverLinha(dgvLote, iPos);
        }

        #endregion
    }
}
