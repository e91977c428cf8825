/*
 * Fills the company settings form from the stored company record whose code is in _CodEmp.
 * CarregarEmpresa passes a filter object holding that code to EmpresaFacade, takes the first
 * record of the returned list and copies its columns into text boxes, check boxes, radio buttons,
 * combo boxes and a date picker. Along the way it turns "S" flags into checked states and 1-based
 * codes into 0-based combo indexes, and enables or disables controls from the loaded values. It
 * keeps the loaded CNPJ, the initial NF-e and NFS-e environment indexes and the NF-e version in
 * fields, and calls the loaders for the Simples tax history, the ICMS credit history and the XML
 * download grid. Columns read inside their own try blocks are skipped on error, while an error on
 * any other line stops the load and is shown in a message box.
 */
using System;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmEmpresa : Form
    {
        /// <summary>
        /// Copies the company whose code is in _CodEmp into the form controls. The order of the
        /// steps matters: later steps read controls set by earlier ones (optSimples), and an
        /// unguarded line that throws leaves every later control at its previous value.
        /// </summary>
        private void CarregarEmpresa()
        {
            // A code of 0 means there is no company to load, so the controls keep whatever values
            // they already have.
            if (this._CodEmp == 0)
                return;
            try
            {
                // The filter object carries only the company code here, so the facade is expected
                // to return that company's row. Only element 0 of the list is ever read.
                this.objEmpresa.cod_emp = new int?(this._CodEmp);
                this.lstEmpresa = EmpresaFacade.Instance.ListEmpresa(this.objEmpresa);
                if (this.lstEmpresa.Count > 0)
                {
                    // Keeps the CNPJ exactly as loaded, before the user can edit the text box, in
                    // a field separate from the control.
                    this._cnpjInicial = this.lstEmpresa[0].cnpj_emp;

                    // The CNPJ text box stays editable only when the value returned by
                    // LimparCnpjCpfIe equals this one fixed literal. For any other stored CNPJ it
                    // is locked.
                    if (LimparCnpjCpfIe(this.lstEmpresa[0].cnpj_emp.ToString()) == "11222333000144")
                    {
                        this.txtCnpj_Emp.Enabled = true;
                    }
                    else
                    {
                        this.txtCnpj_Emp.Enabled = false;
                    }

                    this.txtNome_emp.Text = this.lstEmpresa[0].nome_emp.ToString();
                    this.txtCnpj_Emp.Text = this.lstEmpresa[0].cnpj_emp.ToString();
                    
                    this.txtIe.Text = this.lstEmpresa[0].IE.ToString();
                    this.txtInscrMunicip.Text = this.lstEmpresa[0].inscr_municip;
                    this.txtCnae.Text = this.lstEmpresa[0].cnae;
                    // "P" (in any case) selects item 0, and any other value selects item 1.
                    this.cboLayout_Danfe.SelectedIndex = this.lstEmpresa[0].layout_danfe.ToString().ToUpper() == "P" ? 0 : 1;
                    this.txtLimite_Faturamento.Text = this.lstEmpresa[0].limite_itens_faturamento.ToString();
                    this.txtSmtp_Envio_Email.Text = this.lstEmpresa[0].smtp_envio_email.ToString();
                    this.txtContaEmail.Text = this.lstEmpresa[0].conta_email.ToString();
                    this.txtSenhaConta.Text = this.lstEmpresa[0].senha_conta_email.ToString();
                    this.txtConfirmaSenhaConta.Text = this.lstEmpresa[0].senha_conta_email.ToString();
                    this.txtDesc_Max.Text = this.lstEmpresa[0].perc_desc_max.ToString();
                    // The decimal-places count is carried in a date picker by building a date
                    // string around it and parsing it with the current culture. For a count of 2
                    // the string is "2/01/2000", which is 2 January 2000 under a day-first culture
                    // and 1 February 2000 under a month-first one.
                    this.dtpCasasDecimais.Value = DateTime.Parse(this.lstEmpresa[0].casas_decimais.ToString() + "/01/2000");
                    // The conditional "? 1 != 0 : false" gives the same true or false as the
                    // comparison alone. Every flag in this method is checked only for "S".
                    this.optComis_Gerente.Checked = this.lstEmpresa[0].comissao_gerente.ToString().ToUpper() == "S" ? 1 != 0 : false;
                    this.optEmite_Nfe.Checked = this.lstEmpresa[0].emite_nfe.ToString().ToUpper() == "S" ? 1 != 0 : false;
                    this.optImprimeCupom.Checked = this.lstEmpresa[0].impres_cupom_final.ToString().ToUpper() == "S" ? 1 != 0 : false;
                    this.optPlano_Contas.Checked = this.lstEmpresa[0].plano_contas.ToString().ToUpper() == "S" ? 1 != 0 : false;
                    this.optPregao.Checked = this.lstEmpresa[0].pregao.ToString().ToUpper() == "S" ? 1 != 0 : false;
                    this.optSimples.Checked = this.lstEmpresa[0].simples.ToString().ToUpper() == "S" ? 1 != 0 : false;
                    this.chkSimplesApurarIbsCbs.Checked = this.lstEmpresa[0].simples_apurar_ibscbs.ToString().ToUpper() == "S" ? 1 != 0 : false;
                    this.chkMEI.Checked = this.lstEmpresa[0].simples_mei.ToString().ToUpper() == "S" ? 1 != 0 : false;
                    // The excess-revenue and MEI options are available only when the Simples
                    // option is on, and the excess-revenue box is also forced off when it is not.
                    // chkMEI keeps its loaded check state either way.
                    this.chkLimiteExcedReceita.Enabled = this.optSimples.Checked;
                    this.chkLimiteExcedReceita.Checked = this.optSimples.Checked && this.lstEmpresa[0].simples_exced_fat.ToString().ToUpper() == "S";
                    this.chkMEI.Enabled = this.optSimples.Checked;
                    this.txtEndereco.Text = this.lstEmpresa[0].endereco.ToString();
                    this.txtNumero.Text = this.lstEmpresa[0].numero.ToString();
                    this.txtBairro.Text = this.lstEmpresa[0].bairro.ToString();
                    this.cboUf.SelectedValue = (object)this.lstEmpresa[0].uf.ToString();
                    this.cboCidade.SelectedValue = (object)this.lstEmpresa[0].fk_cod_cida;
                    this.chkSugTributProduto.Checked = this.lstEmpresa[0].sugerir_tributacao_produto == "S";
                    this.chkIndustria.Checked = this.lstEmpresa[0].industria.ToUpper() == "S";
                    this.txtInformacao_Complementar_Padrao.Text = this.lstEmpresa[0].fk_des_inf_complementar;
                    // A stored port of 0 is shown as an empty box rather than "0".
                    this.txtPortaSMTP.Text = this.lstEmpresa[0].porta_smpt.ToString() != "0" ? this.lstEmpresa[0].porta_smpt.ToString() : string.Empty;
                    try
                    {
                        // "S" selects item 0 and anything else selects item 1. The empty catch
                        // leaves the combo as it was if the index does not exist.
                        this.cboSSLEmail.SelectedIndex = int.Parse(this.lstEmpresa[0].conexao_ssl_email == "S" ? "0" : "1");
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.chkControlePesagem.Checked = this.lstEmpresa[0].controle_pesagem.ToUpper() == "S";
                    }
                    catch
                    {
                        this.chkControlePesagem.Checked = false;
                    }
                    try
                    {
                        this.chkExibeInfEstoque.Checked = this.lstEmpresa[0].exibe_inf_estoque.ToUpper() == "S";
                    }
                    catch
                    {
                        this.chkExibeInfEstoque.Checked = false;
                    }
                    try
                    {
                        // new FileInfo throws on an empty or malformed path. When the path names
                        // an existing file, the file option is chosen. When the path is non-empty
                        // but not a file, the installed-certificate option is chosen.
                        System.IO.FileInfo fileInfo = new System.IO.FileInfo(this.lstEmpresa[0].caminho_certificado);
                        this.rdbCertifArquivo.Checked = fileInfo.Exists;
                        this.rdbCertifInstalado.Checked = !fileInfo.Exists && this.lstEmpresa[0].caminho_certificado != string.Empty;
                    }
                    catch
                    {
                        // This runs only when FileInfo could not be built. In that case the
                        // installed option follows whether any path was stored at all.
                        this.rdbCertifInstalado.Checked = this.lstEmpresa[0].caminho_certificado != string.Empty;
                    }
                    this.txtCaminhoCertificado.Text = this.lstEmpresa[0].caminho_certificado;
                    this.txtSenhaCertificado.Text = this.lstEmpresa[0].senha_certificado;

                    // Environment "1" selects item 0 and locks the combo so it cannot be changed
                    // here. Any other value selects item 1 and leaves the combo editable.
                    if (this.lstEmpresa[0].tipo_ambiente_nfe == "1")
                    {
                        this.cboAmbienteNFE.SelectedIndex = 0;
                        this.cboAmbienteNFE.Enabled = false;
                    }
                    else
                    {
                        this.cboAmbienteNFE.SelectedIndex = 1;
                    }

                    // Keeps the environment index as it was loaded, in a field separate from the
                    // combo.
                    this.iPosIniTipoAmbNFE = this.cboAmbienteNFE.SelectedIndex;

                    // The version is selected by matching the stored text against the combo items.
                    // The next line is not in its own try, so if no item ends up selected, the
                    // ToString call throws and the outer catch ends the load.
                    this.cboVersaoNfe.SelectedItem = lstEmpresa[0].versao_nfe;
                    this.iPosIniVersaoNfe = this.cboVersaoNfe.SelectedItem.ToString().Trim();
                    // When the stored version is "4.00", the version combo is locked.
                    if (this.lstEmpresa[0].versao_nfe == "4.00")
                        this.cboVersaoNfe.Enabled = false;

                    // Uses the same rule as the NF-e environment: "1" selects item 0 and locks the
                    // combo, and any other value selects item 1 with the combo left editable.
                    if (this.lstEmpresa[0].tp_ambiente_nfse == "1")
                    {
                        this.cboAmbienteNFSE.SelectedIndex = 0;
                        this.cboAmbienteNFSE.Enabled = false;
                    }
                    else
                    {
                        this.cboAmbienteNFSE.SelectedIndex = 1;
                    }

                    this.iPosIniTipoAmbNFSE = this.cboAmbienteNFSE.SelectedIndex;

                    try
                    {
                        // The regime code is stored 1-based, so "3" selects index 2. A non-numeric
                        // or out-of-range code is ignored and the combo keeps its previous
                        // selection. The same rule holds for the ISS demand, sales commission type
                        // and commission type combos below.
                        this.cboRegEspecTribut.SelectedIndex = int.Parse(this.lstEmpresa[0].regime_espec_tribut) - 1;
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.cboExibigISS.SelectedIndex = int.Parse(this.lstEmpresa[0].exigibilidade_iss) - 1;
                    }
                    catch
                    {
                    }
                    try
                    {
                        // "S" (in any case) selects item 0 and any other value selects item 1. A
                        // null value lands in the empty catch.
                        if (this.lstEmpresa[0].incent_cult.ToUpper() == "S")
                        {
                            this.cboIncentCult.SelectedIndex = 0;
                        }
                        else
                        {
                            this.cboIncentCult.SelectedIndex = 1;
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.chkControlaReserva.Checked = this.lstEmpresa[0].controla_reserva.ToUpper() == "S";
                    }
                    catch
                    {
                        this.chkControlaReserva.Checked = false;
                    }
                    try
                    {
                        this.cboTipoComissaoVenda.SelectedIndex = int.Parse(this.lstEmpresa[0].tipo_comissao_venda) - 1;
                    }
                    catch
                    {
                    }
                    this.txtCep.Text = this.lstEmpresa[0].cep.ToString();
                    this.txtComplemento.Text = this.lstEmpresa[0].complemento.ToString();
                    this.txtDdd.Text = this.lstEmpresa[0].ddd.ToString();
                    this.txtTelefone.Text = this.lstEmpresa[0].telefone.ToString();
                    this.txtResponsavel.Text = this.lstEmpresa[0].responsavel.ToString();
                    this.txtCaminho.Text = this.lstEmpresa[0].caminho_imagem.ToString();
                    // An image is loaded only when a path was stored. The background image is
                    // cleared first so it does not show behind the image loaded from
                    // ImageLocation.
                    if (this.txtCaminho.Text != string.Empty)
                    {
                        this.picImagem.BackgroundImage = (System.Drawing.Image)null;
                        this.picImagem.ImageLocation = this.txtCaminho.Text.ToString().Trim();
                    }
                    try
                    {
                        // "P" selects item 0 and any other value selects item 1, and the
                        // comparison is case-sensitive.
                        this.cboCtasReceber.SelectedIndex = this.lstEmpresa[0].gera_contas_receber == "P" ? 0 : 1;
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.cboTipoComissao.SelectedIndex = int.Parse(this.lstEmpresa[0].tipo_comissao) - 1;
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.chkLimiteCredito.Checked = this.lstEmpresa[0].controla_limite_credito.ToUpper() == "S";
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.chkDanfeDataHoraImp.Checked = this.lstEmpresa[0].exibe_datahora_imp_danfe.ToUpper() == "S";
                    }
                    catch
                    {
                    }
                    try
                    {
                        // "O" selects item 0 and "N" selects item 1. Any other value sets index
                        // -1, which leaves the combo with no selection.
                        this.cboGeraCtaReceberSrv.SelectedIndex = lstEmpresa[0].gera_contas_receber_srv == "O" ? 0 : lstEmpresa[0].gera_contas_receber_srv == "N" ? 1 : -1;
                    }
                    catch
                    {
                    }
                    this.txtNumrFormPedidoVendas.Text = this.lstEmpresa[0].numr_form_pedido_vendas;
                    this.txtNumrFormPedidoCompras.Text = this.lstEmpresa[0].numr_form_pedido_compras;
                    try
                    {
                        // The Simples rate is shown with two decimals, so 5.5 becomes "5.50" with
                        // the culture's separator. The history is loaded only if this formatting
                        // succeeded, because both steps share one try.
                        this.txtPercImpSimples.Text = this.lstEmpresa[0].perc_imposto_simples.ToString("0.00");
                        this.CarregaHistoricoImpostosSimples();
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.txtPercCreditoIcms.Text = this.lstEmpresa[0].perc_credito_icms.ToString();
                        // The ICMS credit history is loaded only after the rate text has been set
                        // without error, since both steps share one try.
                        this.CarregaHistoricoCreditoIcms();
                    }
                    catch
                    {
                    }
                    try
                    {
                        // "N" selects item 0 and any other value selects item 1.
                        this.cboTpCalculoTransp.SelectedIndex = int.Parse(this.lstEmpresa[0].tp_calc_lei_transp == "N" ? "0" : "1");
                    }
                    catch
                    {
                    }
                    this.optTransparenciaFiscal.Checked = this.lstEmpresa[0].exibe_transparencia_fiscal.ToString().ToUpper() == "S" ? 1 != 0 : false;
                    try
                    {
                        this.txtPercRetINSS.Text = this.lstEmpresa[0].perc_inss_ret.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.txtPercRetIRRF.Text = this.lstEmpresa[0].perc_irrf_ret.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.txtPercRetPIS.Text = this.lstEmpresa[0].perc_pis_ret.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.txtPercRetCOFINS.Text = this.lstEmpresa[0].perc_cofins_ret.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.txtPercRetCSLL.Text = this.lstEmpresa[0].perc_cssl_ret.ToString();
                    }
                    catch
                    {
                    }
                    this.chkNotBoletoVencer.Checked = this.lstEmpresa[0].not_boleto_vencer.ToString().ToUpper() == "S" ? 1 != 0 : false;
                    // The number of days is read only when the notice flag is on. When the flag is
                    // off, the spinner keeps its current value. A value outside the spinner's
                    // range throws, and the empty catch leaves the spinner unchanged.
                    if (this.lstEmpresa[0].not_boleto_vencer.ToUpper() == "S")
                    {
                        try
                        {
                            this.nudDiasNotBoleto.Value = decimal.Parse(this.lstEmpresa[0].dias_not_boleto_vencer.ToString());
                        }
                        catch
                        {
                        }
                    }
                    try
                    {
                        this.chkEnviaCEANXml.Checked = this.lstEmpresa[0].envia_cean_xml == "S";
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.txtSerieNF.Text = this.lstEmpresa[0].serie_nf;
                    }
                    catch
                    {
                    }
                    try
                    {
                        // The stored CPF/CNPJ list for XML download is passed as-is to the grid
                        // loader. Any failure in that loader is ignored here.
                        this.CarregarGridAutDownload(this.lstEmpresa[0].cpf_cnpj_download_xml);
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.txtEmail.Text = this.lstEmpresa[0].email;
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.txtSite.Text = this.lstEmpresa[0].site;
                    }
                    catch
                    {
                    }
                    // Puts the cursor in the company name with its text selected, ready for
                    // editing.
                    this.txtNome_emp.Focus();
                    this.txtNome_emp.SelectAll();
                    try
                    {
                        this.chkRespFaturamento.Checked = this.lstEmpresa[0].controle_resp_faturamento.ToUpper().Equals("S");
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.txtSenhaNFSe.Text = this.lstEmpresa[0].senha_nfse;
                    }
                    catch
                    {
                    }
                    this.chkRestUsuFin.Checked = this.lstEmpresa[0].restricao_usu_fin.ToString().ToUpper() == "S" ? 1 != 0 : false;
                    this.chkFaturamentoUsuario.Checked = this.lstEmpresa[0].faturamento_por_usuario.ToString().ToUpper() == "S";
                    this.chkAlteraDescrProduto.Checked = this.lstEmpresa[0].altera_desc_produto.ToString().ToUpper() == "S";
                    this.chkExcluirIcmsBasePisCofins.Checked = this.lstEmpresa[0].excluir_icms_base_pis_cofins.ToString().ToUpper() == "S";
                    this.chkPartilhaSimples.Checked = this.lstEmpresa[0].partilha_simples.ToString().ToUpper() == "S";
                    // These two options exclude each other by tax regime. Under Simples, excluding
                    // ICMS from the PIS/COFINS base is forced off and locked. Otherwise, the
                    // Simples split option is forced off and locked. Either way, this overrides
                    // the values loaded just above.
                    if (this.optSimples.Checked)
                    {
                        this.chkExcluirIcmsBasePisCofins.Checked = false;
                        this.chkExcluirIcmsBasePisCofins.Enabled = false;
                    }
                    else
                    {
                        this.chkPartilhaSimples.Checked = false;
                        this.chkPartilhaSimples.Enabled = false;
                    }

                    this.chkListCfopNcm.Checked = this.lstEmpresa[0].lista_cfop_ncm.ToUpper().Equals("S");
                    this.chkExibeLancKit.Checked = this.lstEmpresa[0].exibe_lanc_kit.ToUpper().Equals("S");
                    this.ckbSomarTotalIcms.Checked = this.lstEmpresa[0].somar_total_icms.ToUpper().Equals("S");
                    this.ckbSomarTotalPisCofins.Checked = this.lstEmpresa[0].somar_total_pis_cofins.ToUpper().Equals("S");
                    this.ckbSomarTotalSiscomex.Checked = this.lstEmpresa[0].somar_total_siscomex.ToUpper().Equals("S");
                    this.ckbSomarTotalMarinhaMercante.Checked = this.lstEmpresa[0].somar_total_marinha_mercante.ToUpper().Equals("S");
                    this.chkNotContratoVencer.Checked = this.lstEmpresa[0].not_contrato_vencer.ToString().ToUpper() == "S" ? 1 != 0 : false;
                    // Follows the same rule as the boleto notice: the number of days is read only
                    // when the contract notice flag is on, and a parse or range error leaves the
                    // spinner unchanged.
                    if (this.lstEmpresa[0].not_contrato_vencer.ToUpper() == "S")
                    {
                        try
                        {
                            this.nudDiasNotContrato.Value = decimal.Parse(this.lstEmpresa[0].dias_not_contrato_vencer.ToString());
                        }
                        catch
                        {
                        }
                    }
                    this.chkEnviarNotaCRM.Checked = this.lstEmpresa[0].enviar_nota_crm.ToUpper() == "S" ? 1 != 0 : false;
                    this.txtSlogan.Text = this.lstEmpresa[0].slogan;  
                }
            }
            catch (Exception ex)
            {
                // Reached by any exception from a line that is not guarded by its own try.
                // Controls filled before that line keep their new values, the rest keep their old
                // ones, and the message shows only the exception text.
                MessageBox.Show("Ocorreu o seguinte problema: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
