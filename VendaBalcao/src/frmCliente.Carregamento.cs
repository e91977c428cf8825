/*
 * Fills the customer form from one stored customer record and clears it back to defaults.
 * CarregarCliente sets a reentry flag, calls LimparCampos, reloads the seller, manager and country
 * combos, then fetches the record through ClienteFacade by _CodEmp and _Cod_Clie and copies its
 * columns into the controls. Many fields are read inside their own try/catch, so a bad or empty
 * value leaves that control at the default LimparCampos gave it, and loading goes on. For each
 * state/city pair the state is selected, then its cities are loaded with CarregarCidade, and only
 * then is the city selected. CarregarNotasCliente shows a wait indicator while the issued notes
 * and service notes load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmCliente : Form
    {
        private void CarregarCliente(int posicaoLista)
        {
            // While a load is running the flag is true, so a call that arrives then (for example
            // from a handler fired by a control the load is filling) returns at once and does
            // nothing.
            if (_EstaCarregandoCliente) return;
            try
            {
                _EstaCarregandoCliente = true;
                // Clearing runs before the lookup combos are reloaded, so any control not found in
                // the record keeps the blank or index-0 default set here.
                LimparCampos();
                CarregarVendedor();
                CarregarGerente();
                CarregarPais(cboPais);
                CarregarPais(cboPaisEntr);
                CarregarPais(cboPaisFatr);
                // The row count of the ds field only gates the load. The customer data itself
                // comes from a fresh DataSet fetched by company and customer code, and only the
                // CNAE and audit labels near the end read row posicaoLista of ds.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataSet DS = ClienteFacade.Instance.ObterDS(new Cliente { fk_cod_emp = _CodEmp, cod_clie = _Cod_Clie });
                    // Type and CPF/CNPJ are locked here. Because LimparCampos clears them only
                    // while they are enabled, a later clear keeps them until other code enables
                    // them again.
                    HabilitarCampos(false);
                    cboTipo.Enabled = false;
                    txtCPF.Enabled = false;
                    cboTipo.SelectedItem = (DS.Tables[0].Rows[0]["tipo_clie"].ToString() == "F" ? "Física" : "Jurídica");
                    txtCPF.Text = DS.Tables[0].Rows[0]["cpf_cnpj_clie"].ToString();
                    // The mask is chosen only when cod_pais is the string 1058: 11 digits for
                    // "Física", 14 digits for "Jurídica". Any other country gets no mask, so the
                    // document is shown as stored.
                    if (DS.Tables[0].Rows[0]["cod_pais"].ToString() == "1058") txtCPF.Mask = (cboTipo.SelectedItem.ToString() == "Física" ? "000,000,000-00" : "00,000,000/0000-00");
                    else txtCPF.Mask = string.Empty;
                    // The text is assigned again after the mask may have changed, so the stored
                    // digits are laid into the mask now in force.
                    txtCPF.Text = DS.Tables[0].Rows[0]["cpf_cnpj_clie"].ToString();

                    string cnpj_entr = Convert.ToString(DS.Tables[0].Rows[0]["cnpj_entr"]);
                    // Length picks the type: 14 characters selects "Jurídica" and 11 selects
                    // "Física". Any other length, empty included, leaves the combo as it was,
                    // because LimparCampos does not reset it.
                    if (cnpj_entr.Length == 14)
                    {
                        cboTipoEntr.SelectedItem = "Jurídica";
                    }
                    else if (cnpj_entr.Length == 11)
                    {
                        cboTipoEntr.SelectedItem = "Física";
                    }
                    txtCnpjEntr.Text = DS.Tables[0].Rows[0]["cnpj_entr"].ToString();
                    txtRG_IE.Text = DS.Tables[0].Rows[0]["rg_ie_clie"].ToString();
                    txtRg_IEEntr.Text = DS.Tables[0].Rows[0]["rg_ie_entr"].ToString();
                    txtRazaoSocialEntr.Text = DS.Tables[0].Rows[0]["razao_soc_entr"].ToString();
                    txtRazaoSocial.Text = DS.Tables[0].Rows[0]["razao_soc_clie"].ToString();
                    txtNomeFantasia.Text = DS.Tables[0].Rows[0]["nome_fant_clie"].ToString();
                    // The label and gender controls start in their "Jurídica" state and are
                    // switched only for type F.
                    lblDtNascInAtiv.Text = "In.Atividade";
                    lblGenero.Visible = false;
                    cboGenero.Visible = false;
                    if (DS.Tables[0].Rows[0]["tipo_clie"].ToString() == "F")
                    {
                        lblDtNascInAtiv.Text = "Nascimento";
                        lblGenero.Visible = true;
                        cboGenero.Visible = true;
                        // Maps Genero "F" to index 0 and "M" to index 1. Anything else, including
                        // empty, gives index 2, the same index LimparCampos uses.
                        cboGenero.SelectedIndex = DS.Tables[0].Rows[0]["Genero"].ToString() == "F" ? 0 : DS.Tables[0].Rows[0]["Genero"].ToString() == "M" ? 1 : 2;
                    }
                    txtEnd.Text = DS.Tables[0].Rows[0]["endereco_comr"].ToString();
                    txtEnderecoEntr.Text = DS.Tables[0].Rows[0]["endereco_entr"].ToString();
                    txtEnderecoFatr.Text = DS.Tables[0].Rows[0]["endereco_fatr"].ToString();
                    txtNumero.Text = DS.Tables[0].Rows[0]["numero"].ToString();
                    txtNumrEntr.Text = DS.Tables[0].Rows[0]["numr_entr"].ToString();
                    txtNumrFatr.Text = DS.Tables[0].Rows[0]["numr_fatr"].ToString();
                    txtComplemento.Text = DS.Tables[0].Rows[0]["complemento"].ToString();
                    txtComplementoEntr.Text = DS.Tables[0].Rows[0]["complemento_entr"].ToString();
                    txtComplementoFatr.Text = DS.Tables[0].Rows[0]["complemento_fatr"].ToString();
                    txtBairro.Text = DS.Tables[0].Rows[0]["bairro_comr"].ToString();
                    txtBairroEntr.Text = DS.Tables[0].Rows[0]["bairro_entr"].ToString();
                    txtBairroFatr.Text = DS.Tables[0].Rows[0]["bairro_fatr"].ToString();
                    txtCEP.Text = DS.Tables[0].Rows[0]["cep_comr"].ToString();
                    txtCepEntr.Text = DS.Tables[0].Rows[0]["cep_entr"].ToString();
                    txtCepFatr.Text = DS.Tables[0].Rows[0]["cep_fatr"].ToString();
                    txtDDD.Text = DS.Tables[0].Rows[0]["ddd_comr"].ToString();
                    txtDdd2.Text = DS.Tables[0].Rows[0]["Ddd2"].ToString();
                    txtDdd3.Text = DS.Tables[0].Rows[0]["Ddd3"].ToString();
                    txtDddEntr.Text = DS.Tables[0].Rows[0]["ddd_entr"].ToString();
                    txtDddFatr.Text = DS.Tables[0].Rows[0]["ddd_fatr"].ToString();
                    // Unmasked first, so txtTelefone_TextChanged masks the stored phone by its own digits.
                    txtTelefone.Mask = string.Empty;
                    txtTelefone.Text = DS.Tables[0].Rows[0]["telefone_comr"].ToString();
                    txtTelefone2.Text = DS.Tables[0].Rows[0]["Telefone2"].ToString();
                    txtTelefone3.Text = DS.Tables[0].Rows[0]["Telefone3"].ToString();
                    txtTelefoneEntr.Text = DS.Tables[0].Rows[0]["telefone_entr"].ToString();
                    txtTelefoneFatr.Text = DS.Tables[0].Rows[0]["telefone_fatr"].ToString();
                    txtContato.Text = DS.Tables[0].Rows[0]["contato"].ToString();
                    txtContatoEntr.Text = DS.Tables[0].Rows[0]["contato_entr"].ToString();
                    txtContatoFatr.Text = DS.Tables[0].Rows[0]["contato_fatr"].ToString();
                    txtEmailFinanceiro.Text = DS.Tables[0].Rows[0]["email_financeiro"].ToString();
                    txtEmailEntr.Text = DS.Tables[0].Rows[0]["email_entr"].ToString();
                    txtEmailFatr.Text = DS.Tables[0].Rows[0]["email_fatr"].ToString();
                    chkSuframa.Checked = DS.Tables[0].Rows[0]["suframa"] == null ? false : DS.Tables[0].Rows[0]["suframa"].ToString().Equals("S");
                    txtInsc_Suframa.Text = DS.Tables[0].Rows[0]["inscricao_suframa"].ToString();
                    // The country combos are filled again just before the stored country codes are
                    // selected, so each selection is matched against a freshly bound list.
                    CarregarPais(cboPais);
                    CarregarPais(cboPaisEntr);
                    CarregarPais(cboPaisFatr);
                    if (DS.Tables[0].Rows[0]["cod_pais"] != null) cboPais.SelectedValue = DS.Tables[0].Rows[0]["cod_pais"].ToString().Trim();
                    if (DS.Tables[0].Rows[0]["cod_pais_entr"] != null) cboPaisEntr.SelectedValue = DS.Tables[0].Rows[0]["cod_pais_entr"].ToString().Trim();
                    if (DS.Tables[0].Rows[0]["cod_pais_fatr"] != null) cboPaisFatr.SelectedValue = DS.Tables[0].Rows[0]["cod_pais_fatr"].ToString().Trim();
                    // If selecting the state, loading its cities or selecting the city throws, the
                    // state goes back to its first item and the city list is emptied, so no city
                    // from a different state stays selected. An empty uf_com skips the block and
                    // keeps the cleared defaults.
                    try
                    {
                        if (DS.Tables[0].Rows[0]["uf_com"].ToString() != string.Empty)
                        {
                            cboUF.SelectedValue = DS.Tables[0].Rows[0]["uf_com"].ToString().Trim();
                            CarregarCidade(cboCidade, DS.Tables[0].Rows[0]["uf_com"].ToString());
                            cboCidade.SelectedValue = DS.Tables[0].Rows[0]["fk_cod_cida_comr"].ToString().Trim();
                        }
                    }
                    catch
                    {
                        cboUF.SelectedIndex = 0;
                        cboCidade.DataSource = new List<Cidade>();
                    }
                    try
                    {
                        if (DS.Tables[0].Rows[0]["uf_res"].ToString() != string.Empty)
                        {
                            cboUfEntr.SelectedValue = DS.Tables[0].Rows[0]["uf_res"].ToString().Trim();
                            CarregarCidade(cboCidadeEntr, DS.Tables[0].Rows[0]["uf_res"].ToString());
                            cboCidadeEntr.SelectedValue = DS.Tables[0].Rows[0]["fk_cod_cida_entr"].ToString().Trim();
                        }
                    }
                    catch
                    {
                        cboUfEntr.SelectedIndex = 0;
                        cboCidadeEntr.DataSource = new List<Cidade>();
                    }
                    try
                    {
                        if (DS.Tables[0].Rows[0]["uf_fat"].ToString() != string.Empty)
                        {
                            cboUfFatr.SelectedValue = DS.Tables[0].Rows[0]["uf_fat"].ToString().Trim();
                            CarregarCidade(cboCidadeFatr, DS.Tables[0].Rows[0]["uf_fat"].ToString());
                            cboCidadeFatr.SelectedValue = DS.Tables[0].Rows[0]["fk_cod_cida_fatr"].ToString().Trim();
                        }
                    }
                    catch
                    {
                        cboUfFatr.SelectedIndex = 0;
                        cboCidadeFatr.DataSource = new List<Cidade>();
                    }
                    txtEmail.Text = DS.Tables[0].Rows[0]["email"].ToString();
                    // int.Parse throws on an empty or non-numeric code. The empty catch then
                    // leaves the index 0 that LimparCampos set. For example, an empty
                    // fk_cod_vendedor keeps the first seller item.
                    try { cboVendedor.SelectedValue = int.Parse(DS.Tables[0].Rows[0]["fk_cod_vendedor"].ToString()); }
                    catch { }
                    try { cboGerente.SelectedValue = int.Parse(DS.Tables[0].Rows[0]["fk_cod_gerente"].ToString()); }
                    catch { }
                    chkClienteAtivo.Checked = DS.Tables[0].Rows[0]["desativado"].ToString() != "S";
                    // Setting Checked raises the event only when the value changes, so the handler
                    // is also called directly to make its effect match the loaded state either
                    // way.
                    chkClienteAtivo_CheckedChanged(null, null);
                    txtDesativadoMotivo.Text = DS.Tables[0].Rows[0]["desativado_motivo"].ToString();
                    try { cboListaPreco.SelectedValue = int.Parse(DS.Tables[0].Rows[0]["fk_id_lista_preco"].ToString().Trim()); }
                    catch { }
                    // On a parse failure _fk_cod_plano stays null, as LimparCampos left it.
                    try { _fk_cod_plano = int.Parse(DS.Tables[0].Rows[0]["fk_cod_plano"].ToString()); }
                    catch { }
                    txtPlanoContasReduzida.Text = DS.Tables[0].Rows[0]["cta_cont_reduzida"].ToString();
                    txtNomeBanco.Text = DS.Tables[0].Rows[0]["nome_banco"].ToString();
                    txtAgencia.Text = DS.Tables[0].Rows[0]["agencia"].ToString();
                    txtAgenciaDigito.Text = DS.Tables[0].Rows[0]["agencia_digito"].ToString();
                    txtConta.Text = DS.Tables[0].Rows[0]["conta"].ToString();
                    txtContaDigito.Text = DS.Tables[0].Rows[0]["conta_digito"].ToString();
                    // Always two decimals in the current culture's separator: a stored 1500 shows
                    // as 1500.00 with a dot, or 1500,00 with a comma. Empty or non-numeric values
                    // blank the field.
                    try { txtLimiteCredito.Text = double.Parse(DS.Tables[0].Rows[0]["limite_credito"].ToString()).ToString("0.00"); }
                    catch { txtLimiteCredito.Text = string.Empty; }
                    // These amounts are formatted with _CasasDecimais through Utilitario, not with
                    // the fixed two decimals used for the credit limit; parse failures blank the
                    // field.
                    try { txtMaiorCompra.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, double.Parse(DS.Tables[0].Rows[0]["maior_compra"].ToString())); }
                    catch { txtMaiorCompra.Text = string.Empty; }
                    try { txtMenorCompra.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, double.Parse(DS.Tables[0].Rows[0]["menor_compra"].ToString())); }
                    catch { txtMenorCompra.Text = string.Empty; }
                    try { txtMenorServico.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, double.Parse(DS.Tables[0].Rows[0]["vlr_nfse_menor_compra"].ToString())); }
                    catch { txtMenorServico.Text = string.Empty; }
                    try { txtMaiorServico.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, double.Parse(DS.Tables[0].Rows[0]["vlr_nfse_maior_compra"].ToString())); }
                    catch { txtMaiorServico.Text = string.Empty; }
                    try { txtDuplAberto.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, double.Parse(DS.Tables[0].Rows[0]["tot_aberto"].ToString())); }
                    catch { txtDuplAberto.Text = string.Empty; }
                    try { txtDuplVencidas.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, double.Parse(DS.Tables[0].Rows[0]["tot_vencidas"].ToString())); }
                    catch { txtDuplVencidas.Text = string.Empty; }
                    // Unlike the other fields, a failure here shows a warning, but the load still
                    // goes on with the rest of the record.
                    try
                    {
                        // Area is matched with the raw column value, while sub-area is matched
                        // with the trimmed string.
                        if (DS.Tables[0].Rows[0]["fk_seq_area"] != null) cboArea.SelectedValue = DS.Tables[0].Rows[0]["fk_seq_area"];
                        else cboArea.SelectedIndex = 0;
                        if (DS.Tables[0].Rows[0]["fk_seq_sub_area"] != null) cboSubArea.SelectedValue = DS.Tables[0].Rows[0]["fk_seq_sub_area"].ToString().Trim();
                        else cboSubArea.SelectedIndex = 0;
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show("Erro ao carregar Área e Sub-Área..." + err.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    try { txtHistorico.Text = DS.Tables[0].Rows[0]["historico"].ToString(); }
                    catch { }
                    try { txtCodOutroSistema.Text = DS.Tables[0].Rows[0]["cod_out_sist"].ToString(); }
                    catch { }
                    try { chkOptSimples.Checked = DS.Tables[0].Rows[0]["opt_simples"].ToString() == "S"; }
                    catch { }
                    try { txtInscrMunicipal.Text = DS.Tables[0].Rows[0]["inscr_municipal"].ToString(); }
                    catch { }
                    // When a code fails to match or parse, the catch falls back to the first item.
                    try { cboCondPgto.SelectedValue = DS.Tables[0].Rows[0]["fk_cod_pgto"].ToString().Trim(); }
                    catch { cboCondPgto.SelectedIndex = 0; }
                    try { cboFormaPagto.SelectedValue = int.Parse(DS.Tables[0].Rows[0]["fk_id_tipo_pagto"].ToString()); }
                    catch { cboFormaPagto.SelectedIndex = 0; }

                    // Only type J shows the checkbox. LimparCampos hides it, so every other type
                    // leaves it hidden.
                    if (DS.Tables[0].Rows[0]["tipo_clie"].ToString() == "J") chkOptSimples.Visible = true;

                    LimparCamposClienteProdutos();
                    PopularGridClienteProdutos();
                    LimparCamposClienteContatos();
                    PopularGridClienteContatos();
                    // Cleared after the contacts grid is refilled, so no value from the previous
                    // customer carries into this one.
                    _cod_contatos_excluir = string.Empty;
                    PopularGridClienteRefenciaComercial();
                    // Each lone carriage return becomes the platform line break, so stored
                    // multi-line text shows on separate lines in the textbox.
                    txtInfAdicionais.Text = DS.Tables[0].Rows[0]["inf_adicionais"].ToString().Replace("\r", Environment.NewLine);
                    try
                    {
                        // The stored code becomes a zero-based index: "1" gives 0, "2" gives 1,
                        // and "9" is first turned into "3", giving 2. A non-numeric value, or one
                        // past the combo's items, throws and is swallowed, so the selection stays
                        // at -1 as LimparCampos left it.
                        cboIndIE.SelectedIndex = int.Parse((DS.Tables[0].Rows[0]["indIEDest"].ToString() == "9") ? "3" : DS.Tables[0].Rows[0]["indIEDest"].ToString()) - 1;
                    }
                    catch { }
                    // On failure _fk_cod_clie_resp stays null from LimparCampos.
                    try { _fk_cod_clie_resp = int.Parse(DS.Tables[0].Rows[0]["fk_cod_clie_resp"].ToString()); }
                    catch { }
                    try { txtCliente.Text = DS.Tables[0].Rows[0]["razao_soc_clie_resp"].ToString(); }
                    catch { }
                    try { txtCnpjCpf.Text = DS.Tables[0].Rows[0]["cpf_cnpj_clie_resp"].ToString(); }
                    catch { }
                    // The date is parsed with the current culture and shown as dd/MM/yyyy; an
                    // empty or unparsable value leaves the field blank.
                    try { txtDataNasc.Text = DateTime.Parse(DS.Tables[0].Rows[0]["dt_nasc_ativ"].ToString()).ToString("dd/MM/yyyy"); }
                    catch { }
                    // These lines read the ds row at posicaoLista, not the fetched DataSet, so
                    // posicaoLista must be a valid row index of ds or the outer catch runs.
                    txtCNAE.Text = ds.Tables[0].Rows[posicaoLista]["cnae"].ToString();
                    CarregarListaAntecipacao();

                    lblCadastradoPor.Text = ds.Tables[0].Rows[posicaoLista]["criado_por"].ToString();
                    lblDataCadastro.Text = ds.Tables[0].Rows[posicaoLista]["dt_criacao"].ToString();
                    lblAlteradoPor.Text = ds.Tables[0].Rows[posicaoLista]["alterado_por"].ToString();
                    lblDataAlteracao.Text = ds.Tables[0].Rows[posicaoLista]["dt_alteracao"].ToString();

                }
                // The flag is reset on both the success path and the catch path. If it were left
                // true, every later call would return at the guard.
                _EstaCarregandoCliente = false;
            }
            catch (Exception err)
            {
                // Any uncaught error stops the load part way, so the form may show a mix of
                // cleared and loaded fields when this message appears.
                MessageBox.Show("Erro ao editar cliente..." + err.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                _EstaCarregandoCliente = false;
            }
        }

        private void CarregarNotasCliente()
        {
            try
            {
                // The indicator is shown and DoEvents lets it paint before the two loads block the
                // UI thread.
                pcbLoad.Visible = true;
                lblAguarde.Visible = true;
                Application.DoEvents();
                this.ResumeLayout();
                CarregarNotasEmitidas();
                CarregarNFSeEmitidas();

                pcbLoad.Visible = false;
                lblAguarde.Visible = false;
                Application.DoEvents();
                this.ResumeLayout();
            }
            catch (Exception err)
            {
                // The indicator is hidden on failure too, so it does not stay on screen after the
                // error message.
                pcbLoad.Visible = false;
                lblAguarde.Visible = false;
                Application.DoEvents();
                this.ResumeLayout();
                MessageBox.Show("Erro ao carregar! " + err.Message);
            }
        }

        #region Listar combos

        /// <summary>
        /// Binds the state list behind a placeholder entry whose display and value are both "...",
        /// so index 0 is not a real state.
        /// </summary>
        private void CarregarComboUF(ComboBox cbo)
        {
            var colUF = UFFacade.Instance.ListUF(new UF());
            List<UF> coll = new List<UF>();
            UF uf = new UF() { uf = "..." };
            coll.Add(uf);
            coll.AddRange(colUF);
            // DisplayMember and ValueMember are set before DataSource, so the combo binds once
            // with the right members instead of first showing each object's ToString.
            cbo.DisplayMember = "uf";
            cbo.ValueMember = "uf";
            cbo.DataSource = coll;
        }

        /// <summary>
        /// Cities are looked up by state code and bound behind a "..." placeholder, with nome_cida
        /// shown and cod_cida as the value.
        /// </summary>
        private void CarregarCidade(ComboBox cbo, string sUF)
        {
            Cidade cid = new Cidade { uf = sUF };
            var colCidade = CidadeFacade.Instance.ListCidade(cid);
            // An empty result leaves the combo's current DataSource as it is. In CarregarCliente
            // that is the empty list LimparCampos bound.
            if (colCidade.Count > 0)
            {
                cid = new Cidade() { nome_cida = "..." };
                List<Cidade> coll = new List<Cidade>() { cid };
                coll.AddRange(colCidade);
                cbo.DisplayMember = "nome_cida";
                cbo.ValueMember = "cod_cida";
                cbo.DataSource = coll;
            }
        }
        #endregion

        /// <summary>
        /// Resets the form to its defaults: textboxes blank, combos at index 0 or none, grids
        /// empty, and the customer-linked fields null.
        /// </summary>
        private void LimparCampos()
        {
            txtRazaoSocial.Text = string.Empty;
            txtNomeFantasia.Text = string.Empty;
            // While the CPF box or type combo is disabled, its contents are kept. CarregarCliente
            // disables both, so clearing after a load keeps them.
            if (txtCPF.Enabled) txtCPF.Text = string.Empty;
            if (cboTipo.Enabled)
            {
                // The type items are rebuilt from scratch, so repeated clears never duplicate
                // "Física" or "Jurídica".
                cboTipo.Items.Clear();
                cboTipo.Items.Add("Física");
                cboTipo.Items.Add("Jurídica");
            }
            txtComplemento.Text = string.Empty;
            txtRG_IE.Text = string.Empty;
            txtEnd.Text = string.Empty;
            txtBairro.Text = string.Empty;
            txtCEP.Text = string.Empty;
            cboUF.SelectedIndex = 0;
            cboPais.SelectedIndex = 0;
            cboCidade.DataSource = new List<Cidade>();
            txtDDD.Text = string.Empty;
            txtTelefone.Text = string.Empty;
            txtEmail.Text = string.Empty;
            txtNumero.Text = string.Empty;

            chkSuframa.Checked = false;
            txtInsc_Suframa.Text = string.Empty;
            txtContato.Text = string.Empty;
            // Setting index 0 throws when the combo has no items yet, for example before sellers
            // or managers are loaded. The error is swallowed so clearing can go on.
            try { cboVendedor.SelectedIndex = 0; } catch (Exception er) { }
            try { cboGerente.SelectedIndex = 0; } catch (Exception er) { }
            txtLimiteCredito.Text = string.Empty;
            txtDuplAberto.Text = string.Empty;
            txtDuplVencidas.Text = string.Empty;
            txtMaiorCompra.Text = string.Empty;
            txtMenorCompra.Text = string.Empty;
            txtEmailFinanceiro.Text = string.Empty;
            txtEnderecoEntr.Text = string.Empty;
            txtNumrEntr.Text = string.Empty;
            txtComplementoEntr.Text = string.Empty;
            txtBairroEntr.Text = string.Empty;
            txtCepEntr.Text = string.Empty;
            cboCidadeEntr.DataSource = new List<Cidade>();
            cboUfEntr.SelectedIndex = 0;
            cboPaisEntr.SelectedIndex = 0;
            txtDddEntr.Text = string.Empty;
            txtTelefoneEntr.Text = string.Empty;
            txtContatoEntr.Text = string.Empty;
            txtEmailEntr.Text = string.Empty;
            txtCnpjEntr.Text = string.Empty;
            txtRg_IEEntr.Text = string.Empty;
            txtRazaoSocialEntr.Text = string.Empty;
            txtEnderecoFatr.Text = string.Empty;
            txtNumrFatr.Text = string.Empty;
            txtComplementoFatr.Text = string.Empty;
            txtBairroFatr.Text = string.Empty;
            txtCepFatr.Text = string.Empty;
            cboCidadeFatr.DataSource = new List<Cidade>();
            cboUfFatr.SelectedIndex = 0;
            cboPaisFatr.SelectedIndex = 0;
            txtDddFatr.Text = string.Empty;
            txtTelefoneFatr.Text = string.Empty;
            txtContatoFatr.Text = string.Empty;
            txtEmailFatr.Text = string.Empty;
            LimparCamposClienteProdutos();
            LimparCamposClienteContatos();
            chkClienteAtivo.Checked = true;
            // Called directly because Checked may already be true, and then no change event fires.
            chkClienteAtivo_CheckedChanged(null, null);
            txtDesativadoMotivo.Text = string.Empty;
            _fk_cod_plano = null;
            txtPlanoContasReduzida.Text = string.Empty;
            cboArea.SelectedIndex = 0;
            cboSubArea.SelectedIndex = 0;
            cboListaPreco.SelectedIndex = 0;
            txtNomeBanco.Text = string.Empty;
            txtAgencia.Text = string.Empty;
            txtAgenciaDigito.Text = string.Empty;
            txtConta.Text = string.Empty;
            txtContaDigito.Text = string.Empty;
            txtHistorico.Text = string.Empty;
            txtCodOutroSistema.Text = string.Empty;
            // With automatic columns off, binding an empty list keeps only the grid's own defined
            // columns and shows no rows.
            dgvNFsEmitidas.AutoGenerateColumns = false;
            dgvNFsEmitidas.DataSource = new List<NotaFiscal>();
            ExcluirClienteReferenciaComercial(-1);
            chkOptSimples.Checked = false;
            chkOptSimples.Visible = false;
            txtInscrMunicipal.Text = string.Empty;
            txtInfAdicionais.Text = string.Empty;
            cboCondPgto.SelectedIndex = 0;
            cboFormaPagto.SelectedIndex = 0;
            // -1 means no selection; CarregarCliente keeps it when the stored indIEDest cannot be
            // mapped.
            cboIndIE.SelectedIndex = -1;
            dgvNFSeEmitidas.AutoGenerateColumns = false;
            dgvNFSeEmitidas.DataSource = new List<NotaServicos>();
            txtDataNasc.Text = string.Empty;
            txtCnpjCpf.Text = string.Empty;
            txtCliente.Text = string.Empty;
            _fk_cod_clie_resp = null;
            // Index 2 is the same index the load uses for a gender other than F or M.
            cboGenero.SelectedIndex = 2;
            txtDdd2.Text = string.Empty;
            txtTelefone2.Text = string.Empty;
            txtDdd3.Text = string.Empty;
            txtTelefone3.Text = string.Empty;
            txtCNAE.Text = string.Empty;
            lblCadastradoPor.Text = string.Empty;
            lblAlteradoPor.Text = string.Empty;
            lblDataCadastro.Text = string.Empty;
            lblDataAlteracao.Text = string.Empty;
        }
    }
}
