/*
 * Fills and reads the order screen's tax and total fields: it loads the COFINS tax-situation
 * combo, reads company, customer and CFOP settings through the facades, and computes ICMS rates,
 * item weights, order totals and PIS/COFINS bases and values, both for the item being typed in the
 * entry fields and for each row of dtgItens. The methods share form fields such as _CodEmp,
 * _uf_cliente, _uf_empresa, dsCFOPImposto, dsCFOP, _strFormatCasasDecimais,
 * _excluir_icms_base_pis_cofins and _cliente_suframa. ReCalcularItensGrid fixes the call order:
 * per-row ICMS, IPI, PIS and COFINS come first, then the grid totals, then the installments. Most
 * methods catch every exception and fall back to 0, false, true, null or an unchanged control
 * rather than reporting the error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using DrasaZa.business;
using DrasaZa.controller;
using System.Data;

namespace VendaBalcao
{
    public partial class frmPedidoVendas : Form
    {
        // Carregar as situações tributárias de COFINS ( CST COFINS )
        private void CarregarSitTributCofins()
        {
            // Any failure while querying or binding is swallowed, and the combo keeps whatever
            // data source it had before.
            try
            {
                // Carregar lista
                List<SituacaoTribut_Cofins> listSitTributCofins = new List<SituacaoTribut_Cofins>();
                List<SituacaoTribut_Cofins> listSitTributCofinsAux = DrasaZa.controller.SituacaoTribut_CofinsFacade.Instance.ListSituacaoTribut_Cofins(new SituacaoTribut_Cofins());
                // The copied list holds the same object references, so the description prefixing
                // below changes the objects the facade returned.
                listSitTributCofins = new List<SituacaoTribut_Cofins>(listSitTributCofinsAux);
                List<SituacaoTribut_Cofins> listSitTributCofinsAux2 = new List<SituacaoTribut_Cofins>();
                // A first entry with the description "..." and no code assigned is put at index 0,
                // so the combo opens on a neutral placeholder rather than a real situation.
                SituacaoTribut_Cofins sit = new SituacaoTribut_Cofins();
                sit.descr = "...";
                listSitTributCofinsAux2.Add(sit);
                foreach (SituacaoTribut_Cofins sitCOFINS in listSitTributCofins)
                {
                    // The displayed text becomes code, then " - ", then the old description: code
                    // C with description D shows as "C - D".
                    sitCOFINS.descr = sitCOFINS.sit_tribut_cofins + " - " + sitCOFINS.descr;
                    listSitTributCofinsAux2.Add(sitCOFINS);
                }
                // DisplayMember and ValueMember are set before DataSource so that the binding uses
                // them at once. SelectedValue then yields the sit_tribut_cofins code that
                // CalcularCofins compares against the ST_Cofins constants.
                cboSitTributCofins.DisplayMember = "descr";
                cboSitTributCofins.ValueMember = "sit_tribut_cofins";
                cboSitTributCofins.DataSource = listSitTributCofinsAux2;
            }
            catch
            {
            }
        }

        // Método que indica se a empresa ativa é do Simples Nacional
        private Boolean EmpresaSimples()
        {
            // Returns true only when the first company row found for _CodEmp has simples equal to
            // "S" in any letter case. An empty list, a null flag or a facade error all fall
            // through to false.
            try
            {
                Empresa empresa = new Empresa();
                empresa.cod_emp = _CodEmp;
                List<Empresa> listEmpresa = EmpresaFacade.Instance.ListEmpresa(empresa);
                return (listEmpresa[0].simples.ToUpper() == "S");
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Shows or hides the ICMS base-reduction label and its textbox together.
        /// </summary>
        private void ConfiguraBaseReducao(Boolean Visualiza)
        {
            lblRedICMS.Visible = Visualiza;
            txtRedICMS.Visible = Visualiza;
        }

        /// <summary>
        /// Shows or hides the ICMS substitution label and its textbox together.
        /// </summary>
        private void ConfiguraSubstituicaoTributaria(Boolean Visualiza)
        {
            lblICMSST.Visible = Visualiza;
            txtICMSST.Visible = Visualiza;
        }

        private void SelecionaDefaultCFOP()
        {
            try
            {
                // The first choice is the CFOP value "5101".
                this.cboCfop.SelectedValue = "5101";
            }
            catch
            {
                // When the assignment throws, the loop moves forward from the current index. It
                // stops at the first item whose value starts with "5", or at the last item if none
                // does. The current item is tested before each step, so a current "5…" item is
                // kept.
                while (this.cboCfop.SelectedIndex < this.cboCfop.Items.Count - 1)
                {
                    if (cboCfop.SelectedValue.ToString().Substring(0, 1) == "5")
                        break;

                    this.cboCfop.SelectedIndex += 1;
                }
            }
        }

        /// <summary>
        /// Looks up the CFOP tax row for the code in txtCFOP and the customer's UF (_uf_cliente),
        /// then writes its vlr_icms into txtp_icms with two decimals. The DataSet is stored in the
        /// shared dsCFOPImposto, which BuscaCFOPImpostoAliquotaInterna also overwrites.
        /// </summary>
        private void BuscaCFOPImposto()
        {
            try
            {
                CFOPImposto obj = new CFOPImposto();
                obj.cod_cfop = txtCFOP.Text.Trim();
                obj.uf_destino = _uf_cliente;
                dsCFOPImposto = CFOPImpostoFacade.Instance.ObterDS(obj);
                // With no matching row, txtp_icms keeps its current text.
                if (dsCFOPImposto.Tables[0].Rows.Count > 0)
                {
                    // A DBNull cell passes this null test, and its empty ToString text makes
                    // double.Parse throw. The catch then leaves txtp_icms unchanged.
                    if (dsCFOPImposto.Tables[0].Rows[0]["vlr_icms"] != null)
                        txtp_icms.Text = double.Parse(dsCFOPImposto.Tables[0].Rows[0]["vlr_icms"].ToString()).ToString("0.00");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the UF of the first company row for _CodEmp. An empty list or any other error
        /// returns null.
        /// </summary>
        private String RetornaUFEmpresa()
        {
            try
            {
                Empresa empresa = new Empresa();
                empresa.cod_emp = _CodEmp;
                return EmpresaFacade.Instance.ListEmpresa(empresa)[0].uf;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the ICMS rate of the CFOP in txtCFOP with the company's own UF (_uf_empresa) as
        /// destination. This call also replaces dsCFOPImposto.
        /// </summary>
        private Double BuscaCFOPImpostoAliquotaInterna()
        {
            try
            {
                CFOPImposto obj = new CFOPImposto();
                obj.cod_cfop = txtCFOP.Text.Trim();
                obj.uf_destino = _uf_empresa;
                // A null company UF, and also a CFOP with no tax row, shows the same message
                // asking the user to register the rates, then returns 0. An exception returns 0
                // without any message.
                if (obj.uf_destino != null)
                {
                    dsCFOPImposto = CFOPImpostoFacade.Instance.ObterDS(obj);
                    if (dsCFOPImposto.Tables[0].Rows.Count > 0)
                    {
                        if (dsCFOPImposto.Tables[0].Rows[0]["vlr_icms"] != null)
                            return double.Parse(dsCFOPImposto.Tables[0].Rows[0]["vlr_icms"].ToString());
                        else
                            return 0;
                    }
                    else
                    {
                        MessageBox.Show("Informe as alíquotas no cadastro desta operação (CFOP)! Cálculos da Nota Fiscal requerem esta informação!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return 0;
                    }
                }
                else
                {
                    MessageBox.Show("Informe as alíquotas no cadastro desta operação (CFOP)! Cálculos da Nota Fiscal requerem esta informação!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return 0;
                }
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Queries the NCM/UF table with flagListaTodos "N" and returns perc_icms_st from the first
        /// row found. No row or any error gives 0.
        /// </summary>
        private Double BuscaCFOPImpostoAliquotaUFCliente(String sNCM, String sUF)
        {
            try
            {
                NcmIva ncmiva = new NcmIva();
                ncmiva.fk_cod_ncm = sNCM;
                ncmiva.uf_iva = sUF;
                ncmiva.flagListaTodos = "N";
                List<NcmIva> lstNcmIva = NcmIvaFacade.Instance.ListIva(ncmiva);
                return lstNcmIva[0].perc_icms_st;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Same query as BuscaCFOPImpostoAliquotaUFCliente, but returns perc_iva from the first
        /// row. It makes its own separate facade call.
        /// </summary>
        private Double BuscaIVAAliquotaUFCliente(String sNCM, String sUF)
        {
            try
            {
                NcmIva ncmiva = new NcmIva();
                ncmiva.fk_cod_ncm = sNCM;
                ncmiva.uf_iva = sUF;
                ncmiva.flagListaTodos = "N";
                List<NcmIva> lstNcmIva = NcmIvaFacade.Instance.ListIva(ncmiva);
                return lstNcmIva[0].perc_iva;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Sums product weight times quantity over the grid rows, looking up each product by
        /// fk_seq_cod_produto. For example, rows with qtde 2 and 3 and peso_liquido 1.5 and 0.5
        /// give 2×1.5 + 3×0.5 = 4.5.
        /// </summary>
        private void CalcularPesoLiquido_e_PesoBruto()
        {
            // The totals are nullable, so a product with a null weight turns the sum null through
            // lifted arithmetic. A null sum then fails the > 0 checks below.
            Double? totPesoLiquido = 0;
            Double? totPesoBruto = 0;
            foreach (DataGridViewRow row in dtgItens.Rows)
            {
                // A row whose cells cannot be parsed or whose product lookup fails is skipped on
                // its own, and the loop continues.
                try
                {
                    Produto prod = new Produto();
                    prod.seq_cod_produto = int.Parse(row.Cells["fk_seq_cod_produto"].Value.ToString());
                    List<Produto> prodList = ProdutoFacade.Instance.ListProduto(prod);
                    if (prodList.Count > 0)
                    {
                        totPesoLiquido = totPesoLiquido + (prodList[0].peso_liquido * double.Parse(row.Cells["qtde"].Value.ToString()));
                        totPesoBruto = totPesoBruto + (prodList[0].peso_bruto * double.Parse(row.Cells["qtde"].Value.ToString()));
                    }
                }
                catch
                {

                }
            }

            // The textboxes are written only for a positive total, so a zero or null total leaves
            // their previous text.
            if (totPesoBruto > 0)
                txtPesoBruto.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, totPesoBruto);

            if (totPesoLiquido > 0)
                txtPesoLiquido.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, totPesoLiquido);
        }

        /// <summary>
        /// Returns false only when the first dsCFOP row matching the code has nao_soma_em_produtos
        /// equal to "S". An unknown code or a failed filter returns true, so items count toward
        /// products by default.
        /// </summary>
        private Boolean CFOPSomaEmProduto(String sCFOP)
        {
            try
            {
                // The code is appended to the filter expression without quotes.
                DataRow[] linhas = dsCFOP.Tables[0].Select("cod_cfop=" + sCFOP);
                if (linhas.Count() > 0)
                {
                    return (linhas[0]["nao_soma_em_produtos"].ToString().ToUpper() != "S");
                }
                else
                    return true;
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// Besides returning the flag, this caches it in _cliente_suframa. The field is updated
        /// only when the customer is found, so an empty result or an error leaves its earlier
        /// value.
        /// </summary>
        private Boolean ClienteSuframa()
        {
            try
            {
                Cliente cliente = new Cliente();
                cliente.cod_clie = _fk_cod_clie;
                List<Cliente> lstClie = ClienteFacade.Instance.ListCliente(cliente);
                if (lstClie.Count > 0)
                {
                    _cliente_suframa = lstClie[0].suframa.ToUpper().Equals("S");
                    return lstClie[0].suframa.ToUpper().Equals("S");
                }
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Computes the order total shown in lblTotalCupom and returns product, ICMS and IPI totals
        /// through the ref parameters. The ref values are reset to 0 first, so whatever the caller
        /// passes in is ignored.
        /// </summary>
        private void CalcularItensGrid(ref Double total_produtos, ref Double total_icms, ref Double total_ipi)
        {
            Double total = 0;
            Double total_desconto = 0;
            total_produtos = 0;
            total_icms = 0;
            total_ipi = 0;
            Double vlr_ipi = 0;
            Boolean Nao_Soma_no_Total = false;
            // With rows in the grid, totals come from the row cells. With an empty grid, they come
            // from the entry fields of the item being typed.
            if (!(dtgItens.Rows.Count < 1))
            {
                foreach (DataGridViewRow row in dtgItens.Rows)
                {
                    #region # Calc. total produtos, total icms e total ipi
                    try
                    {
                        try
                        {
                            // A row's total counts as product value only if its CFOP allows it.
                            // Prefixing "0" makes an empty cell parse as 0 without changing
                            // non-empty numbers.
                            if (CFOPSomaEmProduto(row.Cells["cod_cfop"].Value.ToString()))
                            {
                                // Parsing the value formatted with _strFormatCasasDecimais rounds
                                // each row before adding. With two decimals, 3.456 adds as 3.46,
                                // so the sum matches the displayed figures.
                                total_produtos = total_produtos +
                                    double.Parse(double.Parse("0" + row.Cells["total"].Value.ToString()).ToString(_strFormatCasasDecimais));
                            }
                        }
                        catch
                        {
                        }

                        try
                        {
                            // total_desconto is per row, not cumulative: the row total minus its
                            // discount. If the discount cell fails to parse, the gross row total
                            // stands.
                            total_desconto = double.Parse("0" + row.Cells["total"].Value.ToString());
                            total_desconto -= double.Parse("0" + row.Cells["desconto"].Value.ToString());
                        }
                        catch
                        { }

                        //Calcula o total de IPI
                        try
                        {
                            // Each row's IPI is collected here and added to the order total only
                            // once, after the loop.
                            total_ipi = total_ipi + double.Parse(row.Cells["vlr_ipi"].Value.ToString());
                            vlr_ipi = double.Parse(row.Cells["vlr_ipi"].Value.ToString());
                        }
                        catch
                        {
                        }

                        // Calcula o total do Pedido sem a soma do ipi
                        try
                        {
                            // Adds the row's net value, rounded, to the order total.
                            total += double.Parse(total_desconto.ToString(_strFormatCasasDecimais));
                        }
                        catch
                        {
                        }
                    }
                    catch
                    {
                    }
                    #endregion

                    #region # Verifica se a linha deve ser desconsiderada na soma - valor do icms ST
                    try
                    {
                        // For the two situations tested here, the row's iva cell is zeroed in the
                        // grid itself, which persists beyond this calculation.
                        if (row.Cells["sit_tributaria_ICMS"].Value.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.ICMS_Cobrado_Anteriormente_por_Subst_Tribut_60 ||
                            row.Cells["sit_tributaria_ICMS"].Value.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN500)
                        {
                            //	não considera esta linha na somatória do ICMS ST
                            row.Cells["iva"].Value = 0;
                        }
                    }
                    catch
                    { }
                    #endregion

                    #region # Calc. total do ICMS ST
                    try
                    {
                        // For the base-reduction situation, vlr_icms is recomputed from the
                        // reduced base: base_icms 800 at perc_icems 18 gives 144. The cell is
                        // written back to the grid before being summed below.
                        if (row.Cells["sit_tributaria_ICMS"].Value.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Com_Reducao_de_Base_de_Calculo_20)
                        {
                            row.Cells["vlr_icms"].Value = double.Parse("0" + row.Cells["base_icms"].Value.ToString()) * double.Parse("0" + row.Cells["perc_icems"].Value.ToString()) / 100;
                        }
                        else if (row.Cells["sit_tributaria_ICMS"].Value.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Tributada_Com_Cobranca_de_ICMS_por_Subst_Tribut_10 ||
                            row.Cells["sit_tributaria_ICMS"].Value.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Com_Reducao_de_base_de_Calculo_e_Cobranca_de_ICMS_por_Subst_Tribut_70 ||
                            row.Cells["sit_tributaria_ICMS"].Value.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30 ||
                            row.Cells["sit_tributaria_ICMS"].Value.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN201 ||
                            row.Cells["sit_tributaria_ICMS"].Value.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN202)
                        {
                            try
                            {
                                // A missing or unparsable ST value adds nothing for that row.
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
                        if (!Nao_Soma_no_Total)
                        {
                            // total_icms sums every row's vlr_icms, including values just
                            // recomputed above. An empty cell counts as 0.
                            total_icms = total_icms + double.Parse("0" + row.Cells["vlr_icms"].Value.ToString());
                        }
                    }
                    catch
                    {
                    }
                    #endregion
                }
                if (!Nao_Soma_no_Total)
                {
                    // Adds the IPI gathered from all rows, rounded once.
                    total += double.Parse(total_ipi.ToString(_strFormatCasasDecimais));
                }
            }
            else
            {
                // Entry-field case: qtde 2, unit 50 and discount 10 give products 100 and net 90.
                // At 18% ICMS and 5% IPI that is 16.2 and 4.5, for a total of 94.5. An unparsable
                // field stops the block where it fails, so later values stay 0.
                try
                {
                    #region # Calc. total produtos, total icms e total ipi
                    total_produtos = total_produtos + double.Parse((double.Parse(txtQtde.Text.ToString()) * double.Parse(txtUnitario.Text.ToString())).ToString(_strFormatCasasDecimais));
                    total_desconto = (double.Parse((double.Parse(txtQtde.Text.ToString()) * double.Parse(txtUnitario.Text.ToString()) - double.Parse(txtDescontoItem.Text.ToString())).ToString(_strFormatCasasDecimais)));
                    total_icms = total_icms + total_desconto * double.Parse(txtp_icms.Text.ToString()) / 100.0;
                    total_ipi = total_ipi + total_desconto * double.Parse(txtp_ipi.Text.ToString()) / 100.0;
                    total += double.Parse(total_desconto.ToString(_strFormatCasasDecimais)) + double.Parse(total_ipi.ToString(_strFormatCasasDecimais));
                    #endregion
                }
                catch
                {
                }
            }
            // Freight is added only when the responsibility combo value is 0 or 3, or when
            // chkComporBaseImpostos is checked. decimal.Parse is not inside a try here, so
            // unparsable text raises out of this method to its caller.
            if (txtValorFrete.Text.ToString() != string.Empty && decimal.Parse(txtValorFrete.Text.ToString()) > 0)
            {
                if (int.Parse(cboRespFrete.SelectedValue.ToString()) == 0 || int.Parse(cboRespFrete.SelectedValue.ToString()) == 3 || chkComporBaseImpostos.Checked)
                {
                    if (!Nao_Soma_no_Total)
                    {
                        total += double.Parse(double.Parse(txtValorFrete.Text.ToString()).ToString(_strFormatCasasDecimais));
                    }
                }
            }
            // Other expenses are added whenever positive, regardless of freight responsibility.
            if (txtOutrasDesp.Text.ToString() != string.Empty && decimal.Parse(txtOutrasDesp.Text.ToString()) > 0)
            {
                total += double.Parse(double.Parse(txtOutrasDesp.Text.ToString()).ToString(_strFormatCasasDecimais));
            }
            // Insurance is added whenever positive, regardless of freight responsibility.
            if (txtValorSeguro.Text.ToString() != string.Empty && decimal.Parse(txtValorSeguro.Text.ToString()) > 0)
            {
                total += double.Parse(double.Parse(txtValorSeguro.Text.ToString()).ToString(_strFormatCasasDecimais));
            }
            // For a Suframa customer who is not marked as a final consumer, the summed ICMS is
            // subtracted from the total. ClienteSuframa queries the customer again on each call.
            if ((ClienteSuframa()) && (!chkConsumidorFinal.Checked))
                total -= double.Parse(total_icms.ToString(_strFormatCasasDecimais));

            try
            {
                // The total label always uses two decimals, independent of _CasasDecimais.
                lblTotalCupom.Text = Utilitario.Instance.FormatarValorParaTexto(2, total);
            }
            catch
            {
            }

            // Calcular total das duplicatas
            try
            {
                // Refreshes the installment total. Any error there is ignored.
                CalcularTotalDuplicatas();
            }
            catch
            {
            }
        }


        /// <summary>
        /// ICMS runs first because the PIS and COFINS grid calculations read vlr_icms when
        /// _excluir_icms_base_pis_cofins is set. The per-row taxes run before CalcularItensGrid so
        /// the totals sum fresh cells. The totals passed by ref are not used afterwards.
        /// </summary>
        private void ReCalcularItensGrid()
        {
            CalcularICMSGrid();
            CalcularIPIGrid();
            CalcularPisGrid();
            CalcularCofinsGrid();

            Double total_produtos = 0;
            Double total_icms = 0;
            Double total_ipi = 0;
            CalcularItensGrid(ref total_produtos, ref total_icms, ref total_ipi);

            try
            {
                // CalcularTotalDuplicatas already ran inside CalcularItensGrid and runs again here
                // after CalcularDuplicatas.
                CalcularDuplicatas();
                CalcularTotalDuplicatas();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills txtBasePIS and txtVlrPis for the item in the entry fields. A unit-rate situation
        /// charges txtAliqReaisPIS per unit. The listed exempt and no-charge situations zero both
        /// fields. Any other situation applies txtPercPIS to the base. A null combo value changes
        /// nothing.
        /// </summary>
        private void CalcularPis()
        {
            try
            {
                double icms = 0;
                // When the form is set to exclude ICMS from the PIS/COFINS base, the item's ICMS
                // value from txtvlrICMS is subtracted from the base below.
                if (_excluir_icms_base_pis_cofins)
                    icms = double.Parse("0" + txtvlrICMS.Text.Trim());

                if (cboSitTributPis.SelectedValue != null)
                {
                    if (cboSitTributPis.SelectedValue.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Oper_Tribut_Alíq_Unid_Med_Prod)
                    {
                        if (cboSitTributPis.SelectedValue.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_Isenta_Contribuicao &&
                            cboSitTributPis.SelectedValue.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_sem_Incidencia_da_Contribuicao &&
                            cboSitTributPis.SelectedValue.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_com_Suspensao_da_Contribuicao &&
                            cboSitTributPis.SelectedValue.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_sem_Direito_a_Credito &&
                            cboSitTributPis.SelectedValue.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_com_Isencao &&
                            cboSitTributPis.SelectedValue.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_com_Suspensao &&
                            cboSitTributPis.SelectedValue.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_a_Aliquota_Zero &&
                            cboSitTributPis.SelectedValue.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_sem_Incidencia_da_Contribuicao)
                        {
                            // Base = quantity × unit price − ICMS − discount, with two fixed
                            // decimals: 3 × 20 − 0 − 5 gives 55.00.
                            txtBasePIS.Text = (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim()) - icms -
                                double.Parse("0" + txtDescontoItem.Text.Trim())).ToString("0.00");

                            // Adds the item's share of freight: base + base /
                            // (RetornaVlrTotalProdutos() + base) × freight. With base 55, products
                            // 445 and freight 50, that is 55 + 55/500 × 50 = 60.5.
                            if (int.Parse(cboRespFrete.SelectedValue.ToString()) == 0 ||
                                int.Parse(cboRespFrete.SelectedValue.ToString()) == 3 ||
                                chkComporBaseImpostos.Checked)
                            {
                                try
                                {
                                    if (double.Parse("0" + txtValorFrete.Text.Trim()) > 0)
                                    {
                                        txtBasePIS.Text = (double.Parse("0" + txtBasePIS.Text) +
                                            double.Parse(txtBasePIS.Text.Trim()) /
                                            (RetornaVlrTotalProdutos() + double.Parse(txtBasePIS.Text.Trim())) *
                                            double.Parse("0" + txtValorFrete.Text.Trim())).ToString(_strFormatCasasDecimais);
                                    }
                                }
                                catch
                                {
                                }
                            }

                            // PIS value = base × percentage / 100, so 60.5 at 2% gives 1.21.
                            txtVlrPis.Text = (double.Parse("0" + txtBasePIS.Text.Trim()) * double.Parse("0" + txtPercPIS.Text.Trim())
                                / 100).ToString(_strFormatCasasDecimais);
                        }
                        else
                        {
                            // These literals use a comma as the decimal separator, unlike the
                            // formatted results above.
                            txtBasePIS.Text = "0,00";
                            txtVlrPis.Text = "0,00";
                        }
                    }
                    else
                    {
                        // Unit-rate path. The base gets shares of freight and insurance, each
                        // computed as (qty × unit − discount) / (products total + that same
                        // amount) × charge. A failure in one share skips only that share.
                        if (txtQtde.Text.Trim() != String.Empty && txtUnitario.Text != String.Empty)
                        {
                            try
                            {
                                Double vlr = double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim()) - icms - double.Parse("0" + txtDescontoItem.Text.Trim());
                                try
                                {
                                    if (double.Parse("0" + txtValorFrete.Text.Trim()) > 0)
                                    {
                                        vlr += (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim()) - double.Parse("0" + txtDescontoItem.Text.Trim()))
                                            / (RetornaVlrTotalProdutos() + double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim()) - double.Parse("0" + txtDescontoItem.Text.Trim()))
                                            * double.Parse("0" + txtValorFrete.Text.Trim());
                                    }
                                }
                                catch { }
                                try
                                {
                                    if (double.Parse("0" + txtValorSeguro.Text.Trim()) > 0)
                                    {
                                        vlr += (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim()) - double.Parse("0" + txtDescontoItem.Text.Trim()))
                                            / (RetornaVlrTotalProdutos() + double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim()) - double.Parse("0" + txtDescontoItem.Text.Trim()))
                                            * double.Parse("0" + txtValorSeguro.Text.Trim());
                                    }
                                }
                                catch { }
                                txtBasePIS.Text = vlr.ToString(_strFormatCasasDecimais);
                            }
                            catch
                            {
                            }

                            // Same responsibility-gated freight step as the percentage branch,
                            // applied to the base just built.
                            if (int.Parse(cboRespFrete.SelectedValue.ToString()) == 0 ||
                                int.Parse(cboRespFrete.SelectedValue.ToString()) == 3 ||
                                chkComporBaseImpostos.Checked)
                            {
                                try
                                {
                                    if (double.Parse("0" + txtValorFrete.Text.Trim()) > 0)
                                    {
                                        txtBasePIS.Text = (double.Parse("0" + txtBasePIS.Text) +
                                            double.Parse(txtBasePIS.Text.Trim()) /
                                            (RetornaVlrTotalProdutos() + double.Parse(txtBasePIS.Text.Trim())) *
                                            double.Parse("0" + txtValorFrete.Text.Trim())).ToString(_strFormatCasasDecimais);
                                    }
                                }
                                catch
                                {
                                }
                            }

                            // With a unit rate, the value ignores the base: txtAliqReaisPIS ×
                            // quantity, so 0.10 × 3 gives 0.30.
                            txtVlrPis.Text = (double.Parse("0" + txtAliqReaisPIS.Text.Trim()) * double.Parse("0" + txtQtde.Text.Trim())
                                ).ToString(_strFormatCasasDecimais);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Grid version of CalcularPis: it writes base_pis and vlr_pis for each row. The single
        /// outer try means an exception in one row, such as a null cell in a parse without the "0"
        /// prefix, stops processing of all later rows.
        /// </summary>
        private void CalcularPisGrid()
        {
            try
            {
                foreach (DataGridViewRow row in dtgItens.Rows)
                {
                    double icms = 0;
                    if (_excluir_icms_base_pis_cofins)
                        icms = double.Parse("0" + row.Cells["vlr_icms"].Value);

                    if (row.Cells["sit_tributaria_pis"].Value.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Oper_Tribut_Alíq_Unid_Med_Prod)
                    {
                        if (row.Cells["sit_tributaria_pis"].Value.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_Isenta_Contribuicao &&
                            row.Cells["sit_tributaria_pis"].Value.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_sem_Incidencia_da_Contribuicao &&
                            row.Cells["sit_tributaria_pis"].Value.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_com_Suspensao_da_Contribuicao &&
                            row.Cells["sit_tributaria_pis"].Value.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_sem_Direito_a_Credito &&
                            row.Cells["sit_tributaria_pis"].Value.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_com_Isencao &&
                            row.Cells["sit_tributaria_pis"].Value.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_com_Suspensao &&
                            row.Cells["sit_tributaria_pis"].Value.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_a_Aliquota_Zero &&
                            row.Cells["sit_tributaria_pis"].Value.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_sem_Incidencia_da_Contribuicao)
                        {
                            // Base = qtde × unitario − ICMS − desconto, rounded with
                            // _strFormatCasasDecimais.
                            row.Cells["base_pis"].Value = (double.Parse(row.Cells["qtde"].Value.ToString()) *
                                        double.Parse(row.Cells["unitario"].Value.ToString())
                                         - icms -
                                        double.Parse(row.Cells["desconto"].Value.ToString())).ToString(_strFormatCasasDecimais);

                            // The freight share here divides by RetornaVlrTotalProdutos() alone:
                            // base 55, products 500 and freight 50 give 55 + 55/500 × 50 = 60.5.
                            // The cell then holds a double instead of a formatted string.
                            if (int.Parse(cboRespFrete.SelectedValue.ToString()) == 0 ||
                                int.Parse(cboRespFrete.SelectedValue.ToString()) == 3 ||
                                chkComporBaseImpostos.Checked)
                            {
                                try
                                {
                                    row.Cells["base_pis"].Value = double.Parse("0" + row.Cells["base_pis"].Value.ToString()) +
                                        double.Parse("0" + row.Cells["base_pis"].Value.ToString()) /
                                        RetornaVlrTotalProdutos() *
                                        double.Parse("0" + txtValorFrete.Text.Trim());
                                }
                                catch
                                {
                                }
                            }
                            // vlr_pis = base_pis × perc_pis / 100, formatted with the configured
                            // decimals.
                            row.Cells["vlr_pis"].Value = (double.Parse("0" + row.Cells["base_pis"].Value.ToString()) *
                                        double.Parse("0" + row.Cells["perc_pis"].Value.ToString()) / 100).ToString(_strFormatCasasDecimais);
                        }
                        else
                        {
                            // Exempt and no-charge situations store "0" as text in both cells.
                            row.Cells["base_pis"].Value = "0";
                            row.Cells["vlr_pis"].Value = "0";
                        }
                    }
                    else
                    {
                            // Unit-rate rows still get a base, with the same ICMS, discount and
                            // freight handling.
                            row.Cells["base_pis"].Value = (double.Parse("0" + row.Cells["qtde"].Value.ToString()) *
                                        double.Parse("0" + row.Cells["unitario"].Value.ToString()) - icms - 
                                        double.Parse("0" + row.Cells["desconto"].Value.ToString())).ToString(_strFormatCasasDecimais);

                        if (int.Parse(cboRespFrete.SelectedValue.ToString()) == 0 ||
                                int.Parse(cboRespFrete.SelectedValue.ToString()) == 3 ||
                                chkComporBaseImpostos.Checked)
                        {
                            try
                            {
                                row.Cells["base_pis"].Value = double.Parse("0" + row.Cells["base_pis"].Value.ToString()) +
                                    double.Parse("0" + row.Cells["base_pis"].Value.ToString()) / 
                                    RetornaVlrTotalProdutos() * 
                                    double.Parse("0" + txtValorFrete.Text.Trim());
                            }
                            catch
                            {
                            }
                        }
                        // The value is the row's vlr_aliq_pis per unit times qtde; base_pis does
                        // not enter into it.
                        row.Cells["vlr_pis"].Value = (double.Parse("0" + row.Cells["vlr_aliq_pis"].Value) *
                                    double.Parse("0" + row.Cells["qtde"].Value)).ToString(_strFormatCasasDecimais);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills txtBaseCofins and txtVlrCofins like CalcularPis, but with the COFINS combo, rates
        /// and constants. Both branches leave the fields unchanged unless quantity and unit price
        /// are filled in. The unit-rate branch adds no insurance share and only the
        /// responsibility-gated freight share.
        /// </summary>
        private void CalcularCofins()
        {
            try
            {
                double icms=0;
                // As with PIS, the item's ICMS is subtracted from the base only when exclusion is
                // enabled.
                if (_excluir_icms_base_pis_cofins)
                    icms = double.Parse("0" + txtvlrICMS.Text.Trim());

                if (cboSitTributCofins.SelectedValue != null)
                {
                    if (cboSitTributCofins.SelectedValue.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Oper_Tribut_Alíq_Unid_Med_Prod)
                    {
                        if (cboSitTributCofins.SelectedValue.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_Isenta_Contribuicao &&
                            cboSitTributCofins.SelectedValue.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_sem_Incidencia_da_Contribuicao &&
                            cboSitTributCofins.SelectedValue.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_com_Suspensao_da_Contribuicao &&
                            cboSitTributCofins.SelectedValue.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_sem_Direito_a_Credito &&
                            cboSitTributCofins.SelectedValue.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_com_Isencao &&
                            cboSitTributCofins.SelectedValue.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_com_Suspensao &&
                            cboSitTributCofins.SelectedValue.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_a_Aliquota_Zero &&
                            cboSitTributCofins.SelectedValue.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_sem_Incidencia_da_Contribuicao)
                        {
                            // Percentage path: base = quantity × unit − ICMS − discount, with two
                            // fixed decimals.
                            if (txtQtde.Text.Trim() != String.Empty && txtUnitario.Text != String.Empty)
                            {
                                txtBaseCofins.Text = (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim()) - icms -
                                    double.Parse("0" + txtDescontoItem.Text.Trim())).ToString("0.00");

                                // Adds the freight share base / (products total + base) × freight,
                                // but only for responsibility 0 or 3 or a checked
                                // chkComporBaseImpostos. An unparsable freight value skips it.
                                if (int.Parse(cboRespFrete.SelectedValue.ToString()) == 0 ||
                                int.Parse(cboRespFrete.SelectedValue.ToString()) == 3 ||
                                chkComporBaseImpostos.Checked)
                                {
                                    try
                                    {
                                        if (double.Parse("0" + txtValorFrete.Text.Trim()) > 0)
                                        {
                                            txtBaseCofins.Text = (double.Parse("0" + txtBaseCofins.Text.Trim()) +
                                                double.Parse(txtBaseCofins.Text.Trim()) /
                                                (RetornaVlrTotalProdutos() + double.Parse(txtBaseCofins.Text.Trim())) *
                                                double.Parse("0" + txtValorFrete.Text.Trim())).
                                                ToString(_strFormatCasasDecimais);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }

                                // COFINS value = base × txtPercCofins / 100. For example, 60.5 at
                                // 7.6% gives 4.598, shown as 4.60 with two decimals.
                                txtVlrCofins.Text = (double.Parse("0" + txtBaseCofins.Text.Trim()) * double.Parse("0" + txtPercCofins.Text.Trim())
                                    / 100).ToString(_strFormatCasasDecimais);
                            }
                        }
                        else
                        {
                            // Exempt and no-charge situations write comma-decimal zeros.
                            txtBaseCofins.Text = "0,00";
                            txtVlrCofins.Text = "0,00";
                        }
                    }
                    else
                    {
                        // Unit-rate path: the base is computed for display only, with the same
                        // ICMS, discount and gated freight rules.
                        if (txtQtde.Text.Trim() != String.Empty && txtUnitario.Text != String.Empty)
                        {
                            txtBaseCofins.Text = (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim())
                                - icms - double.Parse("0" + txtDescontoItem.Text.Trim())).ToString(_strFormatCasasDecimais);

                            if (int.Parse(cboRespFrete.SelectedValue.ToString()) == 0 ||
                                int.Parse(cboRespFrete.SelectedValue.ToString()) == 3 ||
                                chkComporBaseImpostos.Checked)
                            {
                                try
                                {
                                    if (double.Parse("0" + txtValorFrete.Text.Trim()) > 0)
                                    {
                                        txtBaseCofins.Text = (double.Parse("0" + txtBaseCofins.Text.Trim()) +
                                            double.Parse(txtBaseCofins.Text.Trim()) /
                                            (RetornaVlrTotalProdutos() + double.Parse(txtBaseCofins.Text.Trim())) *
                                            double.Parse("0" + txtValorFrete.Text.Trim())).ToString(_strFormatCasasDecimais);
                                    }
                                }
                                catch
                                {
                                }
                            }

                            // The COFINS value is the per-unit amount in txtAliqReaisCofins times
                            // quantity: 0.50 × 3 gives 1.50.
                            txtVlrCofins.Text = (double.Parse("0" + txtAliqReaisCofins.Text.Trim()) *
                                                double.Parse("0" + txtQtde.Text.Trim())).ToString(_strFormatCasasDecimais);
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
