/*
 * Partial code of the customer registration form: the constructor fills the lookup combos and, for
 * a customer with a positive company code, copies every stored field into the controls, and Load
 * then reads company settings, applies access permissions and may pre-fill or run a customer
 * search. The shared flag _EstaCarregandoCliente is raised while the constructor fills controls,
 * and the New, Clear and Save handlers return early while it is set. _paisCarregado carries
 * information from the constructor to Load, which runs afterwards, so Load's default country does
 * not overwrite a loaded one. _Cod_Clie holds the customer being edited; zero marks a new record
 * and makes product addition do nothing. The grid handlers sort the result set, load a row for
 * editing, delete a customer by document number and manage the customer-product grid.
 */
using System;
using System.Windows.Forms;
using DrasaZa.controller;
using DrasaZa.business;
using System.Data;
using System.Collections.Generic;

namespace VendaBalcao
{
    public partial class frmCliente : Form
    {
        #region Métodos públicos
        /// <summary>
        /// Área do formulário que permite o usuário efetua alterações, ou inserir, um novo cadastro de cliente, com as informações da NFE ou NFCE ou da Gestão Comercial (VendaBalcao/VendaBalcao.exe)
        /// </summary>
        public frmCliente(Cliente lstCli)
        {
            // Controls must exist before any combo is filled or any field is assigned, so this
            // call comes first.
            InitializeComponent();

            // Returns before anything is loaded when the loading flag is already set.
            if (_EstaCarregandoCliente)
                return;

            try
            {
                // The flag stays raised for the whole load; the finally block at the end lowers it
                // even when an error is caught and shown.
                _EstaCarregandoCliente = true;

                #region Carrega os comboboxes
                #region País
                // Main, delivery and billing addresses each have their own country and state
                // combos, so every list is loaded three times.
                CarregarPais(cboPais);
                CarregarPais(cboPaisEntr);
                CarregarPais(cboPaisFatr);
                #endregion

                #region Estados
                CarregarComboUF(cboUF);
                CarregarComboUF(cboUfEntr);
                CarregarComboUF(cboUfFatr);
                #endregion

                CarregarVendedor();
                CarregarGerente();
                Utilitario.Instance.CarregaComboBoxArea(cboArea);                                
                // The sub-area list is filtered by the area currently selected, so it must be
                // loaded after the area combo.
                Utilitario.Instance.CarregaComboBoxSubArea(cboSubArea, cboArea.SelectedValue);
                Utilitario.Instance.CarregarComboBoxListaPreco(cboListaPreco);
                Utilitario.Instance.CarregarComboBoxFormaPagto(cboFormaPagto, true);
                Utilitario.Instance.CarregaComboBoxCondPagto(cboCondPgto);
                // The commercial-reference grid's RowsAdded handler is invoked directly with null
                // sender and arguments.
                dtgClienteReferenciaComercial_RowsAdded(null, null);
                #endregion

                #region Carrega o registro

                // A customer is copied into the form only when its company code is positive;
                // otherwise the form opens empty. _CodEmp and _Login are assigned only in this
                // branch, and Load uses them to read company settings and apply permissions.
                if (lstCli.fk_cod_emp > 0)
                {
                    _CodEmp = lstCli.fk_cod_emp;
                    _Login = lstCli.criado_por;

                    // All fields are disabled first, and then only the person type and document
                    // fields are turned back on.
                    HabilitarCampos(false);

                    #region Carrega o cliente selecionado
                    cboTipo.Enabled = true;
                    txtCPF.Enabled = true;

                    // "F" maps to Física; any other value, null included, maps to Jurídica.
                    cboTipo.SelectedItem = lstCli.tipo_clie == "F" ? "Física" : "Jurídica";
                    // Setting cboTipo.SelectedItem just above raises its SelectedIndexChanged
                    // handler, which always sets a document mask. Clearing it here and re-masking
                    // only for country code "1058" leaves documents of other countries unmasked,
                    // for example an 11-digit pattern for Física and a 14-digit one for Jurídica.
                    txtCPF.Mask = string.Empty;
                    if(lstCli.cod_pais == "1058")
                        txtCPF.Mask = cboTipo.SelectedItem.ToString() == "Física" ? "000,000,000-00" : "00,000,000/0000-00";

                    // The delivery person type is set to Jurídica whatever the customer's own type
                    // is.
                    cboTipoEntr.SelectedItem = "Jurídica";

                    txtCPF.Text = lstCli.cpf_cnpj_clie;
                    txtRG_IE.Text = lstCli.rg_ie_clie;
                    txtRazaoSocial.Text = lstCli.razao_soc_clie;
                    txtNomeFantasia.Text = lstCli.nome_fant_clie;
                    // The legal-entity layout is the default: start-of-activity label, gender
                    // hidden, Simples option shown. The "F" branch below switches it to the
                    // birth-date layout.
                    lblDtNascInAtiv.Text = "In.Atividade";
                    lblGenero.Visible = false;
                    cboGenero.Visible = false;
                    chkOptSimples.Visible = true;
                    if (lstCli.tipo_clie == "F")
                    {
                        lblDtNascInAtiv.Text = "Nascimento";
                        lblGenero.Visible = true;
                        cboGenero.Visible = true;
                        // A null gender selects the item "0".
                        cboGenero.SelectedItem = lstCli.Genero ?? "0";
                        chkOptSimples.Visible = false;
                    }
                    txtEnd.Text = lstCli.endereco_comr;
                    txtEnderecoEntr.Text = lstCli.endereco_entr;
                    txtEnderecoFatr.Text = lstCli.endereco_fatr;
                    txtNumero.Text = lstCli.numero;
                    txtNumrEntr.Text = lstCli.numr_entr;
                    txtNumrFatr.Text = lstCli.numr_fatr;
                    txtComplemento.Text = lstCli.complemento;
                    txtComplementoEntr.Text = lstCli.complemento_entr;
                    txtComplementoFatr.Text = lstCli.complemento_fatr;
                    txtBairro.Text = lstCli.bairro_comr;
                    txtBairroEntr.Text = lstCli.bairro_entr;
                    txtBairroFatr.Text = lstCli.bairro_fatr;
                    txtCEP.Text = lstCli.cep_comr;
                    txtCepEntr.Text = lstCli.cep_entr;
                    txtCepFatr.Text = lstCli.cep_fatr;
                    txtDDD.Text = lstCli.ddd_comr;
                    txtDddEntr.Text = lstCli.ddd_entr;
                    txtDddFatr.Text = lstCli.ddd_fatr;
                    txtTelefone.Text = lstCli.telefone_comr;
                    txtTelefoneEntr.Text = lstCli.telefone_entr;
                    txtTelefoneFatr.Text = lstCli.telefone_fatr;
                    txtDdd2.Text = lstCli.Ddd2;
                    txtTelefone2.Text = lstCli.Telefone2;
                    txtDdd3.Text = lstCli.Ddd3;
                    txtTelefone3.Text = lstCli.Telefone3;
                    txtContato.Text = lstCli.contato;
                    txtContatoEntr.Text = lstCli.contato_entr;
                    txtContatoFatr.Text = lstCli.contato_fatr;
                    txtEmailFinanceiro.Text = lstCli.email_financeiro;
                    txtEmailEntr.Text = lstCli.email_entr;
                    txtEmailFatr.Text = lstCli.email_fatr;
                    // Only the exact value "S" checks the box; null or any other value leaves it
                    // unchecked.
                    chkSuframa.Checked = lstCli.suframa != null && lstCli.suframa.Equals("S");
                    txtInsc_Suframa.Text = lstCli.inscricao_suframa;

                    // A null country code falls back to "1058". Setting _paisCarregado tells Load
                    // not to replace this selection.
                    cboPais.SelectedValue = lstCli.cod_pais ?? "1058";
                    _paisCarregado = true;
                    try
                    {
                        // The comparison is with string.Empty only, so a null uf_com also enters
                        // the branch. The state is selected before its cities are loaded, and a
                        // failure on the city alone is swallowed, leaving the city list loaded.
                        if(lstCli.uf_com != string.Empty)
                        {
                            cboUF.SelectedValue = lstCli.uf_com;
                            CarregarCidade(cboCidade, lstCli.uf_com);

                            try
                            {
                                cboCidade.SelectedValue = lstCli.fk_cod_cida_comr;
                            }
                            catch { }
                        }
                    }
                    catch
                    {
                        // Any failure in the state step resets the main address to the first state
                        // and an empty city list.
                        cboUF.SelectedIndex = 0;
                        cboCidade.DataSource = new List<Cidade>();
                    }

                    try
                    {
                        if (lstCli.uf_res != string.Empty)
                        {
                            // Unlike the main address, the city selection here shares the outer
                            // try, so a bad city code also resets the delivery state and city
                            // list.
                            cboUfEntr.SelectedValue = lstCli.uf_res;
                            CarregarCidade(cboCidadeEntr, lstCli.uf_res);
                            cboCidadeEntr.SelectedValue = lstCli.fk_cod_cida_entr;
                        }
                    }
                    catch
                    {
                        cboUfEntr.SelectedIndex = 0;
                        cboCidadeEntr.DataSource = new List<Cidade>();
                    }

                    try
                    {
                        if (lstCli.uf_fat != string.Empty)
                        {
                            cboUfFatr.SelectedValue = lstCli.uf_fat;
                            CarregarCidade(cboCidadeFatr, lstCli.uf_fat);
                            cboCidadeFatr.SelectedValue = lstCli.fk_cod_cida_fatr;
                        }
                    }
                    catch
                    {
                        cboUfFatr.SelectedIndex = 0;
                        cboCidadeFatr.DataSource = new List<Cidade>();
                    }

                    txtEmail.Text = lstCli.email;

                    try
                    {
                        // The salesperson code is stored as text and parsed to int. A value that
                        // does not parse leaves the salesperson combo as it was.
                        cboVendedor.SelectedValue = int.Parse(lstCli.fk_cod_vendedor);
                    }
                    catch
                    {
                    }

                    try
                    {
                        cboGerente.SelectedValue = lstCli.fk_cod_gerente;
                    }
                    catch
                    {
                    }

                    // Any value other than "S", null included, means active. The handler is called
                    // directly because assigning Checked raises CheckedChanged only when the value
                    // actually changes.
                    chkClienteAtivo.Checked = lstCli.desativado != "S";
                    chkClienteAtivo_CheckedChanged(null, null);

                    txtDesativadoMotivo.Text = lstCli.desativado_motivo;

                    try
                    {
                        cboListaPreco.SelectedValue = lstCli.fk_id_lista_preco;
                    }
                    catch { }

                    _fk_cod_plano = lstCli.fk_cod_plano;
                    txtPlanoContasReduzida.Text = lstCli.cta_cont_reduzida;
                    txtNomeBanco.Text = lstCli.nome_banco;
                    txtAgencia.Text = lstCli.agencia;
                    txtAgenciaDigito.Text = lstCli.agencia_digito;
                    txtConta.Text = lstCli.conta;
                    txtContaDigito.Text = lstCli.conta_digito;
                    
                    try
                    {
                        // The credit limit always gets two decimals, while the purchase values
                        // below use _CasasDecimais. For example, 1234.5 becomes 1234,50 under a
                        // comma-decimal culture.
                        txtLimiteCredito.Text = lstCli.limite_credito.ToString("0.00");
                    }
                    catch
                    {
                        txtLimiteCredito.Text = string.Empty;
                    }

                    try
                    {
                        // If formatting fails, the field is blanked rather than aborting the load.
                        txtMaiorCompra.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, lstCli.maior_compra);
                    }
                    catch
                    {
                        txtMaiorCompra.Text = string.Empty;
                    }

                    try
                    {
                        txtMenorCompra.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, lstCli.menor_compra);
                    }
                    catch
                    {
                        txtMenorCompra.Text = string.Empty;
                    }

                    try
                    {
                        txtMenorServico.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, lstCli.vlr_nfse_menor_compra);
                    }
                    catch
                    {
                        txtMenorServico.Text = string.Empty;
                    }

                    try
                    {
                        txtMaiorServico.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, lstCli.vlr_nfse_maior_compra);
                    }
                    catch
                    {
                        txtMaiorServico.Text = string.Empty;
                    }

                    try
                    {
                        txtDuplAberto.Text = lstCli.tot_dupl_em_aberto.ToString("0.00");
                    }
                    catch
                    {
                        txtDuplAberto.Text = string.Empty;
                    }

                    try
                    {
                        txtDuplVencidas.Text = lstCli.tot_dupl_vencidas.ToString("0.00");
                    }
                    catch
                    {
                        txtDuplVencidas.Text = string.Empty;
                    }

                    try
                    {
                        // Seleciona a área do cliente.
                        if (lstCli.fk_seq_area.HasValue)
                            cboArea.SelectedValue = lstCli.fk_seq_area;
                        else
                            cboArea.SelectedIndex = 0;

                        // Seleciona a sub-área do cliente.
                        if (lstCli.fk_seq_sub_area.HasValue)
                            cboSubArea.SelectedValue = lstCli.fk_seq_sub_area;
                        else
                            cboSubArea.SelectedIndex = 0;

                    }
                    catch (Exception erro)
                    {
                        // This is the only per-field failure in the load that shows a message; the
                        // other per-field failures are silently skipped.
                        MessageBox.Show("Erro ao carregar Área e Sub-Área..." + erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    try
                    {
                        txtHistorico.Text = lstCli.historico;
                    }
                    catch { }

                    try
                    {
                        txtCodOutroSistema.Text = lstCli.cod_out_sist;
                    }
                    catch { }

                    #endregion

                    try
                    {
                        chkOptSimples.Checked = lstCli.opt_simples == "S";
                    }
                    catch { }

                    try
                    {
                        txtInscrMunicipal.Text = lstCli.inscr_municipal;
                    }
                    catch
                    {
                    }

                    try
                    {
                        // If the payment condition cannot be selected, the first entry is selected
                        // instead; the payment-form step below follows the same rule.
                        cboCondPgto.SelectedValue = lstCli.fk_cod_pgto.ToString();
                    }
                    catch
                    {
                        cboCondPgto.SelectedIndex = 0;
                    }

                    try
                    {
                        cboFormaPagto.SelectedValue = lstCli.fk_id_tipo_pagto.ToString();
                    }
                    catch
                    {
                        cboFormaPagto.SelectedIndex = 0;
                    }

                    #region Produtos

                    // For a legal entity the Simples option is made visible again here, after the
                    // per-field assignments above.
                    if (lstCli.tipo_clie == "J")
                        chkOptSimples.Visible = true;

                    // The product entry fields are cleared before the product grid is filled.
                    LimparCamposClienteProdutos();
                    PopularGridClienteProdutos();

                    #endregion

                    #region Contato

                    LimparCamposClienteContatos();
                    PopularGridClienteContatos();
                    // This string is reset to empty right after the contact grid is refilled.
                    _cod_contatos_excluir = string.Empty;

                    #endregion

                    #region Referência Comercial
                    PopularGridClienteRefenciaComercial();
                    #endregion

                    #region Informações Adicionais
                    // Bare CR characters become the platform line break so the multiline box shows
                    // separate lines. A null value shows as an empty box.
                    txtInfAdicionais.Text = (lstCli.inf_adicionais ?? string.Empty).Replace("\r", Environment.NewLine);
                    #endregion

                    try
                    {
                        // Maps the destination IE indicator to a combo index: "1" selects 0, "2"
                        // selects 1, and "9" is treated as "3" and selects 2. Null or non-numeric
                        // text throws inside Int32.Parse, and the catch leaves the selection
                        // unchanged.
                        cboIndIE.SelectedIndex = Int32.Parse(lstCli.indIEDest == "9" ? "3" : lstCli.indIEDest) - 1;
                    }
                    catch { }

                    try
                    {
                        _fk_cod_clie_resp = lstCli.fk_cod_clie_resp;
                    }
                    catch { }

                    try
                    {
                        txtCliente.Text = lstCli.razao_soc_clie_resp;
                    }
                    catch { }

                    try
                    {
                        txtCnpjCpf.Text = lstCli.cpf_cnpj_clie_resp;
                    }
                    catch { }

                    try
                    {
                        // The date is converted to text, parsed back and shown as dd/MM/yyyy. Any
                        // value that does not parse leaves the box untouched.
                        txtDataNasc.Text = DateTime.Parse(lstCli.dt_nasc_ativ.ToString()).ToString("dd/MM/yyyy");
                    }
                    catch { }
                    txtCNAE.Text = lstCli.cnae;

                    #region Associação com Prospecção
                    // The origin and prospecting code are only kept in fields here; this
                    // constructor does not display them.
                    _cliOrigem = lstCli.CliOrigem;
                    _codProspeccao = lstCli.CodProspeccao;
                    #endregion
                }
                #endregion
            }
            catch (Exception erro)
            {
                // An error not caught by a per-field try stops the rest of the load and shows this
                // message, and the finally block still lowers the loading flag.
                MessageBox.Show("Erro ao editar cliente..." + erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                _EstaCarregandoCliente = false;
            }
        }
        #endregion

        #region Métodos privados

        /// <summary>
        /// Indica se o país do cliente foi carregado no construtor.
        /// </summary>
        private bool _paisCarregado;

        /// <summary>
        /// Carrega eventos ao abrir o form de cadastro de cliente.
        /// </summary>
        private void frmCliente_Load(object sender, EventArgs e)
        {
            // Reads the company by _CodEmp and uses the first row returned. If the
            // manager-commission setting is "N", the manager label and combo are hidden.
            Empresa emp = new Empresa() { cod_emp = _CodEmp };
            List<Empresa> lista = EmpresaFacade.Instance.ListEmpresa(emp);

            this._comissao_gerente = lista[0].comissao_gerente;
            if (_comissao_gerente == "N")
            {
                lblGerente.Visible = false;
                cboGerente.Visible = false;
            }            

            // Applies access rules to the form, the customer grid and the five listed buttons for
            // this company and login.
            Utilitario.Instance.PermissaoAcesso(this, _CodEmp, _Login, dtGrdCliente, new Button[] { btnSalvar, btnNovo, btnLimpar, btnAdicionar, btnNovoContato });

            // The value columns of the two emitted-invoice grids are formatted with _CasasDecimais
            // decimals.
            Utilitario.Instance.FormatarControleParaValor(_CasasDecimais, this.dgvNFsEmitidas, new string[] { "total_nf" });
            Utilitario.Instance.FormatarControleParaValor(_CasasDecimais, this.dgvNFSeEmitidas, new string[] { "vlr_total" });
            Utilitario.Instance.ManterValoresCheckBox(dtgClienteContatos);

            // Runs when either a name or a document was passed in. Because null differs from
            // string.Empty, a null name with an empty document also enters. A null name keeps the
            // current name text.
            if (nomeCli != string.Empty || cpfCli != string.Empty)
            {
                txtRazaoSocial.Text = nomeCli ?? txtRazaoSocial.Text;

                if (cpfCli != null)
                {
                    // The document type is decided by digit count. "123.456.789-01" has 11 digits
                    // once dots and dashes are removed and becomes Física. "12.345.678/0001-90"
                    // has 14 digits once the slash is also removed and becomes Jurídica. Any other
                    // length leaves the type unchanged.
                    if (cpfCli.Replace(".", "").Replace("-", "").Length == 11)
                    {
                        cboTipo.Text = "Física";
                        txtCPF.Text = cpfCli;
                        txtCPFFiltro.Text = cpfCli;
                    }

                    if (cpfCli.Replace(".", "").Replace("/", "").Replace("-", "").Length == 14)
                    {
                        cboTipo.Text = "Jurídica";
                        txtCPF.Text = cpfCli;
                        txtCPFFiltro.Text = cpfCli;
                    }
                }
            }

            // The state and country lists are reloaded only when they are still empty, so lists
            // filled by the constructor are kept.
            if (cboUF.Items.Count == 0)
            {
                CarregarComboUF(cboUF);
            }

            if (cboUfEntr.Items.Count == 0)
            {
                CarregarComboUF(cboUfEntr);
            }

            if (cboUfFatr.Items.Count == 0)
            {
                CarregarComboUF(cboUfFatr);
            }

            // País
            if (cboPais.Items.Count == 0)
            {
                CarregarPais(cboPais);
            }

            if (cboPaisEntr.Items.Count == 0)
            {
                CarregarPais(cboPaisEntr);
            }

            if (cboPaisFatr.Items.Count == 0)
            {
                CarregarPais(cboPaisFatr);
            }

            // Load selects country 1058 on the main address unless a loaded customer already set
            // its country.
            if (!_paisCarregado)
                cboPais.SelectedValue = "1058";

            // These five combos and the reference grid are loaded again here, after the
            // constructor has already loaded them once.
            Utilitario.Instance.CarregaComboBoxArea(cboArea);
            Utilitario.Instance.CarregaComboBoxSubArea(cboSubArea, cboArea.SelectedValue);
            Utilitario.Instance.CarregarComboBoxListaPreco(cboListaPreco);
            Utilitario.Instance.CarregarComboBoxFormaPagto(cboFormaPagto, true);
            Utilitario.Instance.CarregaComboBoxCondPagto(cboCondPgto);
            dtgClienteReferenciaComercial_RowsAdded(null, null);

            // In contact-inclusion mode, search and the edit and delete columns are hidden, the
            // customer query is run, the last grid row is loaded, and focus moves to the contact
            // name on the contacts tab.
            if (_incluir_contato)
            {
                btnPesquisar.Visible = false;

                try
                {
                    dtGrdCliente.Columns["editar"].Visible = false;
                    dtGrdCliente.Columns["excluir"].Visible = false;
                }
                catch { }

                dtGrdCliente.Visible = true;
                ConsultaCliente(false);
                CarregarCliente(dtGrdCliente.Rows.Count - 1);
                tabControl1.SelectTab("contatosTabPage");
                txtNomeContato.Focus();
            }

            // When a non-null, non-empty name or document was passed in, the salesperson and
            // manager lists are refreshed, the search is run and the first result row is loaded.
            if ((nomeCli != string.Empty && nomeCli != null) || (cpfCli != string.Empty && cpfCli != null))
            {
                CarregarVendedor();
                CarregarGerente();
                dtGrdCliente.Visible = true;
                ConsultaCliente(false);
                CarregarCliente(0);
            }

            // The audit labels are cleared last, after any customer loaded above.
            lblCadastradoPor.Text = string.Empty;
            lblAlteradoPor.Text = string.Empty;
            lblDataCadastro.Text = string.Empty;
            lblDataAlteracao.Text = string.Empty;
        }

        /// <summary>
        /// Botão de sair.
        /// </summary>
        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Botão para liberar campos para adicionar novo registro.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            // Ignored while the constructor is still filling fields.
            if (_EstaCarregandoCliente)
                return;

            // Zero marks a new record; the product grid's Add button does nothing while this stays
            // zero.
            _Cod_Clie = 0;

            txtCPF.Enabled = true;
            txtRazaoSocial.Focus();

            txtCPF.Enabled = true;
            cboTipo.Enabled = true;
            // A new record starts as Física; this raises the type handler, which sets the CPF mask
            // and shows the gender combo.
            cboTipo.SelectedItem = "Física";
            cboTipoEntr.SelectedItem = "Jurídica";
            CarregarVendedor();
            CarregarGerente();
            LimparCampos();
        }
        /// <summary>
        /// Botão para limpar campos.
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Same loading guard as the other action buttons.
            if (_EstaCarregandoCliente)
                return;

            LimparCampos();
        }
        /// <summary>
        /// Eventos executados quando clicar nas linhas do Grid.
        /// </summary>
        private void dtGrdCliente_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            #region Ordenar ao clicar no título da coluna
            // A header click has row index -1. It sorts the result set by code, fantasy name or
            // document for columns 0, 1 and 2 and does nothing else; other header columns keep the
            // previous order.
            if (e.RowIndex == -1)
            {
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataView dv = ds.Tables[0].DefaultView;

                    switch (e.ColumnIndex)
                    {
                        case 0:
                            dv.Sort = "cod_clie Asc";
                            break;
                        case 1:
                            dv.Sort = "nome_fant_clie Asc";
                            break;
                        case 2:
                            dv.Sort = "cpf_cnpj_clie Asc";
                            break;
                    }

                    // The sorted view is copied into a new table, which replaces ds, so later
                    // sorts start from this order.
                    ds = new DataSet();
                    ds.Tables.Add(dv.ToTable());

                    dtGrdCliente.Refresh();
                }

                return;
            }
            #endregion

            switch (e.ColumnIndex)
            {
                #region Alterar
                // Column 3 is the edit column. The code is read from cell 0 of the current cell's
                // row, and then that clicked row is loaded into the form.
                case 3:
                    _Cod_Clie = Int32.Parse(dtGrdCliente.Rows[dtGrdCliente.CurrentCellAddress.Y].Cells[0].Value.ToString());
                    CarregarCliente(e.RowIndex); break;
                #endregion
                #region Excluir
                // Column 4 deletes the customer. The record is identified by its document digits,
                // with dots, dashes and slashes removed, and not by its code.
                case 4:
                    if (MessageBox.Show("Confirma a exclusão?", "PDV", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Cliente lstCliExcluir = new Cliente();
                        lstCliExcluir.cpf_cnpj_clie = dtGrdCliente.Rows[dtGrdCliente.CurrentCellAddress.Y].Cells[2].Value.ToString().Replace(".", "").Replace("-", "").Replace("/", "");

                        string retorno = ClienteFacade.Instance.ExcluirCliente(lstCliExcluir);
                        // A non-null return is an error text. It is shown and the grid is left
                        // unchanged; null means success, so the query is run again and the fields
                        // are cleared.
                        if (retorno != null)
                        {
                            MessageBox.Show(retorno, "Atenção");
                            break;
                        }
                        ConsultaCliente(false);
                        txtCPF.Enabled = true;
                        cboTipo.Enabled = true;
                        LimparCampos();
                    }
                    break;
                #endregion
            }
        }
        /// <summary>
        /// Consulta clientes por documento.
        /// </summary>
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            dtGrdCliente.Visible = true;
            // Resetting the code means that no customer is selected after a new search.
            _Cod_Clie = 0;
            ConsultaCliente(false);
        }
        /// <summary>
        /// Botão para salvar cliente.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (_EstaCarregandoCliente)
                return;

            // Ignored while the constructor is still loading.
            Salvar();
        }
        /// <summary>
        /// Formatar dados numéricos do Grid.
        /// </summary>
        private void dtGrdCliente_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                #region Formatar dados
                switch (e.ColumnIndex)
                {
                    case 2:
                        // Column 2 holds the raw document number. An 11-character value is shown
                        // in CPF layout, and any other length in CNPJ layout. The leading zero
                        // placeholders restore zeros lost by Convert.ToInt64, so "01234567890"
                        // shows as "012.345.678-90". A value that cannot be converted is shown
                        // as-is, because the catch swallows the error.
                        e.Value = String.Format(e.Value.ToString().Length == 11 ? @"{0:000\.000\.000\-##}" : @"{0:00\.000\.000\/####-##}", Convert.ToInt64(e.Value.ToString()));
                        break;
                    case 3:
                        // Columns 3 and 4 only get tooltips for their edit and delete actions.
                        dtGrdCliente.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Editar";
                        break;
                    case 4:
                        dtGrdCliente.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Excluir";
                        break;
                }
                #endregion
            }
            catch
            { }
        }
        /// <summary>
        /// Ao mudar o tipo de cliente, formata a máscara de CPF/CNPJ.
        /// </summary>
        private void cboTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboTipo.SelectedItem.ToString() == "Física")
            {
                // A Física customer cannot opt for Simples, so the box is unchecked and hidden.
                // The gender combo is shown and defaults to index 2.
                txtCPF.Mask = "000,000,000-00";

                chkOptSimples.Checked = false;
                chkOptSimples.Visible = false;
                lblGenero.Visible = true;
                cboGenero.Visible = true;
                cboGenero.SelectedIndex = 2;
            }
            else
            {
                // A Jurídica customer has no gender, so the combo is hidden and its selection
                // cleared. The mask is set here for any country; the constructor clears it
                // afterwards for non-1058 countries.
                txtCPF.Mask = "00,000,000/0000-00";

                chkOptSimples.Visible = true;
                lblGenero.Visible = false;
                cboGenero.Visible = false;
                cboGenero.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// Evento executado ao clicar no [Enter] para pular campos.
        /// </summary>
        private void frmCliente_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (13) and Tab (9) are swallowed and replaced with a TAB keystroke, so Enter
            // moves focus like Tab.
            if (e.KeyChar == (Char)13 || e.KeyChar == (Char)9)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }
        /// <summary>
        /// Evento executado quando clicar no check para preenchimento do suframa.
        /// </summary>
        private void chkSuframa_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSuframa.Checked)
            {
                lblInsc_Suframa.Enabled = true;
                txtInsc_Suframa.Enabled = true;
            }
            else
            {
                lblInsc_Suframa.Enabled = false;
                txtInsc_Suframa.Enabled = false;
                // Unchecking SUFRAMA also clears the registration number, so a stale number is not
                // kept.
                txtInsc_Suframa.Text = string.Empty;
            }
        }

        private void dtGrdCliente_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
        }
        /// <summary>
        /// Evento executado quando clicar no botão pesquisa para abrir a tela de consulta do produto.
        /// </summary>
        private void btnPesquisarProduto_Click(object sender, EventArgs e)
        {
            // Opens the product search used to fill the selected-product fields checked by
            // btnAdicionar_Click.
            ConsultarProduto();
        }

        private void txtDescricaoProduto_KeyDown(object sender, KeyEventArgs e)
        {
            // A search runs on Enter or Tab only when the description box has text.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                if (!txtDescricaoProduto.Text.Equals(string.Empty))
                    ConsultarProduto();
        }
        /// <summary>
        /// Evento de clique no botão para adicionar produto no grid.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            try
            {
                // Se nenhum cliente está selecionado, abandona a operação.
                if (_Cod_Clie.Equals(0))
                    return;

                // Se não informar o produto, volta ao botão de pesquisa do produto.
                if (!_seq_cod_produto.HasValue)
                {
                    MessageBox.Show("Informe o produto", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    btnPesquisarProduto.Focus();
                    return;
                }

                // Se o código do produto do cliente está vazio, exibe a mensagem para informar o usuário.
                if (txtCodProdutoClie.Text.Equals(string.Empty))
                {
                    MessageBox.Show("Informe o código do produto do cliente", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtCodProdutoClie.Focus();
                    return;
                }

                // Cria o dataTable.
                DataTable dtb = CriarTabelaClienteProdutos();

                // Adiciona os produtos que já existem no grid.
                foreach (DataGridViewRow dr in dtgClienteProdutos.Rows)
                {
                    DataRow novoProduto = dtb.NewRow();
                    novoProduto["cod_produto"] = dtgClienteProdutos["cod_produto", dr.Index].Value;
                    novoProduto["nome_grupo"] = dtgClienteProdutos["nome_grupo", dr.Index].Value;
                    novoProduto["fk_cod_clie"] = dtgClienteProdutos["fk_cod_clie", dr.Index].Value;
                    novoProduto["fk_seq_cod_produto"] = dtgClienteProdutos["fk_seq_cod_produto", dr.Index].Value;
                    novoProduto["cod_produto_clie"] = dtgClienteProdutos["cod_produto_clie", dr.Index].Value;

                    dtb.Rows.Add(novoProduto);
                }

                // Adiciona o novo produto pesquisado.
                DataRow dr2 = dtb.NewRow();
                dr2["cod_produto"] = _cod_produto;
                dr2["nome_grupo"] = _nome_grupo;
                // The new row is tied to the customer currently loaded.
                dr2["fk_cod_clie"] = _Cod_Clie;
                dr2["fk_seq_cod_produto"] = _seq_cod_produto;
                dr2["cod_produto_clie"] = txtCodProdutoClie.Text.Trim();

                dtb.Rows.Add(dr2);

                // Limpa os campos de pesquisa do produto.
                LimparCamposClienteProdutos();

                // Atribui a DataTable criada contendo produtos antigos e existentes ao Grid.
                dtgClienteProdutos.AutoGenerateColumns = false;
                dtgClienteProdutos.DataSource = dtb;
            }
            catch (Exception erro)
            {
                MessageBox.Show("Ocorreu o seguinte erro..." + erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dtgClienteProdutos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 removes the clicked product link and column 1 edits it, with the clicked
            // row index passed in; clicks on other columns are ignored.
            switch (e.ColumnIndex)
            {
                case 0:
                    ExcluirClienteProdutos(e.RowIndex);
                    break;
                case 1:
                    EditarClienteProdutos(e.RowIndex);
                    break;
                default:
                    break;
            }
        }
        #endregion
    }
}
