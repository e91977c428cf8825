/*
 * Computes IPI and ICMS tax bases and amounts, either for the single item typed into the form's
 * text boxes or for every row of the dtgItens grid. Each method picks a branch by comparing a
 * situation code with constants from SituacaoTribut_IPI or SituacaoTribut_ICMS. It then builds a
 * base from quantity times unit price, adds a proportional share of freight, insurance and other
 * expenses when cboRespFrete is at index 0 or 4, and applies the percentage rates. Results are
 * written back as formatted text, and later steps often parse that text again, so the rounding
 * from _strFormatCasasDecimais carries into later values. CalcularICMSGrid reads each row's
 * vlr_ipi, so it sees whatever CalcularIPIGrid last wrote there, and empty catch blocks leave
 * earlier outputs in place when a step throws.
 */
using System;
using System.Media;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using WinControls;

namespace VendaBalcao
{
    public partial class frmPedidoComprasNew : Form
    {
        /// <summary>
        /// Recomputes base_ipi and vlr_ipi for each grid row from its sit_tributaria_ipi code.
        /// Codes 50 and 00 are taxed, codes 01 to 05 get a base with zero tax, and any other code
        /// zeroes both cells. A null cell value makes .ToString() throw, and the outer catch
        /// swallows it, which ends the loop and leaves the remaining rows with their old values.
        /// </summary>
        private void CalcularIPIGrid()
        {
            try
            {
                foreach (DataGridViewRow row in dtgItens.Rows)
                {
                    // In the taxed branch the base is the row's own value plus its share of the
                    // charges, and vlr_ipi is base × perc_ipi / 100.
                    if (row.Cells["sit_tributaria_ipi"].Value.ToString() == SituacaoTribut_IPI.ST_IPI.Instance.Saida_Tributada_50 || row.Cells["sit_tributaria_ipi"].Value.ToString() == SituacaoTribut_IPI.ST_IPI.Instance.Entrada_com_recuperacao_de_credito_00)
                    {

                        try
                        {
                            // The "0" prefix makes an empty cell, or a null Value, which
                            // concatenates as empty, parse as 0, and a leading zero does not
                            // change a non-negative number. A negative entry such as "-3" becomes
                            // "0-3", which fails to parse, so the inner catch skips the base
                            // write.
                            Double _BaseIpi = Double.Parse("0" + row.Cells["qtde"].Value) * Double.Parse("0" + row.Cells["unitario"].Value.ToString());

                            // Freight, insurance and other expenses join the IPI base only when
                            // cboRespFrete is at index 0 or 4. Each charge is spread by the row's
                            // share of RetornaVlrTotalProdutos(). For example, with qtde 2,
                            // unitario 50, a products total of 1000 and a freight of 30, the row
                            // gets 100 / 1000 × 30 = 3, so the base becomes 103.
                            if (cboRespFrete.SelectedIndex == 0 || cboRespFrete.SelectedIndex == 4)
                            {
                                // Each of the three additions has its own try, so unparsable text
                                // in one charge box skips only that charge while the other two are
                                // still added.
                                try { _BaseIpi += Double.Parse("0" + row.Cells["qtde"].Value.ToString()) * Double.Parse("0" + row.Cells["unitario"].Value.ToString()) / RetornaVlrTotalProdutos() * Double.Parse("0" + txtValorFrete.Text.Trim()); }
                                catch { }
                                try { _BaseIpi += Double.Parse("0" + row.Cells["qtde"].Value.ToString()) * Double.Parse("0" + row.Cells["unitario"].Value.ToString()) / RetornaVlrTotalProdutos() * Double.Parse("0" + txtValorSeguro.Text.Trim()); }
                                catch { }
                                try { _BaseIpi += Double.Parse("0" + row.Cells["qtde"].Value.ToString()) * Double.Parse("0" + row.Cells["unitario"].Value.ToString()) / RetornaVlrTotalProdutos() * Double.Parse("0" + txtOutrasDesp.Text.Trim()); }
                                catch { }

                            }

                            // base_ipi is written only if the steps above succeed. If the row's
                            // own product fails to parse, the catch leaves the cell's previous
                            // value, and the next line still computes vlr_ipi from it.
                            row.Cells["base_ipi"].Value = _BaseIpi.ToString(_strFormatCasasDecimais);

                        }
                        catch { }
                        // vlr_ipi is read back from the formatted base_ipi text, so it uses the
                        // rounded base. Continuing the example, 103 at a perc_ipi of 10 gives
                        // 10.3. Unlike base_ipi, it is converted with a plain ToString(), not
                        // _strFormatCasasDecimais.
                        row.Cells["vlr_ipi"].Value = (Double.Parse("0" + row.Cells["base_ipi"].Value) * Double.Parse("0" + row.Cells["perc_ipi"].Value) / 100).ToString();
                    }
                    else
                        if (row.Cells["sit_tributaria_ipi"].Value.ToString() == SituacaoTribut_IPI.ST_IPI.Instance.Entrada_tributaria_com_aliquota_zero_01 || row.Cells["sit_tributaria_ipi"].Value.ToString() == SituacaoTribut_IPI.ST_IPI.Instance.Entrada_isenta_02 || row.Cells["sit_tributaria_ipi"].Value.ToString() == SituacaoTribut_IPI.ST_IPI.Instance.Entrada_nao_tributada_03 || row.Cells["sit_tributaria_ipi"].Value.ToString() == SituacaoTribut_IPI.ST_IPI.Instance.Entrada_imune_04 || row.Cells["sit_tributaria_ipi"].Value.ToString() == SituacaoTribut_IPI.ST_IPI.Instance.Entrada_com_suspensao_05)
                    {
                        // Only situations 01 and 03 force the rate to zero. Situations 02, 04 and
                        // 05 keep their percentage, and vlr_ipi is set to zero in this
                        // branch.
                        if (row.Cells["sit_tributaria_ipi"].Value.ToString() == SituacaoTribut_IPI.ST_IPI.Instance.Entrada_tributaria_com_aliquota_zero_01 || row.Cells["sit_tributaria_ipi"].Value.ToString() == SituacaoTribut_IPI.ST_IPI.Instance.Entrada_nao_tributada_03)
                        {
                            row.Cells["perc_ipi"].Value = "0";
                        }

                        // This base leaves out freight, insurance and other expenses, and it is
                        // formatted with the fixed "0.00" pattern instead of
                        // _strFormatCasasDecimais.
                        row.Cells["base_ipi"].Value = (Double.Parse("0" + row.Cells["qtde"].Value) * Double.Parse("0" + row.Cells["unitario"].Value)).ToString("0.00");
                        row.Cells["vlr_ipi"].Value = "0";
                    }
                    else
                    {
                        // Any code outside 00, 50 and 01 to 05 sets both cells to "0", and
                        // perc_ipi is left as it was.
                        row.Cells["base_ipi"].Value = "0";
                        row.Cells["vlr_ipi"].Value = "0";
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Fills txtBaseICMS, txtvlrICMS, txtBaseICMSST and txtVlrICMSSt for the single item in
        /// txtQtde, txtUnitario and the related boxes, choosing a formula from the code selected in
        /// cboSitTributICMS. It follows the same situation groups as CalcularICMSGrid, but in the
        /// charge-share formulas it adds the item's own value to RetornaVlrTotalProdutos() in the
        /// denominator. An exception not caught inside ends the method, leaving whichever fields
        /// were already written.
        /// </summary>
        private void CalcularICMS()
        {
            try
            {
                // These four are cleared first so that a branch that never sets them leaves them
                // empty.
                txtBaseICMS.Text = string.Empty;
                txtvlrICMS.Text = string.Empty;
                txtBaseICMSST.Text = string.Empty;
                txtVlrICMSSt.Text = string.Empty;

                // _Base is shared by the branches below, and each path that reads it sets it
                // first.
                double _Base = 0;

                // With no selected situation nothing is computed, and the cleared fields
                // stay empty.
                if (cboSitTributICMS.SelectedValue != null)
                {
                    // This is the reduced-base group: situation 20 and CSOSN 103, 203, 300, 400
                    // and 500. The base is qtde × unitário − discount, cut by the txtRedICMS
                    // percentage. For example, 10 × 20 − 10 = 190; with a reduction of 40 the base
                    // is 0.6 × 190 = 114, and at a txtp_icms of 18 the ICMS is 20.52.
                    if (cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Com_Reducao_de_Base_de_Calculo_20 || cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN103 || cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN203 || cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN300 || cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN400 || cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN500)
                    {
                        // For CSOSN 400 and 500, when EmpresaSimples() returns true, the base is
                        // zero and so the tax is zero. Every other case in this group uses the
                        // reduced formula.
                        if ((cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN400 || cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN500) && EmpresaSimples())
                        {
                            _Base = 0;
                            txtBaseICMS.Text = _Base.ToString(_strFormatCasasDecimais);
                        }
                        else
                        {
                            _Base = (Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtUnitario.Text.Trim()) - Double.Parse("0" + txtDescontoItem.Text.Trim()));
                            txtBaseICMS.Text = (((100 - Double.Parse("0" + txtRedICMS.Text.Trim())) / 100) * _Base).ToString(_strFormatCasasDecimais);
                        }
                        // The tax is computed from the text just written, so it uses the base
                        // after _strFormatCasasDecimais has rounded it.
                        txtvlrICMS.Text = (Double.Parse("0" + txtBaseICMS.Text.Trim()) * Double.Parse("0" + txtp_icms.Text.Trim()) / 100).ToString(_strFormatCasasDecimais);
                    }
                    else
                        if (cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Tributada_Com_Cobranca_de_ICMS_por_Subst_Tribut_10 || cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Com_Reducao_de_base_de_Calculo_e_Cobranca_de_ICMS_por_Subst_Tribut_70 || cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30 || cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN201 || cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN202)
                        {
                            // This is the substitution group: situations 10, 70 and 30 and CSOSN
                            // 201 and 202. It produces two bases: _BaseICMS for the item's own
                            // ICMS, and _Base, which grows into the substitution (ST) base.
                            double _BaseICMS = 0;
                            double _BaseICMSST = 0;
                            double _ValorICMSST = 0;

                            // Codes 10, 30 and 201 start from the full qtde × unitário, plus
                            // txtVlrIPI when chkConsumidorFinal is checked. Codes 70 and 202 take
                            // the else path, which applies the txtRedICMS reduction. Neither path
                            // subtracts the discount here; it is taken off _BaseICMS further down.
                            if ((cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Tributada_Com_Cobranca_de_ICMS_por_Subst_Tribut_10 || cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30 || cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN201))
                            {
                                _Base = Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtUnitario.Text.Trim());
                                try
                                {
                                    if (chkConsumidorFinal.Checked)
                                    {
                                        _Base += Double.Parse("0" + txtVlrIPI.Text.Trim());
                                    }
                                }
                                catch { }
                            }
                            else
                            {
                                // The product is formatted with _strFormatCasasDecimais and parsed
                                // back, so it keeps only the precision of that format before the
                                // reduction. For example, a product of 500 with a reduction of 30
                                // becomes 70 × 500 / 100 = 350.
                                _Base = Double.Parse((Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtUnitario.Text.Trim())).ToString(_strFormatCasasDecimais));
                                _Base = ((100 - Double.Parse("0" + txtRedICMS.Text.Trim())) * _Base) / 100;
                            }


                            // Charges are added only for cboRespFrete index 0 or 4, and only when
                            // they are positive. The denominator adds this item's qtde × unitário
                            // to RetornaVlrTotalProdutos(). For example, an item of 200 with a
                            // total of 800 and a freight of 50 gets 200 / 1000 × 50 = 10.
                            if (cboRespFrete.SelectedIndex == 0 || cboRespFrete.SelectedIndex == 4)
                            {
                                try
                                {
                                    if (Double.Parse("0" + txtValorFrete.Text.Trim()) > 0)
                                    {
                                        _Base += Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtUnitario.Text.Trim()) / (RetornaVlrTotalProdutos() + Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtUnitario.Text.Trim())) * Double.Parse("0" + txtValorFrete.Text.Trim());

                                    }

                                }
                                catch { }
                                // Each charge has its own try, so a parse failure in one leaves
                                // the other charges unaffected.
                                try
                                {
                                    if (Double.Parse("0" + txtValorSeguro.Text.Trim()) > 0)
                                    {
                                        _Base += Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtUnitario.Text.Trim()) / (RetornaVlrTotalProdutos() + Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtUnitario.Text.Trim())) * Double.Parse("0" + txtValorSeguro.Text.Trim());

                                    }

                                }
                                catch { }
                                try
                                {
                                    if (Double.Parse("0" + txtOutrasDesp.Text.Trim()) > 0)
                                    {
                                        _Base += Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtUnitario.Text.Trim()) / (RetornaVlrTotalProdutos() + Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtUnitario.Text.Trim())) * Double.Parse("0" + txtOutrasDesp.Text.Trim());

                                    }

                                }
                                catch { }

                            }

                            // _BaseICMS copies the base after the charges but before IPI and IVA
                            // are applied, so the item's own ICMS base excludes both. The discount
                            // comes off only this copy, not _Base.
                            _BaseICMS = _Base;

                            try
                            {
                                _BaseICMS -= Double.Parse("0" + txtDescontoItem.Text.Trim());
                            }
                            catch { }

                            try
                            {
                                // The IPI markup applies only when EmpresaSimples() is false and
                                // txtVlrIPI is positive. txtp_ipi is parsed without the "0"
                                // prefix, so an empty box throws and the catch skips the markup.
                                if (!EmpresaSimples())
                                {
                                    if (Double.Parse("0" + txtVlrIPI.Text.Trim()) > 0)
                                    {
                                        _Base += _Base * Double.Parse(txtp_ipi.Text.Trim()) / 100;
                                    }
                                }
                            }
                            catch { }

                            try
                            {
                                // IVA is applied after IPI, on the already raised base, so the two
                                // compound. Without a final consumer or charges, a base of 200
                                // raised by a 10% IPI is 220, and a 40% IVA on top of that gives
                                // 308.
                                if (Double.Parse("0" + txtIVA.Text.Trim()) > 0)
                                {
                                    _Base += _Base * Double.Parse("0" + txtIVA.Text.Trim()) / 100;
                                }
                            }
                            catch { }
                            // Both bases are written for every code in this group. The conditional
                            // write that follows stores the same _BaseICMS, so the field's content
                            // does not depend on EmpresaSimples() or on code 30.
                            txtBaseICMS.Text = _BaseICMS.ToString(_strFormatCasasDecimais);
                            txtBaseICMSST.Text = _Base.ToString(_strFormatCasasDecimais);
                            try
                            {
                                if (!EmpresaSimples() && cboSitTributICMS.SelectedValue.ToString() != SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30)
                                {
                                    txtBaseICMS.Text = _BaseICMS.ToString(_strFormatCasasDecimais);
                                }
                            }
                            catch { }

                            try
                            {
                                _ValorICMSST = 0;
                                // The ST amount is the ST rate applied to _Base minus the own ICMS
                                // on _BaseICMS. Continuing the example with a txtICMSST of 18 and
                                // a txtp_icms of 12: 308 × 0.18 − 200 × 0.12 = 55.44 − 24 = 31.44.
                                // The result is written as computed, and it is negative if the own
                                // ICMS is larger.
                                _ValorICMSST += _Base * Double.Parse("0" + txtICMSST.Text.Trim()) / 100 - _BaseICMS * Double.Parse("0" + txtp_icms.Text.Trim()) / 100;

                                try
                                {
                                    txtVlrICMSSt.Text = _ValorICMSST.ToString(_strFormatCasasDecimais);
                                }
                                catch { }

                                // txtvlrICMS is filled only when EmpresaSimples() is false and the
                                // code is not 30; otherwise it stays empty from the clearing at
                                // the top. For a final consumer it uses _BaseICMS directly, and
                                // otherwise the rounded text in txtBaseICMS, so the two results
                                // can differ only by that rounding.
                                if (!EmpresaSimples() && cboSitTributICMS.SelectedValue.ToString() != SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30)
                                {
                                    if (chkConsumidorFinal.Checked)
                                    {
                                        txtvlrICMS.Text = (_BaseICMS * Double.Parse("0" + txtp_icms.Text.Trim()) / 100).ToString(_strFormatCasasDecimais);

                                    }
                                    else
                                        txtvlrICMS.Text = (Double.Parse("0" + txtBaseICMS.Text.Trim()) * Double.Parse("0" + txtp_icms.Text.Trim()) / 100).ToString(_strFormatCasasDecimais);

                                }


                            }
                            catch { }

                        }
                        else
                            if (cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Trib_integral_00 || cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN900)
                            {
                                // This is the full-taxation group: situation 00 and CSOSN 900. For
                                // a final consumer the base also includes txtVlrIPI, and each
                                // charge step reads txtBaseICMS back, so the running total is
                                // rounded by _strFormatCasasDecimais after every addition.
                                try
                                {
                                    if (chkConsumidorFinal.Checked)
                                    {
                                        txtBaseICMS.Text = (Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtUnitario.Text.Trim()) - Double.Parse("0" + txtDescontoItem.Text.Trim()) + Double.Parse("0" + txtVlrIPI.Text.Trim())).ToString(_strFormatCasasDecimais);

                                        if (cboRespFrete.SelectedIndex == 0 || cboRespFrete.SelectedIndex == 4)
                                        {
                                            try
                                            {
                                                if (Double.Parse("0" + txtValorFrete.Text.Trim()) > 0)
                                                {
                                                    // The share uses the discounted item value in both
                                                    // the numerator and the denominator. For example, an
                                                    // item net value of 190, a products total of 810 and
                                                    // a freight of 20 give 190 / 1000 × 20 = 3.8.
                                                    // txtBaseICMS is parsed without the "0" prefix, but
                                                    // it holds a value written just above.
                                                    txtBaseICMS.Text = (Double.Parse(txtBaseICMS.Text.Trim()) + (Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtUnitario.Text.Trim()) - Double.Parse("0" + txtDescontoItem.Text.Trim())) / (RetornaVlrTotalProdutos() + Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtUnitario.Text.Trim()) - Double.Parse("0" + txtDescontoItem.Text.Trim())) * Double.Parse("0" + txtValorFrete.Text.Trim())).ToString(_strFormatCasasDecimais);
                                                }

                                            }
                                            catch { }

                                            try
                                            {
                                                if (Double.Parse("0" + txtValorSeguro.Text.Trim()) > 0)
                                                {
                                                    txtBaseICMS.Text = (Double.Parse(txtBaseICMS.Text.Trim()) + (Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtUnitario.Text.Trim()) - Double.Parse("0" + txtDescontoItem.Text.Trim())) / (RetornaVlrTotalProdutos() + Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtUnitario.Text.Trim()) - Double.Parse("0" + txtDescontoItem.Text.Trim())) * Double.Parse("0" + txtValorSeguro.Text.Trim())).ToString(_strFormatCasasDecimais);
                                                }

                                            }
                                            catch { }

                                            try
                                            {
                                                if (Double.Parse("0" + txtOutrasDesp.Text.Trim()) > 0)
                                                {
                                                    txtBaseICMS.Text = (Double.Parse(txtBaseICMS.Text.Trim()) + (Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtUnitario.Text.Trim()) - Double.Parse("0" + txtDescontoItem.Text.Trim())) / (RetornaVlrTotalProdutos() + Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtUnitario.Text.Trim()) - Double.Parse("0" + txtDescontoItem.Text.Trim())) * Double.Parse("0" + txtOutrasDesp.Text.Trim())).ToString(_strFormatCasasDecimais);
                                                }

                                            }
                                            catch { }
                                        }
                                    }
                                    else
                                    {
                                        // Outside final-consumer sales, the base is the discounted
                                        // item value without IPI. It is built up in _Base and
                                        // written to txtBaseICMS once, at the end.
                                        _Base = Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtUnitario.Text.Trim()) - Double.Parse("0" + txtDescontoItem.Text.Trim());
                                        if (cboRespFrete.SelectedIndex == 0 || cboRespFrete.SelectedIndex == 4)
                                        {
                                            try
                                            {
                                                if (Double.Parse("0" + txtValorFrete.Text.Trim()) > 0)
                                                {
                                                    // txtBaseICMS was emptied at the start of
                                                    // CalcularICMS and is not written earlier on this
                                                    // path. The "0" prefix therefore makes that first
                                                    // term parse as 0, so only the proportional share is
                                                    // added here and in the next two steps.
                                                    _Base += Double.Parse("0" + txtBaseICMS.Text.Trim()) + (Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtUnitario.Text.Trim()) - Double.Parse("0" + txtDescontoItem.Text.Trim())) / (RetornaVlrTotalProdutos() + Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtUnitario.Text.Trim()) - Double.Parse("0" + txtDescontoItem.Text.Trim())) * Double.Parse("0" + txtValorFrete.Text.Trim());

                                                }

                                            }
                                            catch { }

                                            try
                                            {
                                                if (Double.Parse("0" + txtValorSeguro.Text.Trim()) > 0)
                                                {
                                                    _Base += Double.Parse("0" + txtBaseICMS.Text.Trim()) + (Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtUnitario.Text.Trim()) - Double.Parse("0" + txtDescontoItem.Text.Trim())) / (RetornaVlrTotalProdutos() + Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtUnitario.Text.Trim()) - Double.Parse("0" + txtDescontoItem.Text.Trim())) * Double.Parse("0" + txtValorSeguro.Text.Trim());

                                                }

                                            }
                                            catch { }

                                            try
                                            {
                                                if (Double.Parse("0" + txtOutrasDesp.Text.Trim()) > 0)
                                                {
                                                    _Base += Double.Parse("0" + txtBaseICMS.Text.Trim()) + (Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtUnitario.Text.Trim()) - Double.Parse("0" + txtDescontoItem.Text.Trim())) / (RetornaVlrTotalProdutos() + Double.Parse("0" + txtQtde.Text.Trim()) * Double.Parse("0" + txtUnitario.Text.Trim()) - Double.Parse("0" + txtDescontoItem.Text.Trim())) * Double.Parse("0" + txtOutrasDesp.Text.Trim());

                                                }

                                            }
                                            catch { }
                                        }

                                        txtBaseICMS.Text = _Base.ToString(_strFormatCasasDecimais);
                                    }

                                    // Both paths reach this line, and the tax uses the rounded
                                    // text in txtBaseICMS. If a base computation outside the
                                    // per-charge tries throws, the catch skips this line and
                                    // txtvlrICMS stays empty.
                                    txtvlrICMS.Text = (Double.Parse("0" + txtBaseICMS.Text.Trim()) * Double.Parse("0" + txtp_icms.Text.Trim()) / 100).ToString(_strFormatCasasDecimais);

                                }
                                catch { }

                            }
                            else
                                if (cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN102 || cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN101)
                                {
                                    // CSOSN 102 and 101 show a literal "0,00" in both fields,
                                    // regardless of _strFormatCasasDecimais. A code that no branch
                                    // matches leaves all four fields empty.
                                    txtBaseICMS.Text = "0,00";
                                    txtvlrICMS.Text = "0,00";
                                }

                }
            }
            catch { }
        }
        /// <summary>
        /// Applies the same situation groups as CalcularICMS to each row of dtgItens. It reads
        /// quantity, price, discount, rates and IVA from the row's cells and writes base_icms,
        /// vlr_icms, base_icms_st and vlr_icms_st. The charge shares divide by
        /// RetornaVlrTotalProdutos() alone, without adding the row's value. One outer try covers
        /// the loop, so an exception not caught inside, such as from a null cell passed to
        /// ToString(), stops processing and leaves the remaining rows unchanged.
        /// </summary>
        private void CalcularICMSGrid()
        {
            try
            {
                // _Base is declared outside the loop, but every path that reads it sets it first
                // for the current row, so no value carries over from one row to the next.
                double _Base = 0;
                foreach (DataGridViewRow row in dtgItens.Rows)
                {
                    if (row.Cells["sit_tributaria_icms"].Value.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Com_Reducao_de_Base_de_Calculo_20 || row.Cells["sit_tributaria_icms"].Value.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN103 || row.Cells["sit_tributaria_icms"].Value.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN203 || row.Cells["sit_tributaria_icms"].Value.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN300 || row.Cells["sit_tributaria_icms"].Value.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN400 || row.Cells["sit_tributaria_icms"].Value.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN500)
                    {
                        // The reduced-base group uses the same rules as CalcularICMS, with
                        // perc_red_bc as the reduction and perc_icems as the rate. The tax is read
                        // back from the formatted base_icms text.
                        if ((row.Cells["sit_tributaria_icms"].Value.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN400 || row.Cells["sit_tributaria_icms"].Value.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN500) && EmpresaSimples())
                        {
                            _Base = 0;
                            row.Cells["base_icms"].Value = _Base.ToString(_strFormatCasasDecimais);
                        }
                        else
                        {
                            _Base = (Double.Parse("0" + row.Cells["qtde"].Value.ToString()) * Double.Parse("0" + row.Cells["unitario"].Value.ToString()) - Double.Parse("0" + row.Cells["desconto"].Value.ToString()));
                            row.Cells["base_icms"].Value = (((100 - Double.Parse("0" + row.Cells["perc_red_bc"].Value.ToString())) / 100) * _Base).ToString(_strFormatCasasDecimais);
                        }
                        row.Cells["vlr_icms"].Value = (Double.Parse("0" + row.Cells["base_icms"].Value.ToString()) * Double.Parse("0" + row.Cells["perc_icems"].Value.ToString()) / 100).ToString(_strFormatCasasDecimais);
                    }
                    else
                        if (row.Cells["sit_tributaria_icms"].Value.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Tributada_Com_Cobranca_de_ICMS_por_Subst_Tribut_10 || row.Cells["sit_tributaria_icms"].Value.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Com_Reducao_de_base_de_Calculo_e_Cobranca_de_ICMS_por_Subst_Tribut_70 || row.Cells["sit_tributaria_icms"].Value.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30 || row.Cells["sit_tributaria_icms"].Value.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN201 || row.Cells["sit_tributaria_icms"].Value.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN202)
                        {
                            double _BaseICMS = 0;
                            double _BaseICMSST = 0;
                            double _ValorICMSST = 0;

                            // Unlike CalcularICMS, codes 10, 30 and 201 here always add the row's
                            // vlr_ipi and subtract the discount only for a final consumer.
                            // desconto is parsed without the "0" prefix, so an empty cell throws
                            // and the subtraction is skipped.
                            if ((row.Cells["sit_tributaria_icms"].Value.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Tributada_Com_Cobranca_de_ICMS_por_Subst_Tribut_10 || row.Cells["sit_tributaria_icms"].Value.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30 || row.Cells["sit_tributaria_icms"].Value.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN201))
                            {
                                _Base = Double.Parse("0" + row.Cells["qtde"].Value.ToString()) * Double.Parse("0" + row.Cells["unitario"].Value.ToString());
                                try
                                {
                                    if (chkConsumidorFinal.Checked)
                                    {
                                        _Base -= Double.Parse(row.Cells["desconto"].Value.ToString());
                                    }
                                }
                                catch { }
                                try
                                {
                                    _Base += Double.Parse("0" + row.Cells["vlr_ipi"].Value.ToString());
                                }
                                catch { }
                            }
                            else
                            {
                                // Codes 70 and 202 take the discounted product, rounded through
                                // _strFormatCasasDecimais, and then reduce it by perc_red_bc.
                                _Base = Double.Parse((Double.Parse("0" + row.Cells["qtde"].Value.ToString()) * Double.Parse("0" + row.Cells["unitario"].Value.ToString()) - Double.Parse("0" + row.Cells["desconto"].Value.ToString())).ToString(_strFormatCasasDecimais));
                                _Base = ((100 - Double.Parse("0" + row.Cells["perc_red_bc"].Value.ToString())) * _Base) / 100;
                            }


                            // The share is the row's discounted value over
                            // RetornaVlrTotalProdutos(). For example, a row of 190 with a total of
                            // 1000 and a freight of 20 adds 3.8. All three charges are added even
                            // when they are zero, which adds nothing.
                            if (cboRespFrete.SelectedIndex == 0 || cboRespFrete.SelectedIndex == 4)
                            {
                                try
                                {
                                    _Base += (Double.Parse("0" + row.Cells["qtde"].Value.ToString()) * Double.Parse("0" + row.Cells["unitario"].Value.ToString()) - Double.Parse("0" + row.Cells["desconto"].Value.ToString())) / RetornaVlrTotalProdutos() * Double.Parse("0" + txtValorFrete.Text.Trim());
                                }
                                catch { }
                                try
                                {
                                    _Base += (Double.Parse("0" + row.Cells["qtde"].Value.ToString()) * Double.Parse("0" + row.Cells["unitario"].Value.ToString()) - Double.Parse("0" + row.Cells["desconto"].Value.ToString())) / RetornaVlrTotalProdutos() * Double.Parse("0" + txtValorSeguro.Text.Trim());
                                }
                                catch { }
                                try
                                {
                                    _Base += (Double.Parse("0" + row.Cells["qtde"].Value.ToString()) * Double.Parse("0" + row.Cells["unitario"].Value.ToString()) - Double.Parse("0" + row.Cells["desconto"].Value.ToString())) / RetornaVlrTotalProdutos() * Double.Parse("0" + txtOutrasDesp.Text.Trim());
                                }
                                catch { }
                            }
                            // Unlike CalcularICMS, _BaseICMS takes the base as it stands, and no
                            // discount is subtracted after the charges.
                            _BaseICMS = _Base;
                            try
                            {
                                // The IPI markup is driven by the row's perc_ipi rather than by
                                // vlr_ipi, and it applies only when EmpresaSimples() is false. IVA
                                // then compounds on the marked-up base, as in CalcularICMS.
                                if (!EmpresaSimples())
                                {
                                    if (Double.Parse("0" + row.Cells["perc_ipi"].Value.ToString()) > 0)
                                    {
                                        _Base += _Base * Double.Parse(row.Cells["perc_ipi"].Value.ToString()) / 100;
                                    }
                                }
                            }
                            catch { }
                            try
                            {
                                if (Double.Parse("0" + row.Cells["iva"].Value.ToString()) > 0)
                                {
                                    _Base += _Base * Double.Parse("0" + row.Cells["iva"].Value.ToString()) / 100;
                                }
                            }
                            catch { }
                            // base_icms is written here for a final consumer, and again below when
                            // EmpresaSimples() is false and the code is not 30. When neither
                            // condition holds, the cell keeps its earlier value.
                            if (chkConsumidorFinal.Checked)
                            {
                                row.Cells["base_icms"].Value = _BaseICMS.ToString(_strFormatCasasDecimais);
                            }
                            row.Cells["base_icms_st"].Value = _Base.ToString(_strFormatCasasDecimais);

                            try
                            {
                                if (!EmpresaSimples() && row.Cells["sit_tributaria_icms"].Value.ToString() != SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30)
                                {
                                    row.Cells["base_icms"].Value = _BaseICMS.ToString(_strFormatCasasDecimais);
                                }
                            }
                            catch { }
                            try
                            {
                                _ValorICMSST = 0;
                                // The ST formula is the same as in CalcularICMS, using
                                // perc_icms_st and perc_icems. vlr_icms is then updated under the
                                // same condition as base_icms, so when EmpresaSimples() is true or
                                // the code is 30 it keeps its earlier value.
                                _ValorICMSST += _Base * Double.Parse("0" + row.Cells["perc_icms_st"].Value.ToString()) / 100 - _BaseICMS * Double.Parse("0" + row.Cells["perc_icems"].Value.ToString()) / 100;

                                try
                                {
                                    row.Cells["vlr_icms_st"].Value = _ValorICMSST.ToString(_strFormatCasasDecimais);
                                }
                                catch { }

                                if (!EmpresaSimples() && row.Cells["sit_tributaria_icms"].Value.ToString() != SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30)
                                {
                                    row.Cells["vlr_icms"].Value = (_BaseICMS * Double.Parse("0" + row.Cells["perc_icems"].Value.ToString()) / 100).ToString(_strFormatCasasDecimais);
                                }
                            }
                            catch { }
                        }
                        else
                            if (row.Cells["sit_tributaria_icms"].Value.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Trib_integral_00 || row.Cells["sit_tributaria_icms"].Value.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN900)
                            {
                                // This is the full-taxation group for each row. For a final
                                // consumer the base adds vlr_ipi, and all three charges are added
                                // in one expression inside one try, so a failure in any part of
                                // that expression skips all three together.
                                try
                                {
                                    if (chkConsumidorFinal.Checked)
                                    {
                                        row.Cells["base_icms"].Value = (Double.Parse("0" + row.Cells["qtde"].Value.ToString()) * Double.Parse("0" + row.Cells["unitario"].Value.ToString()) - Double.Parse("0" + row.Cells["desconto"].Value.ToString()) + Double.Parse("0" + row.Cells["vlr_ipi"].Value.ToString())).ToString(_strFormatCasasDecimais);
                                        if (cboRespFrete.SelectedIndex == 0 || cboRespFrete.SelectedIndex == 4)
                                        {
                                            try { row.Cells["base_icms"].Value = (Double.Parse("0" + row.Cells["base_icms"].Value.ToString()) + (Double.Parse("0" + row.Cells["qtde"].Value.ToString()) * Double.Parse("0" + row.Cells["unitario"].Value.ToString()) - Double.Parse("0" + row.Cells["desconto"].Value.ToString())) / RetornaVlrTotalProdutos() * Double.Parse("0" + txtValorFrete.Text.Trim()) + (Double.Parse("0" + row.Cells["qtde"].Value.ToString()) * Double.Parse("0" + row.Cells["unitario"].Value.ToString()) - Double.Parse("0" + row.Cells["desconto"].Value.ToString())) / RetornaVlrTotalProdutos() * Double.Parse("0" + txtValorSeguro.Text.Trim()) + (Double.Parse("0" + row.Cells["qtde"].Value.ToString()) * Double.Parse("0" + row.Cells["unitario"].Value.ToString()) - Double.Parse("0" + row.Cells["desconto"].Value.ToString())) / RetornaVlrTotalProdutos() * Double.Parse("0" + txtOutrasDesp.Text.Trim())).ToString(_strFormatCasasDecimais); }
                                            catch { }
                                        }
                                    }
                                    else
                                    {
                                        // Otherwise the base is the discounted row value plus each
                                        // charge share, and each share is added in its own try.
                                        _Base = Double.Parse("0" + row.Cells["qtde"].Value.ToString()) * Double.Parse("0" + row.Cells["unitario"].Value.ToString()) - Double.Parse("0" + row.Cells["desconto"].Value.ToString());
                                        if (cboRespFrete.SelectedIndex == 0 || cboRespFrete.SelectedIndex == 4)
                                        {
                                            try { _Base += (Double.Parse("0" + row.Cells["qtde"].Value.ToString()) * Double.Parse("0" + row.Cells["unitario"].Value.ToString()) - Double.Parse("0" + row.Cells["desconto"].Value.ToString())) / RetornaVlrTotalProdutos() * Double.Parse("0" + txtValorFrete.Text.Trim()); }
                                            catch { }
                                            try { _Base += (Double.Parse("0" + row.Cells["qtde"].Value.ToString()) * Double.Parse("0" + row.Cells["unitario"].Value.ToString()) - Double.Parse("0" + row.Cells["desconto"].Value.ToString())) / RetornaVlrTotalProdutos() * Double.Parse("0" + txtValorSeguro.Text.Trim()); }
                                            catch { }
                                            try { _Base += (Double.Parse("0" + row.Cells["qtde"].Value.ToString()) * Double.Parse("0" + row.Cells["unitario"].Value.ToString()) - Double.Parse("0" + row.Cells["desconto"].Value.ToString())) / RetornaVlrTotalProdutos() * Double.Parse("0" + txtOutrasDesp.Text.Trim()); }
                                            catch { }
                                        }
                                        row.Cells["base_icms"].Value = _Base.ToString(_strFormatCasasDecimais);
                                    }

                                    // vlr_icms is read from the formatted base_icms text, so it
                                    // reflects the rounded base from either path.
                                    row.Cells["vlr_icms"].Value = (Double.Parse("0" + row.Cells["base_icms"].Value.ToString()) * Double.Parse("0" + row.Cells["perc_icems"].Value.ToString()) / 100).ToString(_strFormatCasasDecimais);

                                }
                                catch { }
                            }
                            else
                                if (row.Cells["sit_tributaria_icms"].Value.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN102 || row.Cells["sit_tributaria_icms"].Value.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN101)
                                {
                                    // CSOSN 102 and 101 write "0" to both cells, not the "0,00"
                                    // used by CalcularICMS. Rows with any other unmatched code are
                                    // left untouched.
                                    row.Cells["base_icms"].Value = "0";
                                    row.Cells["vlr_icms"].Value = "0";
                                }


                }
            }
            catch { }

        }

    
    }
}
