/*
 * Recomputes the ICMS own-tax and substitution (ST) bases and amounts for the order item being
 * edited, and writes them as formatted text into the result boxes. It clears the four result
 * boxes, then picks one branch by the tax situation code selected in cboSitTributICMS. Each branch
 * reads quantity, unit price, discount, reduction, rates, pauta and order charges from the form's
 * text boxes and combines them with the helpers EmpresaSimples, ClienteSuframa and
 * RetornaVlrTotalProdutos and the fields _carga_media and _uf_cliente. Exceptions are swallowed at
 * several levels, so a bad input leaves some boxes filled and others empty rather than raising an
 * error.
 */
using System;

using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

using iTextSharp.text;
using iTextSharp.text.pdf;

using HiQPdf;

using Microsoft.Win32;

using System.Data.SqlClient;

namespace VendaBalcao
{
    public partial class frmPedidoVendas : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns nothing: callers see the result only by reading txtBaseICMS, txtvlrICMS,
        /// txtBaseICMSST and txtVlrICMSSt afterwards, and in the 40/41 branch by a changed
        /// txtDescontoItem. Quantity, price, rates and the situation combo must already be filled,
        /// because every value is parsed from the controls at the moment of the call.
        /// </summary>
        private void CalcularICMS()
        {
            // Any exception that escapes the inner handlers ends the whole calculation silently.
            // Boxes written before the failure keep their values, and the rest stay empty from the
            // clearing step.
            try
            {
                // Clearing first means a code that matches no branch, or a null selection, leaves
                // all four result boxes empty. The 40/41 branch also writes none of them, so they
                // stay empty there as well.
                txtBaseICMS.Text = string.Empty;
                txtBaseICMSST.Text = string.Empty;
                txtVlrICMSSt.Text = string.Empty;
                txtvlrICMS.Text = string.Empty;

                // valor_base_icms is the running own-tax base shared by several branches.
                // dblVlrCupom collects the ST amount in the substitution branch.
                double valor_base_icms = 0;
                double dblVlrCupom = 0;

                // With no situation selected nothing is computed, and the boxes stay empty.
                if (cboSitTributICMS.SelectedValue != null)
                {
                    // These codes use a reduced own-tax base and carry no ST. The own value is the
                    // base times txtp_icms.
                    if ((cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Com_Reducao_de_Base_de_Calculo_20) ||
                        (cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN103) ||
                        (cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN203) ||
                        (cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN300) ||
                        (cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN400) ||
                        (cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN500))
                    {

                        // For a Simples company with code ICMSSN400 or ICMSSN500 the base is
                        // forced to zero, so the value computed below is also zero.
                        if ((cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN400 ||
                            cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN500) && EmpresaSimples())
                        {
                            valor_base_icms = 0;
                            txtBaseICMS.Text = valor_base_icms.ToString(_strFormatCasasDecimais);
                        }
                        else
                        {
                            // Prefixing "0" makes an empty box parse as 0 and turns "12,5" into
                            // "012,5", which has the same value. A leading minus becomes "0-5",
                            // which fails to parse and drops to the outer catch. Example: qty 2,
                            // unit 50, discount 10 gives 90.
                            valor_base_icms = double.Parse("0" + txtQtde.Text.Trim()) *
                                                        double.Parse("0" + txtUnitario.Text.Trim()) -
                                                        double.Parse("0" + txtDescontoItem.Text.Trim());

                            // The reduction percentage shrinks the base: 90 with txtRedICMS 20
                            // gives 0.8 × 90 = 72.
                            txtBaseICMS.Text = (((100 - double.Parse("0" + txtRedICMS.Text.Trim())) / 100) * valor_base_icms).ToString(_strFormatCasasDecimais);
                        }

                        // The base is read back from the formatted box, so the rounded base is
                        // taxed. Example: 72 at 18 % gives 12.96.
                        txtvlrICMS.Text = (double.Parse("0" + txtBaseICMS.Text.Trim()) * double.Parse("0" + txtp_icms.Text.Trim()) / 100).ToString(_strFormatCasasDecimais);

                    }
                    else if ((cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Tributada_Com_Cobranca_de_ICMS_por_Subst_Tribut_10) ||
                            (cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Com_Reducao_de_base_de_Calculo_e_Cobranca_de_ICMS_por_Subst_Tribut_70) ||
                            (cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30) ||
                            (cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN201) ||
                            (cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN202))
                    {
                        // Four parallel bases are kept. valor_base_icms is the gross own base with
                        // charges added. valor_base_icms_aux is the own base after the discount
                        // and is the one taxed at txtp_icms. valor_base_icms_aux2 is the ST base
                        // built without pauta, and valor_base_icms_st is the ST base built from
                        // the pauta.
                        double valor_base_icms_st = 0;
                        double valor_base_icms_aux = 0;
                        double valor_base_icms_aux2 = 0;
                        double valor_icms_st = 0;

                        // Codes 10, 30 and ICMSSN201 start from the gross item value. The discount
                        // is taken off later, and only from valor_base_icms_aux.
                        if ((cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Tributada_Com_Cobranca_de_ICMS_por_Subst_Tribut_10) ||
                            (cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30) ||
                            (cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN201))
                        {

                            valor_base_icms = double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim());

                            // The own-base reduction applies here only when both the reduction and
                            // the pauta are positive. Without a pauta the gross value is kept
                            // unreduced.
                            if (double.Parse("0" + txtRedICMS.Text.Trim()) > 0 && double.Parse("0" + txtVlrPauta.Text.Trim()) > 0)
                                valor_base_icms = (100 - double.Parse("0" + txtRedICMS.Text.Trim())) * valor_base_icms / 100;

                            try
                            {
                                // For a final consumer the IPI goes into the own base at this
                                // point. That is why valor_base_icms_aux2 later copies the base
                                // without adding IPI a second time.
                                if (chkConsumidorFinal.Checked)
                                {
                                    valor_base_icms = valor_base_icms + double.Parse("0" + txtVlrIPI.Text.Trim());
                                    valor_base_icms_st = valor_base_icms_st + double.Parse("0" + txtVlrIPI.Text.Trim());
                                }
                            }
                            catch { }


                            valor_base_icms_st = (100 - double.Parse("0" + txtPercRedST.Text.Trim())) * valor_base_icms_st / 100;

                        }
                        else
                        {
                            // The gross value is rounded by formatting and parsing it back, and it
                            // is then reduced by txtRedICMS. Example: 3 × 33.333 gives 100.00
                            // after the round trip, and a 20 % reduction gives 80.
                            valor_icms_st = double.Parse((double.Parse("0" + txtQtde.Text.Trim()) *
                                                        double.Parse("0" + txtUnitario.Text.Trim())).ToString(_strFormatCasasDecimais));
                            valor_base_icms = (100 - double.Parse("0" + txtRedICMS.Text.Trim())) * valor_icms_st / 100;

                        }


                        // A positive pauta replaces the ST base with quantity × pauta, rounded,
                        // then reduced by txtPercRedST. Example: qty 3, pauta 12.5 gives 37.5, and
                        // a 10 % reduction gives 33.75.
                        if (double.Parse("0" + txtVlrPauta.Text.Trim()) > 0)
                        {
                            valor_base_icms_st = double.Parse((double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtVlrPauta.Text.Trim())).ToString(_strFormatCasasDecimais));
                            if (double.Parse("0" + txtPercRedST.Text.Trim()) > 0 && valor_base_icms_st > 0)
                                valor_base_icms_st = (100 - double.Parse("0" + txtPercRedST.Text.Trim())) * valor_base_icms_st / 100;
                        }

                        // Freight, insurance and other expenses enter the bases only when
                        // cboRespFrete holds 0 or 3 or chkComporBaseImpostos is checked. A null
                        // SelectedValue throws here and ends the method through the outer catch.
                        if (int.Parse(cboRespFrete.SelectedValue.ToString()) == 0 ||
                            int.Parse(cboRespFrete.SelectedValue.ToString()) == 3 ||
                            chkComporBaseImpostos.Checked)
                        {
                            try
                            {
                                // Each charge is prorated by the item's share of the order, item
                                // gross / (RetornaVlrTotalProdutos() + item gross). Example: other
                                // products 300 and item 100 give a share of 0.25, so freight 40
                                // adds 10. The ST share subtracts the item discount in its
                                // denominator. Each charge has its own try, so one failure doesn't
                                // stop the others.
                                if (double.Parse("0" + txtValorFrete.Text.Trim()) > 0)
                                {
                                    valor_base_icms = valor_base_icms + (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim()) / (RetornaVlrTotalProdutos() + (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim()))) * double.Parse("0" + txtValorFrete.Text.Trim()));
                                    valor_base_icms_st = valor_base_icms_st + (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim()) / (RetornaVlrTotalProdutos() + (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim())) - double.Parse("0" + txtDescontoItem.Text.Trim())) * double.Parse("0" + txtValorFrete.Text.Trim()));
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (double.Parse("0" + txtValorSeguro.Text.Trim()) > 0)
                                {
                                    valor_base_icms = valor_base_icms + (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim()) / (RetornaVlrTotalProdutos() + (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim()))) * double.Parse("0" + txtValorSeguro.Text.Trim()));
                                    valor_base_icms_st = valor_base_icms_st + (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim()) / (RetornaVlrTotalProdutos() + (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim())) - double.Parse("0" + txtDescontoItem.Text.Trim())) * double.Parse("0" + txtValorSeguro.Text.Trim()));
                                }
                            }
                            catch
                            {
                            }

                            try
                            {
                                if (double.Parse("0" + txtOutrasDesp.Text.Trim()) > 0)
                                {
                                    valor_base_icms = valor_base_icms + (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim()) / (RetornaVlrTotalProdutos() + (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim()))) * double.Parse("0" + txtOutrasDesp.Text.Trim()));
                                    valor_base_icms_st = valor_base_icms_st + (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim()) / (RetornaVlrTotalProdutos() + (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim())) - double.Parse("0" + txtDescontoItem.Text.Trim())) * double.Parse("0" + txtOutrasDesp.Text.Trim()));
                                }
                            }
                            catch
                            {
                            }
                        }

                        // valor_base_icms_aux is taken after the charges are added but before the
                        // Suframa and IVA adjustments, so the own tax is computed on the
                        // unmarked-up value.
                        valor_base_icms_aux = valor_base_icms;

                        // Outside final consumption, IPI enters only the ST base, not the own
                        // base.
                        if (!chkConsumidorFinal.Checked)
                            valor_base_icms_aux2 = valor_base_icms + double.Parse("0" + txtVlrIPI.Text.Trim());
                        else
                            valor_base_icms_aux2 = valor_base_icms;

                        // The discount is removed only from the own base, so the ST base stays
                        // gross of it.
                        try
                        {
                            valor_base_icms_aux = valor_base_icms_aux - double.Parse("0" + txtDescontoItem.Text.Trim());
                        }
                        catch
                        {
                        }

                        // For a Suframa customer who is not a final consumer, the gross and ST
                        // bases are cut by the own rate. With 18 %, 200 becomes 200 × 0.82 = 164.
                        // valor_base_icms_aux is left as it is.
                        if (ClienteSuframa() && !chkConsumidorFinal.Checked)
                        {
                            valor_base_icms = valor_base_icms * (1 - double.Parse("0" + txtp_icms.Text.Trim()) / 100);
                            valor_base_icms_aux2 = valor_base_icms_aux2 * (1 - double.Parse("0" + txtp_icms.Text.Trim()) / 100);
                        }

                        // Without average load, the IVA marks each ST base up by its percentage:
                        // 100 with IVA 40 becomes 140. With average load, the bases are recomputed
                        // by the formula below, and only when both the load percentage and the ST
                        // rate are positive, so neither division is by zero.
                        if (!_carga_media)
                        {
                            try
                            {
                                if (double.Parse("0" + txtIVA.Text.Trim()) > 0)
                                {
                                    valor_base_icms = valor_base_icms + ((valor_base_icms * double.Parse("0" + txtIVA.Text.Trim()) / 100));
                                    valor_base_icms_aux2 = valor_base_icms_aux2 + ((valor_base_icms_aux2 * double.Parse("0" + txtIVA.Text.Trim()) / 100));

                                    try
                                    {
                                        valor_base_icms_st = valor_base_icms_st + ((valor_base_icms_st * double.Parse("0" + txtIVA.Text.Trim()) / 100));
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            try
                            {
                                if (double.Parse("0" + txtPercCargaMedia.Text.Trim()) > 0 && double.Parse("0" + txtICMSST.Text.Trim()) > 0)
                                {
                                    // The average-load base is (gross value × load % + own tax) /
                                    // substitution rate. The base is still gross of the discount,
                                    // so the load applies to the gross value. For example, (100 × 10 % + 100 ×
                                    // 18 %) / 18 % gives about 155.56.
                                    valor_base_icms = ((((valor_base_icms) * double.Parse("0" + txtPercCargaMedia.Text.Trim()) / 100) + (valor_base_icms_aux * double.Parse("0" + txtp_icms.Text.Trim()) / 100)) / (double.Parse("0" + txtICMSST.Text.Trim()) / 100));
                                    // This applies the same average-load formula to the
                                    // IPI-inclusive ST base. The own-tax term still uses the
                                    // discounted valor_base_icms_aux.
                                    valor_base_icms_aux2 = ((((valor_base_icms_aux2) * double.Parse("0" + txtPercCargaMedia.Text.Trim()) / 100) + (valor_base_icms_aux * double.Parse("0" + txtp_icms.Text.Trim()) / 100)) / (double.Parse("0" + txtICMSST.Text.Trim()) / 100));
                                }
                            }
                            catch
                            {
                            }
                        }


                        // The shown own base is the discounted value, except for a non-final
                        // Suframa customer, who gets zero.
                        if (!ClienteSuframa() || chkConsumidorFinal.Checked)
                        {
                            txtBaseICMS.Text = valor_base_icms_aux.ToString(_strFormatCasasDecimais);
                        }
                        else
                        {
                            txtBaseICMS.Text = 0.ToString(_strFormatCasasDecimais);
                        }

                        // The ST base shown is the pauta-based one when a pauta exists, otherwise
                        // the IVA or load-adjusted one.
                        if (double.Parse("0" + txtVlrPauta.Text.Trim()) <= 0)
                        {
                            txtBaseICMSST.Text = valor_base_icms_aux2.ToString(_strFormatCasasDecimais);
                        }
                        else
                        {
                            txtBaseICMSST.Text = valor_base_icms_st.ToString(_strFormatCasasDecimais);
                        }

                        try
                        {
                            if (!EmpresaSimples() && !ClienteSuframa() &&
                                cboSitTributICMS.SelectedValue.ToString() != SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30)
                            {
                                txtBaseICMS.Text = valor_base_icms_aux.ToString(_strFormatCasasDecimais);
                            }
                        }
                        catch
                        {

                        }


                        try
                        {
                            // The ST amount is the ST tax minus the own tax on the discounted
                            // base. Example: ST base 140 at 18 % gives 25.20, own base 100 at 12 %
                            // gives 12, so 13.20 is shown. If the own tax is larger, the result is
                            // negative and is shown as it is.
                            dblVlrCupom = 0;
                            if (double.Parse("0" + txtVlrPauta.Text.Trim()) <= 0)
                            {
                                dblVlrCupom += (valor_base_icms_aux2 * double.Parse("0" + txtICMSST.Text.Trim()) / 100) - (valor_base_icms_aux * double.Parse("0" + txtp_icms.Text.Trim()) / 100);
                            }
                            else
                            {
                                dblVlrCupom += (valor_base_icms_st * double.Parse("0" + txtICMSST.Text.Trim()) / 100) - (valor_base_icms_aux * double.Parse("0" + txtp_icms.Text.Trim()) / 100);
                            }

                            try
                            {
                                txtVlrICMSSt.Text = dblVlrCupom.ToString(_strFormatCasasDecimais);
                            }
                            catch
                            {
                            }

                            // && binds tighter than ||. The own value is written when the company
                            // is not Simples and the code is not 30, or when any pauta is given;
                            // otherwise txtvlrICMS stays empty. The pauta text here is parsed
                            // without Trim.
                            if (!EmpresaSimples() && cboSitTributICMS.SelectedValue.ToString() != SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30 ||
                               double.Parse("0" + txtVlrPauta.Text) > 0)
                            {
                                // This matches the base rule above: a non-final Suframa customer
                                // shows a zero own value, and everyone else gets the discounted
                                // base times txtp_icms.
                                if (!ClienteSuframa() || chkConsumidorFinal.Checked)
                                {
                                    txtvlrICMS.Text = (valor_base_icms_aux * double.Parse("0" + txtp_icms.Text.Trim()) / 100).ToString(_strFormatCasasDecimais);
                                }
                                else
                                {
                                    txtvlrICMS.Text = 0.ToString(_strFormatCasasDecimais);
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    else if (cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Trib_integral_00 ||
                    cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN900)
                    {
                        // Codes 00 and ICMSSN900 carry only the own tax. Both sub-branches build
                        // the base in txtBaseICMS, and the value is then computed from that box.
                        try
                        {
                            // For a final consumer the base is the net item value plus IPI,
                            // written straight to the box. Each charge below then reads the box
                            // back and adds its share.
                            if (chkConsumidorFinal.Checked)
                            {
                                txtBaseICMS.Text = (double.Parse("0" + txtQtde.Text.Trim()) *
                                                                     double.Parse("0" + txtUnitario.Text.Trim()) -
                                                                     double.Parse("0" + txtDescontoItem.Text.Trim()) +
                                                                     double.Parse("0" + txtVlrIPI.Text.Trim())).ToString(_strFormatCasasDecimais);

                                if (int.Parse(cboRespFrete.SelectedValue.ToString()) == 0 ||
                                int.Parse(cboRespFrete.SelectedValue.ToString()) == 3 ||
                                chkComporBaseImpostos.Checked)
                                {
                                    try
                                    {
                                        if (double.Parse("0" + txtValorFrete.Text.Trim()) > 0)
                                        {

                                            // The box was just written in the same format, so it
                                            // is parsed without the "0" prefix. Each addition
                                            // rounds through the format string. The share uses the
                                            // discounted item value: net 90 with other products
                                            // 210 gives 0.3, so freight 20 adds 6.
                                            txtBaseICMS.Text = (double.Parse(txtBaseICMS.Text.Trim()) + (double.Parse("0" + txtQtde.Text.Trim()) *
                                                                            double.Parse("0" + txtUnitario.Text.Trim()) -
                                                                            double.Parse("0" + txtDescontoItem.Text.Trim())) /
                                                                            (RetornaVlrTotalProdutos() + (double.Parse("0" + txtQtde.Text.Trim()) *
                                                                            double.Parse("0" + txtUnitario.Text.Trim()) -
                                                                            double.Parse("0" + txtDescontoItem.Text.Trim()))) *
                                                                            double.Parse("0" + txtValorFrete.Text.Trim())).ToString(_strFormatCasasDecimais);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    try
                                    {
                                        if (double.Parse("0" + txtValorSeguro.Text.Trim()) > 0)
                                        {

                                            txtBaseICMS.Text = (double.Parse(txtBaseICMS.Text.Trim()) + (double.Parse("0" + txtQtde.Text.Trim()) *
                                                                            double.Parse("0" + txtUnitario.Text.Trim()) -
                                                                            double.Parse("0" + txtDescontoItem.Text.Trim())) /
                                                                            (RetornaVlrTotalProdutos() + (double.Parse("0" + txtQtde.Text.Trim()) *
                                                                            double.Parse("0" + txtUnitario.Text.Trim()) -
                                                                            double.Parse("0" + txtDescontoItem.Text.Trim()))) *
                                                                            double.Parse("0" + txtValorSeguro.Text.Trim())).ToString(_strFormatCasasDecimais);
                                        }
                                    }
                                    catch
                                    {
                                    }

                                    try
                                    {
                                        if (double.Parse("0" + txtOutrasDesp.Text.Trim()) > 0)
                                        {

                                            txtBaseICMS.Text = (double.Parse(txtBaseICMS.Text.Trim()) + (double.Parse("0" + txtQtde.Text.Trim()) *
                                                                            double.Parse("0" + txtUnitario.Text.Trim()) -
                                                                            double.Parse("0" + txtDescontoItem.Text.Trim())) /
                                                                            (RetornaVlrTotalProdutos() + (double.Parse("0" + txtQtde.Text.Trim()) *
                                                                            double.Parse("0" + txtUnitario.Text.Trim()) -
                                                                            double.Parse("0" + txtDescontoItem.Text.Trim()))) *
                                                                            double.Parse("0" + txtOutrasDesp.Text.Trim())).ToString(_strFormatCasasDecimais);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            else
                            {
                                // Outside final consumption the base is the net item value without
                                // IPI, built in a local variable and written once at the end.
                                valor_base_icms = double.Parse("0" + txtQtde.Text.Trim()) *
                                             double.Parse("0" + txtUnitario.Text.Trim()) -
                                             double.Parse("0" + txtDescontoItem.Text.Trim());

                                if (int.Parse(cboRespFrete.SelectedValue.ToString()) == 0 ||
                                    int.Parse(cboRespFrete.SelectedValue.ToString()) == 3 ||
                                    chkComporBaseImpostos.Checked)
                                {

                                    try
                                    {
                                        if (double.Parse("0" + txtValorFrete.Text.Trim()) > 0)
                                        {

                                            valor_base_icms = valor_base_icms + double.Parse("0" + txtBaseICMS.Text.Trim()) + (double.Parse("0" + txtQtde.Text.Trim()) *
                                                                            double.Parse("0" + txtUnitario.Text.Trim()) -
                                                                            double.Parse("0" + txtDescontoItem.Text.Trim())) /
                                                                            (RetornaVlrTotalProdutos() + (double.Parse("0" + txtQtde.Text.Trim()) *
                                                                            double.Parse("0" + txtUnitario.Text.Trim()) -
                                                                            double.Parse("0" + txtDescontoItem.Text.Trim()))) *
                                                                            double.Parse("0" + txtValorFrete.Text.Trim());
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    try
                                    {
                                        if (double.Parse("0" + txtValorSeguro.Text.Trim()) > 0)
                                        {
                                            valor_base_icms = valor_base_icms + double.Parse("0" + txtBaseICMS.Text.Trim()) + (double.Parse("0" + txtQtde.Text.Trim()) *
                                                                            double.Parse("0" + txtUnitario.Text.Trim()) -
                                                                            double.Parse("0" + txtDescontoItem.Text.Trim())) /
                                                                            (RetornaVlrTotalProdutos() + (double.Parse("0" + txtQtde.Text.Trim()) *
                                                                            double.Parse("0" + txtUnitario.Text.Trim()) -
                                                                            double.Parse("0" + txtDescontoItem.Text.Trim()))) *
                                                                            double.Parse("0" + txtValorSeguro.Text.Trim());
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }

                                try
                                {
                                    if (double.Parse("0" + txtOutrasDesp.Text.Trim()) > 0)
                                    {

                                        valor_base_icms = valor_base_icms + double.Parse("0" + txtBaseICMS.Text.Trim()) + (double.Parse("0" + txtQtde.Text.Trim()) *
                                                                        double.Parse("0" + txtUnitario.Text.Trim()) -
                                                                        double.Parse("0" + txtDescontoItem.Text.Trim())) /
                                                                        (RetornaVlrTotalProdutos() + (double.Parse("0" + txtQtde.Text.Trim()) *
                                                                        double.Parse("0" + txtUnitario.Text.Trim()) -
                                                                        double.Parse("0" + txtDescontoItem.Text.Trim()))) *
                                                                        double.Parse("0" + txtOutrasDesp.Text.Trim());
                                    }
                                }
                                catch
                                {
                                }

                                // This single write publishes the base after all charge shares
                                // have been added.
                                txtBaseICMS.Text = valor_base_icms.ToString(_strFormatCasasDecimais);
                            }

                            // Both sub-branches tax the rounded box text. Example: base 96 at 18 %
                            // gives 17.28.
                            txtvlrICMS.Text = (double.Parse("0" + txtBaseICMS.Text.Trim()) * double.Parse("0" + txtp_icms.Text.Trim()) / 100).ToString(_strFormatCasasDecimais);
                        }
                        catch
                        {
                        }

                    }
                    else if (cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN102 ||
                         cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN101)
                    {
                        // ICMSSN101 and ICMSSN102 get fixed zero text rather than the format
                        // string. The ST boxes keep the empty text left from the start.
                        this.txtBaseICMS.Text = "0,00";
                        this.txtvlrICMS.Text = "0,00";
                    }
                    else if ((cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_40 ||
                         cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Nao_Tributada_41))
                    {
                        // Codes 40 and 41 write no result box. Only for a Suframa customer do they
                        // rewrite the item discount from the rate stored for the CFOP.
                        if (ClienteSuframa())
                        {
                            try
                            {
                                // The lookup key is the item's CFOP code together with the
                                // customer's state held in _uf_cliente.
                                CFOPImposto cfop = new CFOPImposto();
                                cfop.cod_cfop = this.txtCFOP.Text.Trim();
                                cfop.uf_destino = _uf_cliente;
                                // The query result is stored in dsCFOP, and the rate on the next
                                // line is read from it. The catch hides any failure of
                                // that read, and on failure the discount stays as the user entered
                                // it.
                                dsCFOP = CFOPImpostoFacade.Instance.ObterDS(cfop);

                                // The user's discount is replaced by item gross × the vlr_icms
                                // rate of the first row, formatted with two fixed decimals.
                                // Example: 2 × 50 at rate 7 gives 7 in two-decimal form. If the
                                // query returns no rows, the indexer throws and the discount is
                                // kept.
                                this.txtDescontoItem.Text = (double.Parse("0" + this.txtQtde.Text.Trim()) * double.Parse("0" + this.txtUnitario.Text.Trim()) * double.Parse(dsCFOP.Tables[0].Rows[0]["vlr_icms"].ToString()) / 100).ToString("0.00");
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
