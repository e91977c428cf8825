/*
 * Saves a goods receipt from this form and loads the lookups the form needs. Salvar checks the
 * header fields, builds a RecebtoMercadoria, and calls PrepararItensGrid to flatten every item in
 * lstItemRecebto and its batches from lstRecebtoLote into pipe-separated strings. It then parses
 * the total text boxes and passes the object to RecebtoMercadoriaFacade. A numeric reply becomes
 * _IdRecebto, after which SalvarDuplicatas, CarregarRecebimento and ExibeStatusRecebto run. The
 * other methods fill supplier labels and _CodForn, product tax defaults and _SeqProdAtual, and the
 * delete icons and combo columns of the batch grid.
 */
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WinControls.ListView;

namespace VendaBalcao
{
    public partial class frmRecebimentoMercadoriaPME_New : Form
    {
        /// <summary>
        /// Turns the receipt items into one delimited string per field. Each string holds one entry
        /// per item, joined by "|", in the order of lstItemRecebto, so the nth entry of every
        /// string describes the same item. The strings are appended to, not reset, so callers must
        /// pass them in empty, as Salvar does. relacaoLote is the exception: it collects batches
        /// rather than items, so it has its own layout.
        /// </summary>
        private void PrepararItensGrid(ref string relacaoCFOP, ref string relacaoProduto, ref string relacaoQtde, ref string relacaoVlrUnitario, ref string relacaoSitTributICMS,
                                ref string relacaoPercICMS, ref string relacaoICMSST, ref string relacaovlrICMS, ref string relacaoBaseICMS, ref string relacaoIVA,
                                ref string relacaoBaseICMSST, ref string relacaoPercICMSST, ref string relacaoSitTributIPI, ref string relacaoPercIPI, ref string relacaoVlrIPI,
                                ref string relacaoBaseIPI, ref string relacaoSitTributPis, ref string relacaoBasePIS, ref string relacaoVlrPis, ref string relacaoPercPIS,
                                ref string relacaoSitTributCofins, ref string relacaoBaseCofins, ref string relacaoVlrCofins, ref string relacaoPercCofins,
                                ref string relacaoValorFreteItem, ref string relacaoValorSeguroItem, ref string relacaoOutrasDespItem, ref string relacaoDescontoItem,
                                ref string relacaoTotalProd, ref string relacaoCodCC, ref string relacaoSubCodCC, ref string relacaoFkCodPedido, ref string relacaoItemPedido,
                                ref string relacaoAliqReaisPis, ref string relacaoAliqReaisCofins, ref string relacaoLote, ref string relacaoSitTributICMSEntrada, ref string relacaoCFOPEntrada)
        {
            // The field blocks below are independent. Their order inside the loop only decides
            // which field is read first, not where values land in each string.
            foreach (var item in lstItemRecebto)
            {
                #region Prepara Produtos
                // Each field has its own try with an empty catch. If reading or converting one
                // value throws, that string gets no entry for this item, and the remaining fields
                // and items still run.
                try
                {
                    // A separator is added only when the accumulator already has text. The first
                    // item writes its value alone and later items prefix "|", so type codes 5102
                    // and 1403 become "5102|1403".
                    relacaoCFOP += (relacaoCFOP == string.Empty ? item.fk_cod_tipo.ToString()
                                                     : "|" + item.fk_cod_tipo.ToString());

                }
                catch
                {
                }
                try
                {
                    relacaoProduto += (relacaoProduto == string.Empty ? item.fk_seq_cod_produto.ToString()
                                                     : "|" + item.fk_seq_cod_produto.ToString());
                }
                catch
                {
                }
                try
                {
                    // ToString uses the current culture, so under a comma-decimal culture a
                    // quantity of 2.5 prints as "2,5". The Replace turns it into "2.5", so every
                    // list uses a dot as the decimal mark.
                    relacaoQtde += (relacaoQtde == string.Empty ? item.qtde.ToString().Replace(',', '.')
                                                     : "|" + item.qtde.ToString().Replace(',', '.'));
                }
                catch
                {
                }
                try
                {
                    // Unit prices are written as printed, with only the comma swapped and no
                    // leading "0". This differs from most of the tax and value fields below.
                    relacaoVlrUnitario += (relacaoVlrUnitario == string.Empty ? item.unitario.ToString().Replace(',', '.')
                                                     : "|" + item.unitario.ToString().Replace(',', '.'));
                }
                catch
                {
                }

                try
                {
                    // The separator and the value are appended in two steps. An item whose tax
                    // situation is null or empty still takes its slot, as "0".
                    relacaoSitTributICMS += (relacaoSitTributICMS == string.Empty ? "" : "|");
                    relacaoSitTributICMS += (string.IsNullOrEmpty(item.sit_tributaria_ICMS) ? "0" : item.sit_tributaria_ICMS.ToString());

                }
                catch
                {
                }
                try
                {
                    // A "0" is glued in front of the printed number. The numeric value is
                    // unchanged: 18 gives "018" and 1.5 gives "01.5". Two items at 18 and 12
                    // therefore give "018|012".
                    relacaoPercICMS += (relacaoPercICMS == string.Empty ? ("0" + item.perc_icms.ToString().Replace(',', '.'))
                                                     : ("|0" + item.perc_icms.ToString().Replace(',', '.')));
                }
                catch
                {
                }
                try
                {
                    relacaovlrICMS += (relacaovlrICMS == string.Empty ? ("0" + item.vlr_icms.ToString().Replace(',', '.'))
                                                     : ("|0" + item.vlr_icms.ToString().Replace(',', '.')));
                }
                catch
                {
                }
                try
                {
                    // ICMS ST values are written without the leading "0" that the neighbouring
                    // ICMS fields add.
                    relacaoICMSST += (relacaoICMSST == string.Empty ? (item.vlr_icms_st.ToString().Replace(',', '.'))
                                                     : ("|" + item.vlr_icms_st.ToString().Replace(',', '.')));
                }
                catch
                {
                }
                try
                {
                    relacaoBaseICMS += (relacaoBaseICMS == string.Empty ? ("0" + item.base_icms.ToString().Replace(',', '.'))
                                                     : ("|0" + item.base_icms.ToString().Replace(',', '.')));
                }
                catch
                {
                }
                try
                {
                    relacaoIVA += (relacaoIVA == string.Empty ? ("0" + item.iva.ToString().Replace(',', '.'))
                                                     : ("|0" + item.iva.ToString().Replace(',', '.')));
                }
                catch
                {
                }
                try
                {
                    relacaoBaseICMSST += (relacaoBaseICMSST == string.Empty ? ("0" + item.base_icms_st.ToString().Replace(',', '.'))
                                                     : ("|0" + item.base_icms_st.ToString().Replace(',', '.')));
                }
                catch
                {
                }
                try
                {
                    relacaoPercICMSST += (relacaoPercICMSST == string.Empty ? ("0" + item.perc_icms_st.ToString().Replace(',', '.'))
                                                     : ("|0" + item.perc_icms_st.ToString().Replace(',', '.')));
                }
                catch
                {
                }
                try
                {
                    // Same two-step pattern as the ICMS situation: the separator first, then the
                    // code, or "0" when the item has none.
                    relacaoSitTributIPI += (relacaoSitTributIPI == string.Empty ? "" : "|");
                    relacaoSitTributIPI += (string.IsNullOrEmpty(item.sit_tributaria_IPI) ? "0" : item.sit_tributaria_IPI.ToString());
                }
                catch
                {
                }
                try
                {
                    relacaoPercIPI += (relacaoPercIPI == string.Empty ? ("0" + item.perc_ipi.ToString().Replace(',', '.'))
                                                     : ("|0" + item.perc_ipi.ToString().Replace(',', '.')));
                }
                catch
                {
                }
                try
                {
                    relacaoVlrIPI += (relacaoVlrIPI == string.Empty ? ("0" + item.vlr_ipi.ToString().Replace(',', '.'))
                                                     : ("|0" + item.vlr_ipi.ToString().Replace(',', '.')));
                }
                catch
                {
                }
                try
                {
                    relacaoBaseIPI += (relacaoBaseIPI == string.Empty ? ("0" + item.base_ipi.ToString().Replace(',', '.'))
                                                     : ("|0" + item.base_ipi.ToString().Replace(',', '.')));
                }
                catch
                {
                }
                try
                {
                    // Uses IsNullOrEmpty on the accumulator rather than comparing with
                    // string.Empty. Since Salvar passes empty strings, the first item still gets
                    // no separator.
                    relacaoSitTributPis += (string.IsNullOrEmpty(relacaoSitTributPis) ? "" : "|");
                    relacaoSitTributPis += (string.IsNullOrEmpty(item.sit_tributaria_PIS) ? "0" : item.sit_tributaria_PIS);
                }
                catch
                {
                }
                try
                {
                    relacaoBasePIS += (relacaoBasePIS == string.Empty ? ("0" + item.base_pis.ToString().Replace(',', '.'))
                                                     : ("|0" + item.base_pis.ToString().Replace(',', '.')));
                }
                catch
                {
                }
                try
                {
                    relacaoVlrPis += (relacaoVlrPis == string.Empty ? ("0" + item.vlr_pis.ToString().Replace(',', '.'))
                                                     : ("|0" + item.vlr_pis.ToString().Replace(',', '.')));
                }
                catch
                {
                }
                try
                {
                    relacaoPercPIS += (relacaoPercPIS == string.Empty ? ("0" + item.perc_pis.ToString().Replace(',', '.'))
                                                     : ("|0" + item.perc_pis.ToString().Replace(',', '.')));
                }
                catch
                {
                }
                try
                {
                    // Same rule as PIS: the separator is added only after the first item, and a
                    // missing Cofins situation becomes "0".
                    relacaoSitTributCofins += (string.IsNullOrEmpty(relacaoSitTributCofins) ? "" : "|");
                    relacaoSitTributCofins += (string.IsNullOrEmpty(item.sit_tributaria_Cofins) ? "0" : item.sit_tributaria_Cofins);
                }
                catch
                {
                }
                try
                {
                    relacaoBaseCofins += (relacaoBaseCofins == string.Empty ? ("0" + item.base_cofins.ToString().Replace(',', '.'))
                                                     : ("|0" + item.base_cofins.ToString().Replace(',', '.')));
                }
                catch
                {
                }
                try
                {
                    relacaoVlrCofins += (relacaoVlrCofins == string.Empty ? ("0" + item.vlr_cofins.ToString().Replace(',', '.'))
                                                     : ("|0" + item.vlr_cofins.ToString().Replace(',', '.')));
                }
                catch
                {
                }
                try
                {
                    relacaoPercCofins += (relacaoPercCofins == string.Empty ? ("0" + item.perc_cofins.ToString().Replace(',', '.'))
                                                     : ("|0" + item.perc_cofins.ToString().Replace(',', '.')));
                }
                catch
                {
                }
                try
                {
                    // Insurance is built before freight here, but each has its own string, so this
                    // order does not change either list.
                    relacaoValorSeguroItem += (relacaoValorSeguroItem == string.Empty ? ("0" + item.vlr_seguro_item.ToString().Replace(',', '.'))
                                                     : ("|0" + item.vlr_seguro_item.ToString().Replace(',', '.')));
                }
                catch
                {
                }
                try
                {
                    relacaoValorFreteItem += (relacaoValorFreteItem == string.Empty ? ("0" + item.vlr_frete_item.ToString().Replace(',', '.'))
                                                     : ("|0" + item.vlr_frete_item.ToString().Replace(',', '.')));
                }
                catch
                {
                }
                try
                {
                    relacaoOutrasDespItem += (relacaoOutrasDespItem == string.Empty ? ("0" + item.outras_desp_item.ToString().Replace(',', '.'))
                                                     : ("|0" + item.outras_desp_item.ToString().Replace(',', '.')));
                }
                catch
                {
                }
                try
                {
                    // Discount, total and the other per-item money fields follow the same
                    // "0"-prefixed, dot-decimal format as the tax values.
                    relacaoDescontoItem += (relacaoDescontoItem == string.Empty ? ("0" + item.desconto.ToString().Replace(',', '.'))
                                                     : ("|0" + item.desconto.ToString().Replace(',', '.')));
                }
                catch
                {
                }
                try
                {
                    relacaoTotalProd += (relacaoTotalProd == string.Empty ? ("0" + item.total_prod.ToString().Replace(',', '.'))
                                                     : ("|0" + item.total_prod.ToString().Replace(',', '.')));
                }
                catch
                {
                }
                try
                {
                    // Cost-center codes are text. A null or empty code is stored as "0" so the
                    // item keeps its position in the list.
                    relacaoCodCC += (relacaoCodCC != string.Empty ? "|" : string.Empty);
                    relacaoCodCC += (!string.IsNullOrEmpty(item.fk_cod_cc) ? item.fk_cod_cc : "0");
                }
                catch
                {
                }
                try
                {
                    relacaoSubCodCC += (relacaoSubCodCC != string.Empty ? "|" : string.Empty);
                    // The sub-code follows the same rule as the cost center. An item with neither
                    // becomes "0" in both lists.
                    relacaoSubCodCC += (!string.IsNullOrEmpty(item.fk_sub_cod_cc) ? item.fk_sub_cod_cc : "0");
                }
                catch
                {
                }
                try
                {
                    // The purchase-order key is written through string concatenation after the
                    // first item and through ToString on the first. There is no "0" default here,
                    // unlike the cost-center fields.
                    relacaoFkCodPedido += (relacaoFkCodPedido != string.Empty ? "|" + item.fk_cod_pedido : item.fk_cod_pedido.ToString());
                }
                catch
                {
                }
                try
                {
                    // The order line number is written as printed. Its nth entry pairs with the
                    // nth purchase-order key above.
                    relacaoItemPedido += (relacaoItemPedido != string.Empty ? "|" + item.item_pedido.ToString() : item.item_pedido.ToString());
                }
                catch
                {
                }
                try
                {
                    // The PIS and Cofins rates in currency use the same "0" prefix and
                    // comma-to-dot swap as the percentage fields.
                    relacaoAliqReaisCofins += (relacaoAliqReaisCofins == string.Empty ? ("0" + item.vlr_aliq_cofins.ToString().Replace(',', '.'))
                                                     : ("|0" + item.vlr_aliq_cofins.ToString().Replace(',', '.')));
                }
                catch
                {
                }
                try
                {
                    relacaoAliqReaisPis += (relacaoAliqReaisPis == string.Empty ? ("0" + item.vlr_aliq_pis.ToString().Replace(',', '.'))
                                                     : ("|0" + item.vlr_aliq_pis.ToString().Replace(',', '.')));
                }
                catch
                {
                }
                try
                {
                    // The entry type code is built like relacaoCFOP but from fk_cod_tipo_entrada.
                    // Entries in the two strings line up by item.
                    relacaoCFOPEntrada += (relacaoCFOPEntrada == string.Empty ? item.fk_cod_tipo_entrada.ToString()
                                                     : "|" + item.fk_cod_tipo_entrada.ToString());
                }
                catch
                {
                }
                try
                {
                    // The entry ICMS situation uses the same empty-becomes-"0" rule as the other
                    // tax situation lists.
                    relacaoSitTributICMSEntrada += (relacaoSitTributICMSEntrada == string.Empty ? "" : "|");
                    relacaoSitTributICMSEntrada += (string.IsNullOrEmpty(item.sit_tributaria_ICMS_entrada) ? "0" : item.sit_tributaria_ICMS_entrada.ToString());
                }
                catch
                {
                }
                #endregion
                #region Prepara Lotes
                // Collects every batch whose item number equals this item's. Only the item number
                // is compared, so an item can have any number of batches, including none.
                List<RecebtoMercadoriaItensLote> lstLotesItemAtual;
                // Batches are matched to an item by item number (batches carry no receipt id until
                // the receipt is saved, nor a type), so an item can own several batches.
                lstLotesItemAtual = lstRecebtoLote.FindAll(delegate (RecebtoMercadoriaItensLote n)
                {
                    return n.item == item.item;
                });
                // An item without batches adds nothing to relacaoLote. This string can therefore
                // have fewer or more entries than items.
                if (lstLotesItemAtual.Count > 0)
                {
                    foreach (RecebtoMercadoriaItensLote itemLote in lstLotesItemAtual)
                    {
                        // Each batch opens a new "|" entry that starts with the owning item's
                        // number. Several batches of one item repeat that number.
                        if (relacaoLote != string.Empty)
                        {
                            relacaoLote += ("|" + item.item.ToString());
                        }
                        else
                        {
                            relacaoLote = item.item.ToString();
                        }
                        // After the item number come seven "#" fields: batch, manufacture date,
                        // expiry date, quantity, measure id, colour id, category id. For example,
                        // item 3 with batch "A", no dates, quantity 2.5 and measure 1 gives
                        // "3#A#0#0#2.5#1#0#0".
                        relacaoLote += ("#" + itemLote.lote);
                        // data
                        try
                        {
                            // The value is printed and parsed back as a date, then written with
                            // ToShortDateString, so its layout follows the current culture. Any
                            // exception in this step, such as an empty or unparsable value, writes
                            // "#0".
                            relacaoLote += ("#" + DateTime.Parse(itemLote.fabricacao.ToString()).ToShortDateString());
                        }
                        catch
                        {
                            relacaoLote += ("#0");
                        }
                        try
                        {
                            // The expiry date follows the same rule as the manufacture date. A
                            // value that cannot be read as a date is written as "#0".
                            relacaoLote += ("#" + DateTime.Parse(itemLote.validade.ToString()).ToShortDateString());
                        }
                        catch
                        {
                            relacaoLote += ("#0");
                        }
                        try
                        {
                            // The quantity is parsed as a double and printed again with the comma
                            // swapped for a dot, so 2,5 becomes "2.5". A failure writes "#0".
                            relacaoLote += ("#" + double.Parse(itemLote.qtde.ToString()).ToString().Replace(',', '.'));
                        }
                        catch
                        {
                            relacaoLote += ("#0");
                        }
                        try
                        {
                            // Measure, colour and category ids are parsed as int. Anything that
                            // does not parse is written as "#0", the same placeholder used for a
                            // missing date.
                            relacaoLote += ("#" + int.Parse(itemLote.fk_id_medida.ToString()).ToString());
                        }
                        catch
                        {
                            relacaoLote += ("#0");
                        }
                        try
                        {
                            relacaoLote += ("#" + int.Parse(itemLote.fk_id_cor.ToString()).ToString());
                        }
                        catch
                        {
                            relacaoLote += ("#0");
                        }
                        try
                        {
                            relacaoLote += ("#" + int.Parse(itemLote.fk_id_categoria.ToString()).ToString());
                        }
                        catch
                        {
                            relacaoLote += ("#0");
                        }
                    }
                }
                #endregion
            }

        }
        /// <summary>
        /// Validates the form, builds and persists the receipt, then reloads it. Every validation
        /// failure shows a message, focuses the offending control and returns before anything is
        /// saved. Exceptions from the item building, the facade or the follow-up calls reach the
        /// outer catch and are shown as an error message.
        /// </summary>
        private void Salvar()
        {
            try
            {
                // At least one grid row is required. With zero rows nothing is built or sent.
                if (dtgItens.Rows.Count < 1)
                {
                    MessageBox.Show("Necessário incluir itens antes de salvar!");
                    return;
                }


                // The objRecebto field is replaced at once, even if a later check returns. After a
                // failed validation the field holds a partly filled object.
                objRecebto = new RecebtoMercadoria();
                try
                {
                    // Carries the current receipt id, which is set after a save further down, so
                    // saving again targets the same id.
                    objRecebto.id = _IdRecebto;
                }
                catch
                {
                }
                objRecebto.fk_cod_emp = _CodEmp;
                // New and re-saved receipts are sent with status A, the value that
                // ExibeStatusRecebto shows as open.
                objRecebto.status = RecebtoMercadoria.status_recebto_merc.A.GetHashCode().ToString();
                try
                {
                    // The supplier code set by CarregaFornecedor is parsed back to int. A failure
                    // here means no supplier has been chosen.
                    objRecebto.fk_cod_forn = int.Parse(_CodForn.ToString());
                }
                catch
                {
                    MessageBox.Show("Deve ser selecionado o fornecedor!");
                    btnPesquisaForn.Focus();
                    return;
                }
                try
                {
                    // The invoice number must parse as an int after trimming. Empty text or digits
                    // beyond int range fail and stop the save.
                    objRecebto.nf = int.Parse(txtNF.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Deve ser informado um número de nota fiscal válido!");
                    txtNF.Focus();
                    return;
                }
                try
                {
                    objRecebto.emissao_nf = dtpEmissaoNF.Value;
                }
                catch
                {
                    MessageBox.Show("Deve ser informada uma data válida!");
                    dtpEmissaoNF.Focus();
                    return;
                }
                // For the freight party, index 0 is a valid choice, and the selected index itself
                // is stored as text.
                if (cboRespFrete.SelectedIndex < 0)
                {
                    MessageBox.Show("Deve ser informado o responsável pelo frete!");
                    cboRespFrete.Focus();
                    return;
                }
                objRecebto.resp_frete = cboRespFrete.SelectedIndex.ToString();
                // For the payment condition, index 0 counts as nothing chosen, so the check is < 1
                // rather than < 0 as for freight.
                if (cboCondPagto.SelectedIndex < 1)
                {
                    MessageBox.Show("Deve ser informado a condição de pagamento!");
                    cboCondPagto.Focus();
                    return;
                }
                // The chosen payment condition's code is stored.
                objRecebto.fk_cod_pagto = int.Parse(cboCondPagto.SelectedValue.ToString());
                try
                {
                    // The checkbox is stored as "S" or "N".
                    objRecebto.material_terceiro = chkMaterialTerceiro.Checked ? "S" : "N";
                }
                catch
                {
                }
                // Runs before the item strings and the total text boxes are read below, so those
                // reads see whatever this call leaves in the form.
                AtualizarTotaisItens();
                // dados dos itens
                string relacaoCFOP = string.Empty;
                // Every list starts empty because PrepararItensGrid appends to it and adds "|"
                // only once a string has text.
                string relacaoProduto = string.Empty;
                string relacaoQtde = string.Empty;
                string relacaoVlrUnitario = string.Empty;
                string relacaoSitTributICMS = string.Empty;
                string relacaoPercICMS = string.Empty;
                string relacaoICMSST = string.Empty;
                string relacaovlrICMS = string.Empty;
                string relacaoBaseICMS = string.Empty;
                string relacaoIVA = string.Empty;
                string relacaoBaseICMSST = string.Empty;
                string relacaoPercICMSST = string.Empty;
                string relacaoSitTributIPI = string.Empty;
                string relacaoPercIPI = string.Empty;
                string relacaoVlrIPI = string.Empty;
                string relacaoBaseIPI = string.Empty;
                string relacaoSitTributPis = string.Empty;
                string relacaoBasePIS = string.Empty;
                string relacaoVlrPis = string.Empty;
                string relacaoPercPIS = string.Empty;
                string relacaoSitTributCofins = string.Empty;
                string relacaoBaseCofins = string.Empty;
                string relacaoVlrCofins = string.Empty;
                string relacaoPercCofins = string.Empty;
                string relacaoValorFreteItem = string.Empty;
                string relacaoValorSeguroItem = string.Empty;
                string relacaoOutrasDespItem = string.Empty;
                string relacaoDescontoItem = string.Empty;
                string relacaoTotalProd = string.Empty;
                string relacaoCodCC = string.Empty;
                string relacaoSubCodCC = string.Empty;
                string relacaoFkCodPedido = string.Empty;
                string relacaoItemPedido = string.Empty;
                string relacaoAliqReaisCofins = string.Empty;
                string relacaoAliqReaisPIS = string.Empty;
                string relacaoLote = string.Empty;
                string relacaoSitTributICMSEntrada = string.Empty;
                string relacaoCFOPEntrada = string.Empty;

                // The ref arguments bind by position. Their order must match the parameter list of
                // PrepararItensGrid exactly, or values land in the wrong field with no compile
                // error, since every parameter is a string.
                PrepararItensGrid(ref relacaoCFOP, ref relacaoProduto, ref relacaoQtde, ref relacaoVlrUnitario, ref relacaoSitTributICMS, ref relacaoPercICMS, ref relacaoICMSST, ref relacaovlrICMS, ref relacaoBaseICMS, ref relacaoIVA,
                              ref relacaoBaseICMSST, ref relacaoPercICMSST, ref relacaoSitTributIPI, ref relacaoPercIPI, ref relacaoVlrIPI, ref relacaoBaseIPI, ref relacaoSitTributPis, ref relacaoBasePIS, ref relacaoVlrPis, ref relacaoPercPIS,
                              ref relacaoSitTributCofins, ref relacaoBaseCofins, ref relacaoVlrCofins, ref relacaoPercCofins, ref relacaoValorFreteItem, ref relacaoValorSeguroItem, ref relacaoOutrasDespItem, ref relacaoDescontoItem,
                              ref relacaoTotalProd, ref relacaoCodCC, ref relacaoSubCodCC, ref relacaoFkCodPedido, ref relacaoItemPedido, ref relacaoAliqReaisPIS, ref relacaoAliqReaisCofins, ref relacaoLote, ref relacaoSitTributICMSEntrada, ref relacaoCFOPEntrada
                          );

                // Each flattened list is copied onto the receipt object so the facade receives
                // items and batches in one call.
                objRecebto.relacaoCFOP = relacaoCFOP;
                objRecebto.relacaoProduto = relacaoProduto;
                objRecebto.relacaoQtde = relacaoQtde;
                objRecebto.relacaoVlrUnitario = relacaoVlrUnitario;
                objRecebto.relacaoSitTributICMS = relacaoSitTributICMS;
                objRecebto.relacaoPercICMS = relacaoPercICMS;
                objRecebto.relacaoICMSST = relacaoICMSST;
                objRecebto.relacaovlrICMS = relacaovlrICMS;
                objRecebto.relacaoBaseICMS = relacaoBaseICMS;
                objRecebto.relacaoIVA = relacaoIVA;
                objRecebto.relacaoBaseICMSST = relacaoBaseICMSST;
                objRecebto.relacaoPercICMSST = relacaoPercICMSST;
                objRecebto.relacaoSitTributIPI = relacaoSitTributIPI;
                objRecebto.relacaoPercIPI = relacaoPercIPI;
                objRecebto.relacaoVlrIPI = relacaoVlrIPI;
                objRecebto.relacaoBaseIPI = relacaoBaseIPI;
                objRecebto.relacaoSitTributPis = relacaoSitTributPis;
                objRecebto.relacaoBasePIS = relacaoBasePIS;
                objRecebto.relacaoVlrPis = relacaoVlrPis;
                objRecebto.relacaoPercPIS = relacaoPercPIS;
                objRecebto.relacaoSitTributCofins = relacaoSitTributCofins;
                objRecebto.relacaoBaseCofins = relacaoBaseCofins;
                objRecebto.relacaoVlrCofins = relacaoVlrCofins;
                objRecebto.relacaoPercCofins = relacaoPercCofins;
                objRecebto.relacaoValorFreteItem = relacaoValorFreteItem;
                objRecebto.relacaoValorSeguroItem = relacaoValorSeguroItem;
                objRecebto.relacaoOutrasDespItem = relacaoOutrasDespItem;
                objRecebto.relacaoDescontoItem = relacaoDescontoItem;
                objRecebto.relacaoTotalProd = relacaoTotalProd;
                objRecebto.relacaoCodCC = relacaoCodCC;
                objRecebto.relacaoSubCodCC = relacaoSubCodCC;
                objRecebto.relacaoFkCodPedido = relacaoFkCodPedido;
                objRecebto.relacaoItemPedido = relacaoItemPedido;
                objRecebto.relacaoAliqReaisCofins = relacaoAliqReaisCofins;
                objRecebto.relacaoAliqReaisPIS = relacaoAliqReaisPIS;
                objRecebto.relacaoCFOPEntrada = relacaoCFOPEntrada;
                objRecebto.relacaoSitTributICMSEntrada = relacaoSitTributICMSEntrada;
                objRecebto.relacaoLote = relacaoLote;
                // Valores
                try
                {
                    // The "0" prefix lets an empty box parse as 0 ("" gives "0"), and leaves a
                    // positive number unchanged ("12.5" gives "012.5", which is 12.5). Parsing
                    // uses the current culture.
                    objRecebto.base_icms = double.Parse("0" + txtTotBaseICMS.Text.Trim());
                }
                catch
                {
                    // Returning here skips the facade call, so nothing is saved while any total is
                    // unreadable.
                    MessageBox.Show("Deve ser informado um valor válido para Base de ICMS!");
                    txtTotBaseICMS.Focus();
                    return;
                }
                try
                {
                    objRecebto.vlr_icms = double.Parse("0" + txtTotVlrICMS.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Deve ser informado um valor válido para Valor de ICMS!");
                    txtTotVlrICMS.Focus();
                    return;
                }
                try
                {
                    objRecebto.base_icms_st = double.Parse("0" + txtTotBaseICMSST.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Deve ser informado um valor válido para Base de ICMS ST!");
                    txtTotBaseICMSST.Focus();
                    return;
                }
                try
                {
                    objRecebto.vlr_icms_st = double.Parse("0" + txtTotVlrICMSST.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Deve ser informado um valor válido para Valor de ICMS ST!");
                    txtTotVlrICMSST.Focus();
                    return;
                }
                try
                {
                    objRecebto.tot_produto = double.Parse("0" + txtVlrTotProdutos.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Deve ser informado um valor válido para Valor Total dos Produtos!");
                    txtVlrTotProdutos.Focus();
                    return;
                }
                try
                {
                    objRecebto.vlr_frete = double.Parse("0" + txtVlrFrete.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Deve ser informado um valor válido para Frete!");
                    txtVlrFrete.Focus();
                    return;
                }
                try
                {
                    objRecebto.vlr_seguro = double.Parse("0" + txtVlrSeguro.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Deve ser informado um valor válido para Seguro!");
                    txtVlrSeguro.Focus();
                    return;
                }
                try
                {
                    objRecebto.outras_desp = double.Parse("0" + txtOutrasDespesas.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Deve ser informado um valor válido para Outras Despesas!");
                    txtOutrasDespesas.Focus();
                    return;
                }
                try
                {
                    // The IPI total comes from txtTotVlrIPI. When parsing fails, focus goes to
                    // txtVlrIPI.
                    objRecebto.vlr_ipi = double.Parse("0" + txtTotVlrIPI.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Deve ser informado um valor válido para Valor de IPI!");
                    txtVlrIPI.Focus();
                    return;
                }
                try
                {
                    objRecebto.desconto = double.Parse("0" + txtVlrDesconto.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Deve ser informado um valor válido para Valor de Desconto!");
                    txtVlrDesconto.Focus();
                    return;
                }
                try
                {
                    // The invoice total is parsed last. Only after every total has been parsed is
                    // the object sent to the facade.
                    objRecebto.vlr_tot_nf = double.Parse("0" + txtTotalNota.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Deve ser informado um valor válido para Valor Total da Nota!");
                    txtTotalNota.Focus();
                    return;
                }

                // salv rec
                string msg = RecebtoMercadoriaFacade.Instance.SalvarRecebtoMercadoria(objRecebto);

                // The facade replies with text. A reply that parses as an int is taken as the
                // saved receipt id. Any other reply is treated as an error message.
                int i;
                if (!int.TryParse(msg, out i))
                {
                    // The facade's text goes into the exception. The catch below shows it after
                    // its own prefix, so the user sees the reason the save was refused.
                    throw new Exception(":\r\n" + msg);
                }
                // The returned id is stored before the follow-up calls, so they and any later save
                // use this receipt's id.
                _IdRecebto = i;

                // Runs only after the receipt save succeeded. If it throws, the receipt is already
                // saved, but the success message and the reload are skipped.
                SalvarDuplicatas();

                MessageBox.Show("Registro salvo com sucesso!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The status shown comes from the first entry of lstRecebto after the reload, so
                // the reload must come first.
                CarregarRecebimento();
                ExibeStatusRecebto(lstRecebto[0].status);

            }
            catch (Exception ex)
            {
                // Every failure in the method, including a non-numeric facade reply, ends here
                // with "Erro ao salvar! Detalhe: " and the exception message.
                MessageBox.Show("Erro ao salvar! Detalhe: " + ex.Message);
            }
        }
        /// <summary>
        /// Sets the status label and the action buttons for a status code. Codes are compared with
        /// the same hash-code-as-text conversion Salvar uses when it writes the status.
        /// </summary>
        private void ExibeStatusRecebto(string sCodStatus)
        {
            // All buttons are first set to a default (only Incluir visible), so each branch below
            // only switches on what its status allows.
            btnSalvar.Visible = false;
            btnFinalizarRecebto.Visible = false;
            btnEstornarRecebto.Visible = false;
            btnContasPagar.Visible = false;
            btnIncluir.Visible = true;

            if (sCodStatus == RecebtoMercadoria.status_recebto_merc.A.GetHashCode().ToString())
            {
                // Open receipts can be saved, finalised and sent to payables.
                lblStatus.Text = "Aberto";
                lblStatus.ForeColor = Color.AliceBlue;
                btnSalvar.Visible = true;
                btnFinalizarRecebto.Visible = true;
                btnContasPagar.Visible = true;
            }
            else if (sCodStatus == RecebtoMercadoria.status_recebto_merc.F.GetHashCode().ToString())
            {
                // Status F shows "Baixado". It allows only the reversal and hides Incluir.
                lblStatus.Text = "Baixado";
                lblStatus.ForeColor = Color.YellowGreen;
                btnEstornarRecebto.Visible = true;
                btnIncluir.Visible = false;
            }
            else if (sCodStatus == RecebtoMercadoria.status_recebto_merc.C.GetHashCode().ToString())
            {
                // Cancelled receipts keep the defaults: no action buttons, Incluir still visible.
                lblStatus.Text = "Cancelado";
                lblStatus.ForeColor = Color.DimGray;
            }
            else
            {
                // An unknown or empty code clears the label and leaves Save enabled, as for a
                // receipt not yet stored.
                lblStatus.Text = string.Empty;
                btnSalvar.Visible = true;
            }
        }
        /// <summary>
        /// Loads a supplier by code into the labels and _CodForn, and clears txtNome.
        /// </summary>
        private void CarregaFornecedor(int iCodForn)
        {
            Fornecedor objForn = new Fornecedor();
            objForn.cod_forn = iCodForn;
            // Only cod_forn is set on the filter object before the list call.
            List<Fornecedor> lstForn = FornecedorFacade.Instance.ListFornecedor(objForn);

            // The first result is used. An empty list throws at the index, and this method does
            // not catch it.
            lblNomeFantasia.Text = lstForn[0].nome_fant_forn;
            try
            {
                // The CNPJ is read as a 64-bit number and masked, so 11222333000144 shows as
                // "11.222.333/0001-44". If the conversion fails, the label keeps its previous
                // text.
                lblCNPJ.Text = string.Format(@"{0:00\.000\.000\/####-##}", Convert.ToInt64(lstForn[0].cnpj_forn));
            }
            catch
            {
            }
            // _CodForn is set from the result, and Salvar later parses it as the supplier code.
            _CodForn = lstForn[0].cod_forn;
            txtNome.Text = string.Empty;
        }

        /// <summary>
        /// Looks up a product and fills its name, _SeqProdAtual and its tax defaults for ICMS, IPI,
        /// Cofins and PIS.
        /// </summary>
        private void PesquisarProduto()
        {
            try
            {
                Produto objprod = new Produto();
                // The code filter is set only when the box has text. With an empty box only the
                // company filter applies, and the first product returned is used.
                if (txtCodProduto.Text.Trim() != string.Empty)
                {
                    objprod.cod_produto = txtCodProduto.Text.Trim();
                }
                objprod.fk_cod_emp = _CodEmp;
                List<Produto> lstprod = ProdutoFacade.Instance.ListProduto(objprod);

                // When no product matches, the form fields and _SeqProdAtual are left as they
                // were.
                if (lstprod.Count > 0)
                {
                    txtProduto.Text = lstprod[0].nome_grupo.ToString();
                    _SeqProdAtual = int.Parse(lstprod[0].seq_cod_produto.ToString());

                    #region dados tributários
                    // Each tax field has its own try, so a value the combo or formatter rejects
                    // leaves that control unchanged while the rest still load.
                    try
                    {
                        cboSitTributICMS.SelectedValue = lstprod[0].sit_tributaria_ICMS;
                    }
                    catch
                    {
                    }
                    try
                    {
                        // Percentages are shown with two decimals in the current culture: 18 shows
                        // as "18.00" or "18,00".
                        txtp_icms.Text = lstprod[0].percent_icms.ToString("0.00");
                    }
                    catch
                    {
                    }
                    // IPI
                    try
                    {
                        cboSitTributIPI.SelectedValue = lstprod[0].sit_tributaria_IPI;
                    }
                    catch
                    {
                    }
                    try
                    {
                        txtp_ipi.Text = lstprod[0].percent_ipi.ToString("0.00");
                    }
                    catch
                    {
                    }
                    // Cofins
                    try
                    {
                        cboSitTributCofins.SelectedValue = lstprod[0].sit_tributaria_Cofins;
                    }
                    catch
                    {
                    }
                    try
                    {
                        txtPercCofins.Text = lstprod[0].percent_cofins.ToString("0.00");
                    }
                    catch
                    {
                    }
                    // Pis
                    try
                    {
                        cboSitTributPis.SelectedValue = lstprod[0].sit_tributaria_Pis;
                    }
                    catch
                    {
                    }
                    try
                    {
                        txtPercPIS.Text = lstprod[0].percent_pis.ToString("0.00");
                    }
                    catch { }
                    #endregion
                }

            }
            catch
            {
                // Any failure outside the per-field tries, including the lookup or the sequence
                // parse, shows one generic message.
                MessageBox.Show("Erro ao carregar informações de produto!");
            }
        }
        /// <summary>
        /// Opens the name search dialog modally, starting from the text already in txtProduto.
        /// </summary>
        private void PesquisarProdutoPorNome()
        {
            frmConsultaProdutoNome frm = new frmConsultaProdutoNome(txtProduto.Text.ToString().Trim(), _CodEmp, true);
            frm.ShowDialog();
            // A null barcode return is taken to mean the dialog closed without a choice, so
            // nothing changes.
            if (frm._ret_cod_barras != null)
            {
                txtCodProduto.Text = frm._ret_codigo.ToString();
                _SeqProdAtual = int.Parse(frm._ret_seq_cod_produto.ToString());
                txtProduto.Text = frm._ret_descricao;
                // txtCodProduto is set first because PesquisarProduto searches by that box. It
                // then overwrites the name and _SeqProdAtual from its own lookup and loads the tax
                // defaults.
                PesquisarProduto();
            }
        }
        /// <summary>
        /// Puts the delete icon and tooltip into the excluir_lote cell of every current batch row.
        /// Rows added after this call do not get the icon unless it runs again.
        /// </summary>
        private void FormataColunaExcluirLote()
        {
            foreach (DataGridViewRow row in dgvLote.Rows)
            {
                dgvLote["excluir_lote", row.Index].Value = ResourceImages.Ico_Excluir;
                dgvLote["excluir_lote", row.Index].ToolTipText = "Excluir";
            }
        }
        /// <summary>
        /// Adds a combo column to the batch grid that shows each measure's tamanho and stores its
        /// id.
        /// </summary>
        private void CarregarComboGridMedida()
        {
            List<Medida> lstMedidas = new List<Medida>();
            lstMedidas = MedidaFacade.Instance.ListMedida(new Medida());

            DataGridViewComboBoxColumn cb = new DataGridViewComboBoxColumn();
            cb.DataSource = lstMedidas;
            cb.ValueMember = "id";
            cb.DisplayMember = "tamanho";
            // DataPropertyName binds the column to the fk_id_medida of the grid's rows. The column
            // name matches, so it can be read by name.
            cb.DataPropertyName = "fk_id_medida";
            cb.Name = "fk_id_medida";
            cb.DefaultCellStyle.ForeColor = Color.Black;
            // DisplayIndex sets where the column appears, not where it sits in Columns. Measure is
            // placed at display position 5.
            cb.DisplayIndex = 5;
            cb.HeaderText = "Tamanho/Medida";
            dgvLote.Columns.Add(cb);
        }
        /// <summary>
        /// Same pattern as the measure column, for colours: it shows cor, stores id and binds to
        /// fk_id_cor.
        /// </summary>
        private void CarregarComboGridCor()
        {
            List<Cores> ls = new List<Cores>();
            ls = CoresFacade.Instance.ListCores(new Cores());

            DataGridViewComboBoxColumn cb = new DataGridViewComboBoxColumn();
            cb.DataSource = ls;
            cb.ValueMember = "id";
            cb.DisplayMember = "cor";
            cb.DataPropertyName = "fk_id_cor";
            cb.Name = "fk_id_cor";
            cb.DefaultCellStyle.ForeColor = Color.Black;
            // Colour is placed at display position 6, right after the measure column.
            cb.DisplayIndex = 6;
            cb.HeaderText = "Cor";
            dgvLote.Columns.Add(cb);
        }
    }
}
