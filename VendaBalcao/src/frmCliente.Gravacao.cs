/*
 * Reads the client form's fields, checks them one by one and saves the result through
 * ClienteFacade. It also fills the client search grid, the country, seller and manager lists, and
 * the client-products grid. Salvar builds objVO step by step and stops at the first failed check
 * with a warning. Before saving, the PopularObjeto helpers add products, contacts and commercial
 * references to the same objVO. The facade's reply string sets _Cod_Clie and _cod_contato, and
 * then ConsultaCliente and PosicionarItemEdicao refresh the grid. ConsultarProduto and
 * EditarClienteProdutos fill the product fields _seq_cod_produto, _cod_produto and _nome_grupo,
 * and LimparCamposClienteProdutos clears them.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmCliente : Form
    {

        #region EVENTS

        /// <summary>
        /// Builds and saves the client in one pass: each check either fills a field of objVO or
        /// shows a warning and returns without saving, so the first failing field wins and later
        /// checks are not reached. Only when every check and all three child helpers succeed is
        /// ClienteFacade.SalvarCliente called. Any unexpected exception from any step lands in the
        /// outer catch and is shown as a generic error.
        /// </summary>
        private void Salvar()
        {
            try
            {

                // A fresh object on every call means values set during an earlier, aborted attempt
                // are discarded.
                objVO = new Cliente();
                // When the Suframa box is ticked, the Suframa registration becomes mandatory;
                // unticked, the text is still copied later into inscricao_suframa as typed.
                if (chkSuframa.Checked && txtInsc_Suframa.Text.Trim() == String.Empty)
                {
                    MessageBox.Show("Informar a Inscrição Suframa!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtInsc_Suframa.Focus();
                    return;
                }
                if (txtEnd.Text.Trim() == String.Empty)
                {
                    MessageBox.Show("Informar o Endereço!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtEnd.Focus();
                    return;
                }
                if (cboTipo.SelectedItem == null)
                {
                    MessageBox.Show("Informar o Tipo de Pessoa (Física/Jurídica)!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The field may hold several addresses separated by commas. Every piece is passed
                // to ValidaEmail, and one bad piece rejects the whole field. The text is stored
                // unchanged, commas included.
                if (txtEmail.Text.Trim() != String.Empty)
                {
                    string[] emailCliente = txtEmail.Text.Split(',');
                    if (emailCliente.Any(e => !FuncoesGerais.Instance.ValidaEmail(e)))
                    {
                        MessageBox.Show("E-mails NFe inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    objVO.email = txtEmail.Text;
                }
                if (cboPais.SelectedValue == null)
                {
                    MessageBox.Show("País do Endereço Comercial não informado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The document field is disabled here and re-enabled only on the CPF and CNPJ
                // failure paths, so the user can correct it. Its Enabled state is read again after
                // a successful save to decide whether to clear the form.
                txtCPF.Enabled = false;
                // Any type other than the exact text "Física" is treated as legal entity ("J").
                if (cboTipo.SelectedItem.ToString() == "Física")
                {
                    objVO.tipo_clie = "F";
                    // For country value "1058" the CPF must pass ValidaCPF. The mask characters
                    // are then removed, so "123.456.789-09" is stored as "12345678909".
                    if (cboPais.SelectedValue.ToString() == "1058")
                    {
                        if (FuncoesGerais.Instance.ValidaCPF(txtCPF.Text))
                            objVO.cpf_cnpj_clie = txtCPF.Text.Replace("-", "").Replace("/", "").Replace(",", "").Replace(".", "");
                        else
                        {
                            MessageBox.Show("CPF inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtCPF.Enabled = true;
                            return;
                        }
                    }
                    else
                    {
                        // For other countries the document is not validated, only stripped of mask
                        // characters and trimmed.
                        if (!txtCPF.Enabled) objVO.cpf_cnpj_clie = txtCPF.Text.Replace("-", "").Replace("/", "").Replace(",", "").Replace(".", "").Trim();
                    }
                    try
                    {
                        // Feminino maps to "F", Masculino to "M" and any other item to "I". With
                        // no item selected, SelectedItem is null and the exception is swallowed,
                        // leaving Genero unset.
                        objVO.Genero = cboGenero.SelectedItem.ToString() == "Feminino" ? "F" : cboGenero.SelectedItem.ToString() == "Masculino" ? "M" : "I";
                    }
                    catch (Exception)
                    {

                    }
                }
                else
                {
                    objVO.tipo_clie = "J";
                    if (cboPais.SelectedValue != null && cboPais.SelectedValue.ToString() == "1058")
                    {
                        // CNPJ cleaning also removes "_" mask placeholders, so
                        // "12.345.678/0001-95" becomes "12345678000195".
                        if (FuncoesGerais.Instance.ValidaCnpj(txtCPF.Text))
                            objVO.cpf_cnpj_clie = txtCPF.Text.Replace("-", "").Replace("/", "").Replace(",", "").Replace(".", "").Replace("_", "");
                        else
                        {
                            MessageBox.Show("CNPJ inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtCPF.Enabled = true;
                            return;
                        }
                    }
                    else
                    {
                        if (!txtCPF.Enabled) objVO.cpf_cnpj_clie = txtCPF.Text.Replace("-", "").Replace("/", "").Replace(",", "").Replace(".", "").Trim();
                        if (string.IsNullOrEmpty(objVO.cpf_cnpj_clie)) objVO.cpf_cnpj_clie = null;
                    }
                }
                // An empty document is stored as null rather than as an empty string, whichever
                // branch ran above.
                if (string.IsNullOrEmpty(objVO.cpf_cnpj_clie)) objVO.cpf_cnpj_clie = null;
                // For a legal entity with country "1058", "isento" or "ISENTA" in any letter case
                // is rewritten in the textbox to "ISENTO". That text is then read into rg_ie_clie
                // further down.
                if (txtRG_IE.Text.ToString() != string.Empty && cboPais.SelectedValue != null && cboPais.SelectedValue.ToString() == "1058")
                {
                    if (cboTipo.SelectedItem.ToString() != "Física")
                    {
                        if (txtRG_IE.Text.Trim().ToUpper() == "ISENTO" || txtRG_IE.Text.Trim().ToUpper() == "ISENTA")
                            txtRG_IE.Text = "ISENTO";
                    }
                }
                try
                {
                    // The combo index selects an entry of indicador_ie_destinatario. Any exception
                    // from that lookup, such as index -1 when nothing is selected, is reported as
                    // a missing indicator.
                    objVO.indIEDest = objVO.indicador_ie_destinatario[cboIndIE.SelectedIndex];
                }
                catch
                {
                    MessageBox.Show("Deve ser informado o Indicador da IE!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // A code is set only for an existing client; zero leaves cod_clie untouched and
                // marks a new record through flag_inclusao below.
                if (_Cod_Clie > 0) objVO.cod_clie = _Cod_Clie;
                objVO.rg_ie_clie = FuncoesGerais.Instance.TiraEspeciais(txtRG_IE.Text.Trim());
                // Each name falls back on the other, so typing only the trade name fills both; if
                // both are blank, both stay empty.
                objVO.razao_soc_clie = txtRazaoSocial.Text.Trim() != string.Empty ? txtRazaoSocial.Text.Trim() : txtNomeFantasia.Text.Trim();
                objVO.nome_fant_clie = txtNomeFantasia.Text.Trim() != string.Empty ? txtNomeFantasia.Text.Trim() : txtRazaoSocial.Text.Trim();
                objVO.endereco_comr = txtEnd.Text;

                if (txtNumero.Text.Trim() != string.Empty)
                    objVO.numero = txtNumero.Text;
                else
                {
                    MessageBox.Show("Informar o Número do Endereço Comercial!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtNumero.Focus();
                    return;
                }
                objVO.complemento = txtComplemento.Text.Trim();
                // Only the "-" mask is removed before testing and storing, so "12345-678" is saved
                // as "12345678".
                if (txtCEP.Text.Replace("-", "").Trim() == String.Empty)
                {
                    MessageBox.Show("Informar o CEP do Endereço Comercial!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCEP.Focus();
                    return;
                }
                objVO.cep_comr = txtCEP.Text.Replace("-", "");
                // Only for country "1058" are UF, city and neighbourhood required. UF also rejects
                // the "..." placeholder. For any other country these three fields are neither
                // checked nor set.
                if (cboPais.SelectedValue != null && cboPais.SelectedValue.ToString() == "1058")
                {
                    if (cboUF.SelectedValue.ToString() == string.Empty || cboUF.SelectedValue.ToString() == "...")
                    {
                        MessageBox.Show("Informe a UF do Endereço Comercial!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    objVO.uf_com = cboUF.SelectedValue.ToString();
                    if (cboCidade.SelectedValue == null)
                    {
                        objVO.fk_cod_cida_comr = null;
                        MessageBox.Show("Informe a Cidade do Endereço Comercial!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    objVO.fk_cod_cida_comr = cboCidade.SelectedValue.ToString();
                    if (string.IsNullOrEmpty(txtBairro.Text))
                    {
                        objVO.bairro_comr = null;
                        MessageBox.Show("Informe o Bairro do Endereço Comercial!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    objVO.bairro_comr = txtBairro.Text;
                }
                if (cboPais.SelectedValue != null)
                    objVO.cod_pais = cboPais.SelectedValue.ToString();
                else
                {
                    MessageBox.Show("Informe o País do Endereço Comercial!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The DDD counts as empty when nothing is left after removing the parentheses, or
                // when the text is exactly the blank mask "(  )".
                if (txtDDD.Text.Replace("(", "").Replace(")", "") == string.Empty || txtDDD.Text.Equals("(  )"))
                {
                    MessageBox.Show("Informe o DDD do Endereço Comercial!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (txtTelefone.Text.Trim().Replace("-", "") == String.Empty)
                {
                    MessageBox.Show("Informe o Telefone do Endereço Comercial!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The main phone is required above; the second and third phones are optional and
                // only lose their mask characters.
                objVO.ddd_comr = txtDDD.Text.Replace("(", "").Replace(")", "");
                objVO.telefone_comr = txtTelefone.Text.Replace("-", "");
                objVO.Ddd2 = txtDdd2.Text.Replace("(", "").Replace(")", "");
                objVO.Telefone2 = txtTelefone2.Text.Replace("-", "");
                objVO.Ddd3 = txtDdd3.Text.Replace("(", "").Replace(")", "");
                objVO.Telefone3 = txtTelefone3.Text.Replace("-", "");
                objVO.contato = txtContato.Text.Trim();
                if (txtEmailFinanceiro.Text.Trim() != String.Empty)
                {
                    string[] sEmailFinanceiro = txtEmailFinanceiro.Text.Split(',');
                    if (sEmailFinanceiro.Any(e => !FuncoesGerais.Instance.ValidaEmail(e)))
                    {
                        MessageBox.Show("E-mail Comercial inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtEmailFinanceiro.Focus();
                        return;
                    }
                    objVO.email_financeiro = txtEmailFinanceiro.Text;
                }
                // Delivery address fields are copied as typed and are optional. Only when a
                // delivery country of "1058" is chosen must UF, city and neighbourhood be present.
                // Here UF is tested only for emptiness, not for the "..." placeholder.
                objVO.endereco_entr = txtEnderecoEntr.Text;
                objVO.numr_entr = txtNumrEntr.Text.ToString();
                objVO.complemento_entr = txtComplementoEntr.Text.Trim();
                objVO.cep_entr = txtCepEntr.Text.Replace("-", "").Trim();
                if (cboPaisEntr.SelectedValue != null)
                {

                    if (cboPaisEntr.SelectedValue != null && cboPaisEntr.SelectedValue.ToString() == "1058")
                    {
                        if (cboUfEntr.SelectedValue.ToString() == string.Empty)
                        {
                            MessageBox.Show("Informe a UF e Cidade do Endereço Entrega!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        if (cboCidadeEntr.SelectedValue == null)
                        {
                            MessageBox.Show("Informe a Cidade do Endereço Entrega!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        objVO.fk_cod_cida_entr = cboCidadeEntr.SelectedValue.ToString().Trim();
                        if (string.IsNullOrEmpty(txtBairroEntr.Text))
                        {
                            objVO.bairro_entr = null;
                            MessageBox.Show("Informe o Bairro do Endereço Entrega!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        objVO.bairro_entr = txtBairroEntr.Text;
                    }
                    // The delivery country code is stored for any selected country, including ones
                    // other than "1058".
                    objVO.cod_pais_entr = cboPaisEntr.SelectedValue.ToString().Trim();
                }
                objVO.ddd_entr = txtDddEntr.Text.Replace("(", "").Replace(")", "").Trim();
                objVO.telefone_entr = txtTelefoneEntr.Text.Replace("-", "").Trim();
                objVO.contato_entr = txtContatoEntr.Text.Trim();
                if (txtEmailEntr.Text.Trim() != String.Empty)
                {
                    var sEmailEntrega = txtEmailEntr.Text.Split(',');
                    if (sEmailEntrega.Any(e => !FuncoesGerais.Instance.ValidaEmail(e)))
                    {
                        MessageBox.Show("E-mail Entrega inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtEmailEntr.Focus();
                        return;
                    }

                    objVO.email_entr = txtEmailEntr.Text;
                }
                // TiraEspeciais is applied to the delivery IE, CNPJ and company name before
                // storing them.
                objVO.rg_ie_entr = FuncoesGerais.Instance.TiraEspeciais(txtRg_IEEntr.Text.Trim());
                objVO.cnpj_entr = FuncoesGerais.Instance.TiraEspeciais(txtCnpjEntr.Text.Trim());
                objVO.razao_soc_entr = FuncoesGerais.Instance.TiraEspeciais(txtRazaoSocialEntr.Text.Trim());
                // The billing address follows the same rules as the delivery address, with its own
                // combos and text boxes.
                objVO.endereco_fatr = txtEnderecoFatr.Text;
                objVO.numr_fatr = txtNumrFatr.Text.ToString();
                objVO.complemento_fatr = txtComplementoFatr.Text.Trim();
                objVO.cep_fatr = txtCepFatr.Text.Replace("-", "").Trim();
                if (cboPaisFatr.SelectedValue != null)
                {
                    if (cboPaisFatr.SelectedValue != null && cboPaisFatr.SelectedValue.ToString() == "1058")
                    {
                        if (cboUfFatr.SelectedValue.ToString() == string.Empty)
                        {
                            MessageBox.Show("Informe a UF e Cidade do Endereço Faturamento!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        if (cboCidadeFatr.SelectedValue == null)
                        {
                            MessageBox.Show("Informe a Cidade do Endereço Faturamento!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        objVO.fk_cod_cida_fatr = cboCidadeFatr.SelectedValue.ToString().Trim();
                        if (string.IsNullOrEmpty(txtBairroFatr.Text))
                        {
                            objVO.bairro_fatr = null;
                            MessageBox.Show("Informe o Bairro do Endereço Faturamento!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        objVO.bairro_fatr = txtBairroFatr.Text;
                    }
                    objVO.cod_pais_fatr = cboPaisFatr.SelectedValue.ToString().Trim();
                }
                objVO.ddd_fatr = txtDddFatr.Text.Replace("(", "").Replace(")", "").Trim();
                objVO.telefone_fatr = txtTelefoneFatr.Text.Replace("-", "").Trim();
                objVO.contato_fatr = txtContatoFatr.Text.Trim();
                if (txtEmailFatr.Text.Trim() != String.Empty)
                {
                    string[] sEmailFaturamento = txtEmailFatr.Text.Split(',');
                    if (sEmailFaturamento.Any(e => !FuncoesGerais.Instance.ValidaEmail(e)))
                    {
                        MessageBox.Show("E-mail Faturamento inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtEmailFatr.Focus();
                        return;
                    }
                    objVO.email_fatr = txtEmailFatr.Text;
                }
                // flag_inclusao is "S" when _Cod_Clie is 0 (new client) and "N" otherwise.
                objVO.fk_cod_emp = _CodEmp;
                //FLAG INCLUSÃO S - S N - N
                if (_Cod_Clie == 0)
                    objVO.flag_inclusao = "S";
                else
                    objVO.flag_inclusao = "N";
                objVO.suframa = chkSuframa.Checked ? "S" : "N";
                objVO.inscricao_suframa = txtInsc_Suframa.Text.Trim();
                // The checkbox means active, so the stored flag is inverted: checked gives
                // desativado "N".
                objVO.desativado = chkClienteAtivo.Checked ? "N" : "S";
                if (!txtDesativadoMotivo.Text.Trim().Equals(string.Empty))
                    objVO.desativado_motivo = txtDesativadoMotivo.Text.Trim();
                // The selected price list value is parsed as an integer; a value that does not
                // parse throws and is reported by the outer catch.
                if (cboListaPreco.SelectedValue != null)
                    objVO.fk_id_lista_preco = int.Parse(cboListaPreco.SelectedValue.ToString());
                objVO.fk_cod_plano = _fk_cod_plano;
                objVO.cta_cont_reduzida = string.IsNullOrEmpty(txtPlanoContasReduzida.Text.Trim()) ? null : txtPlanoContasReduzida.Text.Trim();
                // Index 0 of these combos never sets a key, so the first item always means no
                // area, sub-area, payment term or payment type.
                if (cboArea.SelectedIndex > 0) objVO.fk_seq_area = int.Parse(cboArea.SelectedValue.ToString());
                if (cboSubArea.SelectedIndex > 0) objVO.fk_seq_sub_area = int.Parse(cboSubArea.SelectedValue.ToString());
                if (cboCondPgto.SelectedIndex > 0) objVO.fk_cod_pgto = int.Parse(cboCondPgto.SelectedValue.ToString());
                if (cboFormaPagto.SelectedIndex > 0) objVO.fk_id_tipo_pagto = int.Parse(cboFormaPagto.SelectedValue.ToString());
                objVO.nome_banco = txtNomeBanco.Text.Trim();
                objVO.agencia = txtAgencia.Text.Trim();
                objVO.agencia_digito = txtAgenciaDigito.Text.Trim();
                objVO.conta = txtConta.Text.Trim();
                objVO.conta_digito = txtContaDigito.Text.Trim();
                // The seller code is kept as text, while the manager code is parsed to an integer.
                if (cboVendedor.SelectedValue != null)
                    objVO.fk_cod_vendedor = cboVendedor.SelectedValue.ToString();
                if (cboGerente.SelectedValue != null)
                    objVO.fk_cod_gerente = int.Parse(cboGerente.SelectedValue.ToString());

                #region Produtos Outros Sistemas do Cliente
                // Each child collection is filled in its own try, so the error message names the
                // section and the save is abandoned before the facade call.
                try
                {
                    PopularObjetoClienteProdutos(ref objVO);
                }
                catch (Exception erro)
                {
                    MessageBox.Show("Ocorreu o seguinte erro (produtos)..." + erro.Message, "Atenção....", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                #endregion
                #region Contatos
                try
                {
                    PopularObjetoClienteContatos(ref objVO);
                }
                catch (Exception erro)
                {
                    MessageBox.Show("Ocorreu o seguinte erro (contatos)..." + erro.Message, "Atenção....", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                #endregion

                #region Referências Comerciais

                try
                {
                    PopularObjetoClienteReferenciaComercial(ref objVO);
                }
                catch (Exception erro)
                {
                    MessageBox.Show("Ocorreu o seguinte erro (referencia comercial)..." + erro.Message, "Atenção....", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                #endregion

                try
                {
                    // Prefixing "0" makes an empty field parse as 0 and "1500" parse as 1500. Text
                    // that still fails, such as "-5" becoming "0-5", triggers the warning and
                    // opens the credit tab.
                    objVO.limite_credito = double.Parse(("0" + txtLimiteCredito.Text.Trim()));
                }
                catch
                {
                    MessageBox.Show("Limite de crédito inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tabControl1.SelectedTab = tabFatCredito;
                    txtLimiteCredito.Focus();
                    return;
                }
                objVO.criado_por = _Login;
                objVO.alterado_por = _Login;
                objVO.historico = txtHistorico.Text.Trim();
                objVO.cod_out_sist = txtCodOutroSistema.Text.Trim();
                objVO.opt_simples = chkOptSimples.Checked ? "S" : "N";
                objVO.inscr_municipal = string.IsNullOrEmpty(txtInscrMunicipal.Text.Trim()) ? null : txtInscrMunicipal.Text.Trim();
                objVO.inf_adicionais = string.IsNullOrEmpty(txtInfAdicionais.Text.Trim()) ? null : txtInfAdicionais.Text.Trim();
                try
                {
                    objVO.fk_cod_clie_resp = _fk_cod_clie_resp;
                }
                catch
                {
                }

                try
                {
                    // A date that does not parse is ignored, and dt_nasc_ativ keeps whatever the
                    // new Cliente holds by default.
                    objVO.dt_nasc_ativ = DateTime.Parse(txtDataNasc.Text.Trim());
                }
                catch
                {
                }
                objVO.CliOrigem = _cliOrigem;
                // The prospect code is sent only when the client comes from "prospeccao";
                // otherwise it is explicitly null.
                objVO.CodProspeccao = _cliOrigem == "prospeccao" ? _codProspeccao : null;
                objVO.cnae = txtCNAE.Text.Replace("-", "").Replace("/", "");
                // The facade reply is read as a result code. A plain integer is the client code,
                // "client|contact" carries two codes, and an empty string also counts as success.
                // Any other text is treated as an error message.
                string msg = ClienteFacade.Instance.SalvarCliente(objVO);
                int outCodigo;
                string[] codigosRetorno;

                if (int.TryParse(msg, out outCodigo) || msg.Contains("|") || msg.Equals(String.Empty))
                {
                    if (msg.Contains("|"))
                    {
                        codigosRetorno = msg.Split('|');
                        // For a reply of "42|7", _Cod_Clie becomes 42 and _cod_contato becomes 7.
                        _Cod_Clie = Convert.ToInt32(codigosRetorno[0]);
                        if (codigosRetorno.Count() > 1) _cod_contato = Convert.ToInt32(codigosRetorno[1]);
                    }
                    else if (!msg.Equals(String.Empty))
                        _Cod_Clie = Convert.ToInt32(msg);

                    // The grid is reloaded, filtered by the new _Cod_Clie, and its first row is
                    // selected. When exactly one row comes back, its first cell supplies the code
                    // and that client is reloaded into the form.
                    ConsultaCliente(true);
                    PosicionarItemEdicao();
                    if (dtGrdCliente.Rows.Count == 1)
                    {
                        _Cod_Clie = int.Parse(dtGrdCliente.Rows[0].Cells[0].Value.ToString());
                        CarregarCliente(0);
                    }
                    // If the document field is enabled at this point, the form is cleared.
                    if (txtCPF.Enabled)
                    {
                        LimparCampos();
                    }
                    MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    _codProspeccao = null;

                    // Succeeds only when _cod_contato's text is an integer. Pending contact
                    // deletions are then reset, and when the form was opened to add a contact,
                    // that code is handed back through _ret_cod_contato and the form closes.
                    if (int.TryParse(_cod_contato.ToString(), out outCodigo))
                    {
                        _cod_contatos_excluir = string.Empty;
                        if (_incluir_contato)
                        {
                            _ret_cod_contato = outCodigo;
                            this.Close();
                        }
                    }

                }
                else
                {
                    // A non-code reply is shown as an error, and the form keeps all entered data
                    // so the user can correct and retry.
                    MessageBox.Show(msg, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception erro)
            {
                MessageBox.Show("Ocorreu o seguinte erro: " + erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }



        }
        /// <summary>
        /// Selects only the first row: the loop breaks after one pass, and an empty grid selects
        /// nothing.
        /// </summary>
        private void PosicionarItemEdicao()
        {
            foreach (DataGridViewRow row in dtGrdCliente.Rows)
            {
                dtGrdCliente.Rows[row.Index].Selected = true;
                break;
            }
        }
        private void ConsultaCliente(bool bRecarregarCliente)
        {
            try
            {
                Cliente _cliente = new Cliente();
                if (!txtNomeFiltro.Text.Trim().Equals(string.Empty))
                    _cliente.nome_fant_clie = txtNomeFiltro.Text.Trim();
                if (!txtCPFFiltro.Text.Trim().Equals(string.Empty))
                    _cliente.cpf_cnpj_clie = txtCPFFiltro.Text.Trim().Replace(".", "").Replace("-", "").Replace("/", "");

                _cliente.fk_cod_emp = _CodEmp;
                if (_Cod_Clie != 0)
                    _cliente.cod_clie = _Cod_Clie;
                if (chkExibirClientesAtivos.Checked)
                    _cliente.desativado = "N";
                ds = ClienteFacade.Instance.ObterDS(_cliente);

                if (ds.Tables[0].Rows.Count > -1)
                {
                    dtGrdCliente.AutoGenerateColumns = false;
                    dtGrdCliente.DataSource = ds.Tables[0];

                }


            }
            catch
            {
            }


        }
        #endregion

        #region METODOS
        /// <summary>
        /// Toggles only the document field; the save and clear logic in Salvar reads this flag.
        /// </summary>
        private void HabilitarCampos(bool habilita)
        {
            txtCPF.Enabled = habilita;
        }
        /// <summary>
        /// Fills a country combo with a "..." placeholder first, then the countries from
        /// CidadeFacade. The same Cidade object serves as the query filter and, after the query, as
        /// the placeholder row, so its dsc_pais is set only after ListaPais returns. Items show
        /// dsc_pais and use cod_pais as the selected value.
        /// </summary>
        private static void CarregarPais(ComboBox cbo)
        {
            Cidade paisVO = new Cidade();
            var paises = CidadeFacade.Instance.ListaPais(paisVO);
            var lista = new List<Cidade>();
            paisVO.dsc_pais = "...";
            lista.Add(paisVO);
            lista.AddRange(paises);
            cbo.DisplayMember = "dsc_pais";
            cbo.ValueMember = "cod_pais";
            cbo.DataSource = lista;
        }
        /// <summary>
        /// Loads representatives with gerente "N" behind a "..." placeholder entry. Any failure is
        /// swallowed and leaves the combo as it was.
        /// </summary>
        private void CarregarVendedor()
        {
            try
            {
                Representante RepresentanteVO = new Representante() { gerente = "N" };
                var representantes = RepresentanteFacade.Instance.ListRepresentante(RepresentanteVO);
                RepresentanteVO = new Representante() { nome_vendedor = "..." };
                var lista = new List<Representante> {RepresentanteVO};
                lista.AddRange(representantes);
                cboVendedor.DisplayMember = "nome_vendedor";
                cboVendedor.ValueMember = "cod_vendedor";
                cboVendedor.DataSource = lista;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same as the seller list, but loads representatives with gerente "S" into the manager
        /// combo.
        /// </summary>
        private void CarregarGerente()
        {
            try
            {

                Representante RepresentanteVO = new Representante() { gerente = "S" };
                var representantes = RepresentanteFacade.Instance.ListRepresentante(RepresentanteVO);
                RepresentanteVO = new Representante() { nome_vendedor = "..." };
                var lista = new List<Representante> { RepresentanteVO };
                lista.AddRange(representantes);
                cboGerente.DisplayMember = "nome_vendedor";
                cboGerente.ValueMember = "cod_vendedor";
                cboGerente.DataSource = lista;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the product search dialog with the typed description and the company. If the
        /// dialog returns no product sequence, nothing changes. Otherwise the sequence is parsed to
        /// an integer, and the code and description go into both the fields and the text boxes.
        /// </summary>
        private void ConsultarProduto()
        {
            frmConsultaProdutoNome frm = new frmConsultaProdutoNome(txtDescricaoProduto.Text.ToString().Trim(), _CodEmp, true);
            frm.ShowDialog();
            if(frm._ret_seq_cod_produto == null) return;
            _seq_cod_produto = int.Parse(frm._ret_seq_cod_produto);
            _cod_produto = frm._ret_codigo;
            _nome_grupo = frm._ret_descricao.ToString();
            txtCodProduto.Text = _cod_produto;
            txtDescricaoProduto.Text = _nome_grupo;
        }

        #region ClienteProdutos
        /// <summary>
        /// Returns an empty table with the five columns the products grid binds to. EndEdit commits
        /// any cell still being edited before the caller replaces the grid's source.
        /// </summary>
        private DataTable CriarTabelaClienteProdutos()
        {
            DataTable Table = new DataTable();
            Table.Columns.Add("cod_produto", typeof(string));
            Table.Columns.Add("nome_grupo", typeof(string));
            Table.Columns.Add("cod_produto_clie", typeof(string));
            Table.Columns.Add("fk_cod_clie", typeof(int));
            Table.Columns.Add("fk_seq_cod_produto", typeof(int));
            dtgClienteProdutos.EndEdit();
            return Table;
        }

        /// <summary>
        /// Clears the product selection and rebinds the grid to an empty table, so any rows shown
        /// are dropped from the grid.
        /// </summary>
        private void LimparCamposClienteProdutos()
        {
            _seq_cod_produto = null;
            _cod_produto = string.Empty;
            _nome_grupo = string.Empty;
            txtCodProduto.Text = string.Empty;
            txtDescricaoProduto.Text = string.Empty;
            txtCodProdutoClie.Text = String.Empty;
            dtgClienteProdutos.DataSource = CriarTabelaClienteProdutos();
        }

        /// <summary>
        /// Removes the given grid row only after the user answers Yes; any failure while removing
        /// is shown as an error.
        /// </summary>
        private void ExcluirClienteProdutos(int linhaGrid)
        {
            try
            {
                if (MessageBox.Show("Confirma a exclusão do Produto?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                Utilitario.Instance.RemoverLinha(dtgClienteProdutos, linhaGrid);
            }
            catch (Exception erro)
            {
                MessageBox.Show("Ocorreu o seguinte erro..." + erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Moves a grid row back into the edit fields and removes it from the grid, so the product
        /// must be added again to keep it. The sequence is parsed first, so a bad value there
        /// changes nothing. A null client product code throws inside its own try, and that textbox
        /// keeps its previous text.
        /// </summary>
        private void EditarClienteProdutos(int linhaGrid)
        {
            try
            {
                _seq_cod_produto = int.Parse(dtgClienteProdutos["fk_seq_cod_produto", linhaGrid].Value.ToString());
                _cod_produto = dtgClienteProdutos["cod_produto", linhaGrid].Value.ToString();
                _nome_grupo = dtgClienteProdutos["nome_grupo", linhaGrid].Value.ToString();
                txtCodProduto.Text = _cod_produto;
                txtDescricaoProduto.Text = _nome_grupo;
                try
                {
                    txtCodProdutoClie.Text = dtgClienteProdutos["cod_produto_clie", linhaGrid].Value.ToString();
                }
                catch
                {

                }
                Utilitario.Instance.RemoverLinha(dtgClienteProdutos, linhaGrid);
                txtCodProdutoClie.Focus();
            }
            catch (Exception erro)
            {
                MessageBox.Show("Ocorreu o seguinte erro..." + erro.Message, "Atenção....", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #endregion
        #endregion
    }
}
