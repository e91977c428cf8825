namespace VendaBalcao
{
    partial class frmContasReceberBaixa
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContasReceberBaixa));
            this.txtNumrDupl = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtParcela = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDataVencimento = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDataPagamento = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtValorReceber = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtValorBaixa = new System.Windows.Forms.TextBox();
            this.txtObs = new System.Windows.Forms.TextBox();
            this.baixatButton = new System.Windows.Forms.Button();
            this.txtDataNovoVencimento = new System.Windows.Forms.MaskedTextBox();
            this.lblDataNovoVencimento = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabDocumento = new System.Windows.Forms.TabPage();
            this.btnIncluirDocumento = new System.Windows.Forms.Button();
            this.txtDscTipoDoc = new System.Windows.Forms.TextBox();
            this.btnPesqTipoDoc = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.tabObservacao = new System.Windows.Forms.TabPage();
            this.tabPlanoContas = new System.Windows.Forms.TabPage();
            this.txtDescricaoConta = new System.Windows.Forms.TextBox();
            this.txtCtaReduzida = new System.Windows.Forms.TextBox();
            this.lblCtaReduzida = new System.Windows.Forms.Label();
            this.lblDescricaoConta = new System.Windows.Forms.Label();
            this.btnPlanoLancto = new System.Windows.Forms.Button();
            this.tabAnexo = new System.Windows.Forms.TabPage();
            this.btnSalvarArquivo = new System.Windows.Forms.Button();
            this.btnAbrirArquivo = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.txtDiasDesconto = new System.Windows.Forms.TextBox();
            this.txtValorDesconto = new System.Windows.Forms.TextBox();
            this.rdbDescontoPercentual = new System.Windows.Forms.RadioButton();
            this.rdbDescontoValor = new System.Windows.Forms.RadioButton();
            this.label32 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtValorMulta = new System.Windows.Forms.TextBox();
            this.rdbMultaPercentual = new System.Windows.Forms.RadioButton();
            this.rdbMultaValor = new System.Windows.Forms.RadioButton();
            this.label33 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txtValorJuros = new System.Windows.Forms.TextBox();
            this.rdbJurosPercentual = new System.Windows.Forms.RadioButton();
            this.rdbJurosValor = new System.Windows.Forms.RadioButton();
            this.label34 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDesconto = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMulta = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtJuros = new System.Windows.Forms.TextBox();
            this.lblBcoLancto = new System.Windows.Forms.Label();
            this.cmbBanco = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cboFormaPagto = new System.Windows.Forms.ComboBox();
            this.chkLiquidarTitulo = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtNumCheque = new System.Windows.Forms.TextBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tabControl1.SuspendLayout();
            this.tabDocumento.SuspendLayout();
            this.tabObservacao.SuspendLayout();
            this.tabPlanoContas.SuspendLayout();
            this.tabAnexo.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNumrDupl
            // 
            this.txtNumrDupl.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.txtNumrDupl.Enabled = false;
            this.txtNumrDupl.Location = new System.Drawing.Point(12, 25);
            this.txtNumrDupl.Name = "txtNumrDupl";
            this.txtNumrDupl.Size = new System.Drawing.Size(102, 20);
            this.txtNumrDupl.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Título";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(117, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Parcela";
            // 
            // txtParcela
            // 
            this.txtParcela.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.txtParcela.Enabled = false;
            this.txtParcela.Location = new System.Drawing.Point(120, 25);
            this.txtParcela.Name = "txtParcela";
            this.txtParcela.Size = new System.Drawing.Size(44, 20);
            this.txtParcela.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(9, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Vencimento";
            // 
            // txtDataVencimento
            // 
            this.txtDataVencimento.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.txtDataVencimento.Enabled = false;
            this.txtDataVencimento.Location = new System.Drawing.Point(12, 66);
            this.txtDataVencimento.Name = "txtDataVencimento";
            this.txtDataVencimento.Size = new System.Drawing.Size(64, 20);
            this.txtDataVencimento.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(9, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Pagamento";
            // 
            // txtDataPagamento
            // 
            this.txtDataPagamento.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.txtDataPagamento.Location = new System.Drawing.Point(12, 107);
            this.txtDataPagamento.Mask = "00/00/0000";
            this.txtDataPagamento.Name = "txtDataPagamento";
            this.txtDataPagamento.Size = new System.Drawing.Size(64, 20);
            this.txtDataPagamento.TabIndex = 5;
            this.txtDataPagamento.ValidatingType = typeof(System.DateTime);
            this.txtDataPagamento.Leave += new System.EventHandler(this.txtDataPagamento_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(79, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Valor da Parcela";
            // 
            // txtValorReceber
            // 
            this.txtValorReceber.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.txtValorReceber.Enabled = false;
            this.txtValorReceber.Location = new System.Drawing.Point(82, 66);
            this.txtValorReceber.Name = "txtValorReceber";
            this.txtValorReceber.Size = new System.Drawing.Size(80, 20);
            this.txtValorReceber.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(248, 91);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Valor Pago";
            // 
            // txtValorBaixa
            // 
            this.txtValorBaixa.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.txtValorBaixa.Location = new System.Drawing.Point(251, 107);
            this.txtValorBaixa.Name = "txtValorBaixa";
            this.txtValorBaixa.Size = new System.Drawing.Size(80, 20);
            this.txtValorBaixa.TabIndex = 9;
            this.txtValorBaixa.TextChanged += new System.EventHandler(this.valorPagoTextBox_TextChanged);
            // 
            // txtObs
            // 
            this.txtObs.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.txtObs.Location = new System.Drawing.Point(6, 6);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObs.Size = new System.Drawing.Size(297, 77);
            this.txtObs.TabIndex = 120;
            // 
            // baixatButton
            // 
            this.baixatButton.Image = ResourceImages.Btn_Baixar_Duplic;
            this.baixatButton.Location = new System.Drawing.Point(234, 337);
            this.baixatButton.Name = "baixatButton";
            this.baixatButton.Size = new System.Drawing.Size(95, 28);
            this.baixatButton.TabIndex = 900;
            this.baixatButton.UseVisualStyleBackColor = true;
            this.baixatButton.Click += new System.EventHandler(this.baixatButton_Click);
            // 
            // txtDataNovoVencimento
            // 
            this.txtDataNovoVencimento.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.txtDataNovoVencimento.Location = new System.Drawing.Point(167, 66);
            this.txtDataNovoVencimento.Mask = "00/00/0000";
            this.txtDataNovoVencimento.Name = "txtDataNovoVencimento";
            this.txtDataNovoVencimento.Size = new System.Drawing.Size(64, 20);
            this.txtDataNovoVencimento.TabIndex = 4;
            this.txtDataNovoVencimento.ValidatingType = typeof(System.DateTime);
            this.txtDataNovoVencimento.Visible = false;
            // 
            // lblDataNovoVencimento
            // 
            this.lblDataNovoVencimento.AutoSize = true;
            this.lblDataNovoVencimento.BackColor = System.Drawing.Color.Transparent;
            this.lblDataNovoVencimento.ForeColor = System.Drawing.Color.White;
            this.lblDataNovoVencimento.Location = new System.Drawing.Point(164, 50);
            this.lblDataNovoVencimento.Name = "lblDataNovoVencimento";
            this.lblDataNovoVencimento.Size = new System.Drawing.Size(70, 13);
            this.lblDataNovoVencimento.TabIndex = 20;
            this.lblDataNovoVencimento.Text = "Novo Vencto";
            this.lblDataNovoVencimento.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabDocumento);
            this.tabControl1.Controls.Add(this.tabObservacao);
            this.tabControl1.Controls.Add(this.tabPlanoContas);
            this.tabControl1.Controls.Add(this.tabAnexo);
            this.tabControl1.Location = new System.Drawing.Point(12, 216);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(317, 115);
            this.tabControl1.TabIndex = 13;
            // 
            // tabDocumento
            // 
            this.tabDocumento.BackgroundImage = ResourceImages.ImgFundo;
            this.tabDocumento.Controls.Add(this.btnIncluirDocumento);
            this.tabDocumento.Controls.Add(this.txtDscTipoDoc);
            this.tabDocumento.Controls.Add(this.btnPesqTipoDoc);
            this.tabDocumento.Controls.Add(this.label28);
            this.tabDocumento.Location = new System.Drawing.Point(4, 22);
            this.tabDocumento.Name = "tabDocumento";
            this.tabDocumento.Padding = new System.Windows.Forms.Padding(3);
            this.tabDocumento.Size = new System.Drawing.Size(309, 89);
            this.tabDocumento.TabIndex = 2;
            this.tabDocumento.Text = "Documento";
            this.tabDocumento.UseVisualStyleBackColor = true;
            // 
            // btnIncluirDocumento
            // 
            this.btnIncluirDocumento.BackgroundImage = ResourceImages.Ico_Incluir;
            this.btnIncluirDocumento.Location = new System.Drawing.Point(280, 30);
            this.btnIncluirDocumento.Name = "btnIncluirDocumento";
            this.btnIncluirDocumento.Size = new System.Drawing.Size(26, 26);
            this.btnIncluirDocumento.TabIndex = 112;
            this.btnIncluirDocumento.UseVisualStyleBackColor = true;
            this.btnIncluirDocumento.Click += new System.EventHandler(this.btnIncluirDocumento_Click);
            // 
            // txtDscTipoDoc
            // 
            this.txtDscTipoDoc.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.txtDscTipoDoc.Enabled = false;
            this.txtDscTipoDoc.Location = new System.Drawing.Point(6, 34);
            this.txtDscTipoDoc.Name = "txtDscTipoDoc";
            this.txtDscTipoDoc.Size = new System.Drawing.Size(243, 20);
            this.txtDscTipoDoc.TabIndex = 110;
            // 
            // btnPesqTipoDoc
            // 
            this.btnPesqTipoDoc.BackgroundImage = ResourceImages.Ico_Pesquisar;
            this.btnPesqTipoDoc.Location = new System.Drawing.Point(255, 30);
            this.btnPesqTipoDoc.Name = "btnPesqTipoDoc";
            this.btnPesqTipoDoc.Size = new System.Drawing.Size(26, 26);
            this.btnPesqTipoDoc.TabIndex = 111;
            this.btnPesqTipoDoc.UseVisualStyleBackColor = true;
            this.btnPesqTipoDoc.Click += new System.EventHandler(this.btnPesqTipoDoc_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.AliceBlue;
            this.label28.Location = new System.Drawing.Point(6, 18);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(62, 13);
            this.label28.TabIndex = 515;
            this.label28.Text = "Documento";
            // 
            // tabObservacao
            // 
            this.tabObservacao.BackgroundImage = ResourceImages.ImgFundo;
            this.tabObservacao.Controls.Add(this.txtObs);
            this.tabObservacao.Location = new System.Drawing.Point(4, 22);
            this.tabObservacao.Name = "tabObservacao";
            this.tabObservacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabObservacao.Size = new System.Drawing.Size(309, 89);
            this.tabObservacao.TabIndex = 0;
            this.tabObservacao.Text = "Observação";
            this.tabObservacao.UseVisualStyleBackColor = true;
            // 
            // tabPlanoContas
            // 
            this.tabPlanoContas.BackgroundImage = ResourceImages.ImgFundo;
            this.tabPlanoContas.Controls.Add(this.txtDescricaoConta);
            this.tabPlanoContas.Controls.Add(this.txtCtaReduzida);
            this.tabPlanoContas.Controls.Add(this.lblCtaReduzida);
            this.tabPlanoContas.Controls.Add(this.lblDescricaoConta);
            this.tabPlanoContas.Controls.Add(this.btnPlanoLancto);
            this.tabPlanoContas.Location = new System.Drawing.Point(4, 22);
            this.tabPlanoContas.Name = "tabPlanoContas";
            this.tabPlanoContas.Padding = new System.Windows.Forms.Padding(3);
            this.tabPlanoContas.Size = new System.Drawing.Size(309, 89);
            this.tabPlanoContas.TabIndex = 1;
            this.tabPlanoContas.Text = "Plano de Contas";
            this.tabPlanoContas.UseVisualStyleBackColor = true;
            // 
            // txtDescricaoConta
            // 
            this.txtDescricaoConta.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.txtDescricaoConta.Enabled = false;
            this.txtDescricaoConta.Location = new System.Drawing.Point(75, 34);
            this.txtDescricaoConta.Name = "txtDescricaoConta";
            this.txtDescricaoConta.Size = new System.Drawing.Size(199, 20);
            this.txtDescricaoConta.TabIndex = 140;
            // 
            // txtCtaReduzida
            // 
            this.txtCtaReduzida.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.txtCtaReduzida.Enabled = false;
            this.txtCtaReduzida.Location = new System.Drawing.Point(6, 34);
            this.txtCtaReduzida.Name = "txtCtaReduzida";
            this.txtCtaReduzida.Size = new System.Drawing.Size(65, 20);
            this.txtCtaReduzida.TabIndex = 130;
            // 
            // lblCtaReduzida
            // 
            this.lblCtaReduzida.AutoSize = true;
            this.lblCtaReduzida.BackColor = System.Drawing.Color.Transparent;
            this.lblCtaReduzida.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCtaReduzida.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblCtaReduzida.Location = new System.Drawing.Point(5, 18);
            this.lblCtaReduzida.Name = "lblCtaReduzida";
            this.lblCtaReduzida.Size = new System.Drawing.Size(52, 13);
            this.lblCtaReduzida.TabIndex = 1001;
            this.lblCtaReduzida.Text = "Reduzida";
            // 
            // lblDescricaoConta
            // 
            this.lblDescricaoConta.AutoSize = true;
            this.lblDescricaoConta.BackColor = System.Drawing.Color.Transparent;
            this.lblDescricaoConta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescricaoConta.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblDescricaoConta.Location = new System.Drawing.Point(77, 18);
            this.lblDescricaoConta.Name = "lblDescricaoConta";
            this.lblDescricaoConta.Size = new System.Drawing.Size(55, 13);
            this.lblDescricaoConta.TabIndex = 1002;
            this.lblDescricaoConta.Text = "Descrição";
            // 
            // btnPlanoLancto
            // 
            this.btnPlanoLancto.BackColor = System.Drawing.Color.White;
            this.btnPlanoLancto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPlanoLancto.BackgroundImage")));
            this.btnPlanoLancto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlanoLancto.Location = new System.Drawing.Point(278, 30);
            this.btnPlanoLancto.Name = "btnPlanoLancto";
            this.btnPlanoLancto.Size = new System.Drawing.Size(26, 26);
            this.btnPlanoLancto.TabIndex = 150;
            this.btnPlanoLancto.UseVisualStyleBackColor = false;
            this.btnPlanoLancto.Click += new System.EventHandler(this.btnPlanoLancto_Click);
            // 
            // tabAnexo
            // 
            this.tabAnexo.BackgroundImage = ResourceImages.ImgFundo;
            this.tabAnexo.Controls.Add(this.btnSalvarArquivo);
            this.tabAnexo.Controls.Add(this.btnAbrirArquivo);
            this.tabAnexo.Location = new System.Drawing.Point(4, 22);
            this.tabAnexo.Name = "tabAnexo";
            this.tabAnexo.Padding = new System.Windows.Forms.Padding(3);
            this.tabAnexo.Size = new System.Drawing.Size(309, 89);
            this.tabAnexo.TabIndex = 3;
            this.tabAnexo.Text = "Anexo";
            this.tabAnexo.UseVisualStyleBackColor = true;
            // 
            // btnSalvarArquivo
            // 
            this.btnSalvarArquivo.Location = new System.Drawing.Point(23, 33);
            this.btnSalvarArquivo.Name = "btnSalvarArquivo";
            this.btnSalvarArquivo.Size = new System.Drawing.Size(120, 23);
            this.btnSalvarArquivo.TabIndex = 2;
            this.btnSalvarArquivo.Text = "Anexar Arquivo";
            this.btnSalvarArquivo.UseVisualStyleBackColor = true;
            this.btnSalvarArquivo.Click += new System.EventHandler(this.btnSalvarArquivo_Click);
            // 
            // btnAbrirArquivo
            // 
            this.btnAbrirArquivo.Location = new System.Drawing.Point(165, 33);
            this.btnAbrirArquivo.Name = "btnAbrirArquivo";
            this.btnAbrirArquivo.Size = new System.Drawing.Size(120, 23);
            this.btnAbrirArquivo.TabIndex = 3;
            this.btnAbrirArquivo.Text = "Abrir Anexo";
            this.btnAbrirArquivo.UseVisualStyleBackColor = true;
            this.btnAbrirArquivo.Click += new System.EventHandler(this.btnAbrirArquivo_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Location = new System.Drawing.Point(12, 230);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(317, 132);
            this.panel2.TabIndex = 80;
            this.panel2.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label31);
            this.panel3.Controls.Add(this.txtDiasDesconto);
            this.panel3.Controls.Add(this.txtValorDesconto);
            this.panel3.Controls.Add(this.rdbDescontoPercentual);
            this.panel3.Controls.Add(this.rdbDescontoValor);
            this.panel3.Controls.Add(this.label32);
            this.panel3.Location = new System.Drawing.Point(4, 68);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(302, 57);
            this.panel3.TabIndex = 213;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.ForeColor = System.Drawing.Color.AliceBlue;
            this.label31.Location = new System.Drawing.Point(22, 34);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(201, 13);
            this.label31.TabIndex = 208;
            this.label31.Text = "Conceder desconto até X dias do vencto";
            // 
            // txtDiasDesconto
            // 
            this.txtDiasDesconto.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.txtDiasDesconto.Location = new System.Drawing.Point(231, 31);
            this.txtDiasDesconto.Name = "txtDiasDesconto";
            this.txtDiasDesconto.Size = new System.Drawing.Size(59, 20);
            this.txtDiasDesconto.TabIndex = 100;
            this.txtDiasDesconto.TextChanged += new System.EventHandler(this.txtDiasDesconto_TextChanged);
            // 
            // txtValorDesconto
            // 
            this.txtValorDesconto.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.txtValorDesconto.Location = new System.Drawing.Point(231, 5);
            this.txtValorDesconto.Name = "txtValorDesconto";
            this.txtValorDesconto.Size = new System.Drawing.Size(59, 20);
            this.txtValorDesconto.TabIndex = 90;
            this.txtValorDesconto.TextChanged += new System.EventHandler(this.txtValorDesconto_TextChanged);
            // 
            // rdbDescontoPercentual
            // 
            this.rdbDescontoPercentual.AutoSize = true;
            this.rdbDescontoPercentual.ForeColor = System.Drawing.Color.AliceBlue;
            this.rdbDescontoPercentual.Location = new System.Drawing.Point(149, 5);
            this.rdbDescontoPercentual.Name = "rdbDescontoPercentual";
            this.rdbDescontoPercentual.Size = new System.Drawing.Size(76, 17);
            this.rdbDescontoPercentual.TabIndex = 80;
            this.rdbDescontoPercentual.TabStop = true;
            this.rdbDescontoPercentual.Text = "Percentual";
            this.rdbDescontoPercentual.UseVisualStyleBackColor = true;
            this.rdbDescontoPercentual.CheckedChanged += new System.EventHandler(this.rdbDescontoPercentual_CheckedChanged);
            // 
            // rdbDescontoValor
            // 
            this.rdbDescontoValor.AutoSize = true;
            this.rdbDescontoValor.ForeColor = System.Drawing.Color.AliceBlue;
            this.rdbDescontoValor.Location = new System.Drawing.Point(94, 5);
            this.rdbDescontoValor.Name = "rdbDescontoValor";
            this.rdbDescontoValor.Size = new System.Drawing.Size(49, 17);
            this.rdbDescontoValor.TabIndex = 70;
            this.rdbDescontoValor.TabStop = true;
            this.rdbDescontoValor.Text = "Valor";
            this.rdbDescontoValor.UseVisualStyleBackColor = true;
            this.rdbDescontoValor.CheckedChanged += new System.EventHandler(this.rdbDescontoValor_CheckedChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.AliceBlue;
            this.label32.Location = new System.Drawing.Point(22, 6);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(61, 13);
            this.label32.TabIndex = 203;
            this.label32.Text = "Desconto";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txtValorMulta);
            this.panel4.Controls.Add(this.rdbMultaPercentual);
            this.panel4.Controls.Add(this.rdbMultaValor);
            this.panel4.Controls.Add(this.label33);
            this.panel4.Location = new System.Drawing.Point(4, 37);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(302, 29);
            this.panel4.TabIndex = 212;
            // 
            // txtValorMulta
            // 
            this.txtValorMulta.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.txtValorMulta.Location = new System.Drawing.Point(231, 5);
            this.txtValorMulta.Name = "txtValorMulta";
            this.txtValorMulta.Size = new System.Drawing.Size(59, 20);
            this.txtValorMulta.TabIndex = 60;
            this.txtValorMulta.TextChanged += new System.EventHandler(this.txtValorMulta_TextChanged);
            // 
            // rdbMultaPercentual
            // 
            this.rdbMultaPercentual.AutoSize = true;
            this.rdbMultaPercentual.ForeColor = System.Drawing.Color.AliceBlue;
            this.rdbMultaPercentual.Location = new System.Drawing.Point(149, 5);
            this.rdbMultaPercentual.Name = "rdbMultaPercentual";
            this.rdbMultaPercentual.Size = new System.Drawing.Size(76, 17);
            this.rdbMultaPercentual.TabIndex = 50;
            this.rdbMultaPercentual.TabStop = true;
            this.rdbMultaPercentual.Text = "Percentual";
            this.rdbMultaPercentual.UseVisualStyleBackColor = true;
            this.rdbMultaPercentual.CheckedChanged += new System.EventHandler(this.rdbMultaPercentual_CheckedChanged);
            // 
            // rdbMultaValor
            // 
            this.rdbMultaValor.AutoSize = true;
            this.rdbMultaValor.ForeColor = System.Drawing.Color.AliceBlue;
            this.rdbMultaValor.Location = new System.Drawing.Point(94, 5);
            this.rdbMultaValor.Name = "rdbMultaValor";
            this.rdbMultaValor.Size = new System.Drawing.Size(49, 17);
            this.rdbMultaValor.TabIndex = 40;
            this.rdbMultaValor.TabStop = true;
            this.rdbMultaValor.Text = "Valor";
            this.rdbMultaValor.UseVisualStyleBackColor = true;
            this.rdbMultaValor.CheckedChanged += new System.EventHandler(this.rdbMultaValor_CheckedChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.AliceBlue;
            this.label33.Location = new System.Drawing.Point(22, 6);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(38, 13);
            this.label33.TabIndex = 203;
            this.label33.Text = "Multa";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.txtValorJuros);
            this.panel6.Controls.Add(this.rdbJurosPercentual);
            this.panel6.Controls.Add(this.rdbJurosValor);
            this.panel6.Controls.Add(this.label34);
            this.panel6.Location = new System.Drawing.Point(4, 6);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(302, 29);
            this.panel6.TabIndex = 211;
            // 
            // txtValorJuros
            // 
            this.txtValorJuros.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.txtValorJuros.Location = new System.Drawing.Point(231, 5);
            this.txtValorJuros.Name = "txtValorJuros";
            this.txtValorJuros.Size = new System.Drawing.Size(59, 20);
            this.txtValorJuros.TabIndex = 30;
            this.txtValorJuros.TextChanged += new System.EventHandler(this.txtValorJuros_TextChanged);
            // 
            // rdbJurosPercentual
            // 
            this.rdbJurosPercentual.AutoSize = true;
            this.rdbJurosPercentual.ForeColor = System.Drawing.Color.AliceBlue;
            this.rdbJurosPercentual.Location = new System.Drawing.Point(149, 5);
            this.rdbJurosPercentual.Name = "rdbJurosPercentual";
            this.rdbJurosPercentual.Size = new System.Drawing.Size(76, 17);
            this.rdbJurosPercentual.TabIndex = 20;
            this.rdbJurosPercentual.TabStop = true;
            this.rdbJurosPercentual.Text = "Percentual";
            this.rdbJurosPercentual.UseVisualStyleBackColor = true;
            this.rdbJurosPercentual.CheckedChanged += new System.EventHandler(this.rdbJurosPercentual_CheckedChanged);
            // 
            // rdbJurosValor
            // 
            this.rdbJurosValor.AutoSize = true;
            this.rdbJurosValor.ForeColor = System.Drawing.Color.AliceBlue;
            this.rdbJurosValor.Location = new System.Drawing.Point(94, 5);
            this.rdbJurosValor.Name = "rdbJurosValor";
            this.rdbJurosValor.Size = new System.Drawing.Size(49, 17);
            this.rdbJurosValor.TabIndex = 10;
            this.rdbJurosValor.TabStop = true;
            this.rdbJurosValor.Text = "Valor";
            this.rdbJurosValor.UseVisualStyleBackColor = true;
            this.rdbJurosValor.CheckedChanged += new System.EventHandler(this.rdbJurosValor_CheckedChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.AliceBlue;
            this.label34.Location = new System.Drawing.Point(22, 6);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(37, 13);
            this.label34.TabIndex = 203;
            this.label34.Text = "Juros";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.ForeColor = System.Drawing.Color.AliceBlue;
            this.label21.Location = new System.Drawing.Point(12, 226);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(114, 13);
            this.label21.TabIndex = 204;
            this.label21.Text = "Juros/Multa/Desconto";
            this.label21.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(79, 91);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 13);
            this.label6.TabIndex = 205;
            this.label6.Text = "Desconto";
            // 
            // txtDesconto
            // 
            this.txtDesconto.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.txtDesconto.Location = new System.Drawing.Point(82, 107);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.Size = new System.Drawing.Size(50, 20);
            this.txtDesconto.TabIndex = 6;
            this.txtDesconto.Leave += new System.EventHandler(this.txtDesconto_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(135, 91);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 13);
            this.label7.TabIndex = 207;
            this.label7.Text = "Multa";
            // 
            // txtMulta
            // 
            this.txtMulta.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.txtMulta.Location = new System.Drawing.Point(138, 107);
            this.txtMulta.Name = "txtMulta";
            this.txtMulta.Size = new System.Drawing.Size(50, 20);
            this.txtMulta.TabIndex = 7;
            this.txtMulta.Leave += new System.EventHandler(this.txtMulta_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(191, 91);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 13);
            this.label10.TabIndex = 209;
            this.label10.Text = "Juros";
            // 
            // txtJuros
            // 
            this.txtJuros.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.txtJuros.Location = new System.Drawing.Point(194, 107);
            this.txtJuros.Name = "txtJuros";
            this.txtJuros.Size = new System.Drawing.Size(50, 20);
            this.txtJuros.TabIndex = 8;
            this.txtJuros.Leave += new System.EventHandler(this.txtJuros_Leave);
            // 
            // lblBcoLancto
            // 
            this.lblBcoLancto.AutoSize = true;
            this.lblBcoLancto.BackColor = System.Drawing.Color.Transparent;
            this.lblBcoLancto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBcoLancto.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblBcoLancto.Location = new System.Drawing.Point(9, 132);
            this.lblBcoLancto.Name = "lblBcoLancto";
            this.lblBcoLancto.Size = new System.Drawing.Size(38, 13);
            this.lblBcoLancto.TabIndex = 902;
            this.lblBcoLancto.Text = "Banco";
            // 
            // cmbBanco
            // 
            this.cmbBanco.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.cmbBanco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBanco.FormattingEnabled = true;
            this.cmbBanco.Location = new System.Drawing.Point(12, 147);
            this.cmbBanco.Name = "cmbBanco";
            this.cmbBanco.Size = new System.Drawing.Size(232, 21);
            this.cmbBanco.TabIndex = 10;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.AliceBlue;
            this.label9.Location = new System.Drawing.Point(9, 174);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(108, 13);
            this.label9.TabIndex = 904;
            this.label9.Text = "Forma de Pagamento";
            // 
            // cboFormaPagto
            // 
            this.cboFormaPagto.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.cboFormaPagto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFormaPagto.FormattingEnabled = true;
            this.cboFormaPagto.Location = new System.Drawing.Point(12, 189);
            this.cboFormaPagto.Name = "cboFormaPagto";
            this.cboFormaPagto.Size = new System.Drawing.Size(231, 21);
            this.cboFormaPagto.TabIndex = 11;
            // 
            // chkLiquidarTitulo
            // 
            this.chkLiquidarTitulo.AutoSize = true;
            this.chkLiquidarTitulo.BackColor = System.Drawing.Color.Transparent;
            this.chkLiquidarTitulo.ForeColor = System.Drawing.Color.AliceBlue;
            this.chkLiquidarTitulo.Location = new System.Drawing.Point(240, 66);
            this.chkLiquidarTitulo.Name = "chkLiquidarTitulo";
            this.chkLiquidarTitulo.Size = new System.Drawing.Size(94, 17);
            this.chkLiquidarTitulo.TabIndex = 905;
            this.chkLiquidarTitulo.Text = "Liquidar Título";
            this.chkLiquidarTitulo.UseVisualStyleBackColor = false;
            this.chkLiquidarTitulo.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(248, 176);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 13);
            this.label11.TabIndex = 906;
            this.label11.Text = "Nº Cheque";
            // 
            // txtNumCheque
            // 
            this.txtNumCheque.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.txtNumCheque.Enabled = false;
            this.txtNumCheque.Location = new System.Drawing.Point(251, 192);
            this.txtNumCheque.Name = "txtNumCheque";
            this.txtNumCheque.Size = new System.Drawing.Size(80, 20);
            this.txtNumCheque.TabIndex = 12;
            // 
            // frmContasReceberBaixa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(343, 375);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtNumCheque);
            this.Controls.Add(this.chkLiquidarTitulo);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cboFormaPagto);
            this.Controls.Add(this.lblBcoLancto);
            this.Controls.Add(this.cmbBanco);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.baixatButton);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtJuros);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtMulta);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtDesconto);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.txtDataNovoVencimento);
            this.Controls.Add(this.lblDataNovoVencimento);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtValorBaixa);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtValorReceber);
            this.Controls.Add(this.txtDataPagamento);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtDataVencimento);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtParcela);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNumrDupl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmContasReceberBaixa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Contas a Receber - Baixa de Título";
            this.Load += new System.EventHandler(this.frmContasReceberBaixa_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabDocumento.ResumeLayout(false);
            this.tabDocumento.PerformLayout();
            this.tabObservacao.ResumeLayout(false);
            this.tabObservacao.PerformLayout();
            this.tabPlanoContas.ResumeLayout(false);
            this.tabPlanoContas.PerformLayout();
            this.tabAnexo.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtNumrDupl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtParcela;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDataVencimento;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox txtDataPagamento;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtValorReceber;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtValorBaixa;
        private System.Windows.Forms.TextBox txtObs;
        private System.Windows.Forms.Button baixatButton;
        private System.Windows.Forms.MaskedTextBox txtDataNovoVencimento;
        private System.Windows.Forms.Label lblDataNovoVencimento;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabObservacao;
        private System.Windows.Forms.TabPage tabPlanoContas;
        private System.Windows.Forms.TextBox txtDescricaoConta;
        private System.Windows.Forms.TextBox txtCtaReduzida;
        private System.Windows.Forms.Label lblCtaReduzida;
        private System.Windows.Forms.Label lblDescricaoConta;
        private System.Windows.Forms.Button btnPlanoLancto;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtDiasDesconto;
        private System.Windows.Forms.TextBox txtValorDesconto;
        private System.Windows.Forms.RadioButton rdbDescontoPercentual;
        private System.Windows.Forms.RadioButton rdbDescontoValor;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtValorMulta;
        private System.Windows.Forms.RadioButton rdbMultaPercentual;
        private System.Windows.Forms.RadioButton rdbMultaValor;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TextBox txtValorJuros;
        private System.Windows.Forms.RadioButton rdbJurosPercentual;
        private System.Windows.Forms.RadioButton rdbJurosValor;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtDesconto;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtMulta;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtJuros;
        private System.Windows.Forms.TabPage tabDocumento;
        private System.Windows.Forms.Button btnIncluirDocumento;
        private System.Windows.Forms.TextBox txtDscTipoDoc;
        private System.Windows.Forms.Button btnPesqTipoDoc;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lblBcoLancto;
        private System.Windows.Forms.ComboBox cmbBanco;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cboFormaPagto;
        private System.Windows.Forms.CheckBox chkLiquidarTitulo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtNumCheque;
        private System.Windows.Forms.TabPage tabAnexo;
        private System.Windows.Forms.Button btnSalvarArquivo;
        private System.Windows.Forms.Button btnAbrirArquivo;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
