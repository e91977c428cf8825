/*
 * Fills the sales order form from stored data. PesquisarCliente looks a client up by code or by
 * typed CPF/CNPJ, then copies its document, names, e-mails, contact, delivery address, price list,
 * payment type and seller into the form. EditarItens loads one grid row back into the item edit
 * fields and, unless the call is view-only, removes that row from the grid. HabilitaCampos
 * switches the order inputs and buttons together. The Carregar methods bind the representative and
 * tax-situation combos, each with a "..." item first. Many SelectedValue assignments in the first
 * two methods rely on those combos already being bound, and form fields such as _fk_cod_clie,
 * _fk_cod_kit and _fk_seq_cod_produto carry state between calls.
 */
using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BarcodeLib;

namespace VendaBalcao
{
    public partial class frmPedidoVendas : Form
    {

        #region Métodos

        /// <summary>
        /// Pesquisar Cliente
        /// </summary>
        private void PesquisarCliente()
        {
            // Builds the filter passed to ClienteFacade. The client code kept in _fk_cod_clie is
            // the starting point, and a typed CPF/CNPJ replaces it when present.
            Cliente pesquisa = new Cliente();
            if (_fk_cod_clie != 0)
            {
                // The round trip through a string only copies the stored number into the filter's
                // code.
                pesquisa.cod_clie = int.Parse(_fk_cod_clie.ToString());
            }

            // Strips the mask characters _ - . , and / so an untouched mask counts as no document.
            // For example, "123.456.789-01" becomes "12345678901".
            if (txtCnpjCpf.Text.ToString().Replace("_", "").Replace("-", "").Replace(".", "").Replace(",", "").Replace("/", "").Trim() != string.Empty)
            {
                // Clearing the code makes the search go by document alone, so a typed CPF/CNPJ
                // takes precedence over a client associated earlier.
                pesquisa.cod_clie = null;
                pesquisa.cpf_cnpj_clie = txtCnpjCpf.Text.ToString().Replace("_", "").Replace("-", "").Replace(".", "").Replace(",", "").Replace("/", "").Trim();

            }
            // With neither a code nor a document, no search runs and the form is left as it is.
            if (_fk_cod_clie != 0 || !string.IsNullOrEmpty(pesquisa.cpf_cnpj_clie))
            {
                // When the user and company have a billing seller, that seller's code is added to
                // the filter.
                string fk_cod_vendedor = Utilitario.Instance.RetornaVendedorFaturamento(_CodUsuario, _CodEmp);

                if (!string.IsNullOrEmpty(fk_cod_vendedor))
                    pesquisa.fk_cod_vendedor = fk_cod_vendedor;

                List<Cliente> lista = ClienteFacade.Instance.ListCliente(pesquisa);
                // Only the first match is used. An empty result changes nothing on the form.
                if (lista.Count > 0)
                {
                    // Não permite associar ao pedido um cliente desativado no cadastro.
                    if (lista[0].desativado == "S")
                    {
                        // Falls back to "(Não informado)" when no reason was stored.
                        string Msg_Desativado_Motivo = (string.IsNullOrEmpty(lista[0].desativado_motivo)) ? "(Não informado)" : lista[0].desativado_motivo;
                        MessageBox.Show("O cliente encontra-se desativado no cadastro.\r\n" +
                            "Motivo: " + Msg_Desativado_Motivo, "Não é possível associar o cliente...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        // Resets the stored code so the disabled client is not associated. The
                        // return happens before any field is filled.
                        _fk_cod_clie = 0;

                        return;
                    }

                    // Stores the found code, so a later call with no typed document searches by
                    // this code.
                    _fk_cod_clie = lista[0].cod_clie.GetValueOrDefault();
                    //Gerente
                    try
                    {
                        // A failing manager assignment is ignored and filling goes on.
                        cboGerente.SelectedValue = lista[0].fk_cod_gerente;
                    }
                    catch
                    {
                    }
                    //MT
                    if (lista[0].uf_com == "MT")
                    {
                        // The CNAE is copied only for clients whose state is MT and only when it
                        // is non-empty. Otherwise the box keeps its current text.
                        if (lista[0].cnae != null && !lista[0].cnae.ToString().Equals(string.Empty))
                            txtCNAE.Text = lista[0].cnae;
                    }

                    // Picks the input mask from the stored document. More than 11 characters after
                    // removing dots and dashes gets the CNPJ mask, and exactly 11 characters gets
                    // the CPF mask. A document starting with EXP, or no document, gets no mask.
                    // For example, "12345678000190" has 14 digits and takes the CNPJ mask.
                    if (string.IsNullOrEmpty(lista[0].cpf_cnpj_clie))
                    {
                        txtCnpjCpf.Mask = string.Empty;
                    }
                    else if (lista[0].cpf_cnpj_clie.ToString().Trim().Replace(".", "").Replace("-", "").Length > 11)
                    {
                        txtCnpjCpf.Mask = "00,000,000/0000-00";
                    }
                    else if (lista[0].cpf_cnpj_clie.ToString().Trim().Length == 11)
                    {
                        txtCnpjCpf.Mask = "000,000,000-00";
                    }
                    else if (lista[0].cpf_cnpj_clie.ToString().Trim().Substring(0, 3).ToUpper() == "EXP")
                    {
                        txtCnpjCpf.Mask = string.Empty;
                    }

                    // The SUFRAMA flag and the client's state are kept in form fields for use
                    // outside this method.
                    _cliente_suframa = lista[0].suframa.ToUpper().Equals("S");
                    _uf_cliente = lista[0].uf_com;
                    //Dados do Cliente
                    txtCnpjCpf.Text.Replace(",", ".");
                    txtCliente.Text = lista[0].nome_fant_clie.ToString();
                    txtCnpjCpf.Text = lista[0].cpf_cnpj_clie.ToString();
                    // Joins the two e-mails with a comma and turns blank ones into empty text. For
                    // example, with only email1 "a@b" the result is ",a@b".
                    _email_cliente = (!(lista[0].email != null && !(lista[0].email.Trim() == string.Empty)) ? "" : lista[0].email) + "," +
                            (!(lista[0].email1 != null && !(lista[0].email1.Trim() == string.Empty)) ? "" : lista[0].email1);
                    txtRazao_Social.Text = lista[0].razao_soc_clie;

                    txtUF_Cli.Text = lista[0].uf_com;

                    // The responsible party's name and document are copied. A failure here is
                    // ignored.
                    try
                    {
                        //Exibir o responsável caso seja necessário.
                        txtClienteResp.Text = lista[0].razao_soc_clie_resp;
                        txtCpfCnpjResp.Text = lista[0].cpf_cnpj_clie_resp;
                    }
                    catch
                    {

                    }
                    try
                    {
                        // Selects the client's price list, then calls the change handler directly
                        // with null arguments so its work runs as if the user had picked the list.
                        cboListaPreco.SelectedValue = lista[0].fk_id_lista_preco;
                        cboListaPreco_SelectedIndexChanged(null, null);

                    }
                    catch
                    {
                    }

                    // Builds the observation text from the delivery address, which is written only
                    // when endereco_entr is not empty.
                    string Obs_Entrega = string.Empty;
                    if (lista[0].endereco_entr != string.Empty)
                    {
                        Obs_Entrega = "Endereço de Entrega: " + lista[0].endereco_entr + ", " + lista[0].numr_entr +
                            " - " + lista[0].complemento_entr + " - " + lista[0].bairro_entr + " - " + lista[0].nome_cida_entr + "/" + lista[0].uf_res;

                        if (lista[0].cep_entr != string.Empty)
                        {
                            // An 8-character CEP gets a dash, so "01310100" becomes "01310-100".
                            // Other lengths are shown as stored.
                            Obs_Entrega += " - CEP: " + ((lista[0].cep_entr.Length != 8) ? lista[0].cep_entr :
                                lista[0].cep_entr.Substring(0, 5) + "-" + lista[0].cep_entr.Substring(5, 3));
                        }
                    }

                    if (!string.IsNullOrEmpty(lista[0].inf_adicionais))
                    {
                        // Additional information goes after " | ", even when no address was
                        // written before it.
                        Obs_Entrega += " | " + lista[0].inf_adicionais;
                    }

                    // Replaces whatever was in the observations box.
                    txtObservacoes.Text = Obs_Entrega;

                    if (!string.IsNullOrEmpty(lista[0].telefone_comr))
                    {
                        // The commercial phone and area code are copied only when the phone is
                        // filled in.
                        txtDdd.Text = lista[0].ddd_comr;
                        txtTelefone.Text = lista[0].telefone_comr;

                    }

                    // Focus moves to the payment condition once the client data is in place.
                    cboCondPagto.Focus();

                    if (lista[0].fk_id_tipo_pagto != null)
                    {
                        // Stores the client's payment type code, or 0 when the client has none.
                        _fk_forma_pagto_clie = int.Parse(lista[0].fk_id_tipo_pagto.ToString());
                    }
                    else
                        _fk_forma_pagto_clie = 0;

                    //Torna o combo de vendedor desabilitado se 
                    // o vendedor no cadastro do cliente estiver preenchido
                    if (!string.IsNullOrEmpty(lista[0].fk_cod_vendedor))
                    {
                        // The client's own seller is selected. The combo stays editable only for a
                        // master user, where the flag is "S" compared case-insensitively.
                        cboVendedor.SelectedValue = int.Parse(lista[0].fk_cod_vendedor);
                        cboVendedor.Enabled = _UsuarioMaster.ToUpper() == "S";
                    }
                    else
                    {
                        // With no seller on the client, the combo is unlocked and set to its first
                        // item, which is the "..." entry once CarregarGerenteVendedor has bound
                        // it.
                        cboVendedor.Enabled = true;
                        if (cboVendedor.Items.Count > 0)
                            cboVendedor.SelectedIndex = 0;
                        else
                            cboVendedor.SelectedIndex = -1;
                    }

                }
            }
        }

        /// <summary>
        /// Carregar os itens na grid para editar
        /// </summary>
        /// <param name="line"></param>
        /// <param name="bSomenteConsulta"></param>
        private void EditarItens(int line, bool bSomenteConsulta)
        {

            // Runs only while the product code box is empty and the grid has rows. Because this
            // method fills txtCodigo, later calls do nothing until that box is cleared again.
            if (txtCodigo.Text == string.Empty)
            {
                if (dtgItens.Rows.Count > 0)
                {
                    try
                    {
                        // Each cell is read in its own try with an empty catch. A missing column
                        // or null value leaves that control unchanged, and the remaining fields
                        // still load.
                        txtProduto.Text = dtgItens.Rows[line].Cells["nome_produto"].Value.ToString();
                    }
                    catch
                    {
                    }

                    try
                    {
                        // Quantity goes through TrataQuantidade. The unit price is formatted with
                        // _CasasDecimais decimal places.
                        txtQtde.Text = Utilitario.Instance.TrataQuantidade(
                            double.Parse(dtgItens.Rows[line].Cells["qtde"].Value.ToString()));
                    }
                    catch
                    {
                    }

                    try
                    {
                        txtUnitario.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais,
                            double.Parse(dtgItens.Rows[line].Cells["unitario"].Value.ToString()));
                    }
                    catch
                    {
                    }

                    try
                    {
                        // A row without ref_cfop selects the CFOP by its code, and a row with one
                        // selects it by its description text.
                        if (string.IsNullOrEmpty(dtgItens.Rows[line].Cells["ref_cfop"].Value.ToString()))
                            cboCfop.SelectedValue = dtgItens.Rows[line].Cells["cod_cfop"].Value.ToString();
                        else
                            cboCfop.Text = dtgItens.Rows[line].Cells["dsc_cfop"].Value.ToString();

                        // If nothing was selected, the company's CFOP list is reloaded and the
                        // same selection is tried once more.
                        if (cboCfop.SelectedValue == null)
                        {
                            CarregarListaCFOP(_CodEmp);

                            if (dtgItens.Rows[line].Cells["ref_cfop"].Value.ToString().Equals(string.Empty))
                                cboCfop.SelectedValue = dtgItens.Rows[line].Cells["cod_cfop"].Value.ToString();
                            else
                                cboCfop.Text = dtgItens.Rows[line].Cells["dsc_cfop"].Value.ToString();

                        }
                    }
                    catch
                    {
                    }

                    try
                    {
                        // For the listed situations, which are the ST codes ending 10, 30, 60 and
                        // 70 and the CSOSN codes 101, 201 and 202, the ST percentage, ST base
                        // reduction and pauta value are loaded too.
                        if (dtgItens.Rows[line].Cells["sit_tributaria_ICMS"].Value.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Tributada_Com_Cobranca_de_ICMS_por_Subst_Tribut_10
                            || dtgItens.Rows[line].Cells["sit_tributaria_ICMS"].Value.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Com_Reducao_de_base_de_Calculo_e_Cobranca_de_ICMS_por_Subst_Tribut_70
                            || dtgItens.Rows[line].Cells["sit_tributaria_ICMS"].Value.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30
                            || dtgItens.Rows[line].Cells["sit_tributaria_ICMS"].Value.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.ICMS_Cobrado_Anteriormente_por_Subst_Tribut_60

                            || dtgItens.Rows[line].Cells["sit_tributaria_ICMS"].Value.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN201
                            || dtgItens.Rows[line].Cells["sit_tributaria_ICMS"].Value.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN101
                            || dtgItens.Rows[line].Cells["sit_tributaria_ICMS"].Value.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN202)
                        {

                            try
                            {
                                txtp_icms.Text = dtgItens.Rows[line].Cells["perc_icems"].Value.ToString();
                                txtICMSST.Text = dtgItens.Rows[line].Cells["perc_icms_st"].Value.ToString();
                                txtPercRedST.Text = dtgItens.Rows[line].Cells["pRedBCST"].Value.ToString();
                                txtVlrPauta.Text = dtgItens.Rows[line].Cells["vlr_pauta"].Value.ToString();
                            }
                            catch
                            {
                                // If any of those reads fails, both ICMS percentages are set to 0,
                                // even if the first one had loaded.
                                txtp_icms.Text = "0";
                                txtICMSST.Text = "0";
                            }


                        }
                        else
                        {
                            // Other situations load only the ICMS percentage.
                            txtp_icms.Text = dtgItens.Rows[line].Cells["perc_icems"].Value.ToString();
                        }
                    }
                    catch
                    {
                    }

                    try
                    {
                        txtp_ipi.Text = dtgItens.Rows[line].Cells["perc_ipi"].Value.ToString();
                    }
                    catch
                    {
                    }
                    //Remessa
                    try
                    {
                        cboProducaoEscala.SelectedValue = dtgItens.Rows[line].Cells["item_escala_relevante"].Value.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        txtCnpjFabricante.Text = dtgItens.Rows[line].Cells["item_cnpj_fabricante"].Value.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        txtCodBeneficioFiscal.Text = dtgItens.Rows[line].Cells["item_codigo_beneficio_fiscal"].Value.ToString();
                    }
                    catch
                    {
                    }
                    //Fim Remessa
                    try
                    {
                        // The kit code defaults to empty text. Whether it is empty decides,
                        // further down, if the barcode is looked up in the kit composition or in
                        // the product registry.
                        _fk_cod_kit = dtgItens.Rows[line].Cells["fk_cod_kit"].Value.ToString();
                    }
                    catch
                    {
                        _fk_cod_kit = string.Empty;
                    }

                    try
                    {
                        // The product sequence defaults to 0. It is used for the product lookup
                        // further down and for the price-list button's visibility.
                        _fk_seq_cod_produto = int.Parse(dtgItens.Rows[line].Cells["fk_seq_cod_produto"].Value.ToString());

                    }
                    catch
                    {
                        _fk_seq_cod_produto = 0;
                    }
                    try
                    {
                        _cod_cest = dtgItens.Rows[line].Cells["cod_cest"].Value.ToString();

                    }
                    catch
                    {
                        _cod_cest = string.Empty;
                    }


                    try
                    {
                        // These grid values are provisional, because the kit or product lookup
                        // near the end overwrites both boxes when it finds a record.
                        txtCodigo.Text = dtgItens.Rows[line].Cells["cod_barras"].Value.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        txtCodProduto.Text = dtgItens.Rows[line].Cells["cod_produto"].Value.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        // The ST base is kept as a number in _base_calculo_st and shown with two
                        // decimals, so 123.456 is shown as 123.46.
                        _base_calculo_st = double.Parse(dtgItens.Rows[line].Cells["base_icms_st"].Value.ToString());
                        txtBaseICMSST.Text = _base_calculo_st.ToString("0.00");
                    }
                    catch
                    {

                    }
                    try
                    {
                        // The ST value is kept the same way in _valor_icms_st.
                        _valor_icms_st = double.Parse(dtgItens.Rows[line].Cells["vlr_icms_st"].Value.ToString());
                        txtVlrICMSSt.Text = _valor_icms_st.ToString("0.00");
                    }
                    catch
                    {

                    }
                    try
                    {
                        cboSitTributICMS.SelectedValue = dtgItens.Rows[line].Cells["sit_tributaria_ICMS"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        cboSitTributICMS.SelectedValue = dtgItens.Rows[line].Cells["sit_tributaria_ICMS"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        txtvlrICMS.Text = double.Parse(dtgItens.Rows[line].Cells["vlr_icms"].Value.ToString()).ToString("0.00");
                    }
                    catch
                    {

                    }
                    try
                    {
                        // _iva holds the numeric value, and the box shows it with two decimals.
                        _iva = double.Parse(dtgItens.Rows[line].Cells["iva"].Value.ToString());
                        txtIVA.Text = double.Parse(dtgItens.Rows[line].Cells["iva"].Value.ToString()).ToString("0.00");
                    }
                    catch
                    {

                    }
                    try
                    {
                        txtRedICMS.Text = dtgItens.Rows[line].Cells["perc_red_bc"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        // This box is filled again from the base_icms column below, which replaces
                        // this value whenever that cell is readable.
                        txtBaseICMS.Text = dtgItens.Rows[line].Cells["vlr_bc_II"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        // The tax-situation combos bind by code, so these cell values have to
                        // match the ValueMember codes set in the Carregar methods.
                        cboSitTributIPI.SelectedValue = dtgItens.Rows[line].Cells["sit_tributaria_ipi"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        cboEnqIPI.SelectedValue = dtgItens.Rows[line].Cells["cenq_ipi"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        txtBaseICMS.Text = dtgItens.Rows[line].Cells["base_icms"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        txtBaseIPI.Text = dtgItens.Rows[line].Cells["base_ipi"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        txtVlrIPI.Text = dtgItens.Rows[line].Cells["vlr_ipi"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        cboSitTributPis.SelectedValue = dtgItens.Rows[line].Cells["sit_tributaria_pis"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        txtBasePIS.Text = dtgItens.Rows[line].Cells["base_pis"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        txtPercPIS.Text = dtgItens.Rows[line].Cells["perc_pis"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        txtAliqReaisPIS.Text = dtgItens.Rows[line].Cells["vlr_aliq_pis"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        txtVlrPis.Text = dtgItens.Rows[line].Cells["vlr_pis"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        cboSitTributCofins.SelectedValue = dtgItens.Rows[line].Cells["sit_tributaria_cofins"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        txtBaseCofins.Text = dtgItens.Rows[line].Cells["base_cofins"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        txtPercCofins.Text = dtgItens.Rows[line].Cells["perc_cofins"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        txtAliqReaisCofins.Text = dtgItens.Rows[line].Cells["vlr_aliq_cofins"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        txtVlrCofins.Text = dtgItens.Rows[line].Cells["vlr_cofins"].Value.ToString();
                    }
                    catch
                    {

                    }

                    // Desconto is the row's total discount, Percent its percentage and DescValor
                    // the discount per unit. All three start at 0, and TryParse leaves 0 for
                    // unreadable text.
                    double Desconto = 0;
                    double Percent = 0;
                    double DescValor = 0;

                    try
                    {
                        double.TryParse(dtgItens.Rows[line].Cells["desconto"].Value.ToString(), out Desconto);
                        txtDescontoItem.Text = Desconto.ToString("0.00");
                    }
                    catch
                    {

                    }
                    try
                    {
                        double.TryParse(dtgItens.Rows[line].Cells["perc_desconto"].Value.ToString(), out Percent);
                        // A positive percentage selects the first discount mode.
                        if (Percent > 0) cboDesconto.SelectedIndex = 0;
                        txtDescontoPerc.Text = Percent.ToString("0.00");
                    }
                    catch
                    {

                    }
                    try
                    {
                        double.TryParse(dtgItens.Rows[line].Cells["valor_desconto"].Value.ToString(), out DescValor);
                        // The per-unit mode is used only when there is a total discount and no
                        // percentage. A missing per-unit value is derived as total over quantity,
                        // so 10.00 over 4 units gives 2.5, shown as "2.500".
                        if ((Desconto > 0) && (Percent == 0))
                        {
                            if (DescValor == 0)
                                DescValor = Desconto / double.Parse(dtgItens.Rows[line].Cells["qtde"].Value.ToString());

                            if (DescValor > 0) cboDesconto.SelectedIndex = 1;
                            txtDescontoValor.Text = DescValor.ToString("0.000");
                        }
                    }
                    catch
                    {

                    }
                    // CalcularDesconto is called only once the discount boxes and mode hold this
                    // row's values.
                    CalcularDesconto();
                    try
                    {
                        // A "%" label means percentage mode. Otherwise the stored total commission
                        // is turned into a unit value, so 30.00 over 3 units shows 10.
                        if (lblPercComissaoGerente.Text == "%")
                        {
                            txtComissaoGerente.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, double.Parse(dtgItens.Rows[line].Cells["perc_comissao_gerente"].Value.ToString()));
                        }
                        else
                        {
                            //  Convertendo o valor total de comissão em valor unitário
                            txtComissaoGerente.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais,
                                double.Parse(dtgItens.Rows[line].Cells["vlr_comissao_gerente"].Value.ToString()) / double.Parse(dtgItens.Rows[line].Cells["qtde"].Value.ToString()));
                        }
                    }
                    catch
                    {
                    }

                    try
                    {
                        if (lblPercComissaoVendedor.Text == "%")
                        {
                            txtComissaoVendedor.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, double.Parse(dtgItens.Rows[line].Cells["perc_comissao_vendedor"].Value.ToString()));
                        }
                        else
                        {
                            //  Convertendo o valor total de comissão em valor unitário
                            txtComissaoVendedor.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, double.Parse(dtgItens.Rows[line].Cells["vlr_comissao_vendedor"].Value.ToString()) / double.Parse(dtgItens.Rows[line].Cells["qtde"].Value.ToString()));
                        }
                    }
                    catch
                    {
                    }

                    try
                    {
                        // The delivery date is parsed with the current culture and shown as
                        // dd/MM/yyyy.
                        txtDtEntrega.Text = DateTime.Parse(dtgItens.Rows[line].Cells["dt_entrega"].Value.ToString()).ToString("dd/MM/yyyy");
                    }
                    catch
                    {
                    }

                    try
                    {
                        txtQtdeFazenda.Text = dtgItens.Rows[line].Cells["qtde_confronto"].Value.ToString();
                    }
                    catch
                    {
                    }

                    // These three reads are outside any try, so an exception from a missing cell
                    // or null value here leaves the method.
                    txtvlrICMS.Text = dtgItens.Rows[line].Cells["vlr_icms"].Value.ToString();
                    txtBaseICMS.Text = dtgItens.Rows[line].Cells["base_icms"].Value.ToString();
                    txtVlrIPI.Text = dtgItens.Rows[line].Cells["vlr_ipi"].Value.ToString();

                    // Listar o nr. de lote na workflow do pedido
                    try
                    {
                        txtLote.Text = dtgItens.Rows[line].Cells["lote"].Value.ToString();
                    }
                    catch
                    {
                    }

                    // Listar a observação da entrega na workflow do pedido
                    try
                    {
                        txtObsEntrega.Text = dtgItens.Rows[line].Cells["obs_entrega"].Value.ToString();
                    }
                    catch
                    {
                    }

                    // Listar os vendedores 3 e 4
                    try
                    {
                        txtPercComissaoVendedor3.Text = dtgItens.Rows[line].Cells["perc_comissao_vendedor_3"].Value.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        txtVlrComissaoVendedor3.Text = dtgItens.Rows[line].Cells["vlr_comissao_vendedor_3"].Value.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        txtPercComissaoVendedor4.Text = dtgItens.Rows[line].Cells["perc_comissao_vendedor_4"].Value.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        txtVlrComissaoVendedor4.Text = dtgItens.Rows[line].Cells["vlr_comissao_vendedor_4"].Value.ToString();
                    }
                    catch
                    {
                    }
                    // Buscar o estoque
                    try
                    {
                        // On failure _IdEstoque keeps its previous value. The other fields here
                        // are reset instead.
                        _IdEstoque = int.Parse(dtgItens.Rows[line].Cells["fk_id_estoque"].Value.ToString());
                    }

                    catch
                    {
                    }

                    // Informações do orçamento.
                    try
                    {
                        _fk_cod_orcamento = int.Parse(dtgItens.Rows[line].Cells["fk_cod_orcamento"].Value.ToString());
                    }
                    catch
                    {
                        // Without a budget link, the code defaults to 0 and the item number to 1.
                        _fk_cod_orcamento = int.Parse("0");
                    }
                    try
                    {
                        _fk_item_orcamento = int.Parse(dtgItens.Rows[line].Cells["_fk_item_orcamento"].Value.ToString());
                    }
                    catch
                    {
                        _fk_item_orcamento = int.Parse("1");
                    }

                    try
                    {
                        // The item status is read only on the budget screen.
                        if (_Tela == ConfigTelaFrmPedidoVendas.OrcamentoVendas)
                            _StatusItem = int.Parse(dtgItens.Rows[line].Cells["status"].Value.ToString());
                    }
                    catch
                    {
                    }

                    // Editar o CNAE e o percentual de carga na grid e na edição caso seja MT

                    try
                    {
                        // On the order screen, the MT fields are disabled first and re-enabled
                        // only when the row's CNAE is neither empty nor "0".
                        if (_Tela == ConfigTelaFrmPedidoVendas.PedidoVendas)
                        {
                            HabilitarCamposMT(false);
                            if (!dtgItens.Rows[line].Cells["cnae"].Value.ToString().Equals(string.Empty) &&
                               !dtgItens.Rows[line].Cells["cnae"].Value.ToString().Equals("0"))
                            {
                                try
                                {

                                    txtCNAE.Text = dtgItens.Rows[line].Cells["cnae"].Value.ToString();
                                }
                                catch
                                {

                                }
                                try
                                {

                                    // Prefixing "0" lets an empty cell parse as 0, shown as
                                    // "0.00".
                                    txtPercCargaMedia.Text = double.Parse("0" + dtgItens.Rows[line].Cells["perc_carga_media"].Value.ToString()).ToString("0.00");
                                }
                                catch
                                {

                                }
                                HabilitarCamposMT(true);
                            }
                        }
                    }
                    catch
                    {

                    }

                    // Reloads the barcode and code from the registry. A kit is looked up by kit
                    // code in the composition, and any other item by product sequence. With no
                    // match, the grid values stay.
                    if (_fk_cod_kit != string.Empty)
                    {
                        ComposicaoProduto pKit = new ComposicaoProduto();
                        pKit.cod_kit = _fk_cod_kit.ToString();
                        List<ComposicaoProduto> lKit = ComposicaoProdutoFacade.Instance.ListComposicaoProduto(pKit);
                        if (lKit.Count > 0)
                        {
                            txtCodigo.Text = lKit[0].cod_barras.ToString();
                            txtCodProduto.Text = lKit[0].cod_kit;
                        }
                    }
                    else
                    {
                        Produto pProd = new Produto();
                        pProd.seq_cod_produto = _fk_seq_cod_produto;
                        List<Produto> lProduto = ProdutoFacade.Instance.ListProduto(pProd);
                        if (lProduto.Count > 0)
                        {
                            txtCodigo.Text = lProduto[0].cod_barras.ToString();
                            txtCodProduto.Text = lProduto[0].cod_produto;
                        }
                    }

                    // When not only viewing, the row is removed from the grid, and the item then
                    // lives only in the edit fields.
                    if (bSomenteConsulta == false)
                        Utilitario.Instance.RemoverLinha(dtgItens, line);

                    txtQtde.Focus();
                    txtQtde.SelectAll();

                    // The price-list search button appears only when a list other than the first
                    // entry is chosen and a product sequence is known.
                    btnPesqListaPreco.Visible = cboListaPreco.SelectedIndex > 0 && _fk_seq_cod_produto != 0;

                }
            }

        }

        /// <summary>
        /// Habilita os botões caso seja necessário
        /// </summary>
        /// <param name="bTipo"></param>
        private void HabilitaCampos(bool bTipo)
        {
            // One flag drives both Enabled on the inputs and Visible on the action buttons. False
            // gives a read-only view with those buttons hidden. Controls not listed here keep
            // their state.
            txtCliente.Enabled = bTipo;
            txtCnpjCpf.Enabled = bTipo;
            cboCondPagto.Enabled = bTipo;
            txtData.Enabled = bTipo;
            txtCodigo.Enabled = bTipo;
            txtCodProduto.Enabled = bTipo;
            txtQtde.Enabled = bTipo;
            txtUnitario.Enabled = bTipo;
            txtp_icms.Enabled = bTipo;
            txtp_ipi.Enabled = bTipo;
            cboCfop.Enabled = bTipo;
            txtValorFrete.Enabled = bTipo;
            txtValorSeguro.Enabled = bTipo;
            txtOutrasDesp.Enabled = bTipo;
            btnPesqCli.Visible = bTipo;
            btnPesqProduto.Visible = bTipo;
            btnSalvar.Visible = bTipo;
            btnAdicionar.Visible = bTipo;
            btnAdicionarTabTributo.Visible = bTipo;
            btnIncluirCliente.Visible = bTipo;
            btnIncluirCondPagto.Visible = bTipo;
            txtLote.Enabled = bTipo;
            btnPesqContato.Visible = bTipo;
            btnIncluirContato.Visible = bTipo;
            btnPesqLote.Visible = bTipo;
            btnPesqTransp.Visible = bTipo;
            btnIncluirTransportadora.Visible = bTipo;
            cboDesconto.Enabled = bTipo;
            txtDescontoValor.Enabled = bTipo;
            txtDescontoPerc.Enabled = bTipo;
            txtVolume.Enabled = bTipo;
        }

        /// <summary>
        /// Carregar os gerentes/vendedores
        /// </summary>
        private void CarregarGerenteVendedor()
        {
            // Non-manager representatives are fetched once. An empty catch means any failure
            // leaves the combos as they stood at that point.
            try
            {
                Representante r = new Representante();
                r.gerente = "N";
                lstVend = RepresentanteFacade.Instance.ListRepresentante(r);
                // lstVend2, lstVend3 and lstVend4 refer to the same list object as lstVend rather
                // than to copies.
                lstVend2 = lstVend;
                lstVend3 = lstVend;
                lstVend4 = lstVend;

                // Criando uma nova lista de vendedores para incluir o item "..."
                List<Representante> listaVend = new List<Representante>();

                // Criando uma nova lista de gerentes para incluir o item "..."
                List<Representante> listaGerente = new List<Representante>();

                // Each combo gets its own list so that WinForms does not share one currency
                // position between combos bound to the same source.
                List<Representante> listaVend3 = new List<Representante>();
                List<Representante> listaVend4 = new List<Representante>();

                // With no representatives, the seller combos are not bound at all.
                if (lstVend.Count > 0)
                {
                    cboVendedor.DisplayMember = "nome_vendedor";
                    cboVendedor.ValueMember = "cod_vendedor";
                    cboGerente.DisplayMember = "nome_vendedor";
                    cboGerente.ValueMember = "cod_vendedor";
                    cboVendedor3.DisplayMember = "nome_vendedor";
                    cboVendedor3.ValueMember = "cod_vendedor";
                    cboVendedor4.DisplayMember = "nome_vendedor";
                    cboVendedor4.ValueMember = "cod_vendedor";

                    //Carregando as listas
                    r = new Representante();
                    // A single "..." object with only a name is shared as the first item of all
                    // four lists. Its cod_vendedor is left at its default.
                    r.nome_vendedor = "...";
                    listaVend.Add(r);
                    listaGerente.Add(r);
                    listaVend3.Add(r);
                    listaVend4.Add(r);

                    foreach (Representante item in lstVend)
                    {
                        listaVend.Add(item);
                        listaGerente.Add(item);
                        listaVend3.Add(item);
                        listaVend4.Add(item);
                    }

                    //Populando as combos
                    cboVendedor.DataSource = listaVend;
                    cboGerente.DataSource = listaGerente;
                    cboVendedor3.DataSource = listaVend3;
                    cboVendedor4.DataSource = listaVend4;
                }

                // When manager commission is on, the manager combo is re-bound to representatives
                // flagged as managers, replacing the seller list bound above. The "..." item is
                // added even when no managers are returned.
                if (_comissao_gerente == "S")
                {
                    r = new Representante();
                    r.gerente = "S";
                    lstGerente = RepresentanteFacade.Instance.ListRepresentante(r);

                    // Criando uma nova lista de gerentes para incluir o item "..."
                    List<Representante> listaRepresentantes = new List<Representante>();

                    cboGerente.DisplayMember = "nome_vendedor";
                    cboGerente.ValueMember = "cod_vendedor";

                    //Carregando as listas
                    r = new Representante();
                    r.nome_vendedor = "...";
                    listaRepresentantes.Add(r);

                    if (lstGerente.Count > 0)
                    {
                        foreach (Representante item in lstGerente)
                        {
                            listaRepresentantes.Add(item);
                        }
                    }
                    cboGerente.DataSource = listaRepresentantes;

                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Preencher o campo com as combos Situação Tributação - ICMS
        /// </summary>
        private void CarregarSitTributICMS()
        {
            // Loads the ICMS situations for company _CodEmp and puts a "..." item first.
            try
            {
                List<SituacaoTribut_ICMS> lstSit_ICMS = new List<SituacaoTribut_ICMS>();
                SituacaoTribut_ICMS sittribut = new SituacaoTribut_ICMS();
                sittribut.fk_cod_emp = _CodEmp;
                List<SituacaoTribut_ICMS> lst = SituacaoTribut_ICMSFacade.Instance.ListSituacaoTribut_ICMS(sittribut);
                lstSit_ICMS = new List<SituacaoTribut_ICMS>(lst);

                // Criando uma nova lista de situações tributárias para incluir o item "..."
                List<SituacaoTribut_ICMS> lstProdComVirgula = new List<SituacaoTribut_ICMS>();

                // Criando um item vazio  
                SituacaoTribut_ICMS Opcao = new SituacaoTribut_ICMS();
                Opcao.descr = "...";
                lstProdComVirgula.Add(Opcao);

                foreach (var item in lstSit_ICMS)
                {
                    // The code is written into each returned object's descr, so code "10" with
                    // description "X" shows as "10 - X".
                    item.descr = item.sit_tribut_icms + " - " + item.descr;
                    lstProdComVirgula.Add(item);
                }

                // Atribui a nova lista para a fonte de dados da combo
                cboSitTributICMS.DisplayMember = "descr";
                // The value member is the situation code, which EditarItens matches against the
                // grid's sit_tributaria_ICMS cell.
                cboSitTributICMS.ValueMember = "sit_tribut_icms";
                cboSitTributICMS.DataSource = lstProdComVirgula;

                //Fim
            }
            catch
            {
            }
        }

        /// <summary>
        /// Preencher o campo com as combos Situação Tributação - IPI
        /// </summary>
        private void CarregarSitTributIPI()
        {
            try
            {
                List<SituacaoTribut_IPI> lstSit_IPI = new List<SituacaoTribut_IPI>();
                // Same pattern as for ICMS, but the filter is an empty object with no company set.
                lstSit_IPI = new List<SituacaoTribut_IPI>(SituacaoTribut_IPIFacade.Instance.ListSituacaoTribut_IPI(new SituacaoTribut_IPI()));

                // Criando uma nova lista de sit_tributaria_ipi para incluir o item "..."
                List<SituacaoTribut_IPI> lstSit_IPI2 = new List<SituacaoTribut_IPI>();

                // Criando um item vazio  
                SituacaoTribut_IPI Opcao = new SituacaoTribut_IPI();
                Opcao.descr = "...";
                lstSit_IPI2.Add(Opcao);

                foreach (var item in lstSit_IPI)
                {
                    // Each description gets its code in front, in the form "code - description".
                    item.descr = item.sit_tribut_ipi + " - " + item.descr;
                    lstSit_IPI2.Add(item);
                }

                // Atribui a nova lista para a fonte de dados da combo
                cboSitTributIPI.DisplayMember = "descr";
                cboSitTributIPI.ValueMember = "sit_tribut_ipi";
                cboSitTributIPI.DataSource = lstSit_IPI2;

                //Fim
            }
            catch
            {
            }
        }

        /// <summary>
        /// Preencher o campo com as combos Situação Tributação - Pis
        /// </summary>
        private void CarregarSitTributPIS()
        {
            try
            {
                List<SituacaoTribut_Pis> lstSit_Pis = new List<SituacaoTribut_Pis>();
                // Same pattern again for PIS, with an empty filter object and the "..." item
                // first.
                lstSit_Pis = new List<SituacaoTribut_Pis>(SituacaoTribut_PisFacade.Instance.ListSituacaoTribut_Pis(new SituacaoTribut_Pis()));

                // Criando uma nova lista de sittributaria_pis para incluir o item "..."
                List<SituacaoTribut_Pis> lstSit_Pis2 = new List<SituacaoTribut_Pis>();

                // Criando um item vazio  
                SituacaoTribut_Pis Opcao = new SituacaoTribut_Pis();
                Opcao.descr = "...";
                lstSit_Pis2.Add(Opcao);

                foreach (var item in lstSit_Pis)
                {
                    item.descr = item.sit_tribut_pis + " - " + item.descr;
                    lstSit_Pis2.Add(item);
                }

                // Atribui a nova lista para a fonte de dados da combo
                cboSitTributPis.DisplayMember = "descr";
                // Binds by sit_tribut_pis, matching the sit_tributaria_pis cell read in
                // EditarItens.
                cboSitTributPis.ValueMember = "sit_tribut_pis";
                cboSitTributPis.DataSource = lstSit_Pis2;

                //Fim
            }
            catch
            {
            }
        }

        #endregion

    }
}
