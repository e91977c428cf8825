/*
 * Manages the item and lot lists of a goods-receipt form. Purchase-order lines are copied in as
 * items, shown in the items grid through bindSrc, and can be pulled back into the editing fields
 * for change. Lots live in lstRecebtoLote, keyed by item number; while one item is edited, its
 * lots move to lstAuxRecebtoLote and the lot grid, and IncluirItensLote reads the grid back into
 * lstRecebtoLote. Item numbers come from the items grid's row count, so the grid must be bound to
 * the current list before the next item or lot is numbered. Most copies sit in their own try
 * blocks, so one failing value leaves that one target unchanged while the rest still go through.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmRecebimentoMercadoriaPME_NewFinal : Form
    {
        /// <summary>
        /// Turns purchase-order lines into receipt items, one per line. Each item is appended to
        /// lstItemRecebto, and the items grid is rebound after each one so the next line's item
        /// number counts it. A line tied to a production order that cannot be found is warned about
        /// and skipped. Any other error on one line is shown, and the loop goes on with the next.
        /// Errors outside the loop, such as in the order lookup, are swallowed without a message.
        /// </summary>
        private void IncluirItensPedido(List<PedidoItensCompras> lstItens)
        {
            try
            {
                //Listando os dados do pedido de compra
                List<PedidoCompras> lstPedido = new List<PedidoCompras>();
                // The order header is read only from the first line, so all lines are taken as one
                // order. An empty list skips this, and the loop below does nothing.
                if (lstItens.Count > 0)
                {
                    lstPedido = PedidoComprasFacade.Instance.ListPedidoCompras(new PedidoCompras { cod_pedido = lstItens[0].cod_pedido, fk_cod_emp = lstItens[0].fk_cod_emp });
                    //atualizando algumas informações da tela
                    if (lstPedido.Count > 0)
                    {
                        // Only the first order found sets payment terms and freight
                        // responsibility. The stored freight value is used directly as the combo
                        // index, so a value that does not parse or is out of range leaves the
                        // combo as it was.
                        cboCondPagto.SelectedValue = lstPedido[0].seq_cod_pgto.ToString().Trim();
                        try
                        {
                            cboRespFrete.SelectedIndex = int.Parse(lstPedido[0].resp_frete.ToString());
                        }
                        catch { }
                    }
                }

                // Read once before the loop, so every line without its own CFOP gets the value the
                // field held when the method was called, whatever later steps do to the field.
                string cfop_maior = txtCFOPEntrada.Text;

                foreach (PedidoItensCompras pedItens in lstItens)
                {
                    try
                    {
                        // objItemRecebto is a form field, not a local, so each pass replaces it
                        // with a fresh object before filling it.
                        objItemRecebto = new RecebtoMercadoriaItens();

                        // pos keeps this value of 1 only if reading the grid's row count below
                        // throws.
                        int pos = 1;

                        if (this.lstItemRecebto == null)
                        {
                            this.lstItemRecebto = new List<RecebtoMercadoriaItens>();
                        }


                        // The receipt id comes from the first loaded receipt; with none loaded,
                        // fk_id_receb keeps its initial value. The lot record below takes its id
                        // from _IdRecebto instead.
                        if (this.lstRecebto != null)
                        {
                            if (this.lstRecebto.Count > 0)
                            {
                                int id = int.Parse(this.lstRecebto[0].id.ToString());
                                this.objItemRecebto.fk_id_receb = id;

                            }
                        }

                        try
                        {
                            // The item number is one past the rows the grid holds now. The grid is
                            // rebound to the growing list at the end of every pass, so if
                            // Rows.Count is 2, the first line becomes item 3 and the next becomes
                            // item 4.
                            pos = this.dtgItens.Rows.Count + 1;
                        }
                        catch { }

                        this.objItemRecebto.item = pos;
                        // These int.Parse calls are not guarded. A null or non-numeric product,
                        // order or order-item code throws, and the whole line is dropped with the
                        // error message below.
                        this.objItemRecebto.fk_seq_cod_produto = int.Parse(pedItens.fk_seq_cod_produto.ToString());
                        this.objItemRecebto.nome_produto = pedItens.nome_produto;
                        this.objItemRecebto.cod_produto = pedItens.cod_produto;
                        // The same qtde_em_recebimento also becomes the lot quantity below when a
                        // production order is linked.
                        this.objItemRecebto.qtde = pedItens.qtde_em_recebimento;
                        this.objItemRecebto.fk_cod_unidade = pedItens.fk_cod_unidade;
                        this.objItemRecebto.unitario = pedItens.unitario;
                        this.objItemRecebto.fk_cod_pedido = int.Parse(pedItens.cod_pedido.ToString());
                        this.objItemRecebto.item_pedido = int.Parse(pedItens.seq_item_compras.ToString());

                        //gerando o lote
                        if (!String.IsNullOrEmpty(pedItens.fk_numr_op))
                        {
                            // A line linked to a production order gets one lot whose number is
                            // that order's lot. The lot is keyed to this item by pos, which is how
                            // EditarItensLote finds it later.
                            List<OrdemProducao> lstOP = OrdemProducaoFacade.Instance.ListOrdemProducao(new OrdemProducao(_CodEmp, pedItens.fk_numr_op));
                            if (lstOP.Count == 0)
                            {
                                MessageBox.Show("OP Nº " + pedItens.fk_numr_op + " não encontrada!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // The continue comes before the item is added, so a line whose
                                // production order is missing is left out of the receipt entirely,
                                // not added without a lot.
                                continue;
                            }

                            RecebtoMercadoriaItensLote loteItem = new RecebtoMercadoriaItensLote();
                            try
                            {
                                loteItem.fk_id_receb = this._IdRecebto;
                            }
                            catch { }
                            loteItem.fk_cod_emp = _CodEmp;
                            loteItem.item = pos;
                            loteItem.lote = lstOP[0].lote;
                            loteItem.qtde = pedItens.qtde_em_recebimento;
                            lstRecebtoLote.Add(loteItem);
                        }


                        // Each tax field is copied in its own try, so a failure on one leaves that
                        // field unset on the new item while the others still copy.
                        try
                        {
                            objItemRecebto.sit_tributaria_ICMS_entrada = pedItens.sit_tributaria_ICMS;
                        }
                        catch { }

                        try
                        {
                            objItemRecebto.perc_icms = pedItens.percent_icms;
                        }
                        catch { }

                        try
                        {
                            objItemRecebto.perc_red_bc = pedItens.perc_red_bc;
                        }
                        catch { }

                        try
                        {
                            objItemRecebto.perc_icms_st = pedItens.perc_icms_st;
                        }
                        catch { }

                        try
                        {
                            objItemRecebto.sit_tributaria_IPI = pedItens.sit_tributaria_IPI;
                        }
                        catch { }

                        try
                        {
                            objItemRecebto.perc_ipi = pedItens.percent_ipi;
                        }
                        catch { }

                        try
                        {
                            objItemRecebto.sit_tributaria_PIS = pedItens.sit_tributaria_PIS;
                        }
                        catch { }

                        try
                        {
                            objItemRecebto.perc_pis = pedItens.perc_pis;
                        }
                        catch { }

                        try
                        {
                            objItemRecebto.sit_tributaria_Cofins = pedItens.sit_tributaria_Cofins;
                        }
                        catch { }

                        try
                        {
                            objItemRecebto.perc_cofins = pedItens.perc_cofins;
                        }
                        catch { }

                        try
                        {
                            objItemRecebto.iva = pedItens.iva;
                        }
                        catch { }

                        try
                        {
                            // fk_cod_tipo goes through int.Parse here. A null or non-numeric value
                            // leaves the entry type unset rather than dropping the line.
                            objItemRecebto.fk_cod_tipo_entrada = int.Parse(pedItens.fk_cod_tipo.ToString());
                        }
                        catch { }

                        try
                        {
                            objItemRecebto.fk_cod_cc = pedItens.fk_cod_cc;
                        }
                        catch { }

                        try
                        {
                            objItemRecebto.fk_sub_cod_cc = pedItens.fk_cod_sub_cc;
                        }
                        catch { }

                        try
                        {
                            // A line without its own CFOP takes the one captured before the loop.
                            // For example, an empty cod_cfop with "1102" in the field gives the
                            // item "1102".
                            if (!String.IsNullOrEmpty(pedItens.cod_cfop))
                                objItemRecebto.cod_cfop_entrada = pedItens.cod_cfop;
                            else
                                objItemRecebto.cod_cfop_entrada = cfop_maior;
                        }
                        catch { }

                        try
                        {
                            objItemRecebto.origem_merc = pedItens.origem;
                        }
                        catch { }

                        //Inserindo os itens no pedido e limpando os campos
                        lstItemRecebto.Add(this.objItemRecebto);
                        // Totals are recomputed after each line is added, not once at the end, so
                        // they already include every earlier line if a later one fails.
                        TotalizarNota();
                        AtualizarTotaisItens();
                        this.dtgItens.AutoGenerateColumns = false;
                        // The grid is pointed at an empty list, bindSrc is reset, and then the
                        // grid is pointed back. This makes the grid rebuild its rows from the
                        // changed list, and the new row count feeds the next line's pos.
                        this.dtgItens.DataSource = new List<RecebtoMercadoriaItens>();
                        this.bindSrc.DataSource = this.lstItemRecebto;
                        this.bindSrc.ResetBindings(false);
                        this.dtgItens.AutoGenerateColumns = false;
                        this.dtgItens.DataSource = this.bindSrc;

                        LimparItem();
                    }
                    catch (Exception ex)
                    {
                        // The message carries only the error text, not which line failed; the loop
                        // continues with the next line.
                        MessageBox.Show("Erro ao incluir item! Detalhe: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Removes the item at list index iPos, recomputes totals and installments, and rebinds the
        /// grid straight to the list. iPos is a list index, which matches the grid row while the
        /// grid shows the list in order. The remaining items keep their item numbers here, and the
        /// removed item's lots are not touched by this method.
        /// </summary>
        private void ExcluirItemGrid(int iPos)
        {
            int i_idPesquisa = lstItemRecebto[iPos].item;

            // Unbinding first means the grid holds no reference to the list while an entry is
            // removed from it.
            this.dtgItens.DataSource = null;

            //Removendo o item
            lstItemRecebto.RemoveAt(iPos);

            //Calculando o total
            TotalizarNota();
            AtualizarTotaisItens();

            //Recalculando as duplicatas
            CalcularDuplicatas();

            this.dtgItens.AutoGenerateColumns = false;
            // The list's binding position may still name the removed row (a List tells nothing of a removal). Windows'
            // grid leaves a position past its rows alone when rebound; Mono's moves its current cell there and throws, so
            // under Mono the position is brought back within the list first.
            if (Type.GetType("Mono.Runtime") != null)
                ((CurrencyManager)this.dtgItens.BindingContext[this.lstItemRecebto]).Refresh();
            // Unlike IncluirItensPedido, this binds the list itself rather than bindSrc.
            this.dtgItens.DataSource = this.lstItemRecebto;
        }

        /// <summary>
        /// Loads the item at list index iPos into the editing controls and moves its lots into the
        /// lot grid. If the receipt is in status A, or no receipt is loaded, it then takes the item
        /// out of the list, calls ReordenarListasItensLotes with its number, and recalculates
        /// installments.
        /// </summary>
        private void EditarItemGrid(int iPos)
        {
            //Colocando os dados do item nos campos para edição
            try
            {
                // The item number is read before any removal. It is the key used to find the
                // item's lots in EditarItensLote and the value passed to
                // ReordenarListasItensLotes.
                int i_idPesquisa = lstItemRecebto[iPos].item;

                txtCFOPEntrada.Text = lstItemRecebto[iPos].cod_cfop_entrada;
                _CodTipoCFOP = lstItemRecebto[iPos].fk_cod_tipo_entrada;
                txtCodProduto.Text = lstItemRecebto[iPos].cod_produto;
                txtProduto.Text = lstItemRecebto[iPos].nome_produto;
                _SeqProdAtual = lstItemRecebto[iPos].fk_seq_cod_produto;
                // An order code of 0 leaves the order field as it was instead of showing 0.
                if (lstItemRecebto[iPos].fk_cod_pedido != 0)
                    txtCodPedCompra.Text = lstItemRecebto[iPos].fk_cod_pedido.ToString();

                try
                {
                    _ItemPedCompra = lstItemRecebto[iPos].item_pedido;
                }
                catch { }

                try
                {
                    _CodUnidadeItem = lstItemRecebto[iPos].fk_cod_unidade;
                }
                catch { }
                try
                {
                    // Quantity and unit price use the form's _CasasDecimais decimals; the other
                    // amounts below always show two.
                    txtQtde.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, lstItemRecebto[iPos].qtde);
                }
                catch { }

                try
                {
                    txtVlrUnitario.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, lstItemRecebto[iPos].unitario);
                }
                catch { }
                try
                {
                    cmbCentroCusto.SelectedValue = lstItemRecebto[iPos].fk_cod_cc;
                }
                catch { }
                try
                {
                    cmbSubCentroCusto.SelectedValue = lstItemRecebto[iPos].fk_sub_cod_cc;
                }
                catch { }
                try
                {
                    txtDescontoItem.Text = lstItemRecebto[iPos].desconto.ToString("0.00");
                }
                catch { }
                try
                {
                    txtSitTributICMS.Text = lstItemRecebto[iPos].sit_tributaria_ICMS_entrada;
                }
                catch { }
                try
                {
                    txtBaseICMS.Text = lstItemRecebto[iPos].base_icms.ToString("0.00");
                }
                catch { }
                try
                {
                    txtp_icms.Text = lstItemRecebto[iPos].perc_icms.ToString("0.00");
                }
                catch { }
                try
                {
                    txtvlrICMS.Text = lstItemRecebto[iPos].vlr_icms.ToString("0.00");
                }
                catch { }
                try
                {
                    txtBaseICMSST.Text = lstItemRecebto[iPos].base_icms_st.ToString("0.00");
                }
                catch { }
                try
                {
                    txtICMSST.Text = lstItemRecebto[iPos].vlr_icms_st.ToString("0.00");
                }
                catch { }
                try
                {
                    txtPercICMSST.Text = lstItemRecebto[iPos].perc_icms_st.ToString("0.00");
                }
                catch { }
                try
                {
                    txtRedICMS.Text = lstItemRecebto[iPos].perc_red_bc.ToString("0.00");
                }
                catch { }
                try
                {
                    txtIVA.Text = lstItemRecebto[iPos].iva.ToString("0.00");
                }
                catch { }
                try
                {
                    txtSitTributIPI.Text = lstItemRecebto[iPos].sit_tributaria_IPI;
                }
                catch { }
                try
                {
                    txtBaseIPI.Text = lstItemRecebto[iPos].base_ipi.ToString("0.00");
                }
                catch { }
                try
                {
                    txtp_ipi.Text = lstItemRecebto[iPos].perc_ipi.ToString("0.00");
                }
                catch { }
                try
                {
                    txtVlrIPI.Text = lstItemRecebto[iPos].vlr_ipi.ToString("0.00");
                }
                catch { }
                try
                {
                    txtSitTributPIS.Text = lstItemRecebto[iPos].sit_tributaria_PIS;
                }
                catch { }
                try
                {
                    txtBasePIS.Text = lstItemRecebto[iPos].base_pis.ToString("0.00");
                }
                catch { }
                try
                {
                    txtPercPIS.Text = lstItemRecebto[iPos].perc_pis.ToString("0.00");
                }
                catch { }
                try
                {
                    txtAliqReaisPIS.Text = lstItemRecebto[iPos].vlr_aliq_pis.ToString("0.00");
                }
                catch { }
                try
                {
                    txtVlrPis.Text = lstItemRecebto[iPos].vlr_pis.ToString("0.00");
                }
                catch { }
                try
                {
                    txtSitTributCofins.Text = lstItemRecebto[iPos].sit_tributaria_Cofins;
                }
                catch { }
                try
                {
                    txtBaseCofins.Text = lstItemRecebto[iPos].base_cofins.ToString("0.00");
                }
                catch { }
                try
                {
                    txtPercCofins.Text = lstItemRecebto[iPos].perc_cofins.ToString("0.00");
                }
                catch { }
                try
                {
                    txtAliqReaisCofins.Text = lstItemRecebto[iPos].vlr_aliq_cofins.ToString("0.00");
                }
                catch { }
                try
                {
                    txtVlrCofins.Text = lstItemRecebto[iPos].vlr_cofins.ToString("0.00");
                }
                catch { }

                try
                {
                    // origem_merc is stored as text and used as the combo's index. A null,
                    // non-numeric or out-of-range value falls back to the first entry.
                    cboOrigem.SelectedIndex = int.Parse(lstItemRecebto[iPos].origem_merc);
                }
                catch
                {
                    cboOrigem.SelectedIndex = 0;
                }

                try
                {
                    txtPercRedST.Text = lstItemRecebto[iPos].pRedBCST.ToString("0.00");
                }
                catch { }

                try
                {
                    txtVlrPauta.Text = lstItemRecebto[iPos].vlr_pauta.ToString("0.00");
                }
                catch { }

                // This must run before any removal. It moves the item's lots out of lstRecebtoLote
                // into lstAuxRecebtoLote and the lot grid, and the else branch below relies on
                // that.
                EditarItensLote(i_idPesquisa);

                //Excluindo o item da lista
                try
                {
                    // The status is compared with the enum's numeric value as text. The item is
                    // removed only when the status matches. If no receipt is loaded, or reading
                    // the status fails, the catch removes the item anyway. Otherwise the item is
                    // only shown: its lots go back to the list and nothing is renumbered.
                    if (this.lstRecebto[0].status == RecebtoMercadoria.status_recebto_merc.A.GetHashCode().ToString())
                    {
                        ExcluirItemGrid(iPos);
                    }
                    else
                    {
                        // Only entries whose item matches i_idPesquisa are put back, which returns
                        // the item's lots to lstRecebtoLote while the lot grid still shows them.
                        lstRecebtoLote.AddRange(lstAuxRecebtoLote.FindAll(delegate(RecebtoMercadoriaItensLote lrm) { return lrm.item == i_idPesquisa; }));
                        // The return also skips ReordenarListasItensLotes and the installment
                        // recalculation below.
                        return;
                    }
                }
                catch
                {
                    ExcluirItemGrid(iPos);
                }

                // Reached only after a removal, with the removed item's number.
                ReordenarListasItensLotes(i_idPesquisa);

                //Recalculando duplicatas
                CalcularDuplicatas();
            }
            catch (Exception ex)
            {
                // An error raised after EditarItensLote has run leaves the lots already moved out
                // of lstRecebtoLote into lstAuxRecebtoLote.
                MessageBox.Show("Erro ao editar item! Detalhe: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the lot grid back into lstRecebtoLote, one lot per row whose lot cell holds a
        /// value, then calls LimparGridLote. The cell indexes follow the layout EditarItensLote
        /// builds: 1 lote, 2 fabricacao, 3 validade, 4 qtde, and 5 to 7 the fk_id_medida, fk_id_cor
        /// and fk_id_categoria ids.
        /// </summary>
        private void IncluirItensLote()
        {

            //Lote
            foreach (DataGridViewRow dgvr in dgvLote.Rows)
            {
                // Rows with an empty lot cell, such as the blank padding rows, are passed over
                // without a warning.
                if (dgvr.Cells[1].Value != null)
                {
                    RecebtoMercadoriaItensLote objRecItensLote = new RecebtoMercadoriaItensLote();

                    try { objRecItensLote.fk_id_receb = this._IdRecebto; }
                    catch { }
                    objRecItensLote.fk_cod_emp = _CodEmp;
                    // Every lot gets the items grid's current row count as its item number, so the
                    // lots attach to whichever item that count names when this runs. With 3 rows
                    // in the grid, they become item 3.
                    objRecItensLote.item = dtgItens.Rows.Count;
                    try { objRecItensLote.lote = dgvr.Cells[1].Value.ToString(); }
                    catch
                    {
                        MessageBox.Show("Valores inválidos impedem a inclusão!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // A lot that cannot be read is skipped. The other rows are still added,
                        // and the grid is cleared below.
                        continue;
                    }
                    // Both dates and the three ids are optional: a missing or unparsable value
                    // leaves that field unset. Dates parse with the current culture.
                    try { objRecItensLote.fabricacao = DateTime.Parse(dgvr.Cells[2].Value.ToString()); }
                    catch { }
                    try { objRecItensLote.validade = DateTime.Parse(dgvr.Cells[3].Value.ToString()); }
                    catch { }
                    try { objRecItensLote.qtde = double.Parse(dgvr.Cells[4].Value.ToString()); }
                    catch
                    {
                        MessageBox.Show("Valores inválidos impedem a inclusão!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Quantity is required, just like the lot. An empty or non-numeric
                        // quantity skips the row the same way.
                        continue;
                    }
                    try { objRecItensLote.fk_id_medida = int.Parse(dgvr.Cells[5].Value.ToString()); }
                    catch { }
                    try { objRecItensLote.fk_id_cor = int.Parse(dgvr.Cells[6].Value.ToString()); }
                    catch { }
                    try { objRecItensLote.fk_id_categoria = int.Parse(dgvr.Cells[7].Value.ToString()); }
                    catch { }
                    lstRecebtoLote.Add(objRecItensLote);
                }

            }
            LimparGridLote();
        }

        /// <summary>
        /// Moves the lots of item iItem out of lstRecebtoLote into a new lstAuxRecebtoLote and pads
        /// that list to 30 entries. It then fills the lot grid with one row per entry, in list
        /// order, so a grid row index is also an index into lstAuxRecebtoLote; ExcluirItemLote
        /// relies on this. Until IncluirItensLote or EditarItemGrid puts them back, the item's lots
        /// exist only in lstAuxRecebtoLote.
        /// </summary>
        private void EditarItensLote(int iItem)
        {
            try
            {
                //Removendo os lotes
                RecebtoMercadoriaItensLote objRecItensLote = new RecebtoMercadoriaItensLote();

                lstAuxRecebtoLote = new List<RecebtoMercadoriaItensLote>();
                if (lstRecebtoLote.Count > 0)
                {
                    lstAuxRecebtoLote.AddRange(lstRecebtoLote.FindAll(delegate(RecebtoMercadoriaItensLote lrm) { return lrm.item == iItem; }));
                }

                //Preenchendo a lista de lote auxiliar
                for (int i = lstAuxRecebtoLote.Count; i < 30; i++)
                {
                    // Padding gives blank rows for typing in new lots. With 2 existing lots, 28
                    // blanks are added; with 30 or more, none are.
                    lstAuxRecebtoLote.Add(new RecebtoMercadoriaItensLote());
                }

                //Removendo os lotes com 
                lstRecebtoLote.RemoveAll(delegate(RecebtoMercadoriaItensLote lrm) { return lrm.item == iItem; });

                dgvLote.Rows.Clear();
                // The source is dropped because rows are added by hand below, and a DataGridView
                // refuses that while it is data-bound.
                dgvLote.DataSource = null;

                foreach (RecebtoMercadoriaItensLote itemLote in lstAuxRecebtoLote)
                {
                    //Inserindo no grid
                    DataGridViewRow row2 = new DataGridViewRow();
                    // Column 0 holds the delete icon, and the cells added after it fill columns 1
                    // to 4 in the order IncluirItensLote reads them.
                    DataGridViewImageCell img = new DataGridViewImageCell();
                    img.Value = ResourceImages.Ico_Excluir;
                    row2.Cells.AddRange(img);

                    DataGridViewTextBoxCell tb = new DataGridViewTextBoxCell();
                    tb.Value = itemLote.lote;
                    row2.Cells.Add(tb);

                    tb = new DataGridViewTextBoxCell();
                    try
                    {
                        // The round trip through ToString and DateTime.Parse yields the short
                        // date. A value that does not parse, as on a blank row, leaves the cell
                        // empty.
                        tb.Value = DateTime.Parse(itemLote.fabricacao.ToString()).ToShortDateString();
                    }
                    catch { }
                    row2.Cells.Add(tb);

                    tb = new DataGridViewTextBoxCell();
                    try
                    {
                        tb.Value = DateTime.Parse(itemLote.validade.ToString()).ToShortDateString();
                    }
                    catch { }
                    row2.Cells.Add(tb);

                    tb = new DataGridViewTextBoxCell();
                    // The quantity is put in as a number, and IncluirItensLote parses it back
                    // through its text.
                    tb.Value = itemLote.qtde;
                    row2.Cells.Add(tb);

                    int linha = dgvLote.Rows.Add(row2);

                    try
                    {
                        // linha is the row just added (Count - 2 counted on a trailing new row,
                        // which the grid does not always hold, and then named the row before).
                        // The last three columns are set after adding so their column cell types
                        // apply. Failures leave them empty.
                        dgvLote.Rows[linha].Cells[5].Value = itemLote.fk_id_medida;
                    }
                    catch { }

                    try
                    {
                        dgvLote.Rows[linha].Cells[6].Value = itemLote.fk_id_cor;
                    }
                    catch { }

                    try
                    {
                        dgvLote.Rows[linha].Cells[7].Value = itemLote.fk_id_categoria;
                    }
                    catch { }
                }
                // The grid is left editable so lots can be typed in or changed before
                // IncluirItensLote reads them.
                dgvLote.ReadOnly = false;

            }
            catch (Exception ex) { MessageBox.Show("Erro ao listar lotes! Detalhe: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        }

        /// <summary>
        /// Removes a lot from the editing list by index and rebinds the lot grid through bindSrcLote,
        /// as LimparGridLote binds it (bindSrc is the items grid's source).
        /// </summary>
        private void ExcluirItemLote(int iPos)
        {
            // Under Mono the grid holds the lots as its own rows (LimparGridLote): the row itself is removed.
            if (Type.GetType("Mono.Runtime") != null)
            {
                // Here iPos names the grid row. In the branch below, the same index names the
                // lstAuxRecebtoLote entry; the two match because EditarItensLote added one row per
                // entry in order.
                Utilitario.Instance.RemoverLinha(dgvLote, iPos);
                return;
            }

            //Removendo o item
            lstAuxRecebtoLote.RemoveAt(iPos);

            this.dgvLote.AutoGenerateColumns = false;
            // Binding an empty list first, then bindSrcLote after ResetBindings, makes the grid
            // rebuild its rows from the shortened list, as IncluirItensPedido does for items.
            this.dgvLote.DataSource = new List<RecebtoMercadoriaItensLote>();
            this.bindSrcLote.DataSource = this.lstAuxRecebtoLote;
            this.bindSrcLote.ResetBindings(false);
            this.dgvLote.AutoGenerateColumns = false;
            this.dgvLote.DataSource = this.bindSrcLote;
        }
    }
}
