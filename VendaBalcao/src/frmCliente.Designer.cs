namespace VendaBalcao
{
    partial class frmCliente
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtRazaoSocial = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Tipo = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnNovo = new System.Windows.Forms.Button();
            this.btnLimpar = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtCPFFiltro = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtNomeFiltro = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnSair = new System.Windows.Forms.Button();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.dtGrdCliente = new System.Windows.Forms.DataGridView();
            this.txtTelefone = new System.Windows.Forms.MaskedTextBox();
            this.txtDDD = new System.Windows.Forms.MaskedTextBox();
            this.txtRG_IE = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtCPF = new System.Windows.Forms.MaskedTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cboTipo = new System.Windows.Forms.ComboBox();
            this.chkSuframa = new System.Windows.Forms.CheckBox();
            this.lblInsc_Suframa = new System.Windows.Forms.Label();
            this.txtInsc_Suframa = new System.Windows.Forms.TextBox();
            this.txtNomeFantasia = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cboVendedor = new System.Windows.Forms.ComboBox();
            this.lblVendedor = new System.Windows.Forms.Label();
            this.txtContato = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.geralTabPage = new System.Windows.Forms.TabPage();
            this.demaisInfTabPage = new System.Windows.Forms.TabPage();
            this.planocontasGroupBox = new System.Windows.Forms.GroupBox();
            this.lblCtaReduzida = new System.Windows.Forms.Label();
            this.txtPlanoContasReduzida = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.clienteProdutosTabPage = new System.Windows.Forms.TabPage();
            this.tabFatCredito = new System.Windows.Forms.TabPage();
            this.dgvNFsEmitidas = new System.Windows.Forms.DataGridView();
            this.lblNotasEmitidas = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txtDuplAberto = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtDuplVencidas = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtMaiorCompra = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtMenorCompra = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtLimiteCredito = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtEmailFinanceiro = new System.Windows.Forms.TextBox();
            this.tbcEnderecos = new System.Windows.Forms.TabControl();
            this.tabComercial = new System.Windows.Forms.TabPage();
            this.tabEntrega = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEnd = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBairro = new System.Windows.Forms.TextBox();
            this.cboCidade = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cboUF = new System.Windows.Forms.ComboBox();
            this.txtComplemento = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cboPais = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.txtCEP = new System.Windows.Forms.MaskedTextBox();
            this.tabFaturamento = new System.Windows.Forms.TabPage();
            this.label20 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.txtEnderecoEntr = new System.Windows.Forms.TextBox();
            this.txtEmailEntr = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtBairroEntr = new System.Windows.Forms.TextBox();
            this.txtContatoEntr = new System.Windows.Forms.TextBox();
            this.cboCidadeEntr = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.cboUfEntr = new System.Windows.Forms.ComboBox();
            this.txtComplementoEntr = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.cboPaisEntr = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.txtNumrEntr = new System.Windows.Forms.TextBox();
            this.txtCepEntr = new System.Windows.Forms.MaskedTextBox();
            this.txtDddEntr = new System.Windows.Forms.MaskedTextBox();
            this.txtTelefoneEntr = new System.Windows.Forms.MaskedTextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.txtEnderecoFatr = new System.Windows.Forms.TextBox();
            this.txtEmailFatr = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtBairroFatr = new System.Windows.Forms.TextBox();
            this.txtContatoFatr = new System.Windows.Forms.TextBox();
            this.cboCidadeFatr = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.cboUfFatr = new System.Windows.Forms.ComboBox();
            this.txtComplementoFatr = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.cboPaisFatr = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.txtNumrFatr = new System.Windows.Forms.TextBox();
            this.txtCepFatr = new System.Windows.Forms.MaskedTextBox();
            this.txtDddFatr = new System.Windows.Forms.MaskedTextBox();
            this.txtTelefoneFatr = new System.Windows.Forms.MaskedTextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.contatosTabPage = new System.Windows.Forms.TabPage();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.txtCodProdutoClie = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.btnPesquisarProduto = new System.Windows.Forms.Button();
            this.txtDescricaoProduto = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtCodProduto = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.dtgClienteProdutos = new System.Windows.Forms.DataGridView();
            this.excluirProd = new System.Windows.Forms.DataGridViewImageColumn();
            this.editarProd = new System.Windows.Forms.DataGridViewImageColumn();
            this.cod_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cod_produto_clie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_cod_clie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_seq_cod_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtNomeContato = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.txtDddContato = new System.Windows.Forms.MaskedTextBox();
            this.txtTelefoneContato = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.txtEmailContato = new System.Windows.Forms.TextBox();
            this.dtgClienteContatos = new System.Windows.Forms.DataGridView();
            this.btnNovoContato = new System.Windows.Forms.Button();
            this.chkAtivo = new System.Windows.Forms.CheckBox();
            this.btnClienteHistLimiteCredito = new System.Windows.Forms.Button();
            this.label62 = new System.Windows.Forms.Label();
            this.txtCpfCnpfContato = new System.Windows.Forms.MaskedTextBox();
            this.chkSocio = new System.Windows.Forms.CheckBox();
            this.txtPercCapital = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.areaGroupBox = new System.Windows.Forms.GroupBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.dtgClienteReferenciaComercial = new System.Windows.Forms.DataGridView();
            this.cboArea = new System.Windows.Forms.ComboBox();
            this.cboSubArea = new System.Windows.Forms.ComboBox();
            this.btnSplitImprimir = new SplitButton.SplitButton();
            this.incluirAreaContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.area = new System.Windows.Forms.ToolStripMenuItem();
            this.subArea = new System.Windows.Forms.ToolStripMenuItem();
            this.pcbLoad = new System.Windows.Forms.PictureBox();
            this.excluir_ref_com = new System.Windows.Forms.DataGridViewImageColumn();
            this.nome_fant_ref_com = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.telefone_ref_com = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_contato_ref_com = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtNomeBanco = new System.Windows.Forms.TextBox();
            this.bancoGroupBox = new System.Windows.Forms.GroupBox();
            this.label61 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.txtContaDigito = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.txtAgenciaDigito = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.txtConta = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.txtAgencia = new System.Windows.Forms.TextBox();
            this.lblDesativadoMotivo = new System.Windows.Forms.Label();
            this.txtDesativadoMotivo = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.txtContaDigitoContato = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.txtAgenciaDigitoContato = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.txtContaContato = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.txtAgenciaContato = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.txtNomeBancoContato = new System.Windows.Forms.TextBox();
            this.chkClienteAtivo = new System.Windows.Forms.CheckBox();
            this.label71 = new System.Windows.Forms.Label();
            this.cboListaPreco = new System.Windows.Forms.ComboBox();
            this.tabHistorico = new System.Windows.Forms.TabPage();
            this.txtHistorico = new System.Windows.Forms.TextBox();
            this.lblCodOutrosSistemas = new System.Windows.Forms.Label();
            this.txtCodOutroSistema = new System.Windows.Forms.TextBox();
            this.chkOptSimples = new System.Windows.Forms.CheckBox();
            this.txtInscrMunicipal = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.dgvNFSeEmitidas = new System.Windows.Forms.DataGridView();
            this.cboCondPgto = new System.Windows.Forms.ComboBox();
            this.lblCondPagto = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_criacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vlr_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_criacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total_nf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label80 = new System.Windows.Forms.Label();
            this.txtMaiorServico = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.txtMenorServico = new System.Windows.Forms.TextBox();
            this.infComplementartabPage = new System.Windows.Forms.TabPage();
            this.txtInfAdicionais = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.txtComplementoContato = new System.Windows.Forms.TextBox();
            this.cod_clie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_fant_clie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cpf_cnpj_clie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.editar = new System.Windows.Forms.DataGridViewImageColumn();
            this.excluir = new System.Windows.Forms.DataGridViewImageColumn();
            this.chkExibirClientesAtivos = new System.Windows.Forms.CheckBox();
            this.label83 = new System.Windows.Forms.Label();
            this.cboIndIE = new System.Windows.Forms.ComboBox();
            this.lblRespFaturamento = new System.Windows.Forms.Label();
            this.btnPesqCli = new System.Windows.Forms.Button();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.lblCPFCNPJRespFaturamento = new System.Windows.Forms.Label();
            this.txtCnpjCpf = new System.Windows.Forms.MaskedTextBox();
            this.lblDtNascInAtiv = new System.Windows.Forms.Label();
            this.txtDataNasc = new System.Windows.Forms.MaskedTextBox();
            this.lblGenero = new System.Windows.Forms.Label();
            this.cboGenero = new System.Windows.Forms.ComboBox();
            this.txtTelefone3 = new System.Windows.Forms.MaskedTextBox();
            this.txtDdd3 = new System.Windows.Forms.MaskedTextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.txtTelefone2 = new System.Windows.Forms.MaskedTextBox();
            this.txtDdd2 = new System.Windows.Forms.MaskedTextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.btnImpProspeccao = new System.Windows.Forms.Button();
            this.excluir_contato = new System.Windows.Forms.DataGridViewImageColumn();
            this.editar_contato = new System.Windows.Forms.DataGridViewImageColumn();
            this.socio = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nome_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ativo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cod_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ddd_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.telefone_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.email_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.em_uso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cpf_cnpj_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.perc_capital = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_banco_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencia_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencia_digito_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conta_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conta_digito_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.complemento_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cod_prospeccao_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label87 = new System.Windows.Forms.Label();
            this.txtCNAE = new System.Windows.Forms.MaskedTextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.cboFormaPagto = new System.Windows.Forms.ComboBox();
            this.btnCarregarInfNotas = new System.Windows.Forms.Button();
            this.lblAguarde = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.cboGerente = new System.Windows.Forms.ComboBox();
            this.lblGerente = new System.Windows.Forms.Label();
            this.antecipacaoTabPage = new System.Windows.Forms.TabPage();
            this.txtDataAntecipacao = new System.Windows.Forms.MaskedTextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.btnAdicionarAntecipacao = new System.Windows.Forms.Button();
            this.label104 = new System.Windows.Forms.Label();
            this.txtValorAntecipacao = new System.Windows.Forms.TextBox();
            this.dtgItensAntecipacao = new System.Windows.Forms.DataGridView();
            this.dtpDtAntecipacaoFinal = new System.Windows.Forms.DateTimePicker();
            this.dtpDtAntecipacaoInicial = new System.Windows.Forms.DateTimePicker();
            this.lblPeriodoConsulta = new System.Windows.Forms.Label();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.boleto_recebido_img = new System.Windows.Forms.DataGridViewImageColumn();
            this.data_antecipacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor_antecipacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numr_dupl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_antecipacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_cta_receber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtRg_IEEntr = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.txtCnpjEntr = new System.Windows.Forms.MaskedTextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lblAlteradoPor = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.lblCadastradoPor = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.lblDataCadastro = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.lblDataAlteracao = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.txtRazaoSocialEntr = new System.Windows.Forms.TextBox();
            this.label109 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.cboTipoEntr = new System.Windows.Forms.ComboBox();
            this.btnSalvarMotivo = new System.Windows.Forms.Button();
            this.pnlFiltro = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.flw_geralTabPage = new System.Windows.Forms.FlowLayoutPanel();
            this.flw_demaisInfTabPage = new System.Windows.Forms.FlowLayoutPanel();
            this.flw_clienteProdutosTabPage = new System.Windows.Forms.FlowLayoutPanel();
            this.flw_tabFatCredito = new System.Windows.Forms.FlowLayoutPanel();
            this.flw_contatosTabPage = new System.Windows.Forms.FlowLayoutPanel();
            this.flw_tabHistorico = new System.Windows.Forms.FlowLayoutPanel();
            this.flw_infComplementartabPage = new System.Windows.Forms.FlowLayoutPanel();
            this.flw_antecipacaoTabPage = new System.Windows.Forms.FlowLayoutPanel();
            this.flw_tabComercial = new System.Windows.Forms.FlowLayoutPanel();
            this.flw_tabEntrega = new System.Windows.Forms.FlowLayoutPanel();
            this.flw_tabFaturamento = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNFsEmitidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgClienteProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgClienteContatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgClienteReferenciaComercial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNFSeEmitidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItensAntecipacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLoad)).BeginInit();
            this.SuspendLayout();
            // 
            // cod_clie
            // 
            this.cod_clie.Name = "cod_clie";
            this.cod_clie.DataPropertyName = "cod_clie";
            this.cod_clie.HeaderText = "Código";
            this.cod_clie.ReadOnly = true;
            // 
            // nome_fant_clie
            // 
            this.nome_fant_clie.Name = "nome_fant_clie";
            this.nome_fant_clie.DataPropertyName = "nome_fant_clie";
            this.nome_fant_clie.HeaderText = "Nome";
            this.nome_fant_clie.ReadOnly = true;
            // 
            // cpf_cnpj_clie
            // 
            this.cpf_cnpj_clie.Name = "cpf_cnpj_clie";
            this.cpf_cnpj_clie.DataPropertyName = "cpf_cnpj_clie";
            this.cpf_cnpj_clie.HeaderText = "CPF/CNPJ";
            this.cpf_cnpj_clie.ReadOnly = true;
            // 
            // editar
            // 
            this.editar.Name = "editar";
            this.editar.HeaderText = "Editar";
            this.editar.Width = 50;
            // 
            // excluir
            // 
            this.excluir.Name = "excluir";
            this.excluir.HeaderText = "Excluir";
            this.excluir.Width = 50;
            // 
            // excluirProd
            // 
            this.excluirProd.Name = "excluirProd";
            this.excluirProd.HeaderText = "Excluir";
            this.excluirProd.Width = 50;
            // 
            // editarProd
            // 
            this.editarProd.Name = "editarProd";
            this.editarProd.HeaderText = "Editar";
            this.editarProd.Width = 50;
            // 
            // cod_produto
            // 
            this.cod_produto.Name = "cod_produto";
            this.cod_produto.DataPropertyName = "cod_produto";
            this.cod_produto.HeaderText = "Produto";
            this.cod_produto.ReadOnly = true;
            // 
            // nome_grupo
            // 
            this.nome_grupo.Name = "nome_grupo";
            this.nome_grupo.DataPropertyName = "nome_grupo";
            this.nome_grupo.HeaderText = "Grupo";
            this.nome_grupo.ReadOnly = true;
            // 
            // cod_produto_clie
            // 
            this.cod_produto_clie.Name = "cod_produto_clie";
            this.cod_produto_clie.DataPropertyName = "cod_produto_clie";
            this.cod_produto_clie.HeaderText = "Código no cliente";
            this.cod_produto_clie.ReadOnly = true;
            // 
            // fk_cod_clie
            // 
            this.fk_cod_clie.Name = "fk_cod_clie";
            this.fk_cod_clie.DataPropertyName = "fk_cod_clie";
            this.fk_cod_clie.HeaderText = "Fk cod clie";
            this.fk_cod_clie.ReadOnly = true;
            this.fk_cod_clie.Visible = false;
            // 
            // fk_seq_cod_produto
            // 
            this.fk_seq_cod_produto.Name = "fk_seq_cod_produto";
            this.fk_seq_cod_produto.DataPropertyName = "fk_seq_cod_produto";
            this.fk_seq_cod_produto.HeaderText = "Fk seq cod produto";
            this.fk_seq_cod_produto.ReadOnly = true;
            this.fk_seq_cod_produto.Visible = false;
            // 
            // excluir_contato
            // 
            this.excluir_contato.Name = "excluir_contato";
            this.excluir_contato.HeaderText = "Excluir";
            this.excluir_contato.Width = 50;
            // 
            // editar_contato
            // 
            this.editar_contato.Name = "editar_contato";
            this.editar_contato.HeaderText = "Editar";
            this.editar_contato.Width = 50;
            // 
            // socio
            // 
            this.socio.Name = "socio";
            this.socio.DataPropertyName = "socio";
            this.socio.HeaderText = "Sócio";
            this.socio.ReadOnly = true;
            this.socio.TrueValue = "S";
            this.socio.FalseValue = "N";
            // 
            // nome_contato
            // 
            this.nome_contato.Name = "nome_contato";
            this.nome_contato.DataPropertyName = "nome_contato";
            this.nome_contato.HeaderText = "Nome";
            this.nome_contato.ReadOnly = true;
            // 
            // ativo
            // 
            this.ativo.Name = "ativo";
            this.ativo.DataPropertyName = "ativo";
            this.ativo.HeaderText = "Ativo";
            this.ativo.ReadOnly = true;
            this.ativo.TrueValue = "S";
            this.ativo.FalseValue = "N";
            // 
            // cod_contato
            // 
            this.cod_contato.Name = "cod_contato";
            this.cod_contato.DataPropertyName = "cod_contato";
            this.cod_contato.HeaderText = "Cod contato";
            this.cod_contato.ReadOnly = true;
            this.cod_contato.Visible = false;
            // 
            // ddd_contato
            // 
            this.ddd_contato.Name = "ddd_contato";
            this.ddd_contato.DataPropertyName = "ddd_contato";
            this.ddd_contato.HeaderText = "DDD";
            this.ddd_contato.ReadOnly = true;
            // 
            // telefone_contato
            // 
            this.telefone_contato.Name = "telefone_contato";
            this.telefone_contato.DataPropertyName = "telefone_contato";
            this.telefone_contato.HeaderText = "Telefone";
            this.telefone_contato.ReadOnly = true;
            // 
            // email_contato
            // 
            this.email_contato.Name = "email_contato";
            this.email_contato.DataPropertyName = "email_contato";
            this.email_contato.HeaderText = "E-mail";
            this.email_contato.ReadOnly = true;
            // 
            // em_uso
            // 
            this.em_uso.Name = "em_uso";
            this.em_uso.DataPropertyName = "em_uso";
            this.em_uso.HeaderText = "Em uso";
            this.em_uso.ReadOnly = true;
            this.em_uso.Visible = false;
            // 
            // cpf_cnpj_contato
            // 
            this.cpf_cnpj_contato.Name = "cpf_cnpj_contato";
            this.cpf_cnpj_contato.DataPropertyName = "cpf_cnpj_contato";
            this.cpf_cnpj_contato.HeaderText = "CPF/CNPJ";
            this.cpf_cnpj_contato.ReadOnly = true;
            // 
            // perc_capital
            // 
            this.perc_capital.Name = "perc_capital";
            this.perc_capital.DataPropertyName = "perc_capital";
            this.perc_capital.HeaderText = "% Capital";
            this.perc_capital.ReadOnly = true;
            // 
            // nome_banco_contato
            // 
            this.nome_banco_contato.Name = "nome_banco_contato";
            this.nome_banco_contato.DataPropertyName = "nome_banco_contato";
            this.nome_banco_contato.HeaderText = "Banco";
            this.nome_banco_contato.ReadOnly = true;
            // 
            // agencia_contato
            // 
            this.agencia_contato.Name = "agencia_contato";
            this.agencia_contato.DataPropertyName = "agencia_contato";
            this.agencia_contato.HeaderText = "Agência";
            this.agencia_contato.ReadOnly = true;
            // 
            // agencia_digito_contato
            // 
            this.agencia_digito_contato.Name = "agencia_digito_contato";
            this.agencia_digito_contato.DataPropertyName = "agencia_digito_contato";
            this.agencia_digito_contato.HeaderText = "Dígito agência";
            this.agencia_digito_contato.ReadOnly = true;
            // 
            // conta_contato
            // 
            this.conta_contato.Name = "conta_contato";
            this.conta_contato.DataPropertyName = "conta_contato";
            this.conta_contato.HeaderText = "Conta";
            this.conta_contato.ReadOnly = true;
            // 
            // conta_digito_contato
            // 
            this.conta_digito_contato.Name = "conta_digito_contato";
            this.conta_digito_contato.DataPropertyName = "conta_digito_contato";
            this.conta_digito_contato.HeaderText = "Dígito conta";
            this.conta_digito_contato.ReadOnly = true;
            // 
            // complemento_contato
            // 
            this.complemento_contato.Name = "complemento_contato";
            this.complemento_contato.DataPropertyName = "complemento_contato";
            this.complemento_contato.HeaderText = "Complemento";
            this.complemento_contato.ReadOnly = true;
            // 
            // cod_prospeccao_contato
            // 
            this.cod_prospeccao_contato.Name = "cod_prospeccao_contato";
            this.cod_prospeccao_contato.DataPropertyName = "cod_prospeccao_contato";
            this.cod_prospeccao_contato.HeaderText = "Cod prospeccao contato";
            this.cod_prospeccao_contato.ReadOnly = true;
            this.cod_prospeccao_contato.Visible = false;
            // 
            // excluir_ref_com
            // 
            this.excluir_ref_com.Name = "excluir_ref_com";
            this.excluir_ref_com.HeaderText = "Excluir";
            this.excluir_ref_com.Width = 50;
            // 
            // nome_fant_ref_com
            // 
            this.nome_fant_ref_com.Name = "nome_fant_ref_com";
            this.nome_fant_ref_com.DataPropertyName = "nome_fant_ref_com";
            this.nome_fant_ref_com.HeaderText = "Empresa";
            // 
            // telefone_ref_com
            // 
            this.telefone_ref_com.Name = "telefone_ref_com";
            this.telefone_ref_com.DataPropertyName = "telefone_ref_com";
            this.telefone_ref_com.HeaderText = "Telefone";
            // 
            // nome_contato_ref_com
            // 
            this.nome_contato_ref_com.Name = "nome_contato_ref_com";
            this.nome_contato_ref_com.DataPropertyName = "nome_contato_ref_com";
            this.nome_contato_ref_com.HeaderText = "Contato";
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.HeaderText = "Excluir";
            this.dataGridViewImageColumn1.Width = 50;
            // 
            // boleto_recebido_img
            // 
            this.boleto_recebido_img.Name = "boleto_recebido_img";
            this.boleto_recebido_img.HeaderText = "Boleto recebido";
            this.boleto_recebido_img.Width = 95;
            // 
            // data_antecipacao
            // 
            this.data_antecipacao.Name = "data_antecipacao";
            this.data_antecipacao.DataPropertyName = "data_antecipacao";
            this.data_antecipacao.HeaderText = "Data";
            this.data_antecipacao.ReadOnly = true;
            // 
            // valor_antecipacao
            // 
            this.valor_antecipacao.Name = "valor_antecipacao";
            this.valor_antecipacao.DataPropertyName = "valor_antecipacao";
            this.valor_antecipacao.HeaderText = "Valor";
            this.valor_antecipacao.ReadOnly = true;
            // 
            // saldo
            // 
            this.saldo.Name = "saldo";
            this.saldo.DataPropertyName = "saldo";
            this.saldo.HeaderText = "Saldo";
            this.saldo.ReadOnly = true;
            // 
            // numr_dupl
            // 
            this.numr_dupl.Name = "numr_dupl";
            this.numr_dupl.DataPropertyName = "numr_dupl";
            this.numr_dupl.HeaderText = "Duplicata";
            this.numr_dupl.ReadOnly = true;
            // 
            // id_antecipacao
            // 
            this.id_antecipacao.Name = "id_antecipacao";
            this.id_antecipacao.DataPropertyName = "id_antecipacao";
            this.id_antecipacao.HeaderText = "Id antecipacao";
            this.id_antecipacao.ReadOnly = true;
            this.id_antecipacao.Visible = false;
            // 
            // id_cta_receber
            // 
            this.id_cta_receber.Name = "id_cta_receber";
            this.id_cta_receber.DataPropertyName = "id_cta_receber";
            this.id_cta_receber.HeaderText = "Id cta receber";
            this.id_cta_receber.ReadOnly = true;
            this.id_cta_receber.Visible = false;
            // 
            // nf
            // 
            this.nf.Name = "nf";
            this.nf.DataPropertyName = "nf";
            this.nf.HeaderText = "NF";
            this.nf.ReadOnly = true;
            // 
            // dt_criacao
            // 
            this.dt_criacao.Name = "dt_criacao";
            this.dt_criacao.DataPropertyName = "dt_criacao";
            this.dt_criacao.HeaderText = "Emissão";
            this.dt_criacao.ReadOnly = true;
            // 
            // total_nf
            // 
            this.total_nf.Name = "total_nf";
            this.total_nf.DataPropertyName = "total_nf";
            this.total_nf.HeaderText = "Total";
            this.total_nf.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.DataPropertyName = "numr_nfe";
            this.dataGridViewTextBoxColumn1.HeaderText = "NFS-e";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // data_criacao
            // 
            this.data_criacao.Name = "data_criacao";
            this.data_criacao.DataPropertyName = "dt_criacao";
            this.data_criacao.HeaderText = "Emissão";
            this.data_criacao.ReadOnly = true;
            // 
            // vlr_total
            // 
            this.vlr_total.Name = "vlr_total";
            this.vlr_total.DataPropertyName = "vlr_total";
            this.vlr_total.HeaderText = "Total";
            this.vlr_total.ReadOnly = true;
            this.incluirAreaContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.area, this.subArea });
            this.incluirAreaContextMenuStrip.Name = "incluirAreaContextMenuStrip";
            this.area.Name = "area";
            this.area.Text = "Incluir área";
            this.subArea.Name = "subArea";
            this.subArea.Text = "Incluir sub-área";
            this.pnlFiltro.AutoScroll = true;
            this.pnlFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltro.Height = 215;
            this.pnlFiltro.Name = "pnlFiltro";
            this.pnlFiltro.Padding = new System.Windows.Forms.Padding(4);
            // 
            // txtNomeFiltro
            // 
            this.txtNomeFiltro.Name = "txtNomeFiltro";
            System.Windows.Forms.Label cap_txtNomeFiltro = new System.Windows.Forms.Label();
            cap_txtNomeFiltro.Text = "Nome:";
            cap_txtNomeFiltro.Size = new System.Drawing.Size(150, 22);
            cap_txtNomeFiltro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnlFiltro.Controls.Add(cap_txtNomeFiltro);
            this.txtNomeFiltro.Size = new System.Drawing.Size(220, 22);
            this.pnlFiltro.Controls.Add(this.txtNomeFiltro);
            // 
            // txtCPFFiltro
            // 
            this.txtCPFFiltro.Name = "txtCPFFiltro";
            System.Windows.Forms.Label cap_txtCPFFiltro = new System.Windows.Forms.Label();
            cap_txtCPFFiltro.Text = "CPF/CNPJ:";
            cap_txtCPFFiltro.Size = new System.Drawing.Size(150, 22);
            cap_txtCPFFiltro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnlFiltro.Controls.Add(cap_txtCPFFiltro);
            this.txtCPFFiltro.Size = new System.Drawing.Size(220, 22);
            this.pnlFiltro.Controls.Add(this.txtCPFFiltro);
            // 
            // chkExibirClientesAtivos
            // 
            this.chkExibirClientesAtivos.Name = "chkExibirClientesAtivos";
            this.chkExibirClientesAtivos.AutoSize = true;
            this.chkExibirClientesAtivos.Text = "Exibir somente ativos";
            this.pnlFiltro.Controls.Add(this.chkExibirClientesAtivos);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(110, 25);
            this.btnPesquisar.Text = "&Pesquisar";
            this.pnlFiltro.Controls.Add(this.btnPesquisar);
            // 
            // dtGrdCliente
            // 
            this.dtGrdCliente.Name = "dtGrdCliente";
            this.dtGrdCliente.AllowUserToAddRows = false;
            this.dtGrdCliente.AllowUserToDeleteRows = false;
            this.dtGrdCliente.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGrdCliente.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtGrdCliente.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.cod_clie, this.nome_fant_clie, this.cpf_cnpj_clie, this.editar, this.excluir });
            this.dtGrdCliente.Size = new System.Drawing.Size(900, 160);
            this.pnlFiltro.Controls.Add(this.dtGrdCliente);
            this.pnlFiltro.SetFlowBreak(this.dtGrdCliente, true);
            this.pnlBotoes.AutoScroll = true;
            this.pnlBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotoes.Height = 36;
            this.pnlBotoes.Name = "pnlBotoes";
            this.pnlBotoes.Padding = new System.Windows.Forms.Padding(4);
            this.pnlBotoes.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            // 
            // lblAguarde
            // 
            this.lblAguarde.Name = "lblAguarde";
            this.lblAguarde.AutoSize = false;
            this.lblAguarde.Size = new System.Drawing.Size(220, 22);
            this.lblAguarde.Text = "Aguarde...";
            this.lblAguarde.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAguarde.Visible = false;
            this.pnlBotoes.Controls.Add(this.lblAguarde);
            // 
            // pcbLoad
            // 
            this.pcbLoad.Name = "pcbLoad";
            this.pcbLoad.Size = new System.Drawing.Size(25, 25);
            this.pcbLoad.Visible = false;
            this.pnlBotoes.Controls.Add(this.pcbLoad);
            // 
            // btnSair
            // 
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(110, 25);
            this.btnSair.Text = "Sai&r";
            this.pnlBotoes.Controls.Add(this.btnSair);
            // 
            // btnSplitImprimir
            // 
            this.btnSplitImprimir.Name = "btnSplitImprimir";
            this.btnSplitImprimir.Size = new System.Drawing.Size(110, 25);
            this.btnSplitImprimir.Text = "&Imprimir";
            this.pnlBotoes.Controls.Add(this.btnSplitImprimir);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(110, 25);
            this.btnSalvar.Text = "&Salvar";
            this.pnlBotoes.Controls.Add(this.btnSalvar);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(110, 25);
            this.btnLimpar.Text = "&Limpar";
            this.pnlBotoes.Controls.Add(this.btnLimpar);
            // 
            // btnNovo
            // 
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(110, 25);
            this.btnNovo.Text = "&Novo";
            this.pnlBotoes.Controls.Add(this.btnNovo);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Controls.AddRange(new System.Windows.Forms.Control[] { this.geralTabPage, this.demaisInfTabPage, this.clienteProdutosTabPage, this.tabFatCredito, this.contatosTabPage, this.tabHistorico, this.infComplementartabPage, this.antecipacaoTabPage });
            this.tbcEnderecos.Controls.AddRange(new System.Windows.Forms.Control[] { this.tabComercial, this.tabEntrega, this.tabFaturamento });
            this.geralTabPage.Name = "geralTabPage";
            this.geralTabPage.Text = "Geral";
            this.geralTabPage.UseVisualStyleBackColor = true;
            this.flw_geralTabPage.AutoScroll = true;
            this.flw_geralTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flw_geralTabPage.Name = "flw_geralTabPage";
            this.flw_geralTabPage.Padding = new System.Windows.Forms.Padding(4);
            this.geralTabPage.Controls.Add(this.flw_geralTabPage);
            this.demaisInfTabPage.Name = "demaisInfTabPage";
            this.demaisInfTabPage.Text = "Demais informações";
            this.demaisInfTabPage.UseVisualStyleBackColor = true;
            this.flw_demaisInfTabPage.AutoScroll = true;
            this.flw_demaisInfTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flw_demaisInfTabPage.Name = "flw_demaisInfTabPage";
            this.flw_demaisInfTabPage.Padding = new System.Windows.Forms.Padding(4);
            this.demaisInfTabPage.Controls.Add(this.flw_demaisInfTabPage);
            this.clienteProdutosTabPage.Name = "clienteProdutosTabPage";
            this.clienteProdutosTabPage.Text = "Produtos do cliente";
            this.clienteProdutosTabPage.UseVisualStyleBackColor = true;
            this.flw_clienteProdutosTabPage.AutoScroll = true;
            this.flw_clienteProdutosTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flw_clienteProdutosTabPage.Name = "flw_clienteProdutosTabPage";
            this.flw_clienteProdutosTabPage.Padding = new System.Windows.Forms.Padding(4);
            this.clienteProdutosTabPage.Controls.Add(this.flw_clienteProdutosTabPage);
            this.tabFatCredito.Name = "tabFatCredito";
            this.tabFatCredito.Text = "Faturamento / Crédito";
            this.tabFatCredito.UseVisualStyleBackColor = true;
            this.flw_tabFatCredito.AutoScroll = true;
            this.flw_tabFatCredito.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flw_tabFatCredito.Name = "flw_tabFatCredito";
            this.flw_tabFatCredito.Padding = new System.Windows.Forms.Padding(4);
            this.tabFatCredito.Controls.Add(this.flw_tabFatCredito);
            this.contatosTabPage.Name = "contatosTabPage";
            this.contatosTabPage.Text = "Contatos";
            this.contatosTabPage.UseVisualStyleBackColor = true;
            this.flw_contatosTabPage.AutoScroll = true;
            this.flw_contatosTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flw_contatosTabPage.Name = "flw_contatosTabPage";
            this.flw_contatosTabPage.Padding = new System.Windows.Forms.Padding(4);
            this.contatosTabPage.Controls.Add(this.flw_contatosTabPage);
            this.tabHistorico.Name = "tabHistorico";
            this.tabHistorico.Text = "Histórico";
            this.tabHistorico.UseVisualStyleBackColor = true;
            this.flw_tabHistorico.AutoScroll = true;
            this.flw_tabHistorico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flw_tabHistorico.Name = "flw_tabHistorico";
            this.flw_tabHistorico.Padding = new System.Windows.Forms.Padding(4);
            this.tabHistorico.Controls.Add(this.flw_tabHistorico);
            this.infComplementartabPage.Name = "infComplementartabPage";
            this.infComplementartabPage.Text = "Informações complementares";
            this.infComplementartabPage.UseVisualStyleBackColor = true;
            this.flw_infComplementartabPage.AutoScroll = true;
            this.flw_infComplementartabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flw_infComplementartabPage.Name = "flw_infComplementartabPage";
            this.flw_infComplementartabPage.Padding = new System.Windows.Forms.Padding(4);
            this.infComplementartabPage.Controls.Add(this.flw_infComplementartabPage);
            this.antecipacaoTabPage.Name = "antecipacaoTabPage";
            this.antecipacaoTabPage.Text = "Antecipações";
            this.antecipacaoTabPage.UseVisualStyleBackColor = true;
            this.flw_antecipacaoTabPage.AutoScroll = true;
            this.flw_antecipacaoTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flw_antecipacaoTabPage.Name = "flw_antecipacaoTabPage";
            this.flw_antecipacaoTabPage.Padding = new System.Windows.Forms.Padding(4);
            this.antecipacaoTabPage.Controls.Add(this.flw_antecipacaoTabPage);
            this.tabComercial.Name = "tabComercial";
            this.tabComercial.Text = "Endereço comercial";
            this.tabComercial.UseVisualStyleBackColor = true;
            this.flw_tabComercial.AutoScroll = true;
            this.flw_tabComercial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flw_tabComercial.Name = "flw_tabComercial";
            this.flw_tabComercial.Padding = new System.Windows.Forms.Padding(4);
            this.tabComercial.Controls.Add(this.flw_tabComercial);
            this.tabEntrega.Name = "tabEntrega";
            this.tabEntrega.Text = "Endereço de entrega";
            this.tabEntrega.UseVisualStyleBackColor = true;
            this.flw_tabEntrega.AutoScroll = true;
            this.flw_tabEntrega.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flw_tabEntrega.Name = "flw_tabEntrega";
            this.flw_tabEntrega.Padding = new System.Windows.Forms.Padding(4);
            this.tabEntrega.Controls.Add(this.flw_tabEntrega);
            this.tabFaturamento.Name = "tabFaturamento";
            this.tabFaturamento.Text = "Endereço de faturamento";
            this.tabFaturamento.UseVisualStyleBackColor = true;
            this.flw_tabFaturamento.AutoScroll = true;
            this.flw_tabFaturamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flw_tabFaturamento.Name = "flw_tabFaturamento";
            this.flw_tabFaturamento.Padding = new System.Windows.Forms.Padding(4);
            this.tabFaturamento.Controls.Add(this.flw_tabFaturamento);
            // 
            // cboTipo
            // 
            this.cboTipo.Name = "cboTipo";
            System.Windows.Forms.Label cap_cboTipo = new System.Windows.Forms.Label();
            cap_cboTipo.Text = "Tipo:";
            cap_cboTipo.Size = new System.Drawing.Size(150, 22);
            cap_cboTipo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_geralTabPage.Controls.Add(cap_cboTipo);
            this.cboTipo.Size = new System.Drawing.Size(220, 22);
            this.cboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipo.Items.AddRange(new object[] { "Física", "Jurídica" });
            this.flw_geralTabPage.Controls.Add(this.cboTipo);
            // 
            // txtCPF
            // 
            this.txtCPF.Name = "txtCPF";
            System.Windows.Forms.Label cap_txtCPF = new System.Windows.Forms.Label();
            cap_txtCPF.Text = "CPF:";
            cap_txtCPF.Size = new System.Drawing.Size(150, 22);
            cap_txtCPF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_geralTabPage.Controls.Add(cap_txtCPF);
            this.txtCPF.Size = new System.Drawing.Size(220, 22);
            this.flw_geralTabPage.Controls.Add(this.txtCPF);
            // 
            // txtRazaoSocial
            // 
            this.txtRazaoSocial.Name = "txtRazaoSocial";
            System.Windows.Forms.Label cap_txtRazaoSocial = new System.Windows.Forms.Label();
            cap_txtRazaoSocial.Text = "Razão social:";
            cap_txtRazaoSocial.Size = new System.Drawing.Size(150, 22);
            cap_txtRazaoSocial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_geralTabPage.Controls.Add(cap_txtRazaoSocial);
            this.txtRazaoSocial.Size = new System.Drawing.Size(220, 22);
            this.flw_geralTabPage.Controls.Add(this.txtRazaoSocial);
            // 
            // txtNomeFantasia
            // 
            this.txtNomeFantasia.Name = "txtNomeFantasia";
            System.Windows.Forms.Label cap_txtNomeFantasia = new System.Windows.Forms.Label();
            cap_txtNomeFantasia.Text = "Nome fantasia:";
            cap_txtNomeFantasia.Size = new System.Drawing.Size(150, 22);
            cap_txtNomeFantasia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_geralTabPage.SetFlowBreak(this.txtRazaoSocial, true);
            this.flw_geralTabPage.Controls.Add(cap_txtNomeFantasia);
            this.txtNomeFantasia.Size = new System.Drawing.Size(220, 22);
            this.flw_geralTabPage.Controls.Add(this.txtNomeFantasia);
            // 
            // txtRG_IE
            // 
            this.txtRG_IE.Name = "txtRG_IE";
            System.Windows.Forms.Label cap_txtRG_IE = new System.Windows.Forms.Label();
            cap_txtRG_IE.Text = "RG/IE:";
            cap_txtRG_IE.Size = new System.Drawing.Size(150, 22);
            cap_txtRG_IE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_geralTabPage.Controls.Add(cap_txtRG_IE);
            this.txtRG_IE.Size = new System.Drawing.Size(220, 22);
            this.flw_geralTabPage.Controls.Add(this.txtRG_IE);
            // 
            // cboIndIE
            // 
            this.cboIndIE.Name = "cboIndIE";
            System.Windows.Forms.Label cap_cboIndIE = new System.Windows.Forms.Label();
            cap_cboIndIE.Text = "Indicador IE:";
            cap_cboIndIE.Size = new System.Drawing.Size(150, 22);
            cap_cboIndIE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_geralTabPage.Controls.Add(cap_cboIndIE);
            this.cboIndIE.Size = new System.Drawing.Size(220, 22);
            this.cboIndIE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIndIE.Items.AddRange(new object[] { "1 - Contribuinte ICMS", "2 - Contribuinte isento", "9 - Não contribuinte" });
            this.flw_geralTabPage.Controls.Add(this.cboIndIE);
            // 
            // txtInscrMunicipal
            // 
            this.txtInscrMunicipal.Name = "txtInscrMunicipal";
            System.Windows.Forms.Label cap_txtInscrMunicipal = new System.Windows.Forms.Label();
            cap_txtInscrMunicipal.Text = "Inscrição municipal:";
            cap_txtInscrMunicipal.Size = new System.Drawing.Size(150, 22);
            cap_txtInscrMunicipal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_geralTabPage.SetFlowBreak(this.cboIndIE, true);
            this.flw_geralTabPage.Controls.Add(cap_txtInscrMunicipal);
            this.txtInscrMunicipal.Size = new System.Drawing.Size(220, 22);
            this.flw_geralTabPage.Controls.Add(this.txtInscrMunicipal);
            // 
            // txtCNAE
            // 
            this.txtCNAE.Name = "txtCNAE";
            this.txtCNAE.Mask = "0000-0/00";
            System.Windows.Forms.Label cap_txtCNAE = new System.Windows.Forms.Label();
            cap_txtCNAE.Text = "CNAE:";
            cap_txtCNAE.Size = new System.Drawing.Size(150, 22);
            cap_txtCNAE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_geralTabPage.Controls.Add(cap_txtCNAE);
            this.txtCNAE.Size = new System.Drawing.Size(220, 22);
            this.flw_geralTabPage.Controls.Add(this.txtCNAE);
            // 
            // chkSuframa
            // 
            this.chkSuframa.Name = "chkSuframa";
            this.chkSuframa.AutoSize = true;
            this.chkSuframa.Text = "Suframa";
            this.flw_geralTabPage.Controls.Add(this.chkSuframa);
            // 
            // lblInsc_Suframa
            // 
            this.lblInsc_Suframa.Name = "lblInsc_Suframa";
            this.lblInsc_Suframa.AutoSize = false;
            this.lblInsc_Suframa.Size = new System.Drawing.Size(220, 22);
            this.lblInsc_Suframa.Text = "Inscrição Suframa:";
            this.lblInsc_Suframa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_geralTabPage.SetFlowBreak(this.chkSuframa, true);
            this.flw_geralTabPage.Controls.Add(this.lblInsc_Suframa);
            // 
            // txtInsc_Suframa
            // 
            this.txtInsc_Suframa.Name = "txtInsc_Suframa";
            System.Windows.Forms.Label cap_txtInsc_Suframa = new System.Windows.Forms.Label();
            cap_txtInsc_Suframa.Text = "Inscrição Suframa:";
            cap_txtInsc_Suframa.Size = new System.Drawing.Size(150, 22);
            cap_txtInsc_Suframa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txtInsc_Suframa.Size = new System.Drawing.Size(220, 22);
            this.flw_geralTabPage.Controls.Add(this.txtInsc_Suframa);
            // 
            // chkOptSimples
            // 
            this.chkOptSimples.Name = "chkOptSimples";
            this.chkOptSimples.AutoSize = true;
            this.chkOptSimples.Text = "Optante pelo Simples";
            this.flw_geralTabPage.Controls.Add(this.chkOptSimples);
            // 
            // txtDDD
            // 
            this.txtDDD.Name = "txtDDD";
            this.txtDDD.Mask = "(00)";
            System.Windows.Forms.Label cap_txtDDD = new System.Windows.Forms.Label();
            cap_txtDDD.Text = "DDD:";
            cap_txtDDD.Size = new System.Drawing.Size(150, 22);
            cap_txtDDD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_geralTabPage.Controls.Add(cap_txtDDD);
            this.txtDDD.Size = new System.Drawing.Size(220, 22);
            this.flw_geralTabPage.Controls.Add(this.txtDDD);
            // 
            // txtTelefone
            // 
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.Mask = "0000-0000";
            System.Windows.Forms.Label cap_txtTelefone = new System.Windows.Forms.Label();
            cap_txtTelefone.Text = "Telefone:";
            cap_txtTelefone.Size = new System.Drawing.Size(150, 22);
            cap_txtTelefone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_geralTabPage.SetFlowBreak(this.txtDDD, true);
            this.flw_geralTabPage.Controls.Add(cap_txtTelefone);
            this.txtTelefone.Size = new System.Drawing.Size(220, 22);
            this.flw_geralTabPage.Controls.Add(this.txtTelefone);
            // 
            // txtDdd2
            // 
            this.txtDdd2.Name = "txtDdd2";
            this.txtDdd2.Mask = "(00)";
            System.Windows.Forms.Label cap_txtDdd2 = new System.Windows.Forms.Label();
            cap_txtDdd2.Text = "DDD 2:";
            cap_txtDdd2.Size = new System.Drawing.Size(150, 22);
            cap_txtDdd2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_geralTabPage.Controls.Add(cap_txtDdd2);
            this.txtDdd2.Size = new System.Drawing.Size(220, 22);
            this.flw_geralTabPage.Controls.Add(this.txtDdd2);
            // 
            // txtTelefone2
            // 
            this.txtTelefone2.Name = "txtTelefone2";
            this.txtTelefone2.Mask = "0000-0000";
            System.Windows.Forms.Label cap_txtTelefone2 = new System.Windows.Forms.Label();
            cap_txtTelefone2.Text = "Telefone 2:";
            cap_txtTelefone2.Size = new System.Drawing.Size(150, 22);
            cap_txtTelefone2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_geralTabPage.Controls.Add(cap_txtTelefone2);
            this.txtTelefone2.Size = new System.Drawing.Size(220, 22);
            this.flw_geralTabPage.Controls.Add(this.txtTelefone2);
            // 
            // txtDdd3
            // 
            this.txtDdd3.Name = "txtDdd3";
            this.txtDdd3.Mask = "(00)";
            System.Windows.Forms.Label cap_txtDdd3 = new System.Windows.Forms.Label();
            cap_txtDdd3.Text = "DDD 3:";
            cap_txtDdd3.Size = new System.Drawing.Size(150, 22);
            cap_txtDdd3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_geralTabPage.SetFlowBreak(this.txtTelefone2, true);
            this.flw_geralTabPage.Controls.Add(cap_txtDdd3);
            this.txtDdd3.Size = new System.Drawing.Size(220, 22);
            this.flw_geralTabPage.Controls.Add(this.txtDdd3);
            // 
            // txtTelefone3
            // 
            this.txtTelefone3.Name = "txtTelefone3";
            this.txtTelefone3.Mask = "0000-0000";
            System.Windows.Forms.Label cap_txtTelefone3 = new System.Windows.Forms.Label();
            cap_txtTelefone3.Text = "Telefone 3:";
            cap_txtTelefone3.Size = new System.Drawing.Size(150, 22);
            cap_txtTelefone3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_geralTabPage.Controls.Add(cap_txtTelefone3);
            this.txtTelefone3.Size = new System.Drawing.Size(220, 22);
            this.flw_geralTabPage.Controls.Add(this.txtTelefone3);
            // 
            // txtEmail
            // 
            this.txtEmail.Name = "txtEmail";
            System.Windows.Forms.Label cap_txtEmail = new System.Windows.Forms.Label();
            cap_txtEmail.Text = "E-mail:";
            cap_txtEmail.Size = new System.Drawing.Size(150, 22);
            cap_txtEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_geralTabPage.Controls.Add(cap_txtEmail);
            this.txtEmail.Size = new System.Drawing.Size(220, 22);
            this.flw_geralTabPage.Controls.Add(this.txtEmail);
            // 
            // txtContato
            // 
            this.txtContato.Name = "txtContato";
            System.Windows.Forms.Label cap_txtContato = new System.Windows.Forms.Label();
            cap_txtContato.Text = "Contato:";
            cap_txtContato.Size = new System.Drawing.Size(150, 22);
            cap_txtContato.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_geralTabPage.SetFlowBreak(this.txtEmail, true);
            this.flw_geralTabPage.Controls.Add(cap_txtContato);
            this.txtContato.Size = new System.Drawing.Size(220, 22);
            this.flw_geralTabPage.Controls.Add(this.txtContato);
            // 
            // lblDtNascInAtiv
            // 
            this.lblDtNascInAtiv.Name = "lblDtNascInAtiv";
            this.lblDtNascInAtiv.AutoSize = false;
            this.lblDtNascInAtiv.Size = new System.Drawing.Size(220, 22);
            this.lblDtNascInAtiv.Text = "Data de nascimento / início de atividade:";
            this.lblDtNascInAtiv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_geralTabPage.Controls.Add(this.lblDtNascInAtiv);
            // 
            // txtDataNasc
            // 
            this.txtDataNasc.Name = "txtDataNasc";
            this.txtDataNasc.Mask = "00/00/0000";
            System.Windows.Forms.Label cap_txtDataNasc = new System.Windows.Forms.Label();
            cap_txtDataNasc.Text = "Nascimento/início:";
            cap_txtDataNasc.Size = new System.Drawing.Size(150, 22);
            cap_txtDataNasc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txtDataNasc.Size = new System.Drawing.Size(220, 22);
            this.flw_geralTabPage.Controls.Add(this.txtDataNasc);
            // 
            // lblGenero
            // 
            this.lblGenero.Name = "lblGenero";
            this.lblGenero.AutoSize = false;
            this.lblGenero.Size = new System.Drawing.Size(220, 22);
            this.lblGenero.Text = "Gênero:";
            this.lblGenero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_geralTabPage.SetFlowBreak(this.txtDataNasc, true);
            this.flw_geralTabPage.Controls.Add(this.lblGenero);
            // 
            // cboGenero
            // 
            this.cboGenero.Name = "cboGenero";
            System.Windows.Forms.Label cap_cboGenero = new System.Windows.Forms.Label();
            cap_cboGenero.Text = "Gênero:";
            cap_cboGenero.Size = new System.Drawing.Size(150, 22);
            cap_cboGenero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cboGenero.Size = new System.Drawing.Size(220, 22);
            this.cboGenero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGenero.Items.AddRange(new object[] { "Feminino", "Masculino", "Não informado" });
            this.flw_geralTabPage.Controls.Add(this.cboGenero);
            // 
            // lblVendedor
            // 
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.AutoSize = false;
            this.lblVendedor.Size = new System.Drawing.Size(220, 22);
            this.lblVendedor.Text = "Vendedor:";
            this.lblVendedor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_geralTabPage.Controls.Add(this.lblVendedor);
            // 
            // cboVendedor
            // 
            this.cboVendedor.Name = "cboVendedor";
            System.Windows.Forms.Label cap_cboVendedor = new System.Windows.Forms.Label();
            cap_cboVendedor.Text = "Vendedor:";
            cap_cboVendedor.Size = new System.Drawing.Size(150, 22);
            cap_cboVendedor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cboVendedor.Size = new System.Drawing.Size(220, 22);
            this.cboVendedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flw_geralTabPage.Controls.Add(this.cboVendedor);
            // 
            // lblGerente
            // 
            this.lblGerente.Name = "lblGerente";
            this.lblGerente.AutoSize = false;
            this.lblGerente.Size = new System.Drawing.Size(220, 22);
            this.lblGerente.Text = "Gerente:";
            this.lblGerente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_geralTabPage.SetFlowBreak(this.cboVendedor, true);
            this.flw_geralTabPage.Controls.Add(this.lblGerente);
            // 
            // cboGerente
            // 
            this.cboGerente.Name = "cboGerente";
            System.Windows.Forms.Label cap_cboGerente = new System.Windows.Forms.Label();
            cap_cboGerente.Text = "Gerente:";
            cap_cboGerente.Size = new System.Drawing.Size(150, 22);
            cap_cboGerente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cboGerente.Size = new System.Drawing.Size(220, 22);
            this.cboGerente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flw_geralTabPage.Controls.Add(this.cboGerente);
            // 
            // chkClienteAtivo
            // 
            this.chkClienteAtivo.Name = "chkClienteAtivo";
            this.chkClienteAtivo.AutoSize = true;
            this.chkClienteAtivo.Text = "Cliente ativo";
            this.chkClienteAtivo.Checked = true;
            this.flw_geralTabPage.Controls.Add(this.chkClienteAtivo);
            // 
            // lblDesativadoMotivo
            // 
            this.lblDesativadoMotivo.Name = "lblDesativadoMotivo";
            this.lblDesativadoMotivo.AutoSize = false;
            this.lblDesativadoMotivo.Size = new System.Drawing.Size(220, 22);
            this.lblDesativadoMotivo.Text = "Motivo da desativação:";
            this.lblDesativadoMotivo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDesativadoMotivo.Visible = false;
            this.flw_geralTabPage.Controls.Add(this.lblDesativadoMotivo);
            // 
            // txtDesativadoMotivo
            // 
            this.txtDesativadoMotivo.Name = "txtDesativadoMotivo";
            System.Windows.Forms.Label cap_txtDesativadoMotivo = new System.Windows.Forms.Label();
            cap_txtDesativadoMotivo.Text = "Motivo da desativação:";
            cap_txtDesativadoMotivo.Size = new System.Drawing.Size(150, 22);
            cap_txtDesativadoMotivo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txtDesativadoMotivo.Size = new System.Drawing.Size(220, 22);
            this.txtDesativadoMotivo.Visible = false;
            this.flw_geralTabPage.Controls.Add(this.txtDesativadoMotivo);
            this.flw_geralTabPage.SetFlowBreak(this.txtDesativadoMotivo, true);
            // 
            // btnSalvarMotivo
            // 
            this.btnSalvarMotivo.Name = "btnSalvarMotivo";
            this.btnSalvarMotivo.Size = new System.Drawing.Size(110, 25);
            this.btnSalvarMotivo.Text = "Salvar motivo";
            this.flw_geralTabPage.Controls.Add(this.btnSalvarMotivo);
            this.flw_geralTabPage.SetFlowBreak(this.btnSalvarMotivo, true);
            // 
            // tbcEnderecos
            // 
            this.tbcEnderecos.Name = "tbcEnderecos";
            this.tbcEnderecos.Size = new System.Drawing.Size(900, 230);
            this.flw_geralTabPage.Controls.Add(this.tbcEnderecos);
            this.flw_geralTabPage.SetFlowBreak(this.tbcEnderecos, true);
            // 
            // lblCtaReduzida
            // 
            this.lblCtaReduzida.Name = "lblCtaReduzida";
            this.lblCtaReduzida.AutoSize = false;
            this.lblCtaReduzida.Visible = false;
            this.lblCtaReduzida.Size = new System.Drawing.Size(220, 22);
            this.lblCtaReduzida.Text = "Conta reduzida:";
            this.lblCtaReduzida.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_demaisInfTabPage.Controls.Add(this.lblCtaReduzida);
            // 
            // txtPlanoContasReduzida
            // 
            this.txtPlanoContasReduzida.Name = "txtPlanoContasReduzida";
            System.Windows.Forms.Label cap_txtPlanoContasReduzida = new System.Windows.Forms.Label();
            cap_txtPlanoContasReduzida.Text = "Conta reduzida:";
            cap_txtPlanoContasReduzida.Size = new System.Drawing.Size(150, 22);
            cap_txtPlanoContasReduzida.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_demaisInfTabPage.Controls.Add(cap_txtPlanoContasReduzida);
            this.txtPlanoContasReduzida.Size = new System.Drawing.Size(220, 22);
            this.flw_demaisInfTabPage.Controls.Add(this.txtPlanoContasReduzida);
            // 
            // cboArea
            // 
            this.cboArea.Name = "cboArea";
            System.Windows.Forms.Label cap_cboArea = new System.Windows.Forms.Label();
            cap_cboArea.Text = "Área:";
            cap_cboArea.Size = new System.Drawing.Size(150, 22);
            cap_cboArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_demaisInfTabPage.Controls.Add(cap_cboArea);
            this.cboArea.Size = new System.Drawing.Size(220, 22);
            this.cboArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboArea.ContextMenuStrip = this.incluirAreaContextMenuStrip;
            this.flw_demaisInfTabPage.Controls.Add(this.cboArea);
            // 
            // cboSubArea
            // 
            this.cboSubArea.Name = "cboSubArea";
            System.Windows.Forms.Label cap_cboSubArea = new System.Windows.Forms.Label();
            cap_cboSubArea.Text = "Subárea:";
            cap_cboSubArea.Size = new System.Drawing.Size(150, 22);
            cap_cboSubArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_demaisInfTabPage.SetFlowBreak(this.cboArea, true);
            this.flw_demaisInfTabPage.Controls.Add(cap_cboSubArea);
            this.cboSubArea.Size = new System.Drawing.Size(220, 22);
            this.cboSubArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flw_demaisInfTabPage.Controls.Add(this.cboSubArea);
            // 
            // txtEmailFinanceiro
            // 
            this.txtEmailFinanceiro.Name = "txtEmailFinanceiro";
            System.Windows.Forms.Label cap_txtEmailFinanceiro = new System.Windows.Forms.Label();
            cap_txtEmailFinanceiro.Text = "E-mail financeiro:";
            cap_txtEmailFinanceiro.Size = new System.Drawing.Size(150, 22);
            cap_txtEmailFinanceiro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_demaisInfTabPage.Controls.Add(cap_txtEmailFinanceiro);
            this.txtEmailFinanceiro.Size = new System.Drawing.Size(220, 22);
            this.flw_demaisInfTabPage.Controls.Add(this.txtEmailFinanceiro);
            // 
            // lblCondPagto
            // 
            this.lblCondPagto.Name = "lblCondPagto";
            this.lblCondPagto.AutoSize = false;
            this.lblCondPagto.Visible = false;
            this.lblCondPagto.Size = new System.Drawing.Size(220, 22);
            this.lblCondPagto.Text = "Condição de pagamento:";
            this.lblCondPagto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_demaisInfTabPage.Controls.Add(this.lblCondPagto);
            // 
            // cboCondPgto
            // 
            this.cboCondPgto.Name = "cboCondPgto";
            System.Windows.Forms.Label cap_cboCondPgto = new System.Windows.Forms.Label();
            cap_cboCondPgto.Text = "Condição de pagamento:";
            cap_cboCondPgto.Size = new System.Drawing.Size(150, 22);
            cap_cboCondPgto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_demaisInfTabPage.SetFlowBreak(this.txtEmailFinanceiro, true);
            this.flw_demaisInfTabPage.Controls.Add(cap_cboCondPgto);
            this.cboCondPgto.Size = new System.Drawing.Size(220, 22);
            this.cboCondPgto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flw_demaisInfTabPage.Controls.Add(this.cboCondPgto);
            // 
            // cboFormaPagto
            // 
            this.cboFormaPagto.Name = "cboFormaPagto";
            System.Windows.Forms.Label cap_cboFormaPagto = new System.Windows.Forms.Label();
            cap_cboFormaPagto.Text = "Forma de pagamento:";
            cap_cboFormaPagto.Size = new System.Drawing.Size(150, 22);
            cap_cboFormaPagto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_demaisInfTabPage.Controls.Add(cap_cboFormaPagto);
            this.cboFormaPagto.Size = new System.Drawing.Size(220, 22);
            this.cboFormaPagto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flw_demaisInfTabPage.Controls.Add(this.cboFormaPagto);
            // 
            // cboListaPreco
            // 
            this.cboListaPreco.Name = "cboListaPreco";
            System.Windows.Forms.Label cap_cboListaPreco = new System.Windows.Forms.Label();
            cap_cboListaPreco.Text = "Lista de preço:";
            cap_cboListaPreco.Size = new System.Drawing.Size(150, 22);
            cap_cboListaPreco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_demaisInfTabPage.Controls.Add(cap_cboListaPreco);
            this.cboListaPreco.Size = new System.Drawing.Size(220, 22);
            this.cboListaPreco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flw_demaisInfTabPage.Controls.Add(this.cboListaPreco);
            // 
            // lblCodOutrosSistemas
            // 
            this.lblCodOutrosSistemas.Name = "lblCodOutrosSistemas";
            this.lblCodOutrosSistemas.AutoSize = false;
            this.lblCodOutrosSistemas.Visible = false;
            this.lblCodOutrosSistemas.Size = new System.Drawing.Size(220, 22);
            this.lblCodOutrosSistemas.Text = "Código em outros sistemas:";
            this.lblCodOutrosSistemas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_demaisInfTabPage.Controls.Add(this.lblCodOutrosSistemas);
            // 
            // txtCodOutroSistema
            // 
            this.txtCodOutroSistema.Name = "txtCodOutroSistema";
            System.Windows.Forms.Label cap_txtCodOutroSistema = new System.Windows.Forms.Label();
            cap_txtCodOutroSistema.Text = "Código em outro sistema:";
            cap_txtCodOutroSistema.Size = new System.Drawing.Size(150, 22);
            cap_txtCodOutroSistema.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_demaisInfTabPage.Controls.Add(cap_txtCodOutroSistema);
            this.txtCodOutroSistema.Size = new System.Drawing.Size(220, 22);
            this.flw_demaisInfTabPage.Controls.Add(this.txtCodOutroSistema);
            // 
            // txtNomeBanco
            // 
            this.txtNomeBanco.Name = "txtNomeBanco";
            System.Windows.Forms.Label cap_txtNomeBanco = new System.Windows.Forms.Label();
            cap_txtNomeBanco.Text = "Banco:";
            cap_txtNomeBanco.Size = new System.Drawing.Size(150, 22);
            cap_txtNomeBanco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_demaisInfTabPage.Controls.Add(cap_txtNomeBanco);
            this.txtNomeBanco.Size = new System.Drawing.Size(220, 22);
            this.flw_demaisInfTabPage.Controls.Add(this.txtNomeBanco);
            // 
            // txtAgencia
            // 
            this.txtAgencia.Name = "txtAgencia";
            System.Windows.Forms.Label cap_txtAgencia = new System.Windows.Forms.Label();
            cap_txtAgencia.Text = "Agência:";
            cap_txtAgencia.Size = new System.Drawing.Size(150, 22);
            cap_txtAgencia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_demaisInfTabPage.SetFlowBreak(this.txtNomeBanco, true);
            this.flw_demaisInfTabPage.Controls.Add(cap_txtAgencia);
            this.txtAgencia.Size = new System.Drawing.Size(220, 22);
            this.flw_demaisInfTabPage.Controls.Add(this.txtAgencia);
            // 
            // txtAgenciaDigito
            // 
            this.txtAgenciaDigito.Name = "txtAgenciaDigito";
            System.Windows.Forms.Label cap_txtAgenciaDigito = new System.Windows.Forms.Label();
            cap_txtAgenciaDigito.Text = "Dígito da agência:";
            cap_txtAgenciaDigito.Size = new System.Drawing.Size(150, 22);
            cap_txtAgenciaDigito.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_demaisInfTabPage.Controls.Add(cap_txtAgenciaDigito);
            this.txtAgenciaDigito.Size = new System.Drawing.Size(220, 22);
            this.flw_demaisInfTabPage.Controls.Add(this.txtAgenciaDigito);
            // 
            // txtConta
            // 
            this.txtConta.Name = "txtConta";
            System.Windows.Forms.Label cap_txtConta = new System.Windows.Forms.Label();
            cap_txtConta.Text = "Conta:";
            cap_txtConta.Size = new System.Drawing.Size(150, 22);
            cap_txtConta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_demaisInfTabPage.Controls.Add(cap_txtConta);
            this.txtConta.Size = new System.Drawing.Size(220, 22);
            this.flw_demaisInfTabPage.Controls.Add(this.txtConta);
            // 
            // txtContaDigito
            // 
            this.txtContaDigito.Name = "txtContaDigito";
            System.Windows.Forms.Label cap_txtContaDigito = new System.Windows.Forms.Label();
            cap_txtContaDigito.Text = "Dígito da conta:";
            cap_txtContaDigito.Size = new System.Drawing.Size(150, 22);
            cap_txtContaDigito.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_demaisInfTabPage.SetFlowBreak(this.txtConta, true);
            this.flw_demaisInfTabPage.Controls.Add(cap_txtContaDigito);
            this.txtContaDigito.Size = new System.Drawing.Size(220, 22);
            this.flw_demaisInfTabPage.Controls.Add(this.txtContaDigito);
            this.flw_demaisInfTabPage.SetFlowBreak(this.txtContaDigito, true);
            // 
            // lblRespFaturamento
            // 
            this.lblRespFaturamento.Name = "lblRespFaturamento";
            this.lblRespFaturamento.AutoSize = false;
            this.lblRespFaturamento.Size = new System.Drawing.Size(220, 22);
            this.lblRespFaturamento.Text = "Responsável pelo faturamento:";
            this.lblRespFaturamento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_demaisInfTabPage.Controls.Add(this.lblRespFaturamento);
            // 
            // txtCliente
            // 
            this.txtCliente.Name = "txtCliente";
            System.Windows.Forms.Label cap_txtCliente = new System.Windows.Forms.Label();
            cap_txtCliente.Text = "Cliente:";
            cap_txtCliente.Size = new System.Drawing.Size(150, 22);
            cap_txtCliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_demaisInfTabPage.Controls.Add(cap_txtCliente);
            this.txtCliente.Size = new System.Drawing.Size(220, 22);
            this.flw_demaisInfTabPage.Controls.Add(this.txtCliente);
            // 
            // btnPesqCli
            // 
            this.btnPesqCli.Name = "btnPesqCli";
            this.btnPesqCli.Size = new System.Drawing.Size(75, 25);
            this.btnPesqCli.Text = "Pesquisar";
            this.flw_demaisInfTabPage.Controls.Add(this.btnPesqCli);
            // 
            // lblCPFCNPJRespFaturamento
            // 
            this.lblCPFCNPJRespFaturamento.Name = "lblCPFCNPJRespFaturamento";
            this.lblCPFCNPJRespFaturamento.AutoSize = false;
            this.lblCPFCNPJRespFaturamento.Visible = false;
            this.lblCPFCNPJRespFaturamento.Size = new System.Drawing.Size(220, 22);
            this.lblCPFCNPJRespFaturamento.Text = "CPF/CNPJ do responsável:";
            this.lblCPFCNPJRespFaturamento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_demaisInfTabPage.Controls.Add(this.lblCPFCNPJRespFaturamento);
            // 
            // txtCnpjCpf
            // 
            this.txtCnpjCpf.Name = "txtCnpjCpf";
            System.Windows.Forms.Label cap_txtCnpjCpf = new System.Windows.Forms.Label();
            cap_txtCnpjCpf.Text = "CNPJ/CPF:";
            cap_txtCnpjCpf.Size = new System.Drawing.Size(150, 22);
            cap_txtCnpjCpf.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_demaisInfTabPage.Controls.Add(cap_txtCnpjCpf);
            this.txtCnpjCpf.Size = new System.Drawing.Size(220, 22);
            this.flw_demaisInfTabPage.Controls.Add(this.txtCnpjCpf);
            this.flw_demaisInfTabPage.SetFlowBreak(this.txtCnpjCpf, true);
            // 
            // lblCadastradoPor
            // 
            this.lblCadastradoPor.Name = "lblCadastradoPor";
            this.lblCadastradoPor.AutoSize = false;
            this.lblCadastradoPor.Size = new System.Drawing.Size(150, 22);
            this.lblCadastradoPor.Text = "";
            this.lblCadastradoPor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            System.Windows.Forms.Label cap_lblCadastradoPor = new System.Windows.Forms.Label();
            cap_lblCadastradoPor.Text = "Cadastrado por:";
            cap_lblCadastradoPor.Size = new System.Drawing.Size(150, 22);
            cap_lblCadastradoPor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_demaisInfTabPage.Controls.Add(cap_lblCadastradoPor);
            this.flw_demaisInfTabPage.Controls.Add(this.lblCadastradoPor);
            // 
            // lblDataCadastro
            // 
            this.lblDataCadastro.Name = "lblDataCadastro";
            this.lblDataCadastro.AutoSize = false;
            this.lblDataCadastro.Size = new System.Drawing.Size(150, 22);
            this.lblDataCadastro.Text = "";
            this.lblDataCadastro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            System.Windows.Forms.Label cap_lblDataCadastro = new System.Windows.Forms.Label();
            cap_lblDataCadastro.Text = "em:";
            cap_lblDataCadastro.Size = new System.Drawing.Size(40, 22);
            cap_lblDataCadastro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_demaisInfTabPage.Controls.Add(cap_lblDataCadastro);
            this.flw_demaisInfTabPage.Controls.Add(this.lblDataCadastro);
            // 
            // lblAlteradoPor
            // 
            this.lblAlteradoPor.Name = "lblAlteradoPor";
            this.lblAlteradoPor.AutoSize = false;
            this.lblAlteradoPor.Size = new System.Drawing.Size(150, 22);
            this.lblAlteradoPor.Text = "";
            this.lblAlteradoPor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            System.Windows.Forms.Label cap_lblAlteradoPor = new System.Windows.Forms.Label();
            cap_lblAlteradoPor.Text = "Alterado por:";
            cap_lblAlteradoPor.Size = new System.Drawing.Size(150, 22);
            cap_lblAlteradoPor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_demaisInfTabPage.Controls.Add(cap_lblAlteradoPor);
            this.flw_demaisInfTabPage.Controls.Add(this.lblAlteradoPor);
            // 
            // lblDataAlteracao
            // 
            this.lblDataAlteracao.Name = "lblDataAlteracao";
            this.lblDataAlteracao.AutoSize = false;
            this.lblDataAlteracao.Size = new System.Drawing.Size(150, 22);
            this.lblDataAlteracao.Text = "";
            this.lblDataAlteracao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            System.Windows.Forms.Label cap_lblDataAlteracao = new System.Windows.Forms.Label();
            cap_lblDataAlteracao.Text = "em:";
            cap_lblDataAlteracao.Size = new System.Drawing.Size(40, 22);
            cap_lblDataAlteracao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_demaisInfTabPage.Controls.Add(cap_lblDataAlteracao);
            this.flw_demaisInfTabPage.SetFlowBreak(this.lblDataCadastro, true);
            this.flw_demaisInfTabPage.Controls.Add(this.lblDataAlteracao);
            // 
            // dtgClienteReferenciaComercial
            // 
            this.dtgClienteReferenciaComercial.Name = "dtgClienteReferenciaComercial";
            this.dtgClienteReferenciaComercial.AllowUserToDeleteRows = false;
            this.dtgClienteReferenciaComercial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgClienteReferenciaComercial.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgClienteReferenciaComercial.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.excluir_ref_com, this.nome_fant_ref_com, this.telefone_ref_com, this.nome_contato_ref_com });
            this.dtgClienteReferenciaComercial.Size = new System.Drawing.Size(880, 220);
            this.flw_demaisInfTabPage.Controls.Add(this.dtgClienteReferenciaComercial);
            this.flw_demaisInfTabPage.SetFlowBreak(this.dtgClienteReferenciaComercial, true);
            // 
            // txtCodProduto
            // 
            this.txtCodProduto.Name = "txtCodProduto";
            System.Windows.Forms.Label cap_txtCodProduto = new System.Windows.Forms.Label();
            cap_txtCodProduto.Text = "Código do produto:";
            cap_txtCodProduto.Size = new System.Drawing.Size(150, 22);
            cap_txtCodProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_clienteProdutosTabPage.Controls.Add(cap_txtCodProduto);
            this.txtCodProduto.Size = new System.Drawing.Size(220, 22);
            this.flw_clienteProdutosTabPage.Controls.Add(this.txtCodProduto);
            // 
            // txtDescricaoProduto
            // 
            this.txtDescricaoProduto.Name = "txtDescricaoProduto";
            System.Windows.Forms.Label cap_txtDescricaoProduto = new System.Windows.Forms.Label();
            cap_txtDescricaoProduto.Text = "Descrição do produto:";
            cap_txtDescricaoProduto.Size = new System.Drawing.Size(150, 22);
            cap_txtDescricaoProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_clienteProdutosTabPage.Controls.Add(cap_txtDescricaoProduto);
            this.txtDescricaoProduto.Size = new System.Drawing.Size(220, 22);
            this.flw_clienteProdutosTabPage.Controls.Add(this.txtDescricaoProduto);
            // 
            // btnPesquisarProduto
            // 
            this.btnPesquisarProduto.Name = "btnPesquisarProduto";
            this.btnPesquisarProduto.Size = new System.Drawing.Size(75, 25);
            this.btnPesquisarProduto.Text = "Pesquisar";
            this.flw_clienteProdutosTabPage.Controls.Add(this.btnPesquisarProduto);
            // 
            // txtCodProdutoClie
            // 
            this.txtCodProdutoClie.Name = "txtCodProdutoClie";
            System.Windows.Forms.Label cap_txtCodProdutoClie = new System.Windows.Forms.Label();
            cap_txtCodProdutoClie.Text = "Código no cliente:";
            cap_txtCodProdutoClie.Size = new System.Drawing.Size(150, 22);
            cap_txtCodProdutoClie.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_clienteProdutosTabPage.Controls.Add(cap_txtCodProdutoClie);
            this.txtCodProdutoClie.Size = new System.Drawing.Size(220, 22);
            this.flw_clienteProdutosTabPage.Controls.Add(this.txtCodProdutoClie);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(110, 25);
            this.btnAdicionar.Text = "Adicionar";
            this.flw_clienteProdutosTabPage.Controls.Add(this.btnAdicionar);
            // 
            // dtgClienteProdutos
            // 
            this.dtgClienteProdutos.Name = "dtgClienteProdutos";
            this.dtgClienteProdutos.AllowUserToAddRows = false;
            this.dtgClienteProdutos.AllowUserToDeleteRows = false;
            this.dtgClienteProdutos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgClienteProdutos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgClienteProdutos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.excluirProd, this.editarProd, this.cod_produto, this.nome_grupo, this.cod_produto_clie, this.fk_cod_clie, this.fk_seq_cod_produto });
            this.dtgClienteProdutos.Size = new System.Drawing.Size(880, 220);
            this.flw_clienteProdutosTabPage.Controls.Add(this.dtgClienteProdutos);
            this.flw_clienteProdutosTabPage.SetFlowBreak(this.dtgClienteProdutos, true);
            // 
            // txtLimiteCredito
            // 
            this.txtLimiteCredito.Name = "txtLimiteCredito";
            System.Windows.Forms.Label cap_txtLimiteCredito = new System.Windows.Forms.Label();
            cap_txtLimiteCredito.Text = "Limite de crédito:";
            cap_txtLimiteCredito.Size = new System.Drawing.Size(150, 22);
            cap_txtLimiteCredito.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabFatCredito.Controls.Add(cap_txtLimiteCredito);
            this.txtLimiteCredito.Size = new System.Drawing.Size(220, 22);
            this.flw_tabFatCredito.Controls.Add(this.txtLimiteCredito);
            // 
            // btnClienteHistLimiteCredito
            // 
            this.btnClienteHistLimiteCredito.Name = "btnClienteHistLimiteCredito";
            this.btnClienteHistLimiteCredito.Size = new System.Drawing.Size(110, 25);
            this.btnClienteHistLimiteCredito.Text = "Histórico";
            this.flw_tabFatCredito.Controls.Add(this.btnClienteHistLimiteCredito);
            // 
            // txtDuplAberto
            // 
            this.txtDuplAberto.Name = "txtDuplAberto";
            System.Windows.Forms.Label cap_txtDuplAberto = new System.Windows.Forms.Label();
            cap_txtDuplAberto.Text = "Duplicatas em aberto:";
            cap_txtDuplAberto.Size = new System.Drawing.Size(150, 22);
            cap_txtDuplAberto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabFatCredito.Controls.Add(cap_txtDuplAberto);
            this.txtDuplAberto.Size = new System.Drawing.Size(220, 22);
            this.flw_tabFatCredito.Controls.Add(this.txtDuplAberto);
            // 
            // txtDuplVencidas
            // 
            this.txtDuplVencidas.Name = "txtDuplVencidas";
            System.Windows.Forms.Label cap_txtDuplVencidas = new System.Windows.Forms.Label();
            cap_txtDuplVencidas.Text = "Duplicatas vencidas:";
            cap_txtDuplVencidas.Size = new System.Drawing.Size(150, 22);
            cap_txtDuplVencidas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabFatCredito.SetFlowBreak(this.txtDuplAberto, true);
            this.flw_tabFatCredito.Controls.Add(cap_txtDuplVencidas);
            this.txtDuplVencidas.Size = new System.Drawing.Size(220, 22);
            this.flw_tabFatCredito.Controls.Add(this.txtDuplVencidas);
            // 
            // txtMaiorCompra
            // 
            this.txtMaiorCompra.Name = "txtMaiorCompra";
            System.Windows.Forms.Label cap_txtMaiorCompra = new System.Windows.Forms.Label();
            cap_txtMaiorCompra.Text = "Maior compra:";
            cap_txtMaiorCompra.Size = new System.Drawing.Size(150, 22);
            cap_txtMaiorCompra.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabFatCredito.Controls.Add(cap_txtMaiorCompra);
            this.txtMaiorCompra.Size = new System.Drawing.Size(220, 22);
            this.flw_tabFatCredito.Controls.Add(this.txtMaiorCompra);
            // 
            // txtMenorCompra
            // 
            this.txtMenorCompra.Name = "txtMenorCompra";
            System.Windows.Forms.Label cap_txtMenorCompra = new System.Windows.Forms.Label();
            cap_txtMenorCompra.Text = "Menor compra:";
            cap_txtMenorCompra.Size = new System.Drawing.Size(150, 22);
            cap_txtMenorCompra.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabFatCredito.Controls.Add(cap_txtMenorCompra);
            this.txtMenorCompra.Size = new System.Drawing.Size(220, 22);
            this.flw_tabFatCredito.Controls.Add(this.txtMenorCompra);
            // 
            // txtMaiorServico
            // 
            this.txtMaiorServico.Name = "txtMaiorServico";
            System.Windows.Forms.Label cap_txtMaiorServico = new System.Windows.Forms.Label();
            cap_txtMaiorServico.Text = "Maior serviço:";
            cap_txtMaiorServico.Size = new System.Drawing.Size(150, 22);
            cap_txtMaiorServico.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabFatCredito.SetFlowBreak(this.txtMenorCompra, true);
            this.flw_tabFatCredito.Controls.Add(cap_txtMaiorServico);
            this.txtMaiorServico.Size = new System.Drawing.Size(220, 22);
            this.flw_tabFatCredito.Controls.Add(this.txtMaiorServico);
            // 
            // txtMenorServico
            // 
            this.txtMenorServico.Name = "txtMenorServico";
            System.Windows.Forms.Label cap_txtMenorServico = new System.Windows.Forms.Label();
            cap_txtMenorServico.Text = "Menor serviço:";
            cap_txtMenorServico.Size = new System.Drawing.Size(150, 22);
            cap_txtMenorServico.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabFatCredito.Controls.Add(cap_txtMenorServico);
            this.txtMenorServico.Size = new System.Drawing.Size(220, 22);
            this.flw_tabFatCredito.Controls.Add(this.txtMenorServico);
            // 
            // btnCarregarInfNotas
            // 
            this.btnCarregarInfNotas.Name = "btnCarregarInfNotas";
            this.btnCarregarInfNotas.Size = new System.Drawing.Size(110, 25);
            this.btnCarregarInfNotas.Text = "Carregar notas";
            this.flw_tabFatCredito.Controls.Add(this.btnCarregarInfNotas);
            // 
            // lblNotasEmitidas
            // 
            this.lblNotasEmitidas.Name = "lblNotasEmitidas";
            this.lblNotasEmitidas.AutoSize = false;
            this.lblNotasEmitidas.Size = new System.Drawing.Size(220, 22);
            this.lblNotasEmitidas.Text = "Notas emitidas:";
            this.lblNotasEmitidas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabFatCredito.SetFlowBreak(this.btnCarregarInfNotas, true);
            this.flw_tabFatCredito.Controls.Add(this.lblNotasEmitidas);
            // 
            // dgvNFsEmitidas
            // 
            this.dgvNFsEmitidas.Name = "dgvNFsEmitidas";
            this.dgvNFsEmitidas.AllowUserToAddRows = false;
            this.dgvNFsEmitidas.AllowUserToDeleteRows = false;
            this.dgvNFsEmitidas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNFsEmitidas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNFsEmitidas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.nf, this.dt_criacao, this.total_nf });
            this.dgvNFsEmitidas.Size = new System.Drawing.Size(880, 220);
            this.flw_tabFatCredito.SetFlowBreak(this.dgvNFsEmitidas, true);
            this.flw_tabFatCredito.Controls.Add(this.dgvNFsEmitidas);
            this.flw_tabFatCredito.SetFlowBreak(this.dgvNFsEmitidas, true);
            // 
            // dgvNFSeEmitidas
            // 
            this.dgvNFSeEmitidas.Name = "dgvNFSeEmitidas";
            this.dgvNFSeEmitidas.AllowUserToAddRows = false;
            this.dgvNFSeEmitidas.AllowUserToDeleteRows = false;
            this.dgvNFSeEmitidas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNFSeEmitidas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNFSeEmitidas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumn1, this.data_criacao, this.vlr_total });
            this.dgvNFSeEmitidas.Size = new System.Drawing.Size(880, 220);
            this.flw_tabFatCredito.SetFlowBreak(this.dgvNFSeEmitidas, true);
            this.flw_tabFatCredito.Controls.Add(this.dgvNFSeEmitidas);
            this.flw_tabFatCredito.SetFlowBreak(this.dgvNFSeEmitidas, true);
            // 
            // txtNomeContato
            // 
            this.txtNomeContato.Name = "txtNomeContato";
            System.Windows.Forms.Label cap_txtNomeContato = new System.Windows.Forms.Label();
            cap_txtNomeContato.Text = "Nome:";
            cap_txtNomeContato.Size = new System.Drawing.Size(150, 22);
            cap_txtNomeContato.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_contatosTabPage.Controls.Add(cap_txtNomeContato);
            this.txtNomeContato.Size = new System.Drawing.Size(220, 22);
            this.flw_contatosTabPage.Controls.Add(this.txtNomeContato);
            // 
            // txtCpfCnpfContato
            // 
            this.txtCpfCnpfContato.Name = "txtCpfCnpfContato";
            this.txtCpfCnpfContato.Mask = "000,000,000-00";
            System.Windows.Forms.Label cap_txtCpfCnpfContato = new System.Windows.Forms.Label();
            cap_txtCpfCnpfContato.Text = "CPF/CNPJ:";
            cap_txtCpfCnpfContato.Size = new System.Drawing.Size(150, 22);
            cap_txtCpfCnpfContato.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_contatosTabPage.Controls.Add(cap_txtCpfCnpfContato);
            this.txtCpfCnpfContato.Size = new System.Drawing.Size(220, 22);
            this.flw_contatosTabPage.Controls.Add(this.txtCpfCnpfContato);
            // 
            // txtDddContato
            // 
            this.txtDddContato.Name = "txtDddContato";
            this.txtDddContato.Mask = "(00)";
            System.Windows.Forms.Label cap_txtDddContato = new System.Windows.Forms.Label();
            cap_txtDddContato.Text = "DDD:";
            cap_txtDddContato.Size = new System.Drawing.Size(150, 22);
            cap_txtDddContato.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_contatosTabPage.Controls.Add(cap_txtDddContato);
            this.txtDddContato.Size = new System.Drawing.Size(220, 22);
            this.flw_contatosTabPage.Controls.Add(this.txtDddContato);
            // 
            // txtTelefoneContato
            // 
            this.txtTelefoneContato.Name = "txtTelefoneContato";
            System.Windows.Forms.Label cap_txtTelefoneContato = new System.Windows.Forms.Label();
            cap_txtTelefoneContato.Text = "Telefone:";
            cap_txtTelefoneContato.Size = new System.Drawing.Size(150, 22);
            cap_txtTelefoneContato.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_contatosTabPage.SetFlowBreak(this.txtDddContato, true);
            this.flw_contatosTabPage.Controls.Add(cap_txtTelefoneContato);
            this.txtTelefoneContato.Size = new System.Drawing.Size(220, 22);
            this.flw_contatosTabPage.Controls.Add(this.txtTelefoneContato);
            // 
            // txtEmailContato
            // 
            this.txtEmailContato.Name = "txtEmailContato";
            System.Windows.Forms.Label cap_txtEmailContato = new System.Windows.Forms.Label();
            cap_txtEmailContato.Text = "E-mail:";
            cap_txtEmailContato.Size = new System.Drawing.Size(150, 22);
            cap_txtEmailContato.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_contatosTabPage.Controls.Add(cap_txtEmailContato);
            this.txtEmailContato.Size = new System.Drawing.Size(220, 22);
            this.flw_contatosTabPage.Controls.Add(this.txtEmailContato);
            // 
            // txtComplementoContato
            // 
            this.txtComplementoContato.Name = "txtComplementoContato";
            System.Windows.Forms.Label cap_txtComplementoContato = new System.Windows.Forms.Label();
            cap_txtComplementoContato.Text = "Complemento:";
            cap_txtComplementoContato.Size = new System.Drawing.Size(150, 22);
            cap_txtComplementoContato.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_contatosTabPage.Controls.Add(cap_txtComplementoContato);
            this.txtComplementoContato.Size = new System.Drawing.Size(220, 22);
            this.flw_contatosTabPage.Controls.Add(this.txtComplementoContato);
            // 
            // chkAtivo
            // 
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.AutoSize = true;
            this.chkAtivo.Text = "Ativo";
            this.chkAtivo.Checked = true;
            this.flw_contatosTabPage.Controls.Add(this.chkAtivo);
            // 
            // chkSocio
            // 
            this.chkSocio.Name = "chkSocio";
            this.chkSocio.AutoSize = true;
            this.chkSocio.Text = "Sócio";
            this.flw_contatosTabPage.Controls.Add(this.chkSocio);
            // 
            // txtPercCapital
            // 
            this.txtPercCapital.Name = "txtPercCapital";
            System.Windows.Forms.Label cap_txtPercCapital = new System.Windows.Forms.Label();
            cap_txtPercCapital.Text = "% do capital:";
            cap_txtPercCapital.Size = new System.Drawing.Size(150, 22);
            cap_txtPercCapital.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_contatosTabPage.Controls.Add(cap_txtPercCapital);
            this.txtPercCapital.Size = new System.Drawing.Size(220, 22);
            this.flw_contatosTabPage.Controls.Add(this.txtPercCapital);
            // 
            // txtNomeBancoContato
            // 
            this.txtNomeBancoContato.Name = "txtNomeBancoContato";
            System.Windows.Forms.Label cap_txtNomeBancoContato = new System.Windows.Forms.Label();
            cap_txtNomeBancoContato.Text = "Banco:";
            cap_txtNomeBancoContato.Size = new System.Drawing.Size(150, 22);
            cap_txtNomeBancoContato.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_contatosTabPage.Controls.Add(cap_txtNomeBancoContato);
            this.txtNomeBancoContato.Size = new System.Drawing.Size(220, 22);
            this.flw_contatosTabPage.Controls.Add(this.txtNomeBancoContato);
            // 
            // txtAgenciaContato
            // 
            this.txtAgenciaContato.Name = "txtAgenciaContato";
            System.Windows.Forms.Label cap_txtAgenciaContato = new System.Windows.Forms.Label();
            cap_txtAgenciaContato.Text = "Agência:";
            cap_txtAgenciaContato.Size = new System.Drawing.Size(150, 22);
            cap_txtAgenciaContato.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_contatosTabPage.Controls.Add(cap_txtAgenciaContato);
            this.txtAgenciaContato.Size = new System.Drawing.Size(220, 22);
            this.flw_contatosTabPage.Controls.Add(this.txtAgenciaContato);
            // 
            // txtAgenciaDigitoContato
            // 
            this.txtAgenciaDigitoContato.Name = "txtAgenciaDigitoContato";
            System.Windows.Forms.Label cap_txtAgenciaDigitoContato = new System.Windows.Forms.Label();
            cap_txtAgenciaDigitoContato.Text = "Dígito da agência:";
            cap_txtAgenciaDigitoContato.Size = new System.Drawing.Size(150, 22);
            cap_txtAgenciaDigitoContato.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_contatosTabPage.SetFlowBreak(this.txtAgenciaContato, true);
            this.flw_contatosTabPage.Controls.Add(cap_txtAgenciaDigitoContato);
            this.txtAgenciaDigitoContato.Size = new System.Drawing.Size(220, 22);
            this.flw_contatosTabPage.Controls.Add(this.txtAgenciaDigitoContato);
            // 
            // txtContaContato
            // 
            this.txtContaContato.Name = "txtContaContato";
            System.Windows.Forms.Label cap_txtContaContato = new System.Windows.Forms.Label();
            cap_txtContaContato.Text = "Conta:";
            cap_txtContaContato.Size = new System.Drawing.Size(150, 22);
            cap_txtContaContato.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_contatosTabPage.Controls.Add(cap_txtContaContato);
            this.txtContaContato.Size = new System.Drawing.Size(220, 22);
            this.flw_contatosTabPage.Controls.Add(this.txtContaContato);
            // 
            // txtContaDigitoContato
            // 
            this.txtContaDigitoContato.Name = "txtContaDigitoContato";
            System.Windows.Forms.Label cap_txtContaDigitoContato = new System.Windows.Forms.Label();
            cap_txtContaDigitoContato.Text = "Dígito da conta:";
            cap_txtContaDigitoContato.Size = new System.Drawing.Size(150, 22);
            cap_txtContaDigitoContato.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_contatosTabPage.Controls.Add(cap_txtContaDigitoContato);
            this.txtContaDigitoContato.Size = new System.Drawing.Size(220, 22);
            this.flw_contatosTabPage.Controls.Add(this.txtContaDigitoContato);
            // 
            // btnNovoContato
            // 
            this.btnNovoContato.Name = "btnNovoContato";
            this.btnNovoContato.Size = new System.Drawing.Size(110, 25);
            this.btnNovoContato.Text = "Novo contato";
            this.flw_contatosTabPage.Controls.Add(this.btnNovoContato);
            // 
            // btnImpProspeccao
            // 
            this.btnImpProspeccao.Name = "btnImpProspeccao";
            this.btnImpProspeccao.Size = new System.Drawing.Size(150, 25);
            this.btnImpProspeccao.Text = "Importar da prospecção";
            this.flw_contatosTabPage.Controls.Add(this.btnImpProspeccao);
            // 
            // dtgClienteContatos
            // 
            this.dtgClienteContatos.Name = "dtgClienteContatos";
            this.dtgClienteContatos.AllowUserToAddRows = false;
            this.dtgClienteContatos.AllowUserToDeleteRows = false;
            this.dtgClienteContatos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgClienteContatos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgClienteContatos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.excluir_contato, this.editar_contato, this.socio, this.nome_contato, this.ativo, this.cod_contato, this.ddd_contato, this.telefone_contato, this.email_contato, this.em_uso, this.cpf_cnpj_contato, this.perc_capital, this.nome_banco_contato, this.agencia_contato, this.agencia_digito_contato, this.conta_contato, this.conta_digito_contato, this.complemento_contato, this.cod_prospeccao_contato });
            this.dtgClienteContatos.Size = new System.Drawing.Size(880, 220);
            this.flw_contatosTabPage.Controls.Add(this.dtgClienteContatos);
            this.flw_contatosTabPage.SetFlowBreak(this.dtgClienteContatos, true);
            // 
            // txtHistorico
            // 
            this.txtHistorico.Name = "txtHistorico";
            System.Windows.Forms.Label cap_txtHistorico = new System.Windows.Forms.Label();
            cap_txtHistorico.Text = "Histórico:";
            cap_txtHistorico.Size = new System.Drawing.Size(150, 22);
            cap_txtHistorico.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabHistorico.Controls.Add(cap_txtHistorico);
            this.txtHistorico.Multiline = true;
            this.txtHistorico.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHistorico.Size = new System.Drawing.Size(700, 300);
            this.flw_tabHistorico.Controls.Add(this.txtHistorico);
            this.flw_tabHistorico.SetFlowBreak(this.txtHistorico, true);
            // 
            // txtInfAdicionais
            // 
            this.txtInfAdicionais.Name = "txtInfAdicionais";
            System.Windows.Forms.Label cap_txtInfAdicionais = new System.Windows.Forms.Label();
            cap_txtInfAdicionais.Text = "Informações adicionais:";
            cap_txtInfAdicionais.Size = new System.Drawing.Size(150, 22);
            cap_txtInfAdicionais.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_infComplementartabPage.Controls.Add(cap_txtInfAdicionais);
            this.txtInfAdicionais.Multiline = true;
            this.txtInfAdicionais.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInfAdicionais.Size = new System.Drawing.Size(700, 300);
            this.flw_infComplementartabPage.Controls.Add(this.txtInfAdicionais);
            this.flw_infComplementartabPage.SetFlowBreak(this.txtInfAdicionais, true);
            // 
            // txtDataAntecipacao
            // 
            this.txtDataAntecipacao.Name = "txtDataAntecipacao";
            this.txtDataAntecipacao.Mask = "00/00/0000";
            System.Windows.Forms.Label cap_txtDataAntecipacao = new System.Windows.Forms.Label();
            cap_txtDataAntecipacao.Text = "Data da antecipação:";
            cap_txtDataAntecipacao.Size = new System.Drawing.Size(150, 22);
            cap_txtDataAntecipacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_antecipacaoTabPage.Controls.Add(cap_txtDataAntecipacao);
            this.txtDataAntecipacao.Size = new System.Drawing.Size(220, 22);
            this.flw_antecipacaoTabPage.Controls.Add(this.txtDataAntecipacao);
            // 
            // txtValorAntecipacao
            // 
            this.txtValorAntecipacao.Name = "txtValorAntecipacao";
            System.Windows.Forms.Label cap_txtValorAntecipacao = new System.Windows.Forms.Label();
            cap_txtValorAntecipacao.Text = "Valor da antecipação:";
            cap_txtValorAntecipacao.Size = new System.Drawing.Size(150, 22);
            cap_txtValorAntecipacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_antecipacaoTabPage.Controls.Add(cap_txtValorAntecipacao);
            this.txtValorAntecipacao.Size = new System.Drawing.Size(220, 22);
            this.flw_antecipacaoTabPage.Controls.Add(this.txtValorAntecipacao);
            // 
            // btnAdicionarAntecipacao
            // 
            this.btnAdicionarAntecipacao.Name = "btnAdicionarAntecipacao";
            this.btnAdicionarAntecipacao.Size = new System.Drawing.Size(110, 25);
            this.btnAdicionarAntecipacao.Text = "Adicionar";
            this.flw_antecipacaoTabPage.Controls.Add(this.btnAdicionarAntecipacao);
            // 
            // lblPeriodoConsulta
            // 
            this.lblPeriodoConsulta.Name = "lblPeriodoConsulta";
            this.lblPeriodoConsulta.AutoSize = false;
            this.lblPeriodoConsulta.Visible = false;
            this.lblPeriodoConsulta.Size = new System.Drawing.Size(220, 22);
            this.lblPeriodoConsulta.Text = "Período:";
            this.lblPeriodoConsulta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_antecipacaoTabPage.Controls.Add(this.lblPeriodoConsulta);
            // 
            // dtpDtAntecipacaoInicial
            // 
            this.dtpDtAntecipacaoInicial.Name = "dtpDtAntecipacaoInicial";
            System.Windows.Forms.Label cap_dtpDtAntecipacaoInicial = new System.Windows.Forms.Label();
            cap_dtpDtAntecipacaoInicial.Text = "Antecipações de:";
            cap_dtpDtAntecipacaoInicial.Size = new System.Drawing.Size(150, 22);
            cap_dtpDtAntecipacaoInicial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_antecipacaoTabPage.SetFlowBreak(this.lblPeriodoConsulta, true);
            this.flw_antecipacaoTabPage.Controls.Add(cap_dtpDtAntecipacaoInicial);
            this.dtpDtAntecipacaoInicial.Size = new System.Drawing.Size(220, 22);
            this.dtpDtAntecipacaoInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.flw_antecipacaoTabPage.Controls.Add(this.dtpDtAntecipacaoInicial);
            // 
            // dtpDtAntecipacaoFinal
            // 
            this.dtpDtAntecipacaoFinal.Name = "dtpDtAntecipacaoFinal";
            System.Windows.Forms.Label cap_dtpDtAntecipacaoFinal = new System.Windows.Forms.Label();
            cap_dtpDtAntecipacaoFinal.Text = "até:";
            cap_dtpDtAntecipacaoFinal.Size = new System.Drawing.Size(150, 22);
            cap_dtpDtAntecipacaoFinal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_antecipacaoTabPage.Controls.Add(cap_dtpDtAntecipacaoFinal);
            this.dtpDtAntecipacaoFinal.Size = new System.Drawing.Size(220, 22);
            this.dtpDtAntecipacaoFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.flw_antecipacaoTabPage.Controls.Add(this.dtpDtAntecipacaoFinal);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(110, 25);
            this.btnImprimir.Text = "Imprimir";
            this.flw_antecipacaoTabPage.Controls.Add(this.btnImprimir);
            // 
            // dtgItensAntecipacao
            // 
            this.dtgItensAntecipacao.Name = "dtgItensAntecipacao";
            this.dtgItensAntecipacao.AllowUserToAddRows = false;
            this.dtgItensAntecipacao.AllowUserToDeleteRows = false;
            this.dtgItensAntecipacao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItensAntecipacao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgItensAntecipacao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewImageColumn1, this.boleto_recebido_img, this.data_antecipacao, this.valor_antecipacao, this.saldo, this.numr_dupl, this.id_antecipacao, this.id_cta_receber });
            this.dtgItensAntecipacao.Size = new System.Drawing.Size(880, 220);
            this.flw_antecipacaoTabPage.Controls.Add(this.dtgItensAntecipacao);
            this.flw_antecipacaoTabPage.SetFlowBreak(this.dtgItensAntecipacao, true);
            // 
            // txtEnd
            // 
            this.txtEnd.Name = "txtEnd";
            System.Windows.Forms.Label cap_txtEnd = new System.Windows.Forms.Label();
            cap_txtEnd.Text = "Endereço:";
            cap_txtEnd.Size = new System.Drawing.Size(150, 22);
            cap_txtEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabComercial.Controls.Add(cap_txtEnd);
            this.txtEnd.Size = new System.Drawing.Size(220, 22);
            this.flw_tabComercial.Controls.Add(this.txtEnd);
            // 
            // txtNumero
            // 
            this.txtNumero.Name = "txtNumero";
            System.Windows.Forms.Label cap_txtNumero = new System.Windows.Forms.Label();
            cap_txtNumero.Text = "Número:";
            cap_txtNumero.Size = new System.Drawing.Size(150, 22);
            cap_txtNumero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabComercial.Controls.Add(cap_txtNumero);
            this.txtNumero.Size = new System.Drawing.Size(220, 22);
            this.flw_tabComercial.Controls.Add(this.txtNumero);
            // 
            // txtComplemento
            // 
            this.txtComplemento.Name = "txtComplemento";
            System.Windows.Forms.Label cap_txtComplemento = new System.Windows.Forms.Label();
            cap_txtComplemento.Text = "Complemento:";
            cap_txtComplemento.Size = new System.Drawing.Size(150, 22);
            cap_txtComplemento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabComercial.Controls.Add(cap_txtComplemento);
            this.txtComplemento.Size = new System.Drawing.Size(220, 22);
            this.flw_tabComercial.Controls.Add(this.txtComplemento);
            // 
            // txtBairro
            // 
            this.txtBairro.Name = "txtBairro";
            System.Windows.Forms.Label cap_txtBairro = new System.Windows.Forms.Label();
            cap_txtBairro.Text = "Bairro:";
            cap_txtBairro.Size = new System.Drawing.Size(150, 22);
            cap_txtBairro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabComercial.Controls.Add(cap_txtBairro);
            this.txtBairro.Size = new System.Drawing.Size(220, 22);
            this.flw_tabComercial.Controls.Add(this.txtBairro);
            // 
            // txtCEP
            // 
            this.txtCEP.Name = "txtCEP";
            this.txtCEP.Mask = "00000-000";
            System.Windows.Forms.Label cap_txtCEP = new System.Windows.Forms.Label();
            cap_txtCEP.Text = "CEP:";
            cap_txtCEP.Size = new System.Drawing.Size(150, 22);
            cap_txtCEP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabComercial.Controls.Add(cap_txtCEP);
            this.txtCEP.Size = new System.Drawing.Size(220, 22);
            this.flw_tabComercial.Controls.Add(this.txtCEP);
            // 
            // cboPais
            // 
            this.cboPais.Name = "cboPais";
            System.Windows.Forms.Label cap_cboPais = new System.Windows.Forms.Label();
            cap_cboPais.Text = "País:";
            cap_cboPais.Size = new System.Drawing.Size(150, 22);
            cap_cboPais.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabComercial.Controls.Add(cap_cboPais);
            this.cboPais.Size = new System.Drawing.Size(220, 22);
            this.cboPais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flw_tabComercial.Controls.Add(this.cboPais);
            // 
            // cboUF
            // 
            this.cboUF.Name = "cboUF";
            System.Windows.Forms.Label cap_cboUF = new System.Windows.Forms.Label();
            cap_cboUF.Text = "UF:";
            cap_cboUF.Size = new System.Drawing.Size(150, 22);
            cap_cboUF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabComercial.Controls.Add(cap_cboUF);
            this.cboUF.Size = new System.Drawing.Size(220, 22);
            this.cboUF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flw_tabComercial.Controls.Add(this.cboUF);
            // 
            // cboCidade
            // 
            this.cboCidade.Name = "cboCidade";
            System.Windows.Forms.Label cap_cboCidade = new System.Windows.Forms.Label();
            cap_cboCidade.Text = "Cidade:";
            cap_cboCidade.Size = new System.Drawing.Size(150, 22);
            cap_cboCidade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabComercial.Controls.Add(cap_cboCidade);
            this.cboCidade.Size = new System.Drawing.Size(220, 22);
            this.cboCidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flw_tabComercial.Controls.Add(this.cboCidade);
            // 
            // txtEnderecoEntr
            // 
            this.txtEnderecoEntr.Name = "txtEnderecoEntr";
            System.Windows.Forms.Label cap_txtEnderecoEntr = new System.Windows.Forms.Label();
            cap_txtEnderecoEntr.Text = "Endereço:";
            cap_txtEnderecoEntr.Size = new System.Drawing.Size(150, 22);
            cap_txtEnderecoEntr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabEntrega.Controls.Add(cap_txtEnderecoEntr);
            this.txtEnderecoEntr.Size = new System.Drawing.Size(220, 22);
            this.flw_tabEntrega.Controls.Add(this.txtEnderecoEntr);
            // 
            // txtEmailEntr
            // 
            this.txtEmailEntr.Name = "txtEmailEntr";
            System.Windows.Forms.Label cap_txtEmailEntr = new System.Windows.Forms.Label();
            cap_txtEmailEntr.Text = "E-mail:";
            cap_txtEmailEntr.Size = new System.Drawing.Size(150, 22);
            cap_txtEmailEntr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabEntrega.Controls.Add(cap_txtEmailEntr);
            this.txtEmailEntr.Size = new System.Drawing.Size(220, 22);
            this.flw_tabEntrega.Controls.Add(this.txtEmailEntr);
            // 
            // txtBairroEntr
            // 
            this.txtBairroEntr.Name = "txtBairroEntr";
            System.Windows.Forms.Label cap_txtBairroEntr = new System.Windows.Forms.Label();
            cap_txtBairroEntr.Text = "Bairro:";
            cap_txtBairroEntr.Size = new System.Drawing.Size(150, 22);
            cap_txtBairroEntr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabEntrega.Controls.Add(cap_txtBairroEntr);
            this.txtBairroEntr.Size = new System.Drawing.Size(220, 22);
            this.flw_tabEntrega.Controls.Add(this.txtBairroEntr);
            // 
            // txtContatoEntr
            // 
            this.txtContatoEntr.Name = "txtContatoEntr";
            System.Windows.Forms.Label cap_txtContatoEntr = new System.Windows.Forms.Label();
            cap_txtContatoEntr.Text = "Contato:";
            cap_txtContatoEntr.Size = new System.Drawing.Size(150, 22);
            cap_txtContatoEntr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabEntrega.Controls.Add(cap_txtContatoEntr);
            this.txtContatoEntr.Size = new System.Drawing.Size(220, 22);
            this.flw_tabEntrega.Controls.Add(this.txtContatoEntr);
            // 
            // cboCidadeEntr
            // 
            this.cboCidadeEntr.Name = "cboCidadeEntr";
            System.Windows.Forms.Label cap_cboCidadeEntr = new System.Windows.Forms.Label();
            cap_cboCidadeEntr.Text = "Cidade:";
            cap_cboCidadeEntr.Size = new System.Drawing.Size(150, 22);
            cap_cboCidadeEntr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabEntrega.Controls.Add(cap_cboCidadeEntr);
            this.cboCidadeEntr.Size = new System.Drawing.Size(220, 22);
            this.cboCidadeEntr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flw_tabEntrega.Controls.Add(this.cboCidadeEntr);
            // 
            // cboUfEntr
            // 
            this.cboUfEntr.Name = "cboUfEntr";
            System.Windows.Forms.Label cap_cboUfEntr = new System.Windows.Forms.Label();
            cap_cboUfEntr.Text = "UF:";
            cap_cboUfEntr.Size = new System.Drawing.Size(150, 22);
            cap_cboUfEntr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabEntrega.Controls.Add(cap_cboUfEntr);
            this.cboUfEntr.Size = new System.Drawing.Size(220, 22);
            this.cboUfEntr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flw_tabEntrega.Controls.Add(this.cboUfEntr);
            // 
            // txtComplementoEntr
            // 
            this.txtComplementoEntr.Name = "txtComplementoEntr";
            System.Windows.Forms.Label cap_txtComplementoEntr = new System.Windows.Forms.Label();
            cap_txtComplementoEntr.Text = "Complemento:";
            cap_txtComplementoEntr.Size = new System.Drawing.Size(150, 22);
            cap_txtComplementoEntr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabEntrega.Controls.Add(cap_txtComplementoEntr);
            this.txtComplementoEntr.Size = new System.Drawing.Size(220, 22);
            this.flw_tabEntrega.Controls.Add(this.txtComplementoEntr);
            // 
            // cboPaisEntr
            // 
            this.cboPaisEntr.Name = "cboPaisEntr";
            System.Windows.Forms.Label cap_cboPaisEntr = new System.Windows.Forms.Label();
            cap_cboPaisEntr.Text = "País:";
            cap_cboPaisEntr.Size = new System.Drawing.Size(150, 22);
            cap_cboPaisEntr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabEntrega.Controls.Add(cap_cboPaisEntr);
            this.cboPaisEntr.Size = new System.Drawing.Size(220, 22);
            this.cboPaisEntr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flw_tabEntrega.Controls.Add(this.cboPaisEntr);
            // 
            // txtNumrEntr
            // 
            this.txtNumrEntr.Name = "txtNumrEntr";
            System.Windows.Forms.Label cap_txtNumrEntr = new System.Windows.Forms.Label();
            cap_txtNumrEntr.Text = "Número:";
            cap_txtNumrEntr.Size = new System.Drawing.Size(150, 22);
            cap_txtNumrEntr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabEntrega.Controls.Add(cap_txtNumrEntr);
            this.txtNumrEntr.Size = new System.Drawing.Size(220, 22);
            this.flw_tabEntrega.Controls.Add(this.txtNumrEntr);
            // 
            // txtCepEntr
            // 
            this.txtCepEntr.Name = "txtCepEntr";
            this.txtCepEntr.Mask = "00000-000";
            System.Windows.Forms.Label cap_txtCepEntr = new System.Windows.Forms.Label();
            cap_txtCepEntr.Text = "CEP:";
            cap_txtCepEntr.Size = new System.Drawing.Size(150, 22);
            cap_txtCepEntr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabEntrega.Controls.Add(cap_txtCepEntr);
            this.txtCepEntr.Size = new System.Drawing.Size(220, 22);
            this.flw_tabEntrega.Controls.Add(this.txtCepEntr);
            // 
            // txtDddEntr
            // 
            this.txtDddEntr.Name = "txtDddEntr";
            this.txtDddEntr.Mask = "(00)";
            System.Windows.Forms.Label cap_txtDddEntr = new System.Windows.Forms.Label();
            cap_txtDddEntr.Text = "DDD:";
            cap_txtDddEntr.Size = new System.Drawing.Size(150, 22);
            cap_txtDddEntr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabEntrega.Controls.Add(cap_txtDddEntr);
            this.txtDddEntr.Size = new System.Drawing.Size(220, 22);
            this.flw_tabEntrega.Controls.Add(this.txtDddEntr);
            // 
            // txtTelefoneEntr
            // 
            this.txtTelefoneEntr.Name = "txtTelefoneEntr";
            this.txtTelefoneEntr.Mask = "0000-0000";
            System.Windows.Forms.Label cap_txtTelefoneEntr = new System.Windows.Forms.Label();
            cap_txtTelefoneEntr.Text = "Telefone:";
            cap_txtTelefoneEntr.Size = new System.Drawing.Size(150, 22);
            cap_txtTelefoneEntr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabEntrega.Controls.Add(cap_txtTelefoneEntr);
            this.txtTelefoneEntr.Size = new System.Drawing.Size(220, 22);
            this.flw_tabEntrega.Controls.Add(this.txtTelefoneEntr);
            // 
            // txtRg_IEEntr
            // 
            this.txtRg_IEEntr.Name = "txtRg_IEEntr";
            System.Windows.Forms.Label cap_txtRg_IEEntr = new System.Windows.Forms.Label();
            cap_txtRg_IEEntr.Text = "RG/IE:";
            cap_txtRg_IEEntr.Size = new System.Drawing.Size(150, 22);
            cap_txtRg_IEEntr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabEntrega.Controls.Add(cap_txtRg_IEEntr);
            this.txtRg_IEEntr.Size = new System.Drawing.Size(220, 22);
            this.flw_tabEntrega.Controls.Add(this.txtRg_IEEntr);
            // 
            // txtCnpjEntr
            // 
            this.txtCnpjEntr.Name = "txtCnpjEntr";
            System.Windows.Forms.Label cap_txtCnpjEntr = new System.Windows.Forms.Label();
            cap_txtCnpjEntr.Text = "CNPJ/CPF:";
            cap_txtCnpjEntr.Size = new System.Drawing.Size(150, 22);
            cap_txtCnpjEntr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabEntrega.Controls.Add(cap_txtCnpjEntr);
            this.txtCnpjEntr.Size = new System.Drawing.Size(220, 22);
            this.flw_tabEntrega.Controls.Add(this.txtCnpjEntr);
            // 
            // txtRazaoSocialEntr
            // 
            this.txtRazaoSocialEntr.Name = "txtRazaoSocialEntr";
            System.Windows.Forms.Label cap_txtRazaoSocialEntr = new System.Windows.Forms.Label();
            cap_txtRazaoSocialEntr.Text = "Razão social:";
            cap_txtRazaoSocialEntr.Size = new System.Drawing.Size(150, 22);
            cap_txtRazaoSocialEntr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabEntrega.Controls.Add(cap_txtRazaoSocialEntr);
            this.txtRazaoSocialEntr.Size = new System.Drawing.Size(220, 22);
            this.flw_tabEntrega.Controls.Add(this.txtRazaoSocialEntr);
            // 
            // cboTipoEntr
            // 
            this.cboTipoEntr.Name = "cboTipoEntr";
            System.Windows.Forms.Label cap_cboTipoEntr = new System.Windows.Forms.Label();
            cap_cboTipoEntr.Text = "Tipo:";
            cap_cboTipoEntr.Size = new System.Drawing.Size(150, 22);
            cap_cboTipoEntr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabEntrega.Controls.Add(cap_cboTipoEntr);
            this.cboTipoEntr.Size = new System.Drawing.Size(220, 22);
            this.cboTipoEntr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoEntr.Items.AddRange(new object[] { "Física", "Jurídica" });
            this.flw_tabEntrega.Controls.Add(this.cboTipoEntr);
            // 
            // txtEnderecoFatr
            // 
            this.txtEnderecoFatr.Name = "txtEnderecoFatr";
            System.Windows.Forms.Label cap_txtEnderecoFatr = new System.Windows.Forms.Label();
            cap_txtEnderecoFatr.Text = "Endereço:";
            cap_txtEnderecoFatr.Size = new System.Drawing.Size(150, 22);
            cap_txtEnderecoFatr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabFaturamento.Controls.Add(cap_txtEnderecoFatr);
            this.txtEnderecoFatr.Size = new System.Drawing.Size(220, 22);
            this.flw_tabFaturamento.Controls.Add(this.txtEnderecoFatr);
            // 
            // txtEmailFatr
            // 
            this.txtEmailFatr.Name = "txtEmailFatr";
            System.Windows.Forms.Label cap_txtEmailFatr = new System.Windows.Forms.Label();
            cap_txtEmailFatr.Text = "E-mail:";
            cap_txtEmailFatr.Size = new System.Drawing.Size(150, 22);
            cap_txtEmailFatr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabFaturamento.Controls.Add(cap_txtEmailFatr);
            this.txtEmailFatr.Size = new System.Drawing.Size(220, 22);
            this.flw_tabFaturamento.Controls.Add(this.txtEmailFatr);
            // 
            // txtBairroFatr
            // 
            this.txtBairroFatr.Name = "txtBairroFatr";
            System.Windows.Forms.Label cap_txtBairroFatr = new System.Windows.Forms.Label();
            cap_txtBairroFatr.Text = "Bairro:";
            cap_txtBairroFatr.Size = new System.Drawing.Size(150, 22);
            cap_txtBairroFatr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabFaturamento.Controls.Add(cap_txtBairroFatr);
            this.txtBairroFatr.Size = new System.Drawing.Size(220, 22);
            this.flw_tabFaturamento.Controls.Add(this.txtBairroFatr);
            // 
            // txtContatoFatr
            // 
            this.txtContatoFatr.Name = "txtContatoFatr";
            System.Windows.Forms.Label cap_txtContatoFatr = new System.Windows.Forms.Label();
            cap_txtContatoFatr.Text = "Contato:";
            cap_txtContatoFatr.Size = new System.Drawing.Size(150, 22);
            cap_txtContatoFatr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabFaturamento.Controls.Add(cap_txtContatoFatr);
            this.txtContatoFatr.Size = new System.Drawing.Size(220, 22);
            this.flw_tabFaturamento.Controls.Add(this.txtContatoFatr);
            // 
            // cboCidadeFatr
            // 
            this.cboCidadeFatr.Name = "cboCidadeFatr";
            System.Windows.Forms.Label cap_cboCidadeFatr = new System.Windows.Forms.Label();
            cap_cboCidadeFatr.Text = "Cidade:";
            cap_cboCidadeFatr.Size = new System.Drawing.Size(150, 22);
            cap_cboCidadeFatr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabFaturamento.Controls.Add(cap_cboCidadeFatr);
            this.cboCidadeFatr.Size = new System.Drawing.Size(220, 22);
            this.cboCidadeFatr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flw_tabFaturamento.Controls.Add(this.cboCidadeFatr);
            // 
            // cboUfFatr
            // 
            this.cboUfFatr.Name = "cboUfFatr";
            System.Windows.Forms.Label cap_cboUfFatr = new System.Windows.Forms.Label();
            cap_cboUfFatr.Text = "UF:";
            cap_cboUfFatr.Size = new System.Drawing.Size(150, 22);
            cap_cboUfFatr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabFaturamento.Controls.Add(cap_cboUfFatr);
            this.cboUfFatr.Size = new System.Drawing.Size(220, 22);
            this.cboUfFatr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flw_tabFaturamento.Controls.Add(this.cboUfFatr);
            // 
            // txtComplementoFatr
            // 
            this.txtComplementoFatr.Name = "txtComplementoFatr";
            System.Windows.Forms.Label cap_txtComplementoFatr = new System.Windows.Forms.Label();
            cap_txtComplementoFatr.Text = "Complemento:";
            cap_txtComplementoFatr.Size = new System.Drawing.Size(150, 22);
            cap_txtComplementoFatr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabFaturamento.Controls.Add(cap_txtComplementoFatr);
            this.txtComplementoFatr.Size = new System.Drawing.Size(220, 22);
            this.flw_tabFaturamento.Controls.Add(this.txtComplementoFatr);
            // 
            // cboPaisFatr
            // 
            this.cboPaisFatr.Name = "cboPaisFatr";
            System.Windows.Forms.Label cap_cboPaisFatr = new System.Windows.Forms.Label();
            cap_cboPaisFatr.Text = "País:";
            cap_cboPaisFatr.Size = new System.Drawing.Size(150, 22);
            cap_cboPaisFatr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabFaturamento.Controls.Add(cap_cboPaisFatr);
            this.cboPaisFatr.Size = new System.Drawing.Size(220, 22);
            this.cboPaisFatr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flw_tabFaturamento.Controls.Add(this.cboPaisFatr);
            // 
            // txtNumrFatr
            // 
            this.txtNumrFatr.Name = "txtNumrFatr";
            System.Windows.Forms.Label cap_txtNumrFatr = new System.Windows.Forms.Label();
            cap_txtNumrFatr.Text = "Número:";
            cap_txtNumrFatr.Size = new System.Drawing.Size(150, 22);
            cap_txtNumrFatr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabFaturamento.Controls.Add(cap_txtNumrFatr);
            this.txtNumrFatr.Size = new System.Drawing.Size(220, 22);
            this.flw_tabFaturamento.Controls.Add(this.txtNumrFatr);
            // 
            // txtCepFatr
            // 
            this.txtCepFatr.Name = "txtCepFatr";
            this.txtCepFatr.Mask = "00000-000";
            System.Windows.Forms.Label cap_txtCepFatr = new System.Windows.Forms.Label();
            cap_txtCepFatr.Text = "CEP:";
            cap_txtCepFatr.Size = new System.Drawing.Size(150, 22);
            cap_txtCepFatr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabFaturamento.Controls.Add(cap_txtCepFatr);
            this.txtCepFatr.Size = new System.Drawing.Size(220, 22);
            this.flw_tabFaturamento.Controls.Add(this.txtCepFatr);
            // 
            // txtDddFatr
            // 
            this.txtDddFatr.Name = "txtDddFatr";
            this.txtDddFatr.Mask = "(00)";
            System.Windows.Forms.Label cap_txtDddFatr = new System.Windows.Forms.Label();
            cap_txtDddFatr.Text = "DDD:";
            cap_txtDddFatr.Size = new System.Drawing.Size(150, 22);
            cap_txtDddFatr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabFaturamento.Controls.Add(cap_txtDddFatr);
            this.txtDddFatr.Size = new System.Drawing.Size(220, 22);
            this.flw_tabFaturamento.Controls.Add(this.txtDddFatr);
            // 
            // txtTelefoneFatr
            // 
            this.txtTelefoneFatr.Name = "txtTelefoneFatr";
            this.txtTelefoneFatr.Mask = "0000-0000";
            System.Windows.Forms.Label cap_txtTelefoneFatr = new System.Windows.Forms.Label();
            cap_txtTelefoneFatr.Text = "Telefone:";
            cap_txtTelefoneFatr.Size = new System.Drawing.Size(150, 22);
            cap_txtTelefoneFatr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.flw_tabFaturamento.Controls.Add(cap_txtTelefoneFatr);
            this.txtTelefoneFatr.Size = new System.Drawing.Size(220, 22);
            this.flw_tabFaturamento.Controls.Add(this.txtTelefoneFatr);
            this.label6.Name = "label6";
            this.label6.AutoSize = true;
            this.Tipo.Name = "Tipo";
            this.Tipo.AutoSize = true;
            this.label7.Name = "label7";
            this.label7.AutoSize = true;
            this.label8.Name = "label8";
            this.label8.AutoSize = true;
            this.label9.Name = "label9";
            this.label9.AutoSize = true;
            this.label10.Name = "label10";
            this.label10.AutoSize = true;
            this.label11.Name = "label11";
            this.label11.AutoSize = true;
            this.label12.Name = "label12";
            this.label12.AutoSize = true;
            this.label13.Name = "label13";
            this.label13.AutoSize = true;
            this.label14.Name = "label14";
            this.label14.AutoSize = true;
            this.label19.Name = "label19";
            this.label19.AutoSize = true;
            this.label16.Name = "label16";
            this.label16.AutoSize = true;
            this.label21.Name = "label21";
            this.label21.AutoSize = true;
            this.label22.Name = "label22";
            this.label22.AutoSize = true;
            this.label28.Name = "label28";
            this.label28.AutoSize = true;
            this.label27.Name = "label27";
            this.label27.AutoSize = true;
            this.label30.Name = "label30";
            this.label30.AutoSize = true;
            this.label29.Name = "label29";
            this.label29.AutoSize = true;
            this.label32.Name = "label32";
            this.label32.AutoSize = true;
            this.label26.Name = "label26";
            this.label26.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.AutoSize = true;
            this.label18.Name = "label18";
            this.label18.AutoSize = true;
            this.label17.Name = "label17";
            this.label17.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label15.Name = "label15";
            this.label15.AutoSize = true;
            this.label20.Name = "label20";
            this.label20.AutoSize = true;
            this.label33.Name = "label33";
            this.label33.AutoSize = true;
            this.label34.Name = "label34";
            this.label34.AutoSize = true;
            this.label35.Name = "label35";
            this.label35.AutoSize = true;
            this.label36.Name = "label36";
            this.label36.AutoSize = true;
            this.label37.Name = "label37";
            this.label37.AutoSize = true;
            this.label38.Name = "label38";
            this.label38.AutoSize = true;
            this.label39.Name = "label39";
            this.label39.AutoSize = true;
            this.label40.Name = "label40";
            this.label40.AutoSize = true;
            this.label41.Name = "label41";
            this.label41.AutoSize = true;
            this.label42.Name = "label42";
            this.label42.AutoSize = true;
            this.label43.Name = "label43";
            this.label43.AutoSize = true;
            this.label44.Name = "label44";
            this.label44.AutoSize = true;
            this.label45.Name = "label45";
            this.label45.AutoSize = true;
            this.label46.Name = "label46";
            this.label46.AutoSize = true;
            this.label47.Name = "label47";
            this.label47.AutoSize = true;
            this.label48.Name = "label48";
            this.label48.AutoSize = true;
            this.label49.Name = "label49";
            this.label49.AutoSize = true;
            this.label50.Name = "label50";
            this.label50.AutoSize = true;
            this.label51.Name = "label51";
            this.label51.AutoSize = true;
            this.label52.Name = "label52";
            this.label52.AutoSize = true;
            this.label53.Name = "label53";
            this.label53.AutoSize = true;
            this.label54.Name = "label54";
            this.label54.AutoSize = true;
            this.label55.Name = "label55";
            this.label55.AutoSize = true;
            this.label56.Name = "label56";
            this.label56.AutoSize = true;
            this.label23.Name = "label23";
            this.label23.AutoSize = true;
            this.label24.Name = "label24";
            this.label24.AutoSize = true;
            this.label25.Name = "label25";
            this.label25.AutoSize = true;
            this.label57.Name = "label57";
            this.label57.AutoSize = true;
            this.label58.Name = "label58";
            this.label58.AutoSize = true;
            this.label59.Name = "label59";
            this.label59.AutoSize = true;
            this.label60.Name = "label60";
            this.label60.AutoSize = true;
            this.label62.Name = "label62";
            this.label62.AutoSize = true;
            this.label63.Name = "label63";
            this.label63.AutoSize = true;
            this.label64.Name = "label64";
            this.label64.AutoSize = true;
            this.label65.Name = "label65";
            this.label65.AutoSize = true;
            this.label66.Name = "label66";
            this.label66.AutoSize = true;
            this.label61.Name = "label61";
            this.label61.AutoSize = true;
            this.label67.Name = "label67";
            this.label67.AutoSize = true;
            this.label68.Name = "label68";
            this.label68.AutoSize = true;
            this.label69.Name = "label69";
            this.label69.AutoSize = true;
            this.label70.Name = "label70";
            this.label70.AutoSize = true;
            this.label72.Name = "label72";
            this.label72.AutoSize = true;
            this.label73.Name = "label73";
            this.label73.AutoSize = true;
            this.label74.Name = "label74";
            this.label74.AutoSize = true;
            this.label75.Name = "label75";
            this.label75.AutoSize = true;
            this.label76.Name = "label76";
            this.label76.AutoSize = true;
            this.label71.Name = "label71";
            this.label71.AutoSize = true;
            this.label77.Name = "label77";
            this.label77.AutoSize = true;
            this.label78.Name = "label78";
            this.label78.AutoSize = true;
            this.label80.Name = "label80";
            this.label80.AutoSize = true;
            this.label79.Name = "label79";
            this.label79.AutoSize = true;
            this.label81.Name = "label81";
            this.label81.AutoSize = true;
            this.label82.Name = "label82";
            this.label82.AutoSize = true;
            this.label83.Name = "label83";
            this.label83.AutoSize = true;
            this.label31.Name = "label31";
            this.label31.AutoSize = true;
            this.label84.Name = "label84";
            this.label84.AutoSize = true;
            this.label85.Name = "label85";
            this.label85.AutoSize = true;
            this.label86.Name = "label86";
            this.label86.AutoSize = true;
            this.label87.Name = "label87";
            this.label87.AutoSize = true;
            this.label88.Name = "label88";
            this.label88.AutoSize = true;
            this.label93.Name = "label93";
            this.label93.AutoSize = true;
            this.label92.Name = "label92";
            this.label92.AutoSize = true;
            this.label91.Name = "label91";
            this.label91.AutoSize = true;
            this.label90.Name = "label90";
            this.label90.AutoSize = true;
            this.label89.Name = "label89";
            this.label89.AutoSize = true;
            this.label102.Name = "label102";
            this.label102.AutoSize = true;
            this.label101.Name = "label101";
            this.label101.AutoSize = true;
            this.label100.Name = "label100";
            this.label100.AutoSize = true;
            this.label99.Name = "label99";
            this.label99.AutoSize = true;
            this.label98.Name = "label98";
            this.label98.AutoSize = true;
            this.label97.Name = "label97";
            this.label97.AutoSize = true;
            this.label96.Name = "label96";
            this.label96.AutoSize = true;
            this.label95.Name = "label95";
            this.label95.AutoSize = true;
            this.label94.Name = "label94";
            this.label94.AutoSize = true;
            this.label103.Name = "label103";
            this.label103.AutoSize = true;
            this.label104.Name = "label104";
            this.label104.AutoSize = true;
            this.label105.Name = "label105";
            this.label105.AutoSize = true;
            this.label106.Name = "label106";
            this.label106.AutoSize = true;
            this.label107.Name = "label107";
            this.label107.AutoSize = true;
            this.label108.Name = "label108";
            this.label108.AutoSize = true;
            this.label110.Name = "label110";
            this.label110.AutoSize = true;
            this.label112.Name = "label112";
            this.label112.AutoSize = true;
            this.label109.Name = "label109";
            this.label109.AutoSize = true;
            this.label111.Name = "label111";
            this.label111.AutoSize = true;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Visible = false;
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Visible = false;
            this.planocontasGroupBox.Name = "planocontasGroupBox";
            this.planocontasGroupBox.Visible = false;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Visible = false;
            this.areaGroupBox.Name = "areaGroupBox";
            this.areaGroupBox.Visible = false;
            this.bancoGroupBox.Name = "bancoGroupBox";
            this.bancoGroupBox.Visible = false;
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Visible = false;
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Visible = false;
            this.Load += new System.EventHandler(this.frmCliente_Load);
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            this.dtGrdCliente.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtGrdCliente_CellClick);
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            this.dtGrdCliente.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dtGrdCliente_CellFormatting);
            this.cboTipo.SelectedIndexChanged += new System.EventHandler(this.cboTipo_SelectedIndexChanged);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCliente_KeyPress);
            this.chkSuframa.CheckedChanged += new System.EventHandler(this.chkSuframa_CheckedChanged);
            this.dtGrdCliente.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtGrdCliente_DataBindingComplete);
            this.btnPesquisarProduto.Click += new System.EventHandler(this.btnPesquisarProduto_Click);
            this.txtDescricaoProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescricaoProduto_KeyDown);
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            this.dtgClienteProdutos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgClienteProdutos_CellClick);
            this.txtContato.TextChanged += new System.EventHandler(this.txtContato_TextChanged);
            this.label18.Click += new System.EventHandler(this.label18_Click);
            this.cboUF.SelectedIndexChanged += new System.EventHandler(this.cboUF_SelectedIndexChanged_1);
            this.cboUfEntr.SelectedIndexChanged += new System.EventHandler(this.cboUfEntr_SelectedIndexChanged);
            this.cboUfFatr.SelectedIndexChanged += new System.EventHandler(this.cboUfFatr_SelectedIndexChanged);
            this.txtCodProduto.TextChanged += new System.EventHandler(this.txtCodProduto_TextChanged);
            this.txtCodProdutoClie.TextChanged += new System.EventHandler(this.txtCodProdutoClie_TextChanged);
            this.label23.Click += new System.EventHandler(this.label23_Click);
            this.txtDescricaoProduto.TextChanged += new System.EventHandler(this.txtDescricaoProduto_TextChanged);
            this.label24.Click += new System.EventHandler(this.label24_Click);
            this.dtgClienteProdutos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgClienteProdutos_CellContentClick);
            this.label25.Click += new System.EventHandler(this.label25_Click);
            this.dtgClienteContatos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgClienteContatos_CellContentClick);
            this.dtgClienteContatos.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtgClienteContatos_DataBindingComplete);
            this.btnNovoContato.Click += new System.EventHandler(this.btnNovoContato_Click);
            this.chkSocio.CheckedChanged += new System.EventHandler(this.chkSocio_CheckedChanged);
            this.cboArea.SelectedIndexChanged += new System.EventHandler(this.cboArea_SelectedIndexChanged);
            this.area.Click += new System.EventHandler(this.area_Click);
            this.subArea.Click += new System.EventHandler(this.subArea_Click);
            this.dtgClienteReferenciaComercial.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dtgClienteReferenciaComercial_RowsAdded);
            this.dtgClienteReferenciaComercial.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgClienteReferenciaComercial_CellContentClick);
            this.dtgClienteReferenciaComercial.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtgClienteReferenciaComercial_DataBindingComplete);
            this.btnClienteHistLimiteCredito.Click += new System.EventHandler(this.btnClienteHistLimiteCredito_Click);
            this.btnSalvarMotivo.Click += new System.EventHandler(this.btnSalvarMotivo_Click);
            this.chkClienteAtivo.CheckedChanged += new System.EventHandler(this.chkClienteAtivo_CheckedChanged);
            this.txtTelefone.TextChanged += new System.EventHandler(this.txtTelefone_TextChanged);
            this.btnPesqCli.Click += new System.EventHandler(this.btnPesqCli_Click);
            this.txtCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCliente_KeyDown);
            this.btnImpProspeccao.Click += new System.EventHandler(this.btnImpProspeccao_Click);
            this.btnCarregarInfNotas.Click += new System.EventHandler(this.btnCarregarInfNotas_Click);
            this.cboIndIE.SelectedIndexChanged += new System.EventHandler(this.cboIndIE_SelectedIndexChanged);
            this.btnAdicionarAntecipacao.Click += new System.EventHandler(this.btnAdicionarAntecipacao_Click);
            this.dtgItensAntecipacao.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtgItensAntecipacao_DataBindingComplete);
            this.dtgItensAntecipacao.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgItensAntecipacao_CellClick);
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            this.cboTipoEntr.SelectedIndexChanged += new System.EventHandler(this.cboTipoEntr_SelectedIndexChanged);
            this.txtLimiteCredito.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPressDecimal);
            this.txtValorAntecipacao.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPressDecimal);
            this.txtPercCapital.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPressDecimal);
            // 
            // frmCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 880);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pnlFiltro);
            this.Controls.Add(this.pnlBotoes);
            this.KeyPreview = true;
            this.Name = "frmCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Clientes";
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNFsEmitidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgClienteProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgClienteContatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgClienteReferenciaComercial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNFSeEmitidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItensAntecipacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLoad)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnSalvarMotivo;
        private System.Windows.Forms.FlowLayoutPanel pnlFiltro;
        private System.Windows.Forms.FlowLayoutPanel pnlBotoes;
        private System.Windows.Forms.FlowLayoutPanel flw_geralTabPage;
        private System.Windows.Forms.FlowLayoutPanel flw_demaisInfTabPage;
        private System.Windows.Forms.FlowLayoutPanel flw_clienteProdutosTabPage;
        private System.Windows.Forms.FlowLayoutPanel flw_tabFatCredito;
        private System.Windows.Forms.FlowLayoutPanel flw_contatosTabPage;
        private System.Windows.Forms.FlowLayoutPanel flw_tabHistorico;
        private System.Windows.Forms.FlowLayoutPanel flw_infComplementartabPage;
        private System.Windows.Forms.FlowLayoutPanel flw_antecipacaoTabPage;
        private System.Windows.Forms.FlowLayoutPanel flw_tabComercial;
        private System.Windows.Forms.FlowLayoutPanel flw_tabEntrega;
        private System.Windows.Forms.FlowLayoutPanel flw_tabFaturamento;
    }
}
