/*
 * Computes tax bases and tax amounts for order items, either for every row of the dtgItens grid
 * (the base_cofins/vlr_cofins and base_ipi/vlr_ipi cells) or for the single item being typed into
 * the IPI text boxes. Each row or item is routed by its situation code, compared as a string with
 * the ST_Cofins or ST_IPI singleton constants, into a taxed branch, a branch that keeps a base
 * with zero tax, or a branch that zeroes both. All three methods read the same form state:
 * cboRespFrete, chkComporBaseImpostos, the freight, insurance and other-expense boxes,
 * RetornaVlrTotalProdutos() and the _strFormatCasasDecimais format. Failures are swallowed by
 * empty catch blocks, leaving cells or boxes as they were.
 */
using System;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmPedidoVendas : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rewrites base_cofins and vlr_cofins on every grid row; an exception in any row (for
        /// example a null situation cell) ends the loop at the outer catch, so later rows keep
        /// their old values.
        /// </summary>
        private void CalcularCofinsGrid()
        {
            try
            {
                double dblVlrBaseCalcICMS;

                foreach (DataGridViewRow item in dtgItens.Rows)
                {
                    // Reset per row so a previous row's ICMS deduction is not carried over when
                    // the flag is off.
                    dblVlrBaseCalcICMS = 0;

                    // The "0" prefix makes an empty or null cell parse as 0 instead of throwing.
                    if (_excluir_icms_base_pis_cofins)
                        dblVlrBaseCalcICMS = double.Parse("0" + item.Cells["vlr_icms"].Value);

                    // The unit-rate situation goes to the else branch, where the tax is a fixed
                    // amount per unit rather than a percentage of the base.
                    if (item.Cells["sit_tributaria_cofins"].Value.ToString() != DrasaZa.business.SituacaoTribut_Cofins.ST_Cofins.Instance.Oper_Tribut_Alíq_Unid_Med_Prod)
                    {
                        // Any of these exempt or non-incidence codes zeroes both cells; every
                        // other code is taxed by percentage.
                        if (item.Cells["sit_tributaria_cofins"].Value.ToString() != DrasaZa.business.SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_Isenta_Contribuicao
                            && item.Cells["sit_tributaria_cofins"].Value.ToString() != DrasaZa.business.SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_sem_Incidencia_da_Contribuicao
                            && item.Cells["sit_tributaria_cofins"].Value.ToString() != DrasaZa.business.SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_com_Suspensao_da_Contribuicao
                            && item.Cells["sit_tributaria_cofins"].Value.ToString() != DrasaZa.business.SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_sem_Direito_a_Credito
                            && item.Cells["sit_tributaria_cofins"].Value.ToString() != DrasaZa.business.SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_com_Isencao
                            && item.Cells["sit_tributaria_cofins"].Value.ToString() != DrasaZa.business.SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_com_Suspensao
                            && item.Cells["sit_tributaria_cofins"].Value.ToString() != DrasaZa.business.SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_a_Aliquota_Zero
                            && item.Cells["sit_tributaria_cofins"].Value.ToString() != DrasaZa.business.SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_sem_Incidencia_da_Contribuicao)
                        {
                            // Here qtde, unitario and desconto are parsed without the "0" prefix,
                            // so an empty cell throws and the outer catch stops the whole loop.
                            // Example: 10 × 12.00 − 5.00 ICMS − 3.00 discount gives a base of
                            // 112.00.
                            item.Cells["base_cofins"].Value = ((double.Parse(item.Cells["qtde"].Value.ToString()) * double.Parse(item.Cells["unitario"].Value.ToString()) - dblVlrBaseCalcICMS) - double.Parse(item.Cells["desconto"].Value.ToString())).ToString(_strFormatCasasDecimais);

                            // Freight is added to the base when the freight-responsibility value
                            // is 0 or 3, or when the user ticks the box to add it to the tax
                            // bases.
                            if ((int.Parse(cboRespFrete.SelectedValue.ToString()) == 0)
                                || (int.Parse(cboRespFrete.SelectedValue.ToString()) == 3)
                                || chkComporBaseImpostos.Checked)
                            {
                                try
                                {
                                    // Adds this row's share of freight in proportion to its base
                                    // over the products total: base 100, total 400, freight 40
                                    // gives 100 + 100/400 × 40 = 110. The result is stored as an
                                    // unformatted double; if the freight text does not parse, the
                                    // catch keeps the base from the line above.
                                    item.Cells["base_cofins"].Value = (double.Parse("0" + item.Cells["base_cofins"].Value.ToString())
                                                                        + (double.Parse("0" + item.Cells["base_cofins"].Value.ToString()) / RetornaVlrTotalProdutos()) 
                                                                        * double.Parse("0" + txtValorFrete.Text.Trim()));
                                }
                                catch
                                { }
                            }

                            // Example: base 110 at a rate of 7.6 gives 110 × 7.6 / 100 = 8.36,
                            // formatted with _strFormatCasasDecimais.
                            item.Cells["vlr_cofins"].Value = ((double.Parse("0" + item.Cells["base_cofins"].Value.ToString()) 
                                                                * double.Parse("0" + item.Cells["perc_cofins"].Value.ToString())) / 100).ToString(_strFormatCasasDecimais);
                        }
                        else
                        {
                            // The rate is left untouched; only base and value are cleared, as
                            // strings.
                            item.Cells["base_cofins"].Value = "0";
                            item.Cells["vlr_cofins"].Value = "0";
                        }
                    }
                    else
                    {
                        // Same base as the percentage branch, but with the "0" prefix so empty
                        // cells count as 0 instead of aborting.
                        item.Cells["base_cofins"].Value = ((double.Parse("0" + item.Cells["qtde"].Value.ToString()) * double.Parse("0" + item.Cells["unitario"].Value.ToString())) 
                            - dblVlrBaseCalcICMS - double.Parse("0" + item.Cells["desconto"].Value.ToString())).ToString(_strFormatCasasDecimais);

                        if ((int.Parse(cboRespFrete.SelectedValue.ToString()) == 0)
                                || (int.Parse(cboRespFrete.SelectedValue.ToString()) == 3)
                                || chkComporBaseImpostos.Checked)
                        {
                            try
                            {
                                item.Cells["base_cofins"].Value = (double.Parse("0" + item.Cells["base_cofins"].Value.ToString())
                                                                    + (double.Parse("0" + item.Cells["base_cofins"].Value.ToString()) / RetornaVlrTotalProdutos()) 
                                                                    * double.Parse("0" + txtValorFrete.Text.Trim()));
                            }
                            catch
                            { }
                        }

                        // The amount ignores the base: the per-unit rate in vlr_aliq_cofins times
                        // quantity, e.g. 0.50 × 10 = 5.00. The base is still filled for display.
                        item.Cells["vlr_cofins"].Value = (double.Parse("0" + item.Cells["vlr_aliq_cofins"].Value)
                            * double.Parse("0" + item.Cells["qtde"].Value)).ToString(_strFormatCasasDecimais);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Fills txtBaseIPI and txtVlrIPI for the single item in the entry boxes; when no situation
        /// is selected nothing changes.
        /// </summary>
        private void CalcularIPI()
        {
            try
            {
                if (cboSitTributIPI.SelectedValue != null)
                {
                    // Only these two codes are taxed by percentage; the second branch keeps a base
                    // with zero tax, and any other code zeroes both boxes.
                    if (cboSitTributIPI.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_IPI.ST_IPI.Instance.Saida_Tributada_50
                        || cboSitTributIPI.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_IPI.ST_IPI.Instance.Entrada_com_recuperacao_de_credito_00)
                    {
                        // Without quantity and unit price, the taxed branch leaves both boxes
                        // unchanged.
                        if ((txtQtde.Text.Trim() != string.Empty) && (txtUnitario.Text != string.Empty))
                        {
                            try
                            {
                                // The starting base is gross (quantity × price) with no discount
                                // taken off, unlike the proportional shares added below.
                                double dblValorBaseCalcIPI = double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim());

                                // cboRespFrete's value is parsed inside this try, so a null or
                                // non-numeric value skips to the catch and leaves txtBaseIPI as it
                                // was.
                                if ((int.Parse(cboRespFrete.SelectedValue.ToString()) == 0)
                                    || (int.Parse(cboRespFrete.SelectedValue.ToString()) == 3)
                                    || chkComporBaseImpostos.Checked)
                                {
                                    try
                                    {
                                        if (double.Parse("0" + txtValorFrete.Text.Trim()) > 0)
                                        {
                                            // This item's share of freight uses its discounted
                                            // value over the products total plus this item's gross
                                            // value. Example: 2 × 50 with a discount of 10, total
                                            // 300, freight 40: 100 + 90 / (300 + 100) × 40 = 109.
                                            dblValorBaseCalcIPI += ((double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim())) - double.Parse("0" + txtDescontoItem.Text.Trim())) / (RetornaVlrTotalProdutos() + double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim())) * double.Parse("0" + txtValorFrete.Text.Trim());
                                        }
                                    }
                                    catch
                                    { }

                                    try
                                    {
                                        if (double.Parse("0" + txtValorSeguro.Text.Trim()) > 0)
                                        {
                                            // Insurance is shared out by the same ratio as
                                            // freight; each charge has its own try, so one bad box
                                            // does not block the others.
                                            dblValorBaseCalcIPI += ((double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim())) - double.Parse("0" + txtDescontoItem.Text.Trim())) / (RetornaVlrTotalProdutos() + double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim())) * double.Parse("0" + txtValorSeguro.Text.Trim());
                                        }
                                    }
                                    catch
                                    { }

                                    try
                                    {
                                        if (double.Parse("0" + txtOutrasDesp.Text.Trim()) > 0)
                                        {
                                            // Other expenses use the same ratio again, with an
                                            // amount of 0 or less adding nothing.
                                            dblValorBaseCalcIPI += ((double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim())) - double.Parse("0" + txtDescontoItem.Text.Trim())) / (RetornaVlrTotalProdutos() + double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim())) * double.Parse("0" + txtOutrasDesp.Text.Trim());
                                        }
                                    }
                                    catch
                                    { }
                                }

                                // Written before the next line reads it back, so the tax is
                                // computed from the rounded, formatted base.
                                txtBaseIPI.Text = dblValorBaseCalcIPI.ToString(_strFormatCasasDecimais);
                            }
                            catch
                            { }

                            // Runs even when the base failed, using whatever txtBaseIPI already
                            // held; the result is not formatted, e.g. 109 × 10 / 100 gives "10.9".
                            txtVlrIPI.Text = (double.Parse("0" + txtBaseIPI.Text.Trim()) * double.Parse("0" + txtp_ipi.Text.Trim()) / 100).ToString();
                        }
                    }
                    else if (cboSitTributIPI.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_IPI.ST_IPI.Instance.Entrada_tributaria_com_aliquota_zero_01
                            || cboSitTributIPI.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_IPI.ST_IPI.Instance.Entrada_isenta_02
                            || cboSitTributIPI.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_IPI.ST_IPI.Instance.Entrada_nao_tributada_03
                            || cboSitTributIPI.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_IPI.ST_IPI.Instance.Entrada_imune_04
                            || cboSitTributIPI.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_IPI.ST_IPI.Instance.Entrada_com_suspensao_05)
                    {
                        // For these two codes the rate box is also forced to 0; for the other
                        // three the typed rate stays visible.
                        if (cboSitTributIPI.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_IPI.ST_IPI.Instance.Entrada_tributaria_com_aliquota_zero_01
                            || cboSitTributIPI.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_IPI.ST_IPI.Instance.Entrada_nao_tributada_03)
                        {
                            txtp_ipi.Text = "0";
                        }

                        // The base is recorded as gross quantity × price. The IPI value is zero
                        // in this branch.
                        txtBaseIPI.Text = (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim())).ToString("0.00");
                        txtVlrIPI.Text = "0.00";
                    }
                    else
                    {
                        // Codes outside both lists clear base and value but leave the rate box
                        // alone.
                        txtBaseIPI.Text = "0.00";
                        txtVlrIPI.Text = "0.00";
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Grid version of the IPI rule, rewriting base_ipi and vlr_ipi on every row. A row whose
        /// situation cell is null throws and the outer catch stops the loop.
        /// </summary>
        private void CalcularIPIGrid()
        {
            try
            {
                double dblValorBaseCalcIPI;

                foreach (DataGridViewRow item in dtgItens.Rows)
                {
                    // Unlike the COFINS grid, there is no ICMS deduction and no discount anywhere
                    // in the IPI base.
                    if (item.Cells["sit_tributaria_ipi"].Value.ToString() == DrasaZa.business.SituacaoTribut_IPI.ST_IPI.Instance.Saida_Tributada_50
                        || item.Cells["sit_tributaria_ipi"].Value.ToString() == DrasaZa.business.SituacaoTribut_IPI.ST_IPI.Instance.Entrada_com_recuperacao_de_credito_00)
                    {
                        try
                        {
                            // Concatenating "0" with the qtde cell object turns a null into "0",
                            // so an empty quantity gives a base of 0.
                            dblValorBaseCalcIPI = double.Parse("0" + item.Cells["qtde"].Value) * double.Parse("0" + item.Cells["unitario"].Value.ToString());

                            if ((int.Parse(cboRespFrete.SelectedValue.ToString()) == 0)
                                || (int.Parse(cboRespFrete.SelectedValue.ToString()) == 3)
                                || chkComporBaseImpostos.Checked)
                            {
                                try
                                {
                                    // Proportional share over the products total alone, without
                                    // adding the row, and without the "> 0" guard used in
                                    // CalcularIPI: base 200, total 800, freight 40 adds 10.
                                    dblValorBaseCalcIPI += ((double.Parse("0" + item.Cells["qtde"].Value.ToString()) * double.Parse("0" + item.Cells["unitario"].Value.ToString())) / RetornaVlrTotalProdutos())
                                        * double.Parse("0" + txtValorFrete.Text.Trim());
                                }
                                catch
                                { }

                                try
                                {
                                    dblValorBaseCalcIPI += ((double.Parse("0" + item.Cells["qtde"].Value.ToString()) * double.Parse("0" + item.Cells["unitario"].Value.ToString())) / RetornaVlrTotalProdutos())
                                       * double.Parse("0" + txtValorSeguro.Text.Trim());
                                }
                                catch
                                { }

                                try
                                {
                                    dblValorBaseCalcIPI += ((double.Parse("0" + item.Cells["qtde"].Value.ToString()) * double.Parse("0" + item.Cells["unitario"].Value.ToString())) / RetornaVlrTotalProdutos())
                                       * double.Parse("0" + txtOutrasDesp.Text.Trim());
                                }
                                catch
                                { }
                            }

                            // If anything above throws, base_ipi keeps its previous value, and the
                            // next line still recomputes vlr_ipi from it.
                            item.Cells["base_ipi"].Value = dblValorBaseCalcIPI.ToString(_strFormatCasasDecimais);
                        }
                        catch
                        { }

                        // Left unformatted, like txtVlrIPI, while base_ipi uses the decimal
                        // format.
                        item.Cells["vlr_ipi"].Value = (double.Parse("0" + item.Cells["base_ipi"].Value)
                                                        * double.Parse("0" + item.Cells["perc_ipi"].Value) / 100).ToString();
                    }
                    else if (item.Cells["sit_tributaria_ipi"].Value.ToString() == DrasaZa.business.SituacaoTribut_IPI.ST_IPI.Instance.Entrada_tributaria_com_aliquota_zero_01
                            || item.Cells["sit_tributaria_ipi"].Value.ToString() == DrasaZa.business.SituacaoTribut_IPI.ST_IPI.Instance.Entrada_isenta_02
                            || item.Cells["sit_tributaria_ipi"].Value.ToString() == DrasaZa.business.SituacaoTribut_IPI.ST_IPI.Instance.Entrada_nao_tributada_03
                            || item.Cells["sit_tributaria_ipi"].Value.ToString() == DrasaZa.business.SituacaoTribut_IPI.ST_IPI.Instance.Entrada_imune_04
                            || item.Cells["sit_tributaria_ipi"].Value.ToString() == DrasaZa.business.SituacaoTribut_IPI.ST_IPI.Instance.Entrada_com_suspensao_05)
                    {
                        // Zeroing perc_ipi here changes the stored rate of the row, not just its
                        // tax.
                        if (item.Cells["sit_tributaria_ipi"].Value.ToString() == DrasaZa.business.SituacaoTribut_IPI.ST_IPI.Instance.Entrada_tributaria_com_aliquota_zero_01
                            || item.Cells["sit_tributaria_ipi"].Value.ToString() == DrasaZa.business.SituacaoTribut_IPI.ST_IPI.Instance.Entrada_nao_tributada_03)
                            item.Cells["perc_ipi"].Value = "0";

                        // The base is kept at gross quantity × price with two decimals, while the
                        // tax is 0.
                        item.Cells["base_ipi"].Value = (double.Parse("0" + item.Cells["qtde"].Value) * double.Parse("0" + item.Cells["unitario"].Value)).ToString("0.00");
                        item.Cells["vlr_ipi"].Value = "0";
                    }
                    else
                    {
                        // Other codes clear both cells with "0", not "0.00" as in CalcularIPI.
                        item.Cells["base_ipi"].Value = "0";
                        item.Cells["vlr_ipi"].Value = "0";
                    }
                }
            }
            catch
            { }
        }
    }
}
