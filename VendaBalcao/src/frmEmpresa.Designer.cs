namespace VendaBalcao
{
    partial class frmEmpresa
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPrincipal = new System.Windows.Forms.TabControl();
            this.tabDadosGerais = new System.Windows.Forms.TabPage();
            this.txtNome_emp = new System.Windows.Forms.TextBox();
            this.lbl_txtNome_emp = new System.Windows.Forms.Label();
            this.txtCnpj_Emp = new System.Windows.Forms.TextBox();
            this.lbl_txtCnpj_Emp = new System.Windows.Forms.Label();
            this.txtIe = new System.Windows.Forms.TextBox();
            this.lbl_txtIe = new System.Windows.Forms.Label();
            this.txtInscrMunicip = new System.Windows.Forms.TextBox();
            this.lbl_txtInscrMunicip = new System.Windows.Forms.Label();
            this.txtCnae = new System.Windows.Forms.TextBox();
            this.lbl_txtCnae = new System.Windows.Forms.Label();
            this.txtEndereco = new System.Windows.Forms.TextBox();
            this.lbl_txtEndereco = new System.Windows.Forms.Label();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.lbl_txtNumero = new System.Windows.Forms.Label();
            this.txtComplemento = new System.Windows.Forms.TextBox();
            this.lbl_txtComplemento = new System.Windows.Forms.Label();
            this.txtBairro = new System.Windows.Forms.TextBox();
            this.lbl_txtBairro = new System.Windows.Forms.Label();
            this.txtCep = new System.Windows.Forms.TextBox();
            this.lbl_txtCep = new System.Windows.Forms.Label();
            this.cboUf = new System.Windows.Forms.ComboBox();
            this.lbl_cboUf = new System.Windows.Forms.Label();
            this.cboCidade = new System.Windows.Forms.ComboBox();
            this.lbl_cboCidade = new System.Windows.Forms.Label();
            this.txtDdd = new System.Windows.Forms.TextBox();
            this.lbl_txtDdd = new System.Windows.Forms.Label();
            this.txtTelefone = new System.Windows.Forms.TextBox();
            this.lbl_txtTelefone = new System.Windows.Forms.Label();
            this.txtResponsavel = new System.Windows.Forms.TextBox();
            this.lbl_txtResponsavel = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lbl_txtEmail = new System.Windows.Forms.Label();
            this.txtSite = new System.Windows.Forms.TextBox();
            this.lbl_txtSite = new System.Windows.Forms.Label();
            this.txtSlogan = new System.Windows.Forms.TextBox();
            this.lbl_txtSlogan = new System.Windows.Forms.Label();
            this.txtCaminho = new System.Windows.Forms.TextBox();
            this.lbl_txtCaminho = new System.Windows.Forms.Label();
            this.picImagem = new System.Windows.Forms.PictureBox();
            this.tabFiscal = new System.Windows.Forms.TabPage();
            this.optSimples = new System.Windows.Forms.CheckBox();
            this.chkMEI = new System.Windows.Forms.CheckBox();
            this.chkLimiteExcedReceita = new System.Windows.Forms.CheckBox();
            this.chkSimplesApurarIbsCbs = new System.Windows.Forms.CheckBox();
            this.chkPartilhaSimples = new System.Windows.Forms.CheckBox();
            this.chkExcluirIcmsBasePisCofins = new System.Windows.Forms.CheckBox();
            this.txtPercImpSimples = new System.Windows.Forms.TextBox();
            this.lbl_txtPercImpSimples = new System.Windows.Forms.Label();
            this.txtPercCreditoIcms = new System.Windows.Forms.TextBox();
            this.lbl_txtPercCreditoIcms = new System.Windows.Forms.Label();
            this.optEmite_Nfe = new System.Windows.Forms.CheckBox();
            this.chkIndustria = new System.Windows.Forms.CheckBox();
            this.cboVersaoNfe = new System.Windows.Forms.ComboBox();
            this.lbl_cboVersaoNfe = new System.Windows.Forms.Label();
            this.cboAmbienteNFE = new System.Windows.Forms.ComboBox();
            this.lbl_cboAmbienteNFE = new System.Windows.Forms.Label();
            this.cboAmbienteNFSE = new System.Windows.Forms.ComboBox();
            this.lbl_cboAmbienteNFSE = new System.Windows.Forms.Label();
            this.cboLayout_Danfe = new System.Windows.Forms.ComboBox();
            this.lbl_cboLayout_Danfe = new System.Windows.Forms.Label();
            this.txtSerieNF = new System.Windows.Forms.TextBox();
            this.lbl_txtSerieNF = new System.Windows.Forms.Label();
            this.txtSenhaNFSe = new System.Windows.Forms.TextBox();
            this.lbl_txtSenhaNFSe = new System.Windows.Forms.Label();
            this.cboRegEspecTribut = new System.Windows.Forms.ComboBox();
            this.lbl_cboRegEspecTribut = new System.Windows.Forms.Label();
            this.cboExibigISS = new System.Windows.Forms.ComboBox();
            this.lbl_cboExibigISS = new System.Windows.Forms.Label();
            this.cboIncentCult = new System.Windows.Forms.ComboBox();
            this.lbl_cboIncentCult = new System.Windows.Forms.Label();
            this.cboTpCalculoTransp = new System.Windows.Forms.ComboBox();
            this.lbl_cboTpCalculoTransp = new System.Windows.Forms.Label();
            this.optTransparenciaFiscal = new System.Windows.Forms.CheckBox();
            this.chkSugTributProduto = new System.Windows.Forms.CheckBox();
            this.chkListCfopNcm = new System.Windows.Forms.CheckBox();
            this.chkEnviaCEANXml = new System.Windows.Forms.CheckBox();
            this.chkDanfeDataHoraImp = new System.Windows.Forms.CheckBox();
            this.ckbSomarTotalIcms = new System.Windows.Forms.CheckBox();
            this.ckbSomarTotalPisCofins = new System.Windows.Forms.CheckBox();
            this.ckbSomarTotalSiscomex = new System.Windows.Forms.CheckBox();
            this.ckbSomarTotalMarinhaMercante = new System.Windows.Forms.CheckBox();
            this.txtPercRetINSS = new System.Windows.Forms.TextBox();
            this.lbl_txtPercRetINSS = new System.Windows.Forms.Label();
            this.txtPercRetIRRF = new System.Windows.Forms.TextBox();
            this.lbl_txtPercRetIRRF = new System.Windows.Forms.Label();
            this.txtPercRetPIS = new System.Windows.Forms.TextBox();
            this.lbl_txtPercRetPIS = new System.Windows.Forms.Label();
            this.txtPercRetCOFINS = new System.Windows.Forms.TextBox();
            this.lbl_txtPercRetCOFINS = new System.Windows.Forms.Label();
            this.txtPercRetCSLL = new System.Windows.Forms.TextBox();
            this.lbl_txtPercRetCSLL = new System.Windows.Forms.Label();
            this.txtInformacao_Complementar_Padrao = new System.Windows.Forms.TextBox();
            this.lbl_txtInformacao_Complementar_Padrao = new System.Windows.Forms.Label();
            this.rdbCertifArquivo = new System.Windows.Forms.RadioButton();
            this.rdbCertifInstalado = new System.Windows.Forms.RadioButton();
            this.txtCaminhoCertificado = new System.Windows.Forms.TextBox();
            this.lbl_txtCaminhoCertificado = new System.Windows.Forms.Label();
            this.txtSenhaCertificado = new System.Windows.Forms.TextBox();
            this.lbl_txtSenhaCertificado = new System.Windows.Forms.Label();
            this.dgvHistImpSimples = new System.Windows.Forms.DataGridView();
            this.lbl_dgvHistImpSimples = new System.Windows.Forms.Label();
            this.dgvHistCreditoIcms = new System.Windows.Forms.DataGridView();
            this.lbl_dgvHistCreditoIcms = new System.Windows.Forms.Label();
            this.dgvAutDownload = new System.Windows.Forms.DataGridView();
            this.lbl_dgvAutDownload = new System.Windows.Forms.Label();
            this.tabVendas = new System.Windows.Forms.TabPage();
            this.dtpCasasDecimais = new System.Windows.Forms.DateTimePicker();
            this.lbl_dtpCasasDecimais = new System.Windows.Forms.Label();
            this.txtDesc_Max = new System.Windows.Forms.TextBox();
            this.lbl_txtDesc_Max = new System.Windows.Forms.Label();
            this.txtLimite_Faturamento = new System.Windows.Forms.TextBox();
            this.lbl_txtLimite_Faturamento = new System.Windows.Forms.Label();
            this.optComis_Gerente = new System.Windows.Forms.CheckBox();
            this.optImprimeCupom = new System.Windows.Forms.CheckBox();
            this.optPlano_Contas = new System.Windows.Forms.CheckBox();
            this.optPregao = new System.Windows.Forms.CheckBox();
            this.cboTipoComissao = new System.Windows.Forms.ComboBox();
            this.lbl_cboTipoComissao = new System.Windows.Forms.Label();
            this.cboTipoComissaoVenda = new System.Windows.Forms.ComboBox();
            this.lbl_cboTipoComissaoVenda = new System.Windows.Forms.Label();
            this.cboCtasReceber = new System.Windows.Forms.ComboBox();
            this.lbl_cboCtasReceber = new System.Windows.Forms.Label();
            this.cboGeraCtaReceberSrv = new System.Windows.Forms.ComboBox();
            this.lbl_cboGeraCtaReceberSrv = new System.Windows.Forms.Label();
            this.txtNumrFormPedidoVendas = new System.Windows.Forms.TextBox();
            this.lbl_txtNumrFormPedidoVendas = new System.Windows.Forms.Label();
            this.txtNumrFormPedidoCompras = new System.Windows.Forms.TextBox();
            this.lbl_txtNumrFormPedidoCompras = new System.Windows.Forms.Label();
            this.chkControlePesagem = new System.Windows.Forms.CheckBox();
            this.chkExibeInfEstoque = new System.Windows.Forms.CheckBox();
            this.chkControlaReserva = new System.Windows.Forms.CheckBox();
            this.chkLimiteCredito = new System.Windows.Forms.CheckBox();
            this.chkRespFaturamento = new System.Windows.Forms.CheckBox();
            this.chkRestUsuFin = new System.Windows.Forms.CheckBox();
            this.chkFaturamentoUsuario = new System.Windows.Forms.CheckBox();
            this.chkAlteraDescrProduto = new System.Windows.Forms.CheckBox();
            this.chkExibeLancKit = new System.Windows.Forms.CheckBox();
            this.chkEnviarNotaCRM = new System.Windows.Forms.CheckBox();
            this.chkNotBoletoVencer = new System.Windows.Forms.CheckBox();
            this.nudDiasNotBoleto = new System.Windows.Forms.NumericUpDown();
            this.lbl_nudDiasNotBoleto = new System.Windows.Forms.Label();
            this.chkNotContratoVencer = new System.Windows.Forms.CheckBox();
            this.nudDiasNotContrato = new System.Windows.Forms.NumericUpDown();
            this.lbl_nudDiasNotContrato = new System.Windows.Forms.Label();
            this.tabEmail = new System.Windows.Forms.TabPage();
            this.txtSmtp_Envio_Email = new System.Windows.Forms.TextBox();
            this.lbl_txtSmtp_Envio_Email = new System.Windows.Forms.Label();
            this.txtPortaSMTP = new System.Windows.Forms.TextBox();
            this.lbl_txtPortaSMTP = new System.Windows.Forms.Label();
            this.cboSSLEmail = new System.Windows.Forms.ComboBox();
            this.lbl_cboSSLEmail = new System.Windows.Forms.Label();
            this.txtContaEmail = new System.Windows.Forms.TextBox();
            this.lbl_txtContaEmail = new System.Windows.Forms.Label();
            this.txtSenhaConta = new System.Windows.Forms.TextBox();
            this.lbl_txtSenhaConta = new System.Windows.Forms.Label();
            this.txtConfirmaSenhaConta = new System.Windows.Forms.TextBox();
            this.lbl_txtConfirmaSenhaConta = new System.Windows.Forms.Label();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picImagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistImpSimples)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistCreditoIcms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAutDownload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasNotBoleto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasNotContrato)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Location = new System.Drawing.Point(8, 8);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedIndex = 0;
            this.tabPrincipal.Size = new System.Drawing.Size(884, 540);
            this.tabPrincipal.Controls.Add(this.tabDadosGerais);
            this.tabPrincipal.Controls.Add(this.tabFiscal);
            this.tabPrincipal.Controls.Add(this.tabVendas);
            this.tabPrincipal.Controls.Add(this.tabEmail);
            // 
            // tabDadosGerais
            // 
            this.tabDadosGerais.AutoScroll = true;
            this.tabDadosGerais.Name = "tabDadosGerais";
            this.tabDadosGerais.Text = "Dados Gerais";
            // 
            // txtNome_emp
            // 
            this.lbl_txtNome_emp.AutoSize = true;
            this.lbl_txtNome_emp.Location = new System.Drawing.Point(10, 13);
            this.lbl_txtNome_emp.Name = "lbl_txtNome_emp";
            this.lbl_txtNome_emp.Text = "Razão Social:";
            this.tabDadosGerais.Controls.Add(this.lbl_txtNome_emp);
            this.txtNome_emp.Location = new System.Drawing.Point(160, 10);
            this.txtNome_emp.Name = "txtNome_emp";
            this.txtNome_emp.Size = new System.Drawing.Size(260, 20);
            this.txtNome_emp.TabIndex = 0;
            this.tabDadosGerais.Controls.Add(this.txtNome_emp);
            // 
            // txtCnpj_Emp
            // 
            this.lbl_txtCnpj_Emp.AutoSize = true;
            this.lbl_txtCnpj_Emp.Location = new System.Drawing.Point(440, 13);
            this.lbl_txtCnpj_Emp.Name = "lbl_txtCnpj_Emp";
            this.lbl_txtCnpj_Emp.Text = "CNPJ:";
            this.tabDadosGerais.Controls.Add(this.lbl_txtCnpj_Emp);
            this.txtCnpj_Emp.Location = new System.Drawing.Point(590, 10);
            this.txtCnpj_Emp.Name = "txtCnpj_Emp";
            this.txtCnpj_Emp.Size = new System.Drawing.Size(260, 20);
            this.txtCnpj_Emp.TabIndex = 1;
            this.tabDadosGerais.Controls.Add(this.txtCnpj_Emp);
            // 
            // txtIe
            // 
            this.lbl_txtIe.AutoSize = true;
            this.lbl_txtIe.Location = new System.Drawing.Point(10, 41);
            this.lbl_txtIe.Name = "lbl_txtIe";
            this.lbl_txtIe.Text = "Inscrição Estadual:";
            this.tabDadosGerais.Controls.Add(this.lbl_txtIe);
            this.txtIe.Location = new System.Drawing.Point(160, 38);
            this.txtIe.Name = "txtIe";
            this.txtIe.Size = new System.Drawing.Size(260, 20);
            this.txtIe.TabIndex = 2;
            this.tabDadosGerais.Controls.Add(this.txtIe);
            // 
            // txtInscrMunicip
            // 
            this.lbl_txtInscrMunicip.AutoSize = true;
            this.lbl_txtInscrMunicip.Location = new System.Drawing.Point(440, 41);
            this.lbl_txtInscrMunicip.Name = "lbl_txtInscrMunicip";
            this.lbl_txtInscrMunicip.Text = "Inscrição Municipal:";
            this.tabDadosGerais.Controls.Add(this.lbl_txtInscrMunicip);
            this.txtInscrMunicip.Location = new System.Drawing.Point(590, 38);
            this.txtInscrMunicip.Name = "txtInscrMunicip";
            this.txtInscrMunicip.Size = new System.Drawing.Size(260, 20);
            this.txtInscrMunicip.TabIndex = 3;
            this.tabDadosGerais.Controls.Add(this.txtInscrMunicip);
            // 
            // txtCnae
            // 
            this.lbl_txtCnae.AutoSize = true;
            this.lbl_txtCnae.Location = new System.Drawing.Point(10, 69);
            this.lbl_txtCnae.Name = "lbl_txtCnae";
            this.lbl_txtCnae.Text = "CNAE:";
            this.tabDadosGerais.Controls.Add(this.lbl_txtCnae);
            this.txtCnae.Location = new System.Drawing.Point(160, 66);
            this.txtCnae.Name = "txtCnae";
            this.txtCnae.Size = new System.Drawing.Size(260, 20);
            this.txtCnae.TabIndex = 4;
            this.tabDadosGerais.Controls.Add(this.txtCnae);
            // 
            // txtEndereco
            // 
            this.lbl_txtEndereco.AutoSize = true;
            this.lbl_txtEndereco.Location = new System.Drawing.Point(440, 69);
            this.lbl_txtEndereco.Name = "lbl_txtEndereco";
            this.lbl_txtEndereco.Text = "Endereço:";
            this.tabDadosGerais.Controls.Add(this.lbl_txtEndereco);
            this.txtEndereco.Location = new System.Drawing.Point(590, 66);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(260, 20);
            this.txtEndereco.TabIndex = 5;
            this.tabDadosGerais.Controls.Add(this.txtEndereco);
            // 
            // txtNumero
            // 
            this.lbl_txtNumero.AutoSize = true;
            this.lbl_txtNumero.Location = new System.Drawing.Point(10, 97);
            this.lbl_txtNumero.Name = "lbl_txtNumero";
            this.lbl_txtNumero.Text = "Número:";
            this.tabDadosGerais.Controls.Add(this.lbl_txtNumero);
            this.txtNumero.Location = new System.Drawing.Point(160, 94);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(260, 20);
            this.txtNumero.TabIndex = 6;
            this.tabDadosGerais.Controls.Add(this.txtNumero);
            // 
            // txtComplemento
            // 
            this.lbl_txtComplemento.AutoSize = true;
            this.lbl_txtComplemento.Location = new System.Drawing.Point(440, 97);
            this.lbl_txtComplemento.Name = "lbl_txtComplemento";
            this.lbl_txtComplemento.Text = "Complemento:";
            this.tabDadosGerais.Controls.Add(this.lbl_txtComplemento);
            this.txtComplemento.Location = new System.Drawing.Point(590, 94);
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.Size = new System.Drawing.Size(260, 20);
            this.txtComplemento.TabIndex = 7;
            this.tabDadosGerais.Controls.Add(this.txtComplemento);
            // 
            // txtBairro
            // 
            this.lbl_txtBairro.AutoSize = true;
            this.lbl_txtBairro.Location = new System.Drawing.Point(10, 125);
            this.lbl_txtBairro.Name = "lbl_txtBairro";
            this.lbl_txtBairro.Text = "Bairro:";
            this.tabDadosGerais.Controls.Add(this.lbl_txtBairro);
            this.txtBairro.Location = new System.Drawing.Point(160, 122);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Size = new System.Drawing.Size(260, 20);
            this.txtBairro.TabIndex = 8;
            this.tabDadosGerais.Controls.Add(this.txtBairro);
            // 
            // txtCep
            // 
            this.lbl_txtCep.AutoSize = true;
            this.lbl_txtCep.Location = new System.Drawing.Point(440, 125);
            this.lbl_txtCep.Name = "lbl_txtCep";
            this.lbl_txtCep.Text = "CEP:";
            this.tabDadosGerais.Controls.Add(this.lbl_txtCep);
            this.txtCep.Location = new System.Drawing.Point(590, 122);
            this.txtCep.Name = "txtCep";
            this.txtCep.Size = new System.Drawing.Size(260, 20);
            this.txtCep.TabIndex = 9;
            this.tabDadosGerais.Controls.Add(this.txtCep);
            // 
            // cboUf
            // 
            this.lbl_cboUf.AutoSize = true;
            this.lbl_cboUf.Location = new System.Drawing.Point(10, 153);
            this.lbl_cboUf.Name = "lbl_cboUf";
            this.lbl_cboUf.Text = "UF:";
            this.tabDadosGerais.Controls.Add(this.lbl_cboUf);
            this.cboUf.Location = new System.Drawing.Point(160, 150);
            this.cboUf.Name = "cboUf";
            this.cboUf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUf.SelectedIndexChanged += new System.EventHandler(this.cboUf_SelectedIndexChanged);
            this.cboUf.Size = new System.Drawing.Size(260, 20);
            this.cboUf.TabIndex = 10;
            this.tabDadosGerais.Controls.Add(this.cboUf);
            // 
            // cboCidade
            // 
            this.lbl_cboCidade.AutoSize = true;
            this.lbl_cboCidade.Location = new System.Drawing.Point(440, 153);
            this.lbl_cboCidade.Name = "lbl_cboCidade";
            this.lbl_cboCidade.Text = "Cidade:";
            this.tabDadosGerais.Controls.Add(this.lbl_cboCidade);
            this.cboCidade.Location = new System.Drawing.Point(590, 150);
            this.cboCidade.Name = "cboCidade";
            this.cboCidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCidade.Size = new System.Drawing.Size(260, 20);
            this.cboCidade.TabIndex = 11;
            this.tabDadosGerais.Controls.Add(this.cboCidade);
            // 
            // txtDdd
            // 
            this.lbl_txtDdd.AutoSize = true;
            this.lbl_txtDdd.Location = new System.Drawing.Point(10, 181);
            this.lbl_txtDdd.Name = "lbl_txtDdd";
            this.lbl_txtDdd.Text = "DDD:";
            this.tabDadosGerais.Controls.Add(this.lbl_txtDdd);
            this.txtDdd.Location = new System.Drawing.Point(160, 178);
            this.txtDdd.Name = "txtDdd";
            this.txtDdd.Size = new System.Drawing.Size(260, 20);
            this.txtDdd.TabIndex = 12;
            this.tabDadosGerais.Controls.Add(this.txtDdd);
            // 
            // txtTelefone
            // 
            this.lbl_txtTelefone.AutoSize = true;
            this.lbl_txtTelefone.Location = new System.Drawing.Point(440, 181);
            this.lbl_txtTelefone.Name = "lbl_txtTelefone";
            this.lbl_txtTelefone.Text = "Telefone:";
            this.tabDadosGerais.Controls.Add(this.lbl_txtTelefone);
            this.txtTelefone.Location = new System.Drawing.Point(590, 178);
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.Size = new System.Drawing.Size(260, 20);
            this.txtTelefone.TabIndex = 13;
            this.tabDadosGerais.Controls.Add(this.txtTelefone);
            // 
            // txtResponsavel
            // 
            this.lbl_txtResponsavel.AutoSize = true;
            this.lbl_txtResponsavel.Location = new System.Drawing.Point(10, 209);
            this.lbl_txtResponsavel.Name = "lbl_txtResponsavel";
            this.lbl_txtResponsavel.Text = "Responsável:";
            this.tabDadosGerais.Controls.Add(this.lbl_txtResponsavel);
            this.txtResponsavel.Location = new System.Drawing.Point(160, 206);
            this.txtResponsavel.Name = "txtResponsavel";
            this.txtResponsavel.Size = new System.Drawing.Size(260, 20);
            this.txtResponsavel.TabIndex = 14;
            this.tabDadosGerais.Controls.Add(this.txtResponsavel);
            // 
            // txtEmail
            // 
            this.lbl_txtEmail.AutoSize = true;
            this.lbl_txtEmail.Location = new System.Drawing.Point(440, 209);
            this.lbl_txtEmail.Name = "lbl_txtEmail";
            this.lbl_txtEmail.Text = "E-mail:";
            this.tabDadosGerais.Controls.Add(this.lbl_txtEmail);
            this.txtEmail.Location = new System.Drawing.Point(590, 206);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(260, 20);
            this.txtEmail.TabIndex = 15;
            this.tabDadosGerais.Controls.Add(this.txtEmail);
            // 
            // txtSite
            // 
            this.lbl_txtSite.AutoSize = true;
            this.lbl_txtSite.Location = new System.Drawing.Point(10, 237);
            this.lbl_txtSite.Name = "lbl_txtSite";
            this.lbl_txtSite.Text = "Site:";
            this.tabDadosGerais.Controls.Add(this.lbl_txtSite);
            this.txtSite.Location = new System.Drawing.Point(160, 234);
            this.txtSite.Name = "txtSite";
            this.txtSite.Size = new System.Drawing.Size(260, 20);
            this.txtSite.TabIndex = 16;
            this.tabDadosGerais.Controls.Add(this.txtSite);
            // 
            // txtSlogan
            // 
            this.lbl_txtSlogan.AutoSize = true;
            this.lbl_txtSlogan.Location = new System.Drawing.Point(440, 237);
            this.lbl_txtSlogan.Name = "lbl_txtSlogan";
            this.lbl_txtSlogan.Text = "Slogan:";
            this.tabDadosGerais.Controls.Add(this.lbl_txtSlogan);
            this.txtSlogan.Location = new System.Drawing.Point(590, 234);
            this.txtSlogan.Name = "txtSlogan";
            this.txtSlogan.Size = new System.Drawing.Size(260, 20);
            this.txtSlogan.TabIndex = 17;
            this.tabDadosGerais.Controls.Add(this.txtSlogan);
            // 
            // txtCaminho
            // 
            this.lbl_txtCaminho.AutoSize = true;
            this.lbl_txtCaminho.Location = new System.Drawing.Point(10, 265);
            this.lbl_txtCaminho.Name = "lbl_txtCaminho";
            this.lbl_txtCaminho.Text = "Imagem (logo):";
            this.tabDadosGerais.Controls.Add(this.lbl_txtCaminho);
            this.txtCaminho.Location = new System.Drawing.Point(160, 262);
            this.txtCaminho.Name = "txtCaminho";
            this.txtCaminho.Size = new System.Drawing.Size(260, 20);
            this.txtCaminho.TabIndex = 18;
            this.tabDadosGerais.Controls.Add(this.txtCaminho);
            // 
            // picImagem
            // 
            this.picImagem.Location = new System.Drawing.Point(10, 290);
            this.picImagem.Name = "picImagem";
            this.picImagem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picImagem.Size = new System.Drawing.Size(840, 110);
            this.picImagem.TabIndex = 19;
            this.tabDadosGerais.Controls.Add(this.picImagem);
            // 
            // tabFiscal
            // 
            this.tabFiscal.AutoScroll = true;
            this.tabFiscal.Name = "tabFiscal";
            this.tabFiscal.Text = "Fiscal";
            // 
            // optSimples
            // 
            this.optSimples.Location = new System.Drawing.Point(10, 10);
            this.optSimples.Name = "optSimples";
            this.optSimples.Text = "Optante pelo Simples";
            this.optSimples.CheckedChanged += new System.EventHandler(this.optSimples_CheckedChanged);
            this.optSimples.Size = new System.Drawing.Size(410, 20);
            this.optSimples.TabIndex = 20;
            this.tabFiscal.Controls.Add(this.optSimples);
            // 
            // chkMEI
            // 
            this.chkMEI.Location = new System.Drawing.Point(440, 10);
            this.chkMEI.Name = "chkMEI";
            this.chkMEI.Text = "MEI";
            this.chkMEI.Size = new System.Drawing.Size(410, 20);
            this.chkMEI.TabIndex = 21;
            this.tabFiscal.Controls.Add(this.chkMEI);
            // 
            // chkLimiteExcedReceita
            // 
            this.chkLimiteExcedReceita.Location = new System.Drawing.Point(10, 38);
            this.chkLimiteExcedReceita.Name = "chkLimiteExcedReceita";
            this.chkLimiteExcedReceita.Text = "Limite de receita excedido";
            this.chkLimiteExcedReceita.Size = new System.Drawing.Size(410, 20);
            this.chkLimiteExcedReceita.TabIndex = 22;
            this.tabFiscal.Controls.Add(this.chkLimiteExcedReceita);
            // 
            // chkSimplesApurarIbsCbs
            // 
            this.chkSimplesApurarIbsCbs.Location = new System.Drawing.Point(440, 38);
            this.chkSimplesApurarIbsCbs.Name = "chkSimplesApurarIbsCbs";
            this.chkSimplesApurarIbsCbs.Text = "Simples: apurar IBS/CBS";
            this.chkSimplesApurarIbsCbs.Size = new System.Drawing.Size(410, 20);
            this.chkSimplesApurarIbsCbs.TabIndex = 23;
            this.tabFiscal.Controls.Add(this.chkSimplesApurarIbsCbs);
            // 
            // chkPartilhaSimples
            // 
            this.chkPartilhaSimples.Location = new System.Drawing.Point(10, 66);
            this.chkPartilhaSimples.Name = "chkPartilhaSimples";
            this.chkPartilhaSimples.Text = "Partilha do Simples";
            this.chkPartilhaSimples.Size = new System.Drawing.Size(410, 20);
            this.chkPartilhaSimples.TabIndex = 24;
            this.tabFiscal.Controls.Add(this.chkPartilhaSimples);
            // 
            // chkExcluirIcmsBasePisCofins
            // 
            this.chkExcluirIcmsBasePisCofins.Location = new System.Drawing.Point(440, 66);
            this.chkExcluirIcmsBasePisCofins.Name = "chkExcluirIcmsBasePisCofins";
            this.chkExcluirIcmsBasePisCofins.Text = "Excluir ICMS da base PIS/COFINS";
            this.chkExcluirIcmsBasePisCofins.Size = new System.Drawing.Size(410, 20);
            this.chkExcluirIcmsBasePisCofins.TabIndex = 25;
            this.tabFiscal.Controls.Add(this.chkExcluirIcmsBasePisCofins);
            // 
            // txtPercImpSimples
            // 
            this.lbl_txtPercImpSimples.AutoSize = true;
            this.lbl_txtPercImpSimples.Location = new System.Drawing.Point(10, 97);
            this.lbl_txtPercImpSimples.Name = "lbl_txtPercImpSimples";
            this.lbl_txtPercImpSimples.Text = "% Imposto Simples:";
            this.tabFiscal.Controls.Add(this.lbl_txtPercImpSimples);
            this.txtPercImpSimples.Location = new System.Drawing.Point(160, 94);
            this.txtPercImpSimples.Name = "txtPercImpSimples";
            this.txtPercImpSimples.Size = new System.Drawing.Size(260, 20);
            this.txtPercImpSimples.TabIndex = 26;
            this.tabFiscal.Controls.Add(this.txtPercImpSimples);
            // 
            // txtPercCreditoIcms
            // 
            this.lbl_txtPercCreditoIcms.AutoSize = true;
            this.lbl_txtPercCreditoIcms.Location = new System.Drawing.Point(440, 97);
            this.lbl_txtPercCreditoIcms.Name = "lbl_txtPercCreditoIcms";
            this.lbl_txtPercCreditoIcms.Text = "% Crédito ICMS:";
            this.tabFiscal.Controls.Add(this.lbl_txtPercCreditoIcms);
            this.txtPercCreditoIcms.Location = new System.Drawing.Point(590, 94);
            this.txtPercCreditoIcms.Name = "txtPercCreditoIcms";
            this.txtPercCreditoIcms.Size = new System.Drawing.Size(260, 20);
            this.txtPercCreditoIcms.TabIndex = 27;
            this.tabFiscal.Controls.Add(this.txtPercCreditoIcms);
            // 
            // optEmite_Nfe
            // 
            this.optEmite_Nfe.Location = new System.Drawing.Point(10, 122);
            this.optEmite_Nfe.Name = "optEmite_Nfe";
            this.optEmite_Nfe.Text = "Emite NF-e";
            this.optEmite_Nfe.Size = new System.Drawing.Size(410, 20);
            this.optEmite_Nfe.TabIndex = 28;
            this.tabFiscal.Controls.Add(this.optEmite_Nfe);
            // 
            // chkIndustria
            // 
            this.chkIndustria.Location = new System.Drawing.Point(440, 122);
            this.chkIndustria.Name = "chkIndustria";
            this.chkIndustria.Text = "Indústria";
            this.chkIndustria.Size = new System.Drawing.Size(410, 20);
            this.chkIndustria.TabIndex = 29;
            this.tabFiscal.Controls.Add(this.chkIndustria);
            // 
            // cboVersaoNfe
            // 
            this.lbl_cboVersaoNfe.AutoSize = true;
            this.lbl_cboVersaoNfe.Location = new System.Drawing.Point(10, 153);
            this.lbl_cboVersaoNfe.Name = "lbl_cboVersaoNfe";
            this.lbl_cboVersaoNfe.Text = "Versão NF-e:";
            this.tabFiscal.Controls.Add(this.lbl_cboVersaoNfe);
            this.cboVersaoNfe.Location = new System.Drawing.Point(160, 150);
            this.cboVersaoNfe.Name = "cboVersaoNfe";
            this.cboVersaoNfe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVersaoNfe.Items.AddRange(new object[] { "3.10", "4.00" });
            this.cboVersaoNfe.Size = new System.Drawing.Size(260, 20);
            this.cboVersaoNfe.TabIndex = 30;
            this.tabFiscal.Controls.Add(this.cboVersaoNfe);
            // 
            // cboAmbienteNFE
            // 
            this.lbl_cboAmbienteNFE.AutoSize = true;
            this.lbl_cboAmbienteNFE.Location = new System.Drawing.Point(440, 153);
            this.lbl_cboAmbienteNFE.Name = "lbl_cboAmbienteNFE";
            this.lbl_cboAmbienteNFE.Text = "Ambiente NF-e:";
            this.tabFiscal.Controls.Add(this.lbl_cboAmbienteNFE);
            this.cboAmbienteNFE.Location = new System.Drawing.Point(590, 150);
            this.cboAmbienteNFE.Name = "cboAmbienteNFE";
            this.cboAmbienteNFE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAmbienteNFE.Items.AddRange(new object[] { "1 - Produção", "2 - Homologação" });
            this.cboAmbienteNFE.Size = new System.Drawing.Size(260, 20);
            this.cboAmbienteNFE.TabIndex = 31;
            this.tabFiscal.Controls.Add(this.cboAmbienteNFE);
            // 
            // cboAmbienteNFSE
            // 
            this.lbl_cboAmbienteNFSE.AutoSize = true;
            this.lbl_cboAmbienteNFSE.Location = new System.Drawing.Point(10, 181);
            this.lbl_cboAmbienteNFSE.Name = "lbl_cboAmbienteNFSE";
            this.lbl_cboAmbienteNFSE.Text = "Ambiente NFS-e:";
            this.tabFiscal.Controls.Add(this.lbl_cboAmbienteNFSE);
            this.cboAmbienteNFSE.Location = new System.Drawing.Point(160, 178);
            this.cboAmbienteNFSE.Name = "cboAmbienteNFSE";
            this.cboAmbienteNFSE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAmbienteNFSE.Items.AddRange(new object[] { "1 - Produção", "2 - Homologação" });
            this.cboAmbienteNFSE.Size = new System.Drawing.Size(260, 20);
            this.cboAmbienteNFSE.TabIndex = 32;
            this.tabFiscal.Controls.Add(this.cboAmbienteNFSE);
            // 
            // cboLayout_Danfe
            // 
            this.lbl_cboLayout_Danfe.AutoSize = true;
            this.lbl_cboLayout_Danfe.Location = new System.Drawing.Point(440, 181);
            this.lbl_cboLayout_Danfe.Name = "lbl_cboLayout_Danfe";
            this.lbl_cboLayout_Danfe.Text = "Layout DANFE:";
            this.tabFiscal.Controls.Add(this.lbl_cboLayout_Danfe);
            this.cboLayout_Danfe.Location = new System.Drawing.Point(590, 178);
            this.cboLayout_Danfe.Name = "cboLayout_Danfe";
            this.cboLayout_Danfe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLayout_Danfe.Items.AddRange(new object[] { "Retrato", "Paisagem" });
            this.cboLayout_Danfe.Size = new System.Drawing.Size(260, 20);
            this.cboLayout_Danfe.TabIndex = 33;
            this.tabFiscal.Controls.Add(this.cboLayout_Danfe);
            // 
            // txtSerieNF
            // 
            this.lbl_txtSerieNF.AutoSize = true;
            this.lbl_txtSerieNF.Location = new System.Drawing.Point(10, 209);
            this.lbl_txtSerieNF.Name = "lbl_txtSerieNF";
            this.lbl_txtSerieNF.Text = "Série NF:";
            this.tabFiscal.Controls.Add(this.lbl_txtSerieNF);
            this.txtSerieNF.Location = new System.Drawing.Point(160, 206);
            this.txtSerieNF.Name = "txtSerieNF";
            this.txtSerieNF.Size = new System.Drawing.Size(260, 20);
            this.txtSerieNF.TabIndex = 34;
            this.tabFiscal.Controls.Add(this.txtSerieNF);
            // 
            // txtSenhaNFSe
            // 
            this.lbl_txtSenhaNFSe.AutoSize = true;
            this.lbl_txtSenhaNFSe.Location = new System.Drawing.Point(440, 209);
            this.lbl_txtSenhaNFSe.Name = "lbl_txtSenhaNFSe";
            this.lbl_txtSenhaNFSe.Text = "Senha NFS-e:";
            this.tabFiscal.Controls.Add(this.lbl_txtSenhaNFSe);
            this.txtSenhaNFSe.Location = new System.Drawing.Point(590, 206);
            this.txtSenhaNFSe.Name = "txtSenhaNFSe";
            this.txtSenhaNFSe.PasswordChar = '*';
            this.txtSenhaNFSe.Size = new System.Drawing.Size(260, 20);
            this.txtSenhaNFSe.TabIndex = 35;
            this.tabFiscal.Controls.Add(this.txtSenhaNFSe);
            // 
            // cboRegEspecTribut
            // 
            this.lbl_cboRegEspecTribut.AutoSize = true;
            this.lbl_cboRegEspecTribut.Location = new System.Drawing.Point(10, 237);
            this.lbl_cboRegEspecTribut.Name = "lbl_cboRegEspecTribut";
            this.lbl_cboRegEspecTribut.Text = "Regime Especial Tribut.:";
            this.tabFiscal.Controls.Add(this.lbl_cboRegEspecTribut);
            this.cboRegEspecTribut.Location = new System.Drawing.Point(160, 234);
            this.cboRegEspecTribut.Name = "cboRegEspecTribut";
            this.cboRegEspecTribut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRegEspecTribut.Items.AddRange(new object[] { "1 - Microempresa Municipal", "2 - Estimativa", "3 - Sociedade de Profissionais", "4 - Cooperativa", "5 - MEI", "6 - ME/EPP" });
            this.cboRegEspecTribut.Size = new System.Drawing.Size(260, 20);
            this.cboRegEspecTribut.TabIndex = 36;
            this.tabFiscal.Controls.Add(this.cboRegEspecTribut);
            // 
            // cboExibigISS
            // 
            this.lbl_cboExibigISS.AutoSize = true;
            this.lbl_cboExibigISS.Location = new System.Drawing.Point(440, 237);
            this.lbl_cboExibigISS.Name = "lbl_cboExibigISS";
            this.lbl_cboExibigISS.Text = "Exigibilidade ISS:";
            this.tabFiscal.Controls.Add(this.lbl_cboExibigISS);
            this.cboExibigISS.Location = new System.Drawing.Point(590, 234);
            this.cboExibigISS.Name = "cboExibigISS";
            this.cboExibigISS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExibigISS.Items.AddRange(new object[] { "1 - Exigível", "2 - Não incidência", "3 - Isenção", "4 - Exportação", "5 - Imunidade", "6 - Suspensa por Decisão Judicial", "7 - Suspensa por Processo Administrativo" });
            this.cboExibigISS.Size = new System.Drawing.Size(260, 20);
            this.cboExibigISS.TabIndex = 37;
            this.tabFiscal.Controls.Add(this.cboExibigISS);
            // 
            // cboIncentCult
            // 
            this.lbl_cboIncentCult.AutoSize = true;
            this.lbl_cboIncentCult.Location = new System.Drawing.Point(10, 265);
            this.lbl_cboIncentCult.Name = "lbl_cboIncentCult";
            this.lbl_cboIncentCult.Text = "Incentivador Cultural:";
            this.tabFiscal.Controls.Add(this.lbl_cboIncentCult);
            this.cboIncentCult.Location = new System.Drawing.Point(160, 262);
            this.cboIncentCult.Name = "cboIncentCult";
            this.cboIncentCult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIncentCult.Items.AddRange(new object[] { "Sim", "Não" });
            this.cboIncentCult.Size = new System.Drawing.Size(260, 20);
            this.cboIncentCult.TabIndex = 38;
            this.tabFiscal.Controls.Add(this.cboIncentCult);
            // 
            // cboTpCalculoTransp
            // 
            this.lbl_cboTpCalculoTransp.AutoSize = true;
            this.lbl_cboTpCalculoTransp.Location = new System.Drawing.Point(440, 265);
            this.lbl_cboTpCalculoTransp.Name = "lbl_cboTpCalculoTransp";
            this.lbl_cboTpCalculoTransp.Text = "Cálculo Lei Transparência:";
            this.tabFiscal.Controls.Add(this.lbl_cboTpCalculoTransp);
            this.cboTpCalculoTransp.Location = new System.Drawing.Point(590, 262);
            this.cboTpCalculoTransp.Name = "cboTpCalculoTransp";
            this.cboTpCalculoTransp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTpCalculoTransp.Items.AddRange(new object[] { "N", "I" });
            this.cboTpCalculoTransp.Size = new System.Drawing.Size(260, 20);
            this.cboTpCalculoTransp.TabIndex = 39;
            this.tabFiscal.Controls.Add(this.cboTpCalculoTransp);
            // 
            // optTransparenciaFiscal
            // 
            this.optTransparenciaFiscal.Location = new System.Drawing.Point(10, 290);
            this.optTransparenciaFiscal.Name = "optTransparenciaFiscal";
            this.optTransparenciaFiscal.Text = "Exibe Transparência Fiscal";
            this.optTransparenciaFiscal.Size = new System.Drawing.Size(410, 20);
            this.optTransparenciaFiscal.TabIndex = 40;
            this.tabFiscal.Controls.Add(this.optTransparenciaFiscal);
            // 
            // chkSugTributProduto
            // 
            this.chkSugTributProduto.Location = new System.Drawing.Point(440, 290);
            this.chkSugTributProduto.Name = "chkSugTributProduto";
            this.chkSugTributProduto.Text = "Sugerir tributação do produto";
            this.chkSugTributProduto.Size = new System.Drawing.Size(410, 20);
            this.chkSugTributProduto.TabIndex = 41;
            this.tabFiscal.Controls.Add(this.chkSugTributProduto);
            // 
            // chkListCfopNcm
            // 
            this.chkListCfopNcm.Location = new System.Drawing.Point(10, 318);
            this.chkListCfopNcm.Name = "chkListCfopNcm";
            this.chkListCfopNcm.Text = "Listar CFOP/NCM";
            this.chkListCfopNcm.Size = new System.Drawing.Size(410, 20);
            this.chkListCfopNcm.TabIndex = 42;
            this.tabFiscal.Controls.Add(this.chkListCfopNcm);
            // 
            // chkEnviaCEANXml
            // 
            this.chkEnviaCEANXml.Location = new System.Drawing.Point(440, 318);
            this.chkEnviaCEANXml.Name = "chkEnviaCEANXml";
            this.chkEnviaCEANXml.Text = "Envia cEAN no XML";
            this.chkEnviaCEANXml.Size = new System.Drawing.Size(410, 20);
            this.chkEnviaCEANXml.TabIndex = 43;
            this.tabFiscal.Controls.Add(this.chkEnviaCEANXml);
            // 
            // chkDanfeDataHoraImp
            // 
            this.chkDanfeDataHoraImp.Location = new System.Drawing.Point(10, 346);
            this.chkDanfeDataHoraImp.Name = "chkDanfeDataHoraImp";
            this.chkDanfeDataHoraImp.Text = "Exibe data/hora de impressão no DANFE";
            this.chkDanfeDataHoraImp.Size = new System.Drawing.Size(410, 20);
            this.chkDanfeDataHoraImp.TabIndex = 44;
            this.tabFiscal.Controls.Add(this.chkDanfeDataHoraImp);
            // 
            // ckbSomarTotalIcms
            // 
            this.ckbSomarTotalIcms.Location = new System.Drawing.Point(440, 346);
            this.ckbSomarTotalIcms.Name = "ckbSomarTotalIcms";
            this.ckbSomarTotalIcms.Text = "Somar total ICMS";
            this.ckbSomarTotalIcms.Size = new System.Drawing.Size(410, 20);
            this.ckbSomarTotalIcms.TabIndex = 45;
            this.tabFiscal.Controls.Add(this.ckbSomarTotalIcms);
            // 
            // ckbSomarTotalPisCofins
            // 
            this.ckbSomarTotalPisCofins.Location = new System.Drawing.Point(10, 374);
            this.ckbSomarTotalPisCofins.Name = "ckbSomarTotalPisCofins";
            this.ckbSomarTotalPisCofins.Text = "Somar total PIS/COFINS";
            this.ckbSomarTotalPisCofins.Size = new System.Drawing.Size(410, 20);
            this.ckbSomarTotalPisCofins.TabIndex = 46;
            this.tabFiscal.Controls.Add(this.ckbSomarTotalPisCofins);
            // 
            // ckbSomarTotalSiscomex
            // 
            this.ckbSomarTotalSiscomex.Location = new System.Drawing.Point(440, 374);
            this.ckbSomarTotalSiscomex.Name = "ckbSomarTotalSiscomex";
            this.ckbSomarTotalSiscomex.Text = "Somar total Siscomex";
            this.ckbSomarTotalSiscomex.Size = new System.Drawing.Size(410, 20);
            this.ckbSomarTotalSiscomex.TabIndex = 47;
            this.tabFiscal.Controls.Add(this.ckbSomarTotalSiscomex);
            // 
            // ckbSomarTotalMarinhaMercante
            // 
            this.ckbSomarTotalMarinhaMercante.Location = new System.Drawing.Point(10, 402);
            this.ckbSomarTotalMarinhaMercante.Name = "ckbSomarTotalMarinhaMercante";
            this.ckbSomarTotalMarinhaMercante.Text = "Somar total Marinha Mercante";
            this.ckbSomarTotalMarinhaMercante.Size = new System.Drawing.Size(410, 20);
            this.ckbSomarTotalMarinhaMercante.TabIndex = 48;
            this.tabFiscal.Controls.Add(this.ckbSomarTotalMarinhaMercante);
            // 
            // txtPercRetINSS
            // 
            this.lbl_txtPercRetINSS.AutoSize = true;
            this.lbl_txtPercRetINSS.Location = new System.Drawing.Point(440, 405);
            this.lbl_txtPercRetINSS.Name = "lbl_txtPercRetINSS";
            this.lbl_txtPercRetINSS.Text = "% Retenção INSS:";
            this.tabFiscal.Controls.Add(this.lbl_txtPercRetINSS);
            this.txtPercRetINSS.Location = new System.Drawing.Point(590, 402);
            this.txtPercRetINSS.Name = "txtPercRetINSS";
            this.txtPercRetINSS.Size = new System.Drawing.Size(260, 20);
            this.txtPercRetINSS.TabIndex = 49;
            this.tabFiscal.Controls.Add(this.txtPercRetINSS);
            // 
            // txtPercRetIRRF
            // 
            this.lbl_txtPercRetIRRF.AutoSize = true;
            this.lbl_txtPercRetIRRF.Location = new System.Drawing.Point(10, 433);
            this.lbl_txtPercRetIRRF.Name = "lbl_txtPercRetIRRF";
            this.lbl_txtPercRetIRRF.Text = "% Retenção IRRF:";
            this.tabFiscal.Controls.Add(this.lbl_txtPercRetIRRF);
            this.txtPercRetIRRF.Location = new System.Drawing.Point(160, 430);
            this.txtPercRetIRRF.Name = "txtPercRetIRRF";
            this.txtPercRetIRRF.Size = new System.Drawing.Size(260, 20);
            this.txtPercRetIRRF.TabIndex = 50;
            this.tabFiscal.Controls.Add(this.txtPercRetIRRF);
            // 
            // txtPercRetPIS
            // 
            this.lbl_txtPercRetPIS.AutoSize = true;
            this.lbl_txtPercRetPIS.Location = new System.Drawing.Point(440, 433);
            this.lbl_txtPercRetPIS.Name = "lbl_txtPercRetPIS";
            this.lbl_txtPercRetPIS.Text = "% Retenção PIS:";
            this.tabFiscal.Controls.Add(this.lbl_txtPercRetPIS);
            this.txtPercRetPIS.Location = new System.Drawing.Point(590, 430);
            this.txtPercRetPIS.Name = "txtPercRetPIS";
            this.txtPercRetPIS.Size = new System.Drawing.Size(260, 20);
            this.txtPercRetPIS.TabIndex = 51;
            this.tabFiscal.Controls.Add(this.txtPercRetPIS);
            // 
            // txtPercRetCOFINS
            // 
            this.lbl_txtPercRetCOFINS.AutoSize = true;
            this.lbl_txtPercRetCOFINS.Location = new System.Drawing.Point(10, 461);
            this.lbl_txtPercRetCOFINS.Name = "lbl_txtPercRetCOFINS";
            this.lbl_txtPercRetCOFINS.Text = "% Retenção COFINS:";
            this.tabFiscal.Controls.Add(this.lbl_txtPercRetCOFINS);
            this.txtPercRetCOFINS.Location = new System.Drawing.Point(160, 458);
            this.txtPercRetCOFINS.Name = "txtPercRetCOFINS";
            this.txtPercRetCOFINS.Size = new System.Drawing.Size(260, 20);
            this.txtPercRetCOFINS.TabIndex = 52;
            this.tabFiscal.Controls.Add(this.txtPercRetCOFINS);
            // 
            // txtPercRetCSLL
            // 
            this.lbl_txtPercRetCSLL.AutoSize = true;
            this.lbl_txtPercRetCSLL.Location = new System.Drawing.Point(440, 461);
            this.lbl_txtPercRetCSLL.Name = "lbl_txtPercRetCSLL";
            this.lbl_txtPercRetCSLL.Text = "% Retenção CSLL:";
            this.tabFiscal.Controls.Add(this.lbl_txtPercRetCSLL);
            this.txtPercRetCSLL.Location = new System.Drawing.Point(590, 458);
            this.txtPercRetCSLL.Name = "txtPercRetCSLL";
            this.txtPercRetCSLL.Size = new System.Drawing.Size(260, 20);
            this.txtPercRetCSLL.TabIndex = 53;
            this.tabFiscal.Controls.Add(this.txtPercRetCSLL);
            // 
            // txtInformacao_Complementar_Padrao
            // 
            this.lbl_txtInformacao_Complementar_Padrao.AutoSize = true;
            this.lbl_txtInformacao_Complementar_Padrao.Location = new System.Drawing.Point(10, 489);
            this.lbl_txtInformacao_Complementar_Padrao.Name = "lbl_txtInformacao_Complementar_Padrao";
            this.lbl_txtInformacao_Complementar_Padrao.Text = "Inf. Complementar Padrão:";
            this.tabFiscal.Controls.Add(this.lbl_txtInformacao_Complementar_Padrao);
            this.txtInformacao_Complementar_Padrao.Location = new System.Drawing.Point(160, 486);
            this.txtInformacao_Complementar_Padrao.Name = "txtInformacao_Complementar_Padrao";
            this.txtInformacao_Complementar_Padrao.Size = new System.Drawing.Size(260, 20);
            this.txtInformacao_Complementar_Padrao.TabIndex = 54;
            this.tabFiscal.Controls.Add(this.txtInformacao_Complementar_Padrao);
            // 
            // rdbCertifArquivo
            // 
            this.rdbCertifArquivo.Location = new System.Drawing.Point(440, 486);
            this.rdbCertifArquivo.Name = "rdbCertifArquivo";
            this.rdbCertifArquivo.Text = "Certificado em arquivo";
            this.rdbCertifArquivo.Size = new System.Drawing.Size(410, 20);
            this.rdbCertifArquivo.TabIndex = 55;
            this.tabFiscal.Controls.Add(this.rdbCertifArquivo);
            // 
            // rdbCertifInstalado
            // 
            this.rdbCertifInstalado.Location = new System.Drawing.Point(10, 514);
            this.rdbCertifInstalado.Name = "rdbCertifInstalado";
            this.rdbCertifInstalado.Text = "Certificado instalado";
            this.rdbCertifInstalado.Size = new System.Drawing.Size(410, 20);
            this.rdbCertifInstalado.TabIndex = 56;
            this.tabFiscal.Controls.Add(this.rdbCertifInstalado);
            // 
            // txtCaminhoCertificado
            // 
            this.lbl_txtCaminhoCertificado.AutoSize = true;
            this.lbl_txtCaminhoCertificado.Location = new System.Drawing.Point(440, 517);
            this.lbl_txtCaminhoCertificado.Name = "lbl_txtCaminhoCertificado";
            this.lbl_txtCaminhoCertificado.Text = "Certificado:";
            this.tabFiscal.Controls.Add(this.lbl_txtCaminhoCertificado);
            this.txtCaminhoCertificado.Location = new System.Drawing.Point(590, 514);
            this.txtCaminhoCertificado.Name = "txtCaminhoCertificado";
            this.txtCaminhoCertificado.Size = new System.Drawing.Size(260, 20);
            this.txtCaminhoCertificado.TabIndex = 57;
            this.tabFiscal.Controls.Add(this.txtCaminhoCertificado);
            // 
            // txtSenhaCertificado
            // 
            this.lbl_txtSenhaCertificado.AutoSize = true;
            this.lbl_txtSenhaCertificado.Location = new System.Drawing.Point(10, 545);
            this.lbl_txtSenhaCertificado.Name = "lbl_txtSenhaCertificado";
            this.lbl_txtSenhaCertificado.Text = "Senha Certificado:";
            this.tabFiscal.Controls.Add(this.lbl_txtSenhaCertificado);
            this.txtSenhaCertificado.Location = new System.Drawing.Point(160, 542);
            this.txtSenhaCertificado.Name = "txtSenhaCertificado";
            this.txtSenhaCertificado.PasswordChar = '*';
            this.txtSenhaCertificado.Size = new System.Drawing.Size(260, 20);
            this.txtSenhaCertificado.TabIndex = 58;
            this.tabFiscal.Controls.Add(this.txtSenhaCertificado);
            // 
            // dgvHistImpSimples
            // 
            this.lbl_dgvHistImpSimples.AutoSize = true;
            this.lbl_dgvHistImpSimples.Location = new System.Drawing.Point(10, 570);
            this.lbl_dgvHistImpSimples.Name = "lbl_dgvHistImpSimples";
            this.lbl_dgvHistImpSimples.Text = "Histórico % Simples:";
            this.tabFiscal.Controls.Add(this.lbl_dgvHistImpSimples);
            this.dgvHistImpSimples.Location = new System.Drawing.Point(10, 588);
            this.dgvHistImpSimples.Name = "dgvHistImpSimples";
            this.dgvHistImpSimples.AllowUserToAddRows = false;
            this.dgvHistImpSimples.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHistImpSimples.ReadOnly = true;
            this.dgvHistImpSimples.Size = new System.Drawing.Size(840, 90);
            this.dgvHistImpSimples.TabIndex = 59;
            this.tabFiscal.Controls.Add(this.dgvHistImpSimples);
            // 
            // dgvHistCreditoIcms
            // 
            this.lbl_dgvHistCreditoIcms.AutoSize = true;
            this.lbl_dgvHistCreditoIcms.Location = new System.Drawing.Point(10, 688);
            this.lbl_dgvHistCreditoIcms.Name = "lbl_dgvHistCreditoIcms";
            this.lbl_dgvHistCreditoIcms.Text = "Histórico % Crédito ICMS:";
            this.tabFiscal.Controls.Add(this.lbl_dgvHistCreditoIcms);
            this.dgvHistCreditoIcms.Location = new System.Drawing.Point(10, 706);
            this.dgvHistCreditoIcms.Name = "dgvHistCreditoIcms";
            this.dgvHistCreditoIcms.AllowUserToAddRows = false;
            this.dgvHistCreditoIcms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHistCreditoIcms.ReadOnly = true;
            this.dgvHistCreditoIcms.Size = new System.Drawing.Size(840, 90);
            this.dgvHistCreditoIcms.TabIndex = 60;
            this.tabFiscal.Controls.Add(this.dgvHistCreditoIcms);
            // 
            // dgvAutDownload
            // 
            this.lbl_dgvAutDownload.AutoSize = true;
            this.lbl_dgvAutDownload.Location = new System.Drawing.Point(10, 806);
            this.lbl_dgvAutDownload.Name = "lbl_dgvAutDownload";
            this.lbl_dgvAutDownload.Text = "CPF/CNPJ autorizados a baixar o XML:";
            this.tabFiscal.Controls.Add(this.lbl_dgvAutDownload);
            this.dgvAutDownload.Location = new System.Drawing.Point(10, 824);
            this.dgvAutDownload.Name = "dgvAutDownload";
            this.dgvAutDownload.AllowUserToAddRows = true;
            this.dgvAutDownload.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAutDownload.Columns.Add("cpf_cnpj", "CPF/CNPJ");
            this.dgvAutDownload.Columns["cpf_cnpj"].DataPropertyName = "cpf_cnpj";
            this.dgvAutDownload.Size = new System.Drawing.Size(840, 90);
            this.dgvAutDownload.TabIndex = 61;
            this.tabFiscal.Controls.Add(this.dgvAutDownload);
            // 
            // tabVendas
            // 
            this.tabVendas.AutoScroll = true;
            this.tabVendas.Name = "tabVendas";
            this.tabVendas.Text = "Vendas / Financeiro";
            // 
            // dtpCasasDecimais
            // 
            this.lbl_dtpCasasDecimais.AutoSize = true;
            this.lbl_dtpCasasDecimais.Location = new System.Drawing.Point(10, 13);
            this.lbl_dtpCasasDecimais.Name = "lbl_dtpCasasDecimais";
            this.lbl_dtpCasasDecimais.Text = "Casas Decimais:";
            this.tabVendas.Controls.Add(this.lbl_dtpCasasDecimais);
            this.dtpCasasDecimais.Location = new System.Drawing.Point(160, 10);
            this.dtpCasasDecimais.Name = "dtpCasasDecimais";
            this.dtpCasasDecimais.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCasasDecimais.CustomFormat = "dd";
            this.dtpCasasDecimais.Size = new System.Drawing.Size(260, 20);
            this.dtpCasasDecimais.TabIndex = 62;
            this.tabVendas.Controls.Add(this.dtpCasasDecimais);
            // 
            // txtDesc_Max
            // 
            this.lbl_txtDesc_Max.AutoSize = true;
            this.lbl_txtDesc_Max.Location = new System.Drawing.Point(440, 13);
            this.lbl_txtDesc_Max.Name = "lbl_txtDesc_Max";
            this.lbl_txtDesc_Max.Text = "% Desconto Máximo:";
            this.tabVendas.Controls.Add(this.lbl_txtDesc_Max);
            this.txtDesc_Max.Location = new System.Drawing.Point(590, 10);
            this.txtDesc_Max.Name = "txtDesc_Max";
            this.txtDesc_Max.Size = new System.Drawing.Size(260, 20);
            this.txtDesc_Max.TabIndex = 63;
            this.tabVendas.Controls.Add(this.txtDesc_Max);
            // 
            // txtLimite_Faturamento
            // 
            this.lbl_txtLimite_Faturamento.AutoSize = true;
            this.lbl_txtLimite_Faturamento.Location = new System.Drawing.Point(10, 41);
            this.lbl_txtLimite_Faturamento.Name = "lbl_txtLimite_Faturamento";
            this.lbl_txtLimite_Faturamento.Text = "Limite itens faturamento:";
            this.tabVendas.Controls.Add(this.lbl_txtLimite_Faturamento);
            this.txtLimite_Faturamento.Location = new System.Drawing.Point(160, 38);
            this.txtLimite_Faturamento.Name = "txtLimite_Faturamento";
            this.txtLimite_Faturamento.Size = new System.Drawing.Size(260, 20);
            this.txtLimite_Faturamento.TabIndex = 64;
            this.tabVendas.Controls.Add(this.txtLimite_Faturamento);
            // 
            // optComis_Gerente
            // 
            this.optComis_Gerente.Location = new System.Drawing.Point(440, 38);
            this.optComis_Gerente.Name = "optComis_Gerente";
            this.optComis_Gerente.Text = "Comissão do gerente";
            this.optComis_Gerente.Size = new System.Drawing.Size(410, 20);
            this.optComis_Gerente.TabIndex = 65;
            this.tabVendas.Controls.Add(this.optComis_Gerente);
            // 
            // optImprimeCupom
            // 
            this.optImprimeCupom.Location = new System.Drawing.Point(10, 66);
            this.optImprimeCupom.Name = "optImprimeCupom";
            this.optImprimeCupom.Text = "Imprime cupom final";
            this.optImprimeCupom.Size = new System.Drawing.Size(410, 20);
            this.optImprimeCupom.TabIndex = 66;
            this.tabVendas.Controls.Add(this.optImprimeCupom);
            // 
            // optPlano_Contas
            // 
            this.optPlano_Contas.Location = new System.Drawing.Point(440, 66);
            this.optPlano_Contas.Name = "optPlano_Contas";
            this.optPlano_Contas.Text = "Plano de contas";
            this.optPlano_Contas.Size = new System.Drawing.Size(410, 20);
            this.optPlano_Contas.TabIndex = 67;
            this.tabVendas.Controls.Add(this.optPlano_Contas);
            // 
            // optPregao
            // 
            this.optPregao.Location = new System.Drawing.Point(10, 94);
            this.optPregao.Name = "optPregao";
            this.optPregao.Text = "Pregão";
            this.optPregao.Size = new System.Drawing.Size(410, 20);
            this.optPregao.TabIndex = 68;
            this.tabVendas.Controls.Add(this.optPregao);
            // 
            // cboTipoComissao
            // 
            this.lbl_cboTipoComissao.AutoSize = true;
            this.lbl_cboTipoComissao.Location = new System.Drawing.Point(440, 97);
            this.lbl_cboTipoComissao.Name = "lbl_cboTipoComissao";
            this.lbl_cboTipoComissao.Text = "Tipo Comissão:";
            this.tabVendas.Controls.Add(this.lbl_cboTipoComissao);
            this.cboTipoComissao.Location = new System.Drawing.Point(590, 94);
            this.cboTipoComissao.Name = "cboTipoComissao";
            this.cboTipoComissao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoComissao.Items.AddRange(new object[] { "1", "2", "3" });
            this.cboTipoComissao.Size = new System.Drawing.Size(260, 20);
            this.cboTipoComissao.TabIndex = 69;
            this.tabVendas.Controls.Add(this.cboTipoComissao);
            // 
            // cboTipoComissaoVenda
            // 
            this.lbl_cboTipoComissaoVenda.AutoSize = true;
            this.lbl_cboTipoComissaoVenda.Location = new System.Drawing.Point(10, 125);
            this.lbl_cboTipoComissaoVenda.Name = "lbl_cboTipoComissaoVenda";
            this.lbl_cboTipoComissaoVenda.Text = "Tipo Comissão Venda:";
            this.tabVendas.Controls.Add(this.lbl_cboTipoComissaoVenda);
            this.cboTipoComissaoVenda.Location = new System.Drawing.Point(160, 122);
            this.cboTipoComissaoVenda.Name = "cboTipoComissaoVenda";
            this.cboTipoComissaoVenda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoComissaoVenda.Items.AddRange(new object[] { "1", "2", "3" });
            this.cboTipoComissaoVenda.Size = new System.Drawing.Size(260, 20);
            this.cboTipoComissaoVenda.TabIndex = 70;
            this.tabVendas.Controls.Add(this.cboTipoComissaoVenda);
            // 
            // cboCtasReceber
            // 
            this.lbl_cboCtasReceber.AutoSize = true;
            this.lbl_cboCtasReceber.Location = new System.Drawing.Point(440, 125);
            this.lbl_cboCtasReceber.Name = "lbl_cboCtasReceber";
            this.lbl_cboCtasReceber.Text = "Gera Contas a Receber:";
            this.tabVendas.Controls.Add(this.lbl_cboCtasReceber);
            this.cboCtasReceber.Location = new System.Drawing.Point(590, 122);
            this.cboCtasReceber.Name = "cboCtasReceber";
            this.cboCtasReceber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCtasReceber.Items.AddRange(new object[] { "P - Pedido", "N - Nota Fiscal" });
            this.cboCtasReceber.Size = new System.Drawing.Size(260, 20);
            this.cboCtasReceber.TabIndex = 71;
            this.tabVendas.Controls.Add(this.cboCtasReceber);
            // 
            // cboGeraCtaReceberSrv
            // 
            this.lbl_cboGeraCtaReceberSrv.AutoSize = true;
            this.lbl_cboGeraCtaReceberSrv.Location = new System.Drawing.Point(10, 153);
            this.lbl_cboGeraCtaReceberSrv.Name = "lbl_cboGeraCtaReceberSrv";
            this.lbl_cboGeraCtaReceberSrv.Text = "Contas a Receber Serviço:";
            this.tabVendas.Controls.Add(this.lbl_cboGeraCtaReceberSrv);
            this.cboGeraCtaReceberSrv.Location = new System.Drawing.Point(160, 150);
            this.cboGeraCtaReceberSrv.Name = "cboGeraCtaReceberSrv";
            this.cboGeraCtaReceberSrv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGeraCtaReceberSrv.Items.AddRange(new object[] { "O - Ordem de Serviço", "N - Nota Fiscal de Serviço" });
            this.cboGeraCtaReceberSrv.Size = new System.Drawing.Size(260, 20);
            this.cboGeraCtaReceberSrv.TabIndex = 72;
            this.tabVendas.Controls.Add(this.cboGeraCtaReceberSrv);
            // 
            // txtNumrFormPedidoVendas
            // 
            this.lbl_txtNumrFormPedidoVendas.AutoSize = true;
            this.lbl_txtNumrFormPedidoVendas.Location = new System.Drawing.Point(440, 153);
            this.lbl_txtNumrFormPedidoVendas.Name = "lbl_txtNumrFormPedidoVendas";
            this.lbl_txtNumrFormPedidoVendas.Text = "Nº Form. Pedido Vendas:";
            this.tabVendas.Controls.Add(this.lbl_txtNumrFormPedidoVendas);
            this.txtNumrFormPedidoVendas.Location = new System.Drawing.Point(590, 150);
            this.txtNumrFormPedidoVendas.Name = "txtNumrFormPedidoVendas";
            this.txtNumrFormPedidoVendas.Size = new System.Drawing.Size(260, 20);
            this.txtNumrFormPedidoVendas.TabIndex = 73;
            this.tabVendas.Controls.Add(this.txtNumrFormPedidoVendas);
            // 
            // txtNumrFormPedidoCompras
            // 
            this.lbl_txtNumrFormPedidoCompras.AutoSize = true;
            this.lbl_txtNumrFormPedidoCompras.Location = new System.Drawing.Point(10, 181);
            this.lbl_txtNumrFormPedidoCompras.Name = "lbl_txtNumrFormPedidoCompras";
            this.lbl_txtNumrFormPedidoCompras.Text = "Nº Form. Pedido Compras:";
            this.tabVendas.Controls.Add(this.lbl_txtNumrFormPedidoCompras);
            this.txtNumrFormPedidoCompras.Location = new System.Drawing.Point(160, 178);
            this.txtNumrFormPedidoCompras.Name = "txtNumrFormPedidoCompras";
            this.txtNumrFormPedidoCompras.Size = new System.Drawing.Size(260, 20);
            this.txtNumrFormPedidoCompras.TabIndex = 74;
            this.tabVendas.Controls.Add(this.txtNumrFormPedidoCompras);
            // 
            // chkControlePesagem
            // 
            this.chkControlePesagem.Location = new System.Drawing.Point(440, 178);
            this.chkControlePesagem.Name = "chkControlePesagem";
            this.chkControlePesagem.Text = "Controle de pesagem";
            this.chkControlePesagem.Size = new System.Drawing.Size(410, 20);
            this.chkControlePesagem.TabIndex = 75;
            this.tabVendas.Controls.Add(this.chkControlePesagem);
            // 
            // chkExibeInfEstoque
            // 
            this.chkExibeInfEstoque.Location = new System.Drawing.Point(10, 206);
            this.chkExibeInfEstoque.Name = "chkExibeInfEstoque";
            this.chkExibeInfEstoque.Text = "Exibe informação de estoque";
            this.chkExibeInfEstoque.Size = new System.Drawing.Size(410, 20);
            this.chkExibeInfEstoque.TabIndex = 76;
            this.tabVendas.Controls.Add(this.chkExibeInfEstoque);
            // 
            // chkControlaReserva
            // 
            this.chkControlaReserva.Location = new System.Drawing.Point(440, 206);
            this.chkControlaReserva.Name = "chkControlaReserva";
            this.chkControlaReserva.Text = "Controla reserva";
            this.chkControlaReserva.Size = new System.Drawing.Size(410, 20);
            this.chkControlaReserva.TabIndex = 77;
            this.tabVendas.Controls.Add(this.chkControlaReserva);
            // 
            // chkLimiteCredito
            // 
            this.chkLimiteCredito.Location = new System.Drawing.Point(10, 234);
            this.chkLimiteCredito.Name = "chkLimiteCredito";
            this.chkLimiteCredito.Text = "Controla limite de crédito";
            this.chkLimiteCredito.Size = new System.Drawing.Size(410, 20);
            this.chkLimiteCredito.TabIndex = 78;
            this.tabVendas.Controls.Add(this.chkLimiteCredito);
            // 
            // chkRespFaturamento
            // 
            this.chkRespFaturamento.Location = new System.Drawing.Point(440, 234);
            this.chkRespFaturamento.Name = "chkRespFaturamento";
            this.chkRespFaturamento.Text = "Controle responsável faturamento";
            this.chkRespFaturamento.Size = new System.Drawing.Size(410, 20);
            this.chkRespFaturamento.TabIndex = 79;
            this.tabVendas.Controls.Add(this.chkRespFaturamento);
            // 
            // chkRestUsuFin
            // 
            this.chkRestUsuFin.Location = new System.Drawing.Point(10, 262);
            this.chkRestUsuFin.Name = "chkRestUsuFin";
            this.chkRestUsuFin.Text = "Restrição usuário financeiro";
            this.chkRestUsuFin.Size = new System.Drawing.Size(410, 20);
            this.chkRestUsuFin.TabIndex = 80;
            this.tabVendas.Controls.Add(this.chkRestUsuFin);
            // 
            // chkFaturamentoUsuario
            // 
            this.chkFaturamentoUsuario.Location = new System.Drawing.Point(440, 262);
            this.chkFaturamentoUsuario.Name = "chkFaturamentoUsuario";
            this.chkFaturamentoUsuario.Text = "Faturamento por usuário";
            this.chkFaturamentoUsuario.Size = new System.Drawing.Size(410, 20);
            this.chkFaturamentoUsuario.TabIndex = 81;
            this.tabVendas.Controls.Add(this.chkFaturamentoUsuario);
            // 
            // chkAlteraDescrProduto
            // 
            this.chkAlteraDescrProduto.Location = new System.Drawing.Point(10, 290);
            this.chkAlteraDescrProduto.Name = "chkAlteraDescrProduto";
            this.chkAlteraDescrProduto.Text = "Altera descrição do produto";
            this.chkAlteraDescrProduto.Size = new System.Drawing.Size(410, 20);
            this.chkAlteraDescrProduto.TabIndex = 82;
            this.tabVendas.Controls.Add(this.chkAlteraDescrProduto);
            // 
            // chkExibeLancKit
            // 
            this.chkExibeLancKit.Location = new System.Drawing.Point(440, 290);
            this.chkExibeLancKit.Name = "chkExibeLancKit";
            this.chkExibeLancKit.Text = "Exibe lançamento de kit";
            this.chkExibeLancKit.Size = new System.Drawing.Size(410, 20);
            this.chkExibeLancKit.TabIndex = 83;
            this.tabVendas.Controls.Add(this.chkExibeLancKit);
            // 
            // chkEnviarNotaCRM
            // 
            this.chkEnviarNotaCRM.Location = new System.Drawing.Point(10, 318);
            this.chkEnviarNotaCRM.Name = "chkEnviarNotaCRM";
            this.chkEnviarNotaCRM.Text = "Enviar nota ao CRM";
            this.chkEnviarNotaCRM.Size = new System.Drawing.Size(410, 20);
            this.chkEnviarNotaCRM.TabIndex = 84;
            this.tabVendas.Controls.Add(this.chkEnviarNotaCRM);
            // 
            // chkNotBoletoVencer
            // 
            this.chkNotBoletoVencer.Location = new System.Drawing.Point(440, 318);
            this.chkNotBoletoVencer.Name = "chkNotBoletoVencer";
            this.chkNotBoletoVencer.Text = "Notificar boleto a vencer";
            this.chkNotBoletoVencer.Size = new System.Drawing.Size(410, 20);
            this.chkNotBoletoVencer.TabIndex = 85;
            this.tabVendas.Controls.Add(this.chkNotBoletoVencer);
            // 
            // nudDiasNotBoleto
            // 
            this.lbl_nudDiasNotBoleto.AutoSize = true;
            this.lbl_nudDiasNotBoleto.Location = new System.Drawing.Point(10, 349);
            this.lbl_nudDiasNotBoleto.Name = "lbl_nudDiasNotBoleto";
            this.lbl_nudDiasNotBoleto.Text = "Dias (boleto):";
            this.tabVendas.Controls.Add(this.lbl_nudDiasNotBoleto);
            this.nudDiasNotBoleto.Location = new System.Drawing.Point(160, 346);
            this.nudDiasNotBoleto.Name = "nudDiasNotBoleto";
            this.nudDiasNotBoleto.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this.nudDiasNotBoleto.Size = new System.Drawing.Size(260, 20);
            this.nudDiasNotBoleto.TabIndex = 86;
            this.tabVendas.Controls.Add(this.nudDiasNotBoleto);
            // 
            // chkNotContratoVencer
            // 
            this.chkNotContratoVencer.Location = new System.Drawing.Point(440, 346);
            this.chkNotContratoVencer.Name = "chkNotContratoVencer";
            this.chkNotContratoVencer.Text = "Notificar contrato a vencer";
            this.chkNotContratoVencer.Size = new System.Drawing.Size(410, 20);
            this.chkNotContratoVencer.TabIndex = 87;
            this.tabVendas.Controls.Add(this.chkNotContratoVencer);
            // 
            // nudDiasNotContrato
            // 
            this.lbl_nudDiasNotContrato.AutoSize = true;
            this.lbl_nudDiasNotContrato.Location = new System.Drawing.Point(10, 377);
            this.lbl_nudDiasNotContrato.Name = "lbl_nudDiasNotContrato";
            this.lbl_nudDiasNotContrato.Text = "Dias (contrato):";
            this.tabVendas.Controls.Add(this.lbl_nudDiasNotContrato);
            this.nudDiasNotContrato.Location = new System.Drawing.Point(160, 374);
            this.nudDiasNotContrato.Name = "nudDiasNotContrato";
            this.nudDiasNotContrato.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this.nudDiasNotContrato.Size = new System.Drawing.Size(260, 20);
            this.nudDiasNotContrato.TabIndex = 88;
            this.tabVendas.Controls.Add(this.nudDiasNotContrato);
            // 
            // tabEmail
            // 
            this.tabEmail.AutoScroll = true;
            this.tabEmail.Name = "tabEmail";
            this.tabEmail.Text = "E-mail";
            // 
            // txtSmtp_Envio_Email
            // 
            this.lbl_txtSmtp_Envio_Email.AutoSize = true;
            this.lbl_txtSmtp_Envio_Email.Location = new System.Drawing.Point(10, 13);
            this.lbl_txtSmtp_Envio_Email.Name = "lbl_txtSmtp_Envio_Email";
            this.lbl_txtSmtp_Envio_Email.Text = "SMTP:";
            this.tabEmail.Controls.Add(this.lbl_txtSmtp_Envio_Email);
            this.txtSmtp_Envio_Email.Location = new System.Drawing.Point(160, 10);
            this.txtSmtp_Envio_Email.Name = "txtSmtp_Envio_Email";
            this.txtSmtp_Envio_Email.Size = new System.Drawing.Size(260, 20);
            this.txtSmtp_Envio_Email.TabIndex = 89;
            this.tabEmail.Controls.Add(this.txtSmtp_Envio_Email);
            // 
            // txtPortaSMTP
            // 
            this.lbl_txtPortaSMTP.AutoSize = true;
            this.lbl_txtPortaSMTP.Location = new System.Drawing.Point(440, 13);
            this.lbl_txtPortaSMTP.Name = "lbl_txtPortaSMTP";
            this.lbl_txtPortaSMTP.Text = "Porta SMTP:";
            this.tabEmail.Controls.Add(this.lbl_txtPortaSMTP);
            this.txtPortaSMTP.Location = new System.Drawing.Point(590, 10);
            this.txtPortaSMTP.Name = "txtPortaSMTP";
            this.txtPortaSMTP.Size = new System.Drawing.Size(260, 20);
            this.txtPortaSMTP.TabIndex = 90;
            this.tabEmail.Controls.Add(this.txtPortaSMTP);
            // 
            // cboSSLEmail
            // 
            this.lbl_cboSSLEmail.AutoSize = true;
            this.lbl_cboSSLEmail.Location = new System.Drawing.Point(10, 41);
            this.lbl_cboSSLEmail.Name = "lbl_cboSSLEmail";
            this.lbl_cboSSLEmail.Text = "Conexão SSL:";
            this.tabEmail.Controls.Add(this.lbl_cboSSLEmail);
            this.cboSSLEmail.Location = new System.Drawing.Point(160, 38);
            this.cboSSLEmail.Name = "cboSSLEmail";
            this.cboSSLEmail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSSLEmail.Items.AddRange(new object[] { "Sim", "Não" });
            this.cboSSLEmail.Size = new System.Drawing.Size(260, 20);
            this.cboSSLEmail.TabIndex = 91;
            this.tabEmail.Controls.Add(this.cboSSLEmail);
            // 
            // txtContaEmail
            // 
            this.lbl_txtContaEmail.AutoSize = true;
            this.lbl_txtContaEmail.Location = new System.Drawing.Point(440, 41);
            this.lbl_txtContaEmail.Name = "lbl_txtContaEmail";
            this.lbl_txtContaEmail.Text = "Conta:";
            this.tabEmail.Controls.Add(this.lbl_txtContaEmail);
            this.txtContaEmail.Location = new System.Drawing.Point(590, 38);
            this.txtContaEmail.Name = "txtContaEmail";
            this.txtContaEmail.Size = new System.Drawing.Size(260, 20);
            this.txtContaEmail.TabIndex = 92;
            this.tabEmail.Controls.Add(this.txtContaEmail);
            // 
            // txtSenhaConta
            // 
            this.lbl_txtSenhaConta.AutoSize = true;
            this.lbl_txtSenhaConta.Location = new System.Drawing.Point(10, 69);
            this.lbl_txtSenhaConta.Name = "lbl_txtSenhaConta";
            this.lbl_txtSenhaConta.Text = "Senha:";
            this.tabEmail.Controls.Add(this.lbl_txtSenhaConta);
            this.txtSenhaConta.Location = new System.Drawing.Point(160, 66);
            this.txtSenhaConta.Name = "txtSenhaConta";
            this.txtSenhaConta.PasswordChar = '*';
            this.txtSenhaConta.Size = new System.Drawing.Size(260, 20);
            this.txtSenhaConta.TabIndex = 93;
            this.tabEmail.Controls.Add(this.txtSenhaConta);
            // 
            // txtConfirmaSenhaConta
            // 
            this.lbl_txtConfirmaSenhaConta.AutoSize = true;
            this.lbl_txtConfirmaSenhaConta.Location = new System.Drawing.Point(440, 69);
            this.lbl_txtConfirmaSenhaConta.Name = "lbl_txtConfirmaSenhaConta";
            this.lbl_txtConfirmaSenhaConta.Text = "Confirma Senha:";
            this.tabEmail.Controls.Add(this.lbl_txtConfirmaSenhaConta);
            this.txtConfirmaSenhaConta.Location = new System.Drawing.Point(590, 66);
            this.txtConfirmaSenhaConta.Name = "txtConfirmaSenhaConta";
            this.txtConfirmaSenhaConta.PasswordChar = '*';
            this.txtConfirmaSenhaConta.Size = new System.Drawing.Size(260, 20);
            this.txtConfirmaSenhaConta.TabIndex = 94;
            this.tabEmail.Controls.Add(this.txtConfirmaSenhaConta);
            // 
            // btnFechar
            // 
            this.btnFechar.Location = new System.Drawing.Point(785, 555);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(90, 28);
            this.btnFechar.TabIndex = 95;
            this.btnFechar.Text = "&Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Location = new System.Drawing.Point(690, 555);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 28);
            this.btnSalvar.TabIndex = 96;
            this.btnSalvar.Text = "&Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // frmEmpresa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.tabPrincipal);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnFechar);
            this.Name = "frmEmpresa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Empresa";
            this.Load += new System.EventHandler(this.frmEmpresa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picImagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistImpSimples)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistCreditoIcms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAutDownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasNotBoleto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasNotContrato)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabPrincipal;
        private System.Windows.Forms.TabPage tabDadosGerais;
        private System.Windows.Forms.TextBox txtNome_emp;
        private System.Windows.Forms.Label lbl_txtNome_emp;
        private System.Windows.Forms.TextBox txtCnpj_Emp;
        private System.Windows.Forms.Label lbl_txtCnpj_Emp;
        private System.Windows.Forms.TextBox txtIe;
        private System.Windows.Forms.Label lbl_txtIe;
        private System.Windows.Forms.TextBox txtInscrMunicip;
        private System.Windows.Forms.Label lbl_txtInscrMunicip;
        private System.Windows.Forms.TextBox txtCnae;
        private System.Windows.Forms.Label lbl_txtCnae;
        private System.Windows.Forms.TextBox txtEndereco;
        private System.Windows.Forms.Label lbl_txtEndereco;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.Label lbl_txtNumero;
        private System.Windows.Forms.TextBox txtComplemento;
        private System.Windows.Forms.Label lbl_txtComplemento;
        private System.Windows.Forms.TextBox txtBairro;
        private System.Windows.Forms.Label lbl_txtBairro;
        private System.Windows.Forms.TextBox txtCep;
        private System.Windows.Forms.Label lbl_txtCep;
        private System.Windows.Forms.ComboBox cboUf;
        private System.Windows.Forms.Label lbl_cboUf;
        private System.Windows.Forms.ComboBox cboCidade;
        private System.Windows.Forms.Label lbl_cboCidade;
        private System.Windows.Forms.TextBox txtDdd;
        private System.Windows.Forms.Label lbl_txtDdd;
        private System.Windows.Forms.TextBox txtTelefone;
        private System.Windows.Forms.Label lbl_txtTelefone;
        private System.Windows.Forms.TextBox txtResponsavel;
        private System.Windows.Forms.Label lbl_txtResponsavel;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lbl_txtEmail;
        private System.Windows.Forms.TextBox txtSite;
        private System.Windows.Forms.Label lbl_txtSite;
        private System.Windows.Forms.TextBox txtSlogan;
        private System.Windows.Forms.Label lbl_txtSlogan;
        private System.Windows.Forms.TextBox txtCaminho;
        private System.Windows.Forms.Label lbl_txtCaminho;
        private System.Windows.Forms.PictureBox picImagem;
        private System.Windows.Forms.TabPage tabFiscal;
        private System.Windows.Forms.CheckBox optSimples;
        private System.Windows.Forms.CheckBox chkMEI;
        private System.Windows.Forms.CheckBox chkLimiteExcedReceita;
        private System.Windows.Forms.CheckBox chkSimplesApurarIbsCbs;
        private System.Windows.Forms.CheckBox chkPartilhaSimples;
        private System.Windows.Forms.CheckBox chkExcluirIcmsBasePisCofins;
        private System.Windows.Forms.TextBox txtPercImpSimples;
        private System.Windows.Forms.Label lbl_txtPercImpSimples;
        private System.Windows.Forms.TextBox txtPercCreditoIcms;
        private System.Windows.Forms.Label lbl_txtPercCreditoIcms;
        private System.Windows.Forms.CheckBox optEmite_Nfe;
        private System.Windows.Forms.CheckBox chkIndustria;
        private System.Windows.Forms.ComboBox cboVersaoNfe;
        private System.Windows.Forms.Label lbl_cboVersaoNfe;
        private System.Windows.Forms.ComboBox cboAmbienteNFE;
        private System.Windows.Forms.Label lbl_cboAmbienteNFE;
        private System.Windows.Forms.ComboBox cboAmbienteNFSE;
        private System.Windows.Forms.Label lbl_cboAmbienteNFSE;
        private System.Windows.Forms.ComboBox cboLayout_Danfe;
        private System.Windows.Forms.Label lbl_cboLayout_Danfe;
        private System.Windows.Forms.TextBox txtSerieNF;
        private System.Windows.Forms.Label lbl_txtSerieNF;
        private System.Windows.Forms.TextBox txtSenhaNFSe;
        private System.Windows.Forms.Label lbl_txtSenhaNFSe;
        private System.Windows.Forms.ComboBox cboRegEspecTribut;
        private System.Windows.Forms.Label lbl_cboRegEspecTribut;
        private System.Windows.Forms.ComboBox cboExibigISS;
        private System.Windows.Forms.Label lbl_cboExibigISS;
        private System.Windows.Forms.ComboBox cboIncentCult;
        private System.Windows.Forms.Label lbl_cboIncentCult;
        private System.Windows.Forms.ComboBox cboTpCalculoTransp;
        private System.Windows.Forms.Label lbl_cboTpCalculoTransp;
        private System.Windows.Forms.CheckBox optTransparenciaFiscal;
        private System.Windows.Forms.CheckBox chkSugTributProduto;
        private System.Windows.Forms.CheckBox chkListCfopNcm;
        private System.Windows.Forms.CheckBox chkEnviaCEANXml;
        private System.Windows.Forms.CheckBox chkDanfeDataHoraImp;
        private System.Windows.Forms.CheckBox ckbSomarTotalIcms;
        private System.Windows.Forms.CheckBox ckbSomarTotalPisCofins;
        private System.Windows.Forms.CheckBox ckbSomarTotalSiscomex;
        private System.Windows.Forms.CheckBox ckbSomarTotalMarinhaMercante;
        private System.Windows.Forms.TextBox txtPercRetINSS;
        private System.Windows.Forms.Label lbl_txtPercRetINSS;
        private System.Windows.Forms.TextBox txtPercRetIRRF;
        private System.Windows.Forms.Label lbl_txtPercRetIRRF;
        private System.Windows.Forms.TextBox txtPercRetPIS;
        private System.Windows.Forms.Label lbl_txtPercRetPIS;
        private System.Windows.Forms.TextBox txtPercRetCOFINS;
        private System.Windows.Forms.Label lbl_txtPercRetCOFINS;
        private System.Windows.Forms.TextBox txtPercRetCSLL;
        private System.Windows.Forms.Label lbl_txtPercRetCSLL;
        private System.Windows.Forms.TextBox txtInformacao_Complementar_Padrao;
        private System.Windows.Forms.Label lbl_txtInformacao_Complementar_Padrao;
        private System.Windows.Forms.RadioButton rdbCertifArquivo;
        private System.Windows.Forms.RadioButton rdbCertifInstalado;
        private System.Windows.Forms.TextBox txtCaminhoCertificado;
        private System.Windows.Forms.Label lbl_txtCaminhoCertificado;
        private System.Windows.Forms.TextBox txtSenhaCertificado;
        private System.Windows.Forms.Label lbl_txtSenhaCertificado;
        private System.Windows.Forms.DataGridView dgvHistImpSimples;
        private System.Windows.Forms.Label lbl_dgvHistImpSimples;
        private System.Windows.Forms.DataGridView dgvHistCreditoIcms;
        private System.Windows.Forms.Label lbl_dgvHistCreditoIcms;
        private System.Windows.Forms.DataGridView dgvAutDownload;
        private System.Windows.Forms.Label lbl_dgvAutDownload;
        private System.Windows.Forms.TabPage tabVendas;
        private System.Windows.Forms.DateTimePicker dtpCasasDecimais;
        private System.Windows.Forms.Label lbl_dtpCasasDecimais;
        private System.Windows.Forms.TextBox txtDesc_Max;
        private System.Windows.Forms.Label lbl_txtDesc_Max;
        private System.Windows.Forms.TextBox txtLimite_Faturamento;
        private System.Windows.Forms.Label lbl_txtLimite_Faturamento;
        private System.Windows.Forms.CheckBox optComis_Gerente;
        private System.Windows.Forms.CheckBox optImprimeCupom;
        private System.Windows.Forms.CheckBox optPlano_Contas;
        private System.Windows.Forms.CheckBox optPregao;
        private System.Windows.Forms.ComboBox cboTipoComissao;
        private System.Windows.Forms.Label lbl_cboTipoComissao;
        private System.Windows.Forms.ComboBox cboTipoComissaoVenda;
        private System.Windows.Forms.Label lbl_cboTipoComissaoVenda;
        private System.Windows.Forms.ComboBox cboCtasReceber;
        private System.Windows.Forms.Label lbl_cboCtasReceber;
        private System.Windows.Forms.ComboBox cboGeraCtaReceberSrv;
        private System.Windows.Forms.Label lbl_cboGeraCtaReceberSrv;
        private System.Windows.Forms.TextBox txtNumrFormPedidoVendas;
        private System.Windows.Forms.Label lbl_txtNumrFormPedidoVendas;
        private System.Windows.Forms.TextBox txtNumrFormPedidoCompras;
        private System.Windows.Forms.Label lbl_txtNumrFormPedidoCompras;
        private System.Windows.Forms.CheckBox chkControlePesagem;
        private System.Windows.Forms.CheckBox chkExibeInfEstoque;
        private System.Windows.Forms.CheckBox chkControlaReserva;
        private System.Windows.Forms.CheckBox chkLimiteCredito;
        private System.Windows.Forms.CheckBox chkRespFaturamento;
        private System.Windows.Forms.CheckBox chkRestUsuFin;
        private System.Windows.Forms.CheckBox chkFaturamentoUsuario;
        private System.Windows.Forms.CheckBox chkAlteraDescrProduto;
        private System.Windows.Forms.CheckBox chkExibeLancKit;
        private System.Windows.Forms.CheckBox chkEnviarNotaCRM;
        private System.Windows.Forms.CheckBox chkNotBoletoVencer;
        private System.Windows.Forms.NumericUpDown nudDiasNotBoleto;
        private System.Windows.Forms.Label lbl_nudDiasNotBoleto;
        private System.Windows.Forms.CheckBox chkNotContratoVencer;
        private System.Windows.Forms.NumericUpDown nudDiasNotContrato;
        private System.Windows.Forms.Label lbl_nudDiasNotContrato;
        private System.Windows.Forms.TabPage tabEmail;
        private System.Windows.Forms.TextBox txtSmtp_Envio_Email;
        private System.Windows.Forms.Label lbl_txtSmtp_Envio_Email;
        private System.Windows.Forms.TextBox txtPortaSMTP;
        private System.Windows.Forms.Label lbl_txtPortaSMTP;
        private System.Windows.Forms.ComboBox cboSSLEmail;
        private System.Windows.Forms.Label lbl_cboSSLEmail;
        private System.Windows.Forms.TextBox txtContaEmail;
        private System.Windows.Forms.Label lbl_txtContaEmail;
        private System.Windows.Forms.TextBox txtSenhaConta;
        private System.Windows.Forms.Label lbl_txtSenhaConta;
        private System.Windows.Forms.TextBox txtConfirmaSenhaConta;
        private System.Windows.Forms.Label lbl_txtConfirmaSenhaConta;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnFechar;
    }
}
