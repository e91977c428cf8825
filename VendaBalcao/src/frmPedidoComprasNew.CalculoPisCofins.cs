/*
 * Recomputes PIS, COFINS and IPI bases and amounts, and the order total, for a purchase order
 * form. It works either on the single item in the entry text boxes or on every row of dtgItens.
 * The single-item methods read the quantity, unit price, discount and rate boxes and write the
 * base and value boxes; the grid methods do the same per row through named cells.
 * ReCalcularItensGrid runs the per-row passes before CalcularItensGrid, so the totals are summed
 * after those passes. Freight, insurance and other expenses are spread onto an item in proportion
 * to its value against RetornaVlrTotalProdutos(), and freight is mostly gated on cboRespFrete
 * being at index 0 or 4. Most parse failures fall into empty catch blocks, which leave earlier
 * values in place.
 */
using System;
using System.Windows.Forms;
using DrasaZa.business;

namespace VendaBalcao
{
    public partial class frmPedidoComprasNew : Form
    {
        /// <summary>
        /// Sums the grid into product, ICMS and IPI totals, returned through the ref arguments, and
        /// writes the grand total only to lblTotalCupom. Each ref argument is reset to zero first,
        /// so values passed in are ignored. Each step per row sits in its own try, so a null or
        /// unparsable cell skips just that step and the next step still runs.
        /// </summary>
        private void CalcularItensGrid(ref double total_produtos, ref double total_icms, ref double total_ipi)
        {
            // Grand total: net row values, ST amounts and IPI, then freight, other expenses and
            // insurance from the header boxes.
            double total = 0.0;
            double total_liquido = 0.0;
            total_produtos = 0.0;
            total_icms = 0.0;
            total_ipi = 0.0;
            double vlr_ipi = 0.0;
            bool Nao_Soma_no_Total = false;
            // With no rows, the totals come from the item entry boxes instead (else branch).
            if (dtgItens.Rows.Count >= 1)
            {
                foreach (DataGridViewRow row in dtgItens.Rows)
                {
                    try
                    {
                        // Only rows whose CFOP passes CFOPSomaEmProduto count toward the product
                        // total, and they count at gross value, before discount. Parsing the
                        // value, formatting it with _strFormatCasasDecimais and parsing it again
                        // rounds it to that format's places; with a two-place format, 10.456 would
                        // become 10.46. A null cod_cfop or total cell throws, and the row adds
                        // nothing here.
                        if (CFOPSomaEmProduto(row.Cells["cod_cfop"].Value.ToString()))
                            total_produtos = total_produtos + double.Parse(double.Parse("0" + row.Cells["total"].Value.ToString()).ToString(_strFormatCasasDecimais));
                    }
                    catch
                    {
                    }

                    try
                    {
                        // Prefixing "0" makes an empty cell parse as zero. A negative value such
                        // as "-5" becomes "0-5", which double.Parse rejects, so total_liquido keeps the
                        // previous row's value. total_liquido holds the row total minus its discount, which
                        // goes into the grand total.
                        total_liquido = double.Parse("0" + row.Cells["total"].Value.ToString());
                        total_liquido -= double.Parse("0" + row.Cells["desconto"].Value.ToString());
                    }
                    catch
                    {
                    }

                    try
                    {
                        // If the vlr_ipi cell is empty or null, this throws before the local vlr_ipi is assigned, so
                        // vlr_ipi keeps the previous row's value. vlr_ipi is never read afterwards in
                        // this method.
                        total_ipi = total_ipi + double.Parse(row.Cells["vlr_ipi"].Value.ToString());
                        vlr_ipi = double.Parse(row.Cells["vlr_ipi"].Value.ToString());
                    }
                    catch
                    {
                    }

                    try
                    {
                        // Adds the rounded net value of the row. If the parse above failed, this
                        // adds the last good row's total_liquido again.
                        total = total + double.Parse(total_liquido.ToString(_strFormatCasasDecimais));
                    }
                    catch
                    {
                    }

                    try
                    {
                        // For ICMS_Cobrado_Anteriormente_por_Subst_Tribut_60 or ICMSSN500, the
                        // row's iva cell is cleared to 0; no other code touches iva here.
                        if (row.Cells["sit_tributaria_ICMS"].Value.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.ICMS_Cobrado_Anteriormente_por_Subst_Tribut_60 || row.Cells["sit_tributaria_ICMS"].Value.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN500)
                            row.Cells["iva"].Value = 0;
                    }
                    catch
                    {
                    }

                    try
                    {
                        // For code 20, the row's ICMS value is rebuilt as base_icms × perc_icems /
                        // 100 before the ICMS sum further down reads vlr_icms, so that sum uses
                        // the fresh value; base 200 at 12 percent gives 24. For the ST codes 10,
                        // 70 and 30 and for ICMSSN201 and ICMSSN202, the row's vlr_icms_st is
                        // added to the grand total instead.
                        if (row.Cells["sit_tributaria_ICMS"].Value.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Com_Reducao_de_Base_de_Calculo_20)
                            row.Cells["vlr_icms"].Value = double.Parse("0" + row.Cells["base_icms"].Value.ToString()) * double.Parse("0" + row.Cells["perc_icems"].Value.ToString()) / 100.0;
                        else if (row.Cells["sit_tributaria_ICMS"].Value.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Tributada_Com_Cobranca_de_ICMS_por_Subst_Tribut_10 || row.Cells["sit_tributaria_ICMS"].Value.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Com_Reducao_de_base_de_Calculo_e_Cobranca_de_ICMS_por_Subst_Tribut_70 || (row.Cells["sit_tributaria_ICMS"].Value.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30 || row.Cells["sit_tributaria_ICMS"].Value.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN201 || row.Cells["sit_tributaria_ICMS"].Value.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN202))
                        {
                            try
                            {
                                // There is no "0" prefix here, so an empty vlr_icms_st cell throws
                                // and the row adds no ST amount.
                                total += double.Parse(double.Parse(row.Cells["vlr_icms_st"].Value.ToString()).ToString(_strFormatCasasDecimais));
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch
                    {
                    }

                    try
                    {
                        // Nao_Soma_no_Total is initialised to false and never changes in this method, so ICMS
                        // is always summed and IPI is always added below. ICMS goes only into
                        // total_icms, not into the grand total, because it is included in the price rather
                        // than added to it.
                        if (!Nao_Soma_no_Total)
                            total_icms = total_icms + double.Parse("0" + row.Cells["vlr_icms"].Value.ToString());
                    }
                    catch
                    {
                    }
                }

                // IPI is added once after the loop, from the rounded running sum, not row by row.
                if (!Nao_Soma_no_Total)
                    total += double.Parse(total_ipi.ToString(_strFormatCasasDecimais));
            }
            else
            {
                // Single-item path. With qtde 2, unitario 10, discount 1, ICMS 18 percent and IPI
                // 10 percent, the results are products 20, net 19, ICMS 3.42, IPI 1.90 and total
                // 20.90. These parses have no "0" prefix, so an empty box throws and leaves the
                // remaining totals at whatever was assigned before it.
                try
                {
                    // Products use the gross amount, while ICMS and IPI below are taken on the net
                    // amount after discount.
                    total_produtos = total_produtos + double.Parse((double.Parse(txtQtde.Text.ToString()) * double.Parse(txtUnitario.Text.ToString())).ToString(_strFormatCasasDecimais));
                    total_liquido = double.Parse((double.Parse(txtQtde.Text.ToString()) * double.Parse(txtUnitario.Text.ToString()) - double.Parse(txtDescontoItem.Text.ToString())).ToString(_strFormatCasasDecimais));
                    total_icms = total_icms + total_liquido * double.Parse(txtp_icms.Text.ToString()) / 100.0;
                    total_ipi = total_ipi + total_liquido * double.Parse(txtp_ipi.Text.ToString()) / 100.0;
                    total += double.Parse(total_liquido.ToString(_strFormatCasasDecimais)) + double.Parse(total_ipi.ToString(_strFormatCasasDecimais));
                }
                catch
                {
                }
            }

            // Freight enters the total only when it is non-empty, positive and cboRespFrete is at
            // index 0 or 4. Other expenses and insurance are added whenever they are non-empty and
            // positive.
            if (txtValorFrete.Text.ToString() != string.Empty && decimal.Parse(txtValorFrete.Text.ToString()) > 0M && (cboRespFrete.SelectedIndex == 0 || cboRespFrete.SelectedIndex == 4) && !Nao_Soma_no_Total)
                total += double.Parse(double.Parse(txtValorFrete.Text.ToString()).ToString(_strFormatCasasDecimais));
            if (txtOutrasDesp.Text.ToString() != string.Empty && decimal.Parse(txtOutrasDesp.Text.ToString()) > 0M)
                total += double.Parse(double.Parse(txtOutrasDesp.Text.ToString()).ToString(_strFormatCasasDecimais));
            if (txtValorSeguro.Text.ToString() != string.Empty && decimal.Parse(txtValorSeguro.Text.ToString()) > 0M)
                total += double.Parse(double.Parse(txtValorSeguro.Text.ToString()).ToString(_strFormatCasasDecimais));
            try
            {
                // Shown with two decimals; a formatting failure leaves the label as it was.
                lblTotalCupom.Text = Utilitario.Instance.FormatarValorParaTexto(2, total);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reruns the per-row IPI, PIS, COFINS and ICMS passes and then the totals, in that order.
        /// The product, ICMS and IPI sums returned through ref are discarded, so only lblTotalCupom
        /// changes.
        /// </summary>
        private void ReCalcularItensGrid()
        {
            CalcularIPIGrid();
            CalcularPisGrid();
            CalcularCofinsGrid();
            CalcularICMSGrid();
            double total_produtos = 0.0;
            double total_icms = 0.0;
            double total_ipi = 0.0;
            CalcularItensGrid(ref total_produtos, ref total_icms, ref total_ipi);
        }

        /// <summary>
        /// Fills txtBasePIS and txtVlrPis for the item in the entry boxes from the code picked in
        /// cboSitTributPis. There are three outcomes: an ad valorem value (base × percent), zero
        /// for the listed exempt, suspended, zero-rate and non-incidence codes, or a per-unit
        /// amount for Oper_Tribut_Alíq_Unid_Med_Prod. Returns with nothing changed when no code is
        /// selected.
        /// </summary>
        private void CalcularPis()
        {
            try
            {
                if (cboSitTributPis.SelectedValue == null)
                    return;
                if (cboSitTributPis.SelectedValue.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Oper_Tribut_Alíq_Unid_Med_Prod)
                {
                    if (cboSitTributPis.SelectedValue.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_Isenta_Contribuicao && cboSitTributPis.SelectedValue.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_sem_Incidencia_da_Contribuicao && (cboSitTributPis.SelectedValue.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_com_Suspensao_da_Contribuicao && cboSitTributPis.SelectedValue.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_sem_Direito_a_Credito) && (cboSitTributPis.SelectedValue.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_com_Isencao && cboSitTributPis.SelectedValue.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_com_Suspensao && (cboSitTributPis.SelectedValue.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_a_Aliquota_Zero && cboSitTributPis.SelectedValue.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_sem_Incidencia_da_Contribuicao)))
                    {
                        // Net item value. The "0" prefix turns empty boxes into zero, so an empty
                        // quantity yields a zero base.
                        txtBasePIS.Text = (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim()) - double.Parse("0" + txtDescontoItem.Text.Trim())).ToString("0.00");
                        if (cboRespFrete.SelectedIndex == 0 || cboRespFrete.SelectedIndex == 4)
                        {
                            try
                            {
                                // Adds the item's share of freight: base /
                                // (RetornaVlrTotalProdutos() + base) × freight. With base 100, a
                                // returned 300 and freight 40, the share is 100 / 400 × 40 = 10,
                                // so the base becomes 110.
                                if (double.Parse("0" + txtValorFrete.Text.Trim()) > 0.0)
                                    txtBasePIS.Text = (double.Parse("0" + txtBasePIS.Text) + double.Parse(txtBasePIS.Text.Trim()) / (RetornaVlrTotalProdutos() + double.Parse(txtBasePIS.Text.Trim())) * double.Parse("0" + txtValorFrete.Text.Trim())).ToString(_strFormatCasasDecimais);
                            }
                            catch
                            {
                            }
                        }

                        // The value is base × txtPercPIS / 100, so 110 at 1.65 percent gives
                        // 1.815, which is then rounded by _strFormatCasasDecimais.
                        txtVlrPis.Text = (double.Parse("0" + txtBasePIS.Text.Trim()) * double.Parse("0" + txtPercPIS.Text.Trim()) / 100.0).ToString(_strFormatCasasDecimais);
                    }
                    else
                    {
                        // The listed non-taxed codes clear both boxes with "0,00".
                        txtBasePIS.Text = "0,00";
                        txtVlrPis.Text = "0,00";
                    }
                }
                else
                {
                    // The per-unit branch needs both quantity and unit price filled; otherwise the
                    // boxes keep their old values.
                    if (!(txtQtde.Text.Trim() != string.Empty) || !(txtUnitario.Text != string.Empty))
                        return;
                    try
                    {
                        double num = double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim()) - double.Parse("0" + txtDescontoItem.Text.Trim());
                        try
                        {
                            // Unlike the ad valorem branch, this freight share is not gated on
                            // cboRespFrete, and the denominator adds the net item value to
                            // RetornaVlrTotalProdutos().
                            if (double.Parse("0" + txtValorFrete.Text.Trim()) > 0.0)
                                num += (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim()) - double.Parse("0" + txtDescontoItem.Text.Trim())) / (RetornaVlrTotalProdutos() + double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim()) - double.Parse("0" + txtDescontoItem.Text.Trim())) * double.Parse("0" + txtValorFrete.Text.Trim());
                        }
                        catch
                        {
                        }

                        try
                        {
                            // Insurance is spread the same way: net item value over
                            // (RetornaVlrTotalProdutos() + net item value), times the insurance
                            // amount.
                            if (double.Parse("0" + txtValorSeguro.Text.Trim()) > 0.0)
                                num += (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim()) - double.Parse("0" + txtDescontoItem.Text.Trim())) / (RetornaVlrTotalProdutos() + double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim()) - double.Parse("0" + txtDescontoItem.Text.Trim())) * double.Parse("0" + txtValorSeguro.Text.Trim());
                        }
                        catch
                        {
                        }

                        txtBasePIS.Text = num.ToString(_strFormatCasasDecimais);
                    }
                    catch
                    {
                    }

                    // Runs after the base was written above and uses that base, with the shares
                    // already added, in the same freight formula as the ad valorem branch, when
                    // cboRespFrete is at index 0 or 4.
                    if (cboRespFrete.SelectedIndex == 0 || cboRespFrete.SelectedIndex == 4)
                    {
                        try
                        {
                            if (double.Parse("0" + txtValorFrete.Text.Trim()) > 0.0)
                                txtBasePIS.Text = (double.Parse("0" + txtBasePIS.Text) + double.Parse(txtBasePIS.Text.Trim()) / (RetornaVlrTotalProdutos() + double.Parse(txtBasePIS.Text.Trim())) * double.Parse("0" + txtValorFrete.Text.Trim())).ToString(_strFormatCasasDecimais);
                        }
                        catch
                        {
                        }
                    }

                    // The per-unit value ignores the base: it is txtAliqReaisPIS × quantity, so
                    // 0.50 per unit × 10 units gives 5.00.
                    txtVlrPis.Text = (double.Parse("0" + txtAliqReaisPIS.Text.Trim()) * double.Parse("0" + txtQtde.Text.Trim())).ToString(_strFormatCasasDecimais);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Grid version of CalcularPis, writing base_pis and vlr_pis for each row from the row's
        /// sit_tributaria_pis. One try wraps the whole loop. A null tax code, or an empty qtde,
        /// unitario or desconto in the ad valorem branch (parsed without the "0" prefix), ends the
        /// pass, and later rows keep their old values.
        /// </summary>
        private void CalcularPisGrid()
        {
            try
            {
                foreach (DataGridViewRow row in dtgItens.Rows)
                {
                    if (row.Cells["sit_tributaria_pis"].Value.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Oper_Tribut_Alíq_Unid_Med_Prod)
                    {
                        if (row.Cells["sit_tributaria_pis"].Value.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_Isenta_Contribuicao && row.Cells["sit_tributaria_pis"].Value.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_sem_Incidencia_da_Contribuicao && (row.Cells["sit_tributaria_pis"].Value.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_com_Suspensao_da_Contribuicao && row.Cells["sit_tributaria_pis"].Value.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_sem_Direito_a_Credito) && (row.Cells["sit_tributaria_pis"].Value.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_com_Isencao && row.Cells["sit_tributaria_pis"].Value.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_com_Suspensao && (row.Cells["sit_tributaria_pis"].Value.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_a_Aliquota_Zero && row.Cells["sit_tributaria_pis"].Value.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_sem_Incidencia_da_Contribuicao)))
                        {
                            row.Cells["base_pis"].Value = (double.Parse(row.Cells["qtde"].Value.ToString()) * double.Parse(row.Cells["unitario"].Value.ToString()) - double.Parse(row.Cells["desconto"].Value.ToString())).ToString(_strFormatCasasDecimais);
                            if (cboRespFrete.SelectedIndex == 0 || cboRespFrete.SelectedIndex == 4)
                            {
                                try
                                {
                                    // The freight share per row is base /
                                    // RetornaVlrTotalProdutos() × freight, with no item value
                                    // added to the denominator and no check that freight is
                                    // positive; an empty freight box parses as 0 and adds nothing.
                                    // Base 100 with a returned 400 and freight 40 gives 110. The
                                    // cell now holds a double rather than a formatted string,
                                    // which the next line parses again via ToString.
                                    row.Cells["base_pis"].Value = double.Parse("0" + row.Cells["base_pis"].Value.ToString()) + double.Parse("0" + row.Cells["base_pis"].Value.ToString()) / RetornaVlrTotalProdutos() * double.Parse("0" + txtValorFrete.Text.Trim());
                                }
                                catch
                                {
                                }
                            }

                            // vlr_pis is base_pis × perc_pis / 100, formatted with
                            // _strFormatCasasDecimais.
                            row.Cells["vlr_pis"].Value = (double.Parse("0" + row.Cells["base_pis"].Value.ToString()) * double.Parse("0" + row.Cells["perc_pis"].Value.ToString()) / 100.0).ToString(_strFormatCasasDecimais);
                        }
                        else
                        {
                            // Exempt and similar codes set both cells to the string "0".
                            row.Cells["base_pis"].Value = "0";
                            row.Cells["vlr_pis"].Value = "0";
                        }
                    }
                    else
                    {
                        // Per-unit rows build the same base with "0"-prefixed parses, so empty
                        // cells count as zero here.
                        row.Cells["base_pis"].Value = (double.Parse("0" + row.Cells["qtde"].Value.ToString()) * double.Parse("0" + row.Cells["unitario"].Value.ToString()) - double.Parse("0" + row.Cells["desconto"].Value.ToString())).ToString(_strFormatCasasDecimais);
                        if (cboRespFrete.SelectedIndex == 0 || cboRespFrete.SelectedIndex == 4)
                        {
                            try
                            {
                                row.Cells["base_pis"].Value = double.Parse("0" + row.Cells["base_pis"].Value.ToString()) + double.Parse("0" + row.Cells["base_pis"].Value.ToString()) / RetornaVlrTotalProdutos() * double.Parse("0" + txtValorFrete.Text.Trim());
                            }
                            catch
                            {
                            }
                        }

                        // Concatenating "0" with the cell object turns a null value into "0", so a
                        // missing rate or quantity gives 0. The value is vlr_aliq_pis × qtde,
                        // independent of base_pis.
                        row.Cells["vlr_pis"].Value = (double.Parse("0" + row.Cells["vlr_aliq_pis"].Value) * double.Parse("0" + row.Cells["qtde"].Value)).ToString(_strFormatCasasDecimais);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same three-way split as CalcularPis, but for COFINS, writing txtBaseCofins and
        /// txtVlrCofins. Here the ad valorem branch also returns early when quantity or unit price
        /// is empty, and the per-unit branch spreads only freight, once, with no insurance share.
        /// </summary>
        private void CalcularCofins()
        {
            try
            {
                if (cboSitTributCofins.SelectedValue == null)
                    return;
                if (cboSitTributCofins.SelectedValue.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Oper_Tribut_Alíq_Unid_Med_Prod)
                {
                    if (cboSitTributCofins.SelectedValue.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_Isenta_Contribuicao && cboSitTributCofins.SelectedValue.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_sem_Incidencia_da_Contribuicao && (cboSitTributCofins.SelectedValue.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_com_Suspensao_da_Contribuicao && cboSitTributCofins.SelectedValue.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_sem_Direito_a_Credito) && (cboSitTributCofins.SelectedValue.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_com_Isencao && cboSitTributCofins.SelectedValue.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_com_Suspensao && (cboSitTributCofins.SelectedValue.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_a_Aliquota_Zero && cboSitTributCofins.SelectedValue.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_sem_Incidencia_da_Contribuicao)))
                    {
                        if (!(txtQtde.Text.Trim() != string.Empty) || !(txtUnitario.Text != string.Empty))
                            return;
                        txtBaseCofins.Text = (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim()) - double.Parse("0" + txtDescontoItem.Text.Trim())).ToString("0.00");
                        if (cboRespFrete.SelectedIndex == 0 || cboRespFrete.SelectedIndex == 4)
                        {
                            try
                            {
                                // Freight share as in CalcularPis: base /
                                // (RetornaVlrTotalProdutos() + base) × freight. Base 100, a
                                // returned 300 and freight 40 give 110.
                                if (double.Parse("0" + txtValorFrete.Text.Trim()) > 0.0)
                                    txtBaseCofins.Text = (double.Parse("0" + txtBaseCofins.Text.Trim()) + double.Parse(txtBaseCofins.Text.Trim()) / (RetornaVlrTotalProdutos() + double.Parse(txtBaseCofins.Text.Trim())) * double.Parse("0" + txtValorFrete.Text.Trim())).ToString(_strFormatCasasDecimais);
                            }
                            catch
                            {
                            }
                        }

                        // The value is base × txtPercCofins / 100, so 110 at 7.6 percent gives
                        // 8.36.
                        txtVlrCofins.Text = (double.Parse("0" + txtBaseCofins.Text.Trim()) * double.Parse("0" + txtPercCofins.Text.Trim()) / 100.0).ToString(_strFormatCasasDecimais);
                    }
                    else
                    {
                        // The listed non-taxed codes clear both boxes with "0,00".
                        txtBaseCofins.Text = "0,00";
                        txtVlrCofins.Text = "0,00";
                    }
                }
                else
                {
                    if (!(txtQtde.Text.Trim() != string.Empty) || !(txtUnitario.Text != string.Empty))
                        return;
                    // The per-unit base is the net item value plus the gated freight share and is
                    // kept for display; the value below does not use it.
                    txtBaseCofins.Text = (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim()) - double.Parse("0" + txtDescontoItem.Text.Trim())).ToString(_strFormatCasasDecimais);
                    if (cboRespFrete.SelectedIndex == 0 || cboRespFrete.SelectedIndex == 4)
                    {
                        try
                        {
                            if (double.Parse("0" + txtValorFrete.Text.Trim()) > 0.0)
                                txtBaseCofins.Text = (double.Parse("0" + txtBaseCofins.Text.Trim()) + double.Parse(txtBaseCofins.Text.Trim()) / (RetornaVlrTotalProdutos() + double.Parse(txtBaseCofins.Text.Trim())) * double.Parse("0" + txtValorFrete.Text.Trim())).ToString(_strFormatCasasDecimais);
                        }
                        catch
                        {
                        }
                    }

                    // The value is txtAliqReaisCofins × quantity, so 0.30 × 10 gives 3.00.
                    txtVlrCofins.Text = (double.Parse("0" + txtAliqReaisCofins.Text.Trim()) * double.Parse("0" + txtQtde.Text.Trim())).ToString(_strFormatCasasDecimais);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Grid version of CalcularCofins, mirroring CalcularPisGrid with the COFINS cells. The
        /// single try around the loop means a failure on one row stops the pass for every row after
        /// it.
        /// </summary>
        private void CalcularCofinsGrid()
        {
            try
            {
                foreach (DataGridViewRow row in dtgItens.Rows)
                {
                    if (row.Cells["sit_tributaria_cofins"].Value.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Oper_Tribut_Alíq_Unid_Med_Prod)
                    {
                        if (row.Cells["sit_tributaria_cofins"].Value.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_Isenta_Contribuicao && row.Cells["sit_tributaria_cofins"].Value.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_sem_Incidencia_da_Contribuicao && (row.Cells["sit_tributaria_cofins"].Value.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_com_Suspensao_da_Contribuicao && row.Cells["sit_tributaria_cofins"].Value.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_sem_Direito_a_Credito) && (row.Cells["sit_tributaria_cofins"].Value.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_com_Isencao && row.Cells["sit_tributaria_cofins"].Value.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_com_Suspensao && (row.Cells["sit_tributaria_cofins"].Value.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_a_Aliquota_Zero && row.Cells["sit_tributaria_cofins"].Value.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_sem_Incidencia_da_Contribuicao)))
                        {
                            row.Cells["base_cofins"].Value = (double.Parse(row.Cells["qtde"].Value.ToString()) * double.Parse(row.Cells["unitario"].Value.ToString()) - double.Parse(row.Cells["desconto"].Value.ToString())).ToString(_strFormatCasasDecimais);
                            if (cboRespFrete.SelectedIndex == 0 || cboRespFrete.SelectedIndex == 4)
                            {
                                try
                                {
                                    // The row's freight share is base / RetornaVlrTotalProdutos()
                                    // × freight; the cell holds a double until the value line
                                    // formats it again via ToString.
                                    row.Cells["base_cofins"].Value = double.Parse("0" + row.Cells["base_cofins"].Value.ToString()) + double.Parse("0" + row.Cells["base_cofins"].Value.ToString()) / RetornaVlrTotalProdutos() * double.Parse("0" + txtValorFrete.Text.Trim());
                                }
                                catch
                                {
                                }
                            }

                            row.Cells["vlr_cofins"].Value = (double.Parse("0" + row.Cells["base_cofins"].Value.ToString()) * double.Parse("0" + row.Cells["perc_cofins"].Value.ToString()) / 100.0).ToString(_strFormatCasasDecimais);
                        }
                        else
                        {
                            // Non-taxed codes write "0" into both cells.
                            row.Cells["base_cofins"].Value = "0";
                            row.Cells["vlr_cofins"].Value = "0";
                        }
                    }
                    else
                    {
                        row.Cells["base_cofins"].Value = (double.Parse("0" + row.Cells["qtde"].Value.ToString()) * double.Parse("0" + row.Cells["unitario"].Value.ToString()) - double.Parse("0" + row.Cells["desconto"].Value.ToString())).ToString(_strFormatCasasDecimais);
                        if (cboRespFrete.SelectedIndex == 0 || cboRespFrete.SelectedIndex == 4)
                        {
                            try
                            {
                                row.Cells["base_cofins"].Value = double.Parse("0" + row.Cells["base_cofins"].Value.ToString()) + double.Parse("0" + row.Cells["base_cofins"].Value.ToString()) / RetornaVlrTotalProdutos() * double.Parse("0" + txtValorFrete.Text.Trim());
                            }
                            catch
                            {
                            }
                        }

                        // The value is vlr_aliq_cofins × qtde; null cells become "0" through the
                        // string concatenation.
                        row.Cells["vlr_cofins"].Value = (double.Parse("0" + row.Cells["vlr_aliq_cofins"].Value) * double.Parse("0" + row.Cells["qtde"].Value)).ToString(_strFormatCasasDecimais);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills txtBaseIPI and txtVlrIPI for the entry item. Saida_Tributada_50 and
        /// Entrada_com_recuperacao_de_credito_00 get a computed value; the codes from
        /// Entrada_tributaria_com_aliquota_zero_01 to Entrada_com_suspensao_05 keep a base but get
        /// a zero value; any other code zeroes both boxes.
        /// </summary>
        private void CalcularIPI()
        {
            try
            {
                if (cboSitTributIPI.SelectedValue == null)
                    return;
                if (cboSitTributIPI.SelectedValue.ToString() == SituacaoTribut_IPI.ST_IPI.Instance.Saida_Tributada_50 || cboSitTributIPI.SelectedValue.ToString() == SituacaoTribut_IPI.ST_IPI.Instance.Entrada_com_recuperacao_de_credito_00)
                {
                    if (!(txtQtde.Text.Trim() != string.Empty) || !(txtUnitario.Text != string.Empty))
                        return;
                    try
                    {
                        // The IPI base starts from the gross item value, before discount, unlike
                        // the PIS and COFINS bases.
                        double num = double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim());
                        if (cboRespFrete.SelectedIndex == 0 || cboRespFrete.SelectedIndex == 4)
                        {
                            try
                            {
                                // When cboRespFrete is at index 0 or 4, freight, insurance and
                                // other expenses are each spread onto the base as net item value /
                                // (RetornaVlrTotalProdutos() + gross item value) × amount. With
                                // qtde 2, unit 50, no discount, a returned 300 and freight 40, the
                                // share is 100 / 400 × 40 = 10, giving base 110. Each amount has
                                // its own try, so one bad box skips only its share.
                                if (double.Parse("0" + txtValorFrete.Text.Trim()) > 0.0)
                                    num += (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim()) - double.Parse("0" + txtDescontoItem.Text.Trim())) / (RetornaVlrTotalProdutos() + double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim())) * double.Parse("0" + txtValorFrete.Text.Trim());
                            }
                            catch
                            {
                            }

                            try
                            {
                                if (double.Parse("0" + txtValorSeguro.Text.Trim()) > 0.0)
                                    num += (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim()) - double.Parse("0" + txtDescontoItem.Text.Trim())) / (RetornaVlrTotalProdutos() + double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim())) * double.Parse("0" + txtValorSeguro.Text.Trim());
                            }
                            catch
                            {
                            }

                            try
                            {
                                if (double.Parse("0" + txtOutrasDesp.Text.Trim()) > 0.0)
                                    num += (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim()) - double.Parse("0" + txtDescontoItem.Text.Trim())) / (RetornaVlrTotalProdutos() + double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim())) * double.Parse("0" + txtOutrasDesp.Text.Trim());
                            }
                            catch
                            {
                            }
                        }

                        // If the surrounding try fails, txtBaseIPI keeps its old text, and the
                        // value below is computed from it.
                        txtBaseIPI.Text = num.ToString(_strFormatCasasDecimais);
                    }
                    catch
                    {
                    }

                    // The value is base × txtp_ipi / 100, written with plain ToString(), so it is
                    // not rounded to _strFormatCasasDecimais; 110 at 10 percent gives 11.
                    txtVlrIPI.Text = (double.Parse("0" + txtBaseIPI.Text.Trim()) * double.Parse("0" + txtp_ipi.Text.Trim()) / 100.0).ToString();
                }
                else if (cboSitTributIPI.SelectedValue.ToString() == SituacaoTribut_IPI.ST_IPI.Instance.Entrada_tributaria_com_aliquota_zero_01 || cboSitTributIPI.SelectedValue.ToString() == SituacaoTribut_IPI.ST_IPI.Instance.Entrada_isenta_02 || (cboSitTributIPI.SelectedValue.ToString() == SituacaoTribut_IPI.ST_IPI.Instance.Entrada_nao_tributada_03 || cboSitTributIPI.SelectedValue.ToString() == SituacaoTribut_IPI.ST_IPI.Instance.Entrada_imune_04) || cboSitTributIPI.SelectedValue.ToString() == SituacaoTribut_IPI.ST_IPI.Instance.Entrada_com_suspensao_05)
                {
                    // Zero-rate (01) and non-taxed (03) force the IPI rate to zero. Codes 02, 04
                    // and 05 keep the rate that was typed, and the value is set to zero for all.
                    if (cboSitTributIPI.SelectedValue.ToString() == SituacaoTribut_IPI.ST_IPI.Instance.Entrada_tributaria_com_aliquota_zero_01 || cboSitTributIPI.SelectedValue.ToString() == SituacaoTribut_IPI.ST_IPI.Instance.Entrada_nao_tributada_03)
                        txtp_ipi.Text = "0";
                    // For these codes, the base is the gross item value with no expense shares,
                    // and the value is zeroed.
                    txtBaseIPI.Text = (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim())).ToString("0.00");
                    txtVlrIPI.Text = "0.00";
                }
                else
                {
                    // Any other code clears both boxes.
                    txtBaseIPI.Text = "0.00";
                    txtVlrIPI.Text = "0.00";
                }
            }
            catch
            {
            }
        }
    }
}
