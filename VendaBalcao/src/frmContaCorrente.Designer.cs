namespace VendaBalcao
{
    partial class frmContaCorrente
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContaCorrente));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            this.sairButton = new System.Windows.Forms.Button();
            this.contaCorrenteTabPage = new System.Windows.Forms.TabControl();
            this.consultaTabControl = new System.Windows.Forms.TabPage();
            this.txtValorFim = new System.Windows.Forms.TextBox();
            this.txtValorIni = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.btnLimparFiltro = new System.Windows.Forms.Button();
            this.btnPesqTipoDoc = new System.Windows.Forms.Button();
            this.txtDscTipoDoc = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.periodoAteConsultaTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.periodoDeConsultaTextBox = new System.Windows.Forms.MaskedTextBox();
            this.pesquisarConsultaButton = new System.Windows.Forms.Button();
            this.totalConsultaPanel = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.totalConsultaTextBox = new System.Windows.Forms.TextBox();
            this.consultaDataGrid = new System.Windows.Forms.DataGridView();
            this.editar = new System.Windows.Forms.DataGridViewImageColumn();
            this.excluir = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataEntradaConsulta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricaoConsulta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.documentoConsulta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eventoDescricaoConsulta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorConsulta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricaoBancoConsulta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoRegistroConsulta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.forma_pgto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_cc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_sub_cc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eventoConsulta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seqBancoConsulta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.caixaConsulta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seq_lancto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.bancoConsultaComboBox = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.empresaConsultaComboBox = new System.Windows.Forms.ComboBox();
            this.lancamentoTabControl = new System.Windows.Forms.TabPage();
            this.btnTransferencia = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.totalLancamentoTextBox = new System.Windows.Forms.TextBox();
            this.salvarLancamentoButton = new System.Windows.Forms.Button();
            this.limparLancamentoButton = new System.Windows.Forms.Button();
            this.lancamentoDataGrid = new System.Windows.Forms.DataGridView();
            this.excluir_lancto = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataEntradaLancamento = new JThomas.Controls.DataGridViewMaskedTextColumn();
            this.evendoLancamento = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.valorLancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pesq_tipo_documento = new System.Windows.Forms.DataGridViewImageColumn();
            this.descricaoLancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.forma_pagamento = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.nome_cc_lancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pesq_cc = new System.Windows.Forms.DataGridViewImageColumn();
            this.nome_sub_cc_lancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pesq_sub_cc = new System.Windows.Forms.DataGridViewImageColumn();
            this.cod_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_cod_cc_lancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_sub_cod_cc_lancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.bancoLancamentoComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.empresaLancamentoComboBox = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cboFormaPagamento = new System.Windows.Forms.ComboBox();
            this.contaCorrenteTabPage.SuspendLayout();
            this.consultaTabControl.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.totalConsultaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.consultaDataGrid)).BeginInit();
            this.lancamentoTabControl.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lancamentoDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // sairButton
            // 
            this.sairButton.BackgroundImage = ResourceImages.Btn_Sair;
            this.sairButton.Location = new System.Drawing.Point(766, 12);
            this.sairButton.Name = "sairButton";
            this.sairButton.Size = new System.Drawing.Size(100, 28);
            this.sairButton.TabIndex = 999;
            this.sairButton.UseVisualStyleBackColor = true;
            this.sairButton.Click += new System.EventHandler(this.sairButton_Click);
            // 
            // contaCorrenteTabPage
            // 
            this.contaCorrenteTabPage.Controls.Add(this.consultaTabControl);
            this.contaCorrenteTabPage.Controls.Add(this.lancamentoTabControl);
            this.contaCorrenteTabPage.Location = new System.Drawing.Point(12, 46);
            this.contaCorrenteTabPage.Name = "contaCorrenteTabPage";
            this.contaCorrenteTabPage.SelectedIndex = 0;
            this.contaCorrenteTabPage.Size = new System.Drawing.Size(877, 434);
            this.contaCorrenteTabPage.TabIndex = 1;
            // 
            // consultaTabControl
            // 
            this.consultaTabControl.BackgroundImage = ResourceImages.ImgFundo;
            this.consultaTabControl.Controls.Add(this.label12);
            this.consultaTabControl.Controls.Add(this.cboFormaPagamento);
            this.consultaTabControl.Controls.Add(this.txtValorFim);
            this.consultaTabControl.Controls.Add(this.txtValorIni);
            this.consultaTabControl.Controls.Add(this.label16);
            this.consultaTabControl.Controls.Add(this.label17);
            this.consultaTabControl.Controls.Add(this.btnLimparFiltro);
            this.consultaTabControl.Controls.Add(this.btnPesqTipoDoc);
            this.consultaTabControl.Controls.Add(this.txtDscTipoDoc);
            this.consultaTabControl.Controls.Add(this.label11);
            this.consultaTabControl.Controls.Add(this.groupBox1);
            this.consultaTabControl.Controls.Add(this.label8);
            this.consultaTabControl.Controls.Add(this.periodoAteConsultaTextBox);
            this.consultaTabControl.Controls.Add(this.label7);
            this.consultaTabControl.Controls.Add(this.periodoDeConsultaTextBox);
            this.consultaTabControl.Controls.Add(this.pesquisarConsultaButton);
            this.consultaTabControl.Controls.Add(this.totalConsultaPanel);
            this.consultaTabControl.Controls.Add(this.consultaDataGrid);
            this.consultaTabControl.Controls.Add(this.label5);
            this.consultaTabControl.Controls.Add(this.bancoConsultaComboBox);
            this.consultaTabControl.Controls.Add(this.label6);
            this.consultaTabControl.Controls.Add(this.empresaConsultaComboBox);
            this.consultaTabControl.Location = new System.Drawing.Point(4, 22);
            this.consultaTabControl.Name = "consultaTabControl";
            this.consultaTabControl.Padding = new System.Windows.Forms.Padding(3);
            this.consultaTabControl.Size = new System.Drawing.Size(869, 408);
            this.consultaTabControl.TabIndex = 0;
            this.consultaTabControl.Text = "Consulta";
            this.consultaTabControl.UseVisualStyleBackColor = true;
            // 
            // txtValorFim
            // 
            this.txtValorFim.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtValorFim.Location = new System.Drawing.Point(794, 32);
            this.txtValorFim.Name = "txtValorFim";
            this.txtValorFim.Size = new System.Drawing.Size(66, 20);
            this.txtValorFim.TabIndex = 40;
            // 
            // txtValorIni
            // 
            this.txtValorIni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtValorIni.Location = new System.Drawing.Point(708, 32);
            this.txtValorIni.Name = "txtValorIni";
            this.txtValorIni.Size = new System.Drawing.Size(66, 20);
            this.txtValorIni.TabIndex = 30;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.AliceBlue;
            this.label16.Location = new System.Drawing.Point(777, 35);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(13, 13);
            this.label16.TabIndex = 540;
            this.label16.Text = "a";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.AliceBlue;
            this.label17.Location = new System.Drawing.Point(619, 35);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(78, 13);
            this.label17.TabIndex = 539;
            this.label17.Text = "Vlr Lancto (R$)";
            // 
            // btnLimparFiltro
            // 
            this.btnLimparFiltro.BackColor = System.Drawing.Color.White;
            this.btnLimparFiltro.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLimparFiltro.BackgroundImage")));
            this.btnLimparFiltro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLimparFiltro.Location = new System.Drawing.Point(841, 2);
            this.btnLimparFiltro.Name = "btnLimparFiltro";
            this.btnLimparFiltro.Size = new System.Drawing.Size(26, 26);
            this.btnLimparFiltro.TabIndex = 110;
            this.btnLimparFiltro.UseVisualStyleBackColor = false;
            this.btnLimparFiltro.Click += new System.EventHandler(this.btnLimparFiltro_Click);
            // 
            // btnPesqTipoDoc
            // 
            this.btnPesqTipoDoc.BackgroundImage = ResourceImages.Ico_Pesquisar;
            this.btnPesqTipoDoc.Location = new System.Drawing.Point(581, 28);
            this.btnPesqTipoDoc.Name = "btnPesqTipoDoc";
            this.btnPesqTipoDoc.Size = new System.Drawing.Size(26, 26);
            this.btnPesqTipoDoc.TabIndex = 21;
            this.btnPesqTipoDoc.UseVisualStyleBackColor = true;
            this.btnPesqTipoDoc.Click += new System.EventHandler(this.btnPesqTipoDoc_Click);
            // 
            // txtDscTipoDoc
            // 
            this.txtDscTipoDoc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtDscTipoDoc.Enabled = false;
            this.txtDscTipoDoc.Location = new System.Drawing.Point(425, 32);
            this.txtDscTipoDoc.Name = "txtDscTipoDoc";
            this.txtDscTipoDoc.Size = new System.Drawing.Size(155, 20);
            this.txtDscTipoDoc.TabIndex = 20;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(354, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(62, 13);
            this.label11.TabIndex = 21;
            this.label11.Text = "Documento";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBox2);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(764, 333);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(86, 71);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Legenda";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Salmon;
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Location = new System.Drawing.Point(9, 45);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(15, 15);
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(9, 24);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 15);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(27, 47);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Saída";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(27, 26);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(44, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Entrada";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(494, 73);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "a";
            // 
            // periodoAteConsultaTextBox
            // 
            this.periodoAteConsultaTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.periodoAteConsultaTextBox.Location = new System.Drawing.Point(510, 70);
            this.periodoAteConsultaTextBox.Mask = "00/00/0000";
            this.periodoAteConsultaTextBox.Name = "periodoAteConsultaTextBox";
            this.periodoAteConsultaTextBox.Size = new System.Drawing.Size(70, 20);
            this.periodoAteConsultaTextBox.TabIndex = 70;
            this.periodoAteConsultaTextBox.ValidatingType = typeof(System.DateTime);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(353, 73);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Período";
            // 
            // periodoDeConsultaTextBox
            // 
            this.periodoDeConsultaTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.periodoDeConsultaTextBox.Location = new System.Drawing.Point(425, 70);
            this.periodoDeConsultaTextBox.Mask = "00/00/0000";
            this.periodoDeConsultaTextBox.Name = "periodoDeConsultaTextBox";
            this.periodoDeConsultaTextBox.Size = new System.Drawing.Size(65, 20);
            this.periodoDeConsultaTextBox.TabIndex = 60;
            this.periodoDeConsultaTextBox.ValidatingType = typeof(System.DateTime);
            // 
            // pesquisarConsultaButton
            // 
            this.pesquisarConsultaButton.BackgroundImage = ResourceImages.Btn_Pesquisar1;
            this.pesquisarConsultaButton.Location = new System.Drawing.Point(750, 82);
            this.pesquisarConsultaButton.Name = "pesquisarConsultaButton";
            this.pesquisarConsultaButton.Size = new System.Drawing.Size(100, 28);
            this.pesquisarConsultaButton.TabIndex = 80;
            this.pesquisarConsultaButton.UseVisualStyleBackColor = true;
            this.pesquisarConsultaButton.Click += new System.EventHandler(this.pesquisarConsultaButton_Click);
            // 
            // totalConsultaPanel
            // 
            this.totalConsultaPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.totalConsultaPanel.Controls.Add(this.label4);
            this.totalConsultaPanel.Controls.Add(this.totalConsultaTextBox);
            this.totalConsultaPanel.Location = new System.Drawing.Point(19, 352);
            this.totalConsultaPanel.Name = "totalConsultaPanel";
            this.totalConsultaPanel.Size = new System.Drawing.Size(266, 40);
            this.totalConsultaPanel.TabIndex = 13;
            this.totalConsultaPanel.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Total Lançamentos";
            // 
            // totalConsultaTextBox
            // 
            this.totalConsultaTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.totalConsultaTextBox.Enabled = false;
            this.totalConsultaTextBox.Location = new System.Drawing.Point(122, 10);
            this.totalConsultaTextBox.Name = "totalConsultaTextBox";
            this.totalConsultaTextBox.Size = new System.Drawing.Size(100, 20);
            this.totalConsultaTextBox.TabIndex = 110;
            // 
            // consultaDataGrid
            // 
            this.consultaDataGrid.AllowUserToAddRows = false;
            this.consultaDataGrid.AllowUserToDeleteRows = false;
            this.consultaDataGrid.AllowUserToResizeRows = false;
            this.consultaDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.consultaDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.editar,
            this.excluir,
            this.dataEntradaConsulta,
            this.descricaoConsulta,
            this.documentoConsulta,
            this.eventoDescricaoConsulta,
            this.valorConsulta,
            this.descricaoBancoConsulta,
            this.tipoRegistroConsulta,
            this.forma_pgto,
            this.nome_cc,
            this.nome_sub_cc,
            this.eventoConsulta,
            this.seqBancoConsulta,
            this.caixaConsulta,
            this.seq_lancto});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.consultaDataGrid.DefaultCellStyle = dataGridViewCellStyle1;
            this.consultaDataGrid.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.consultaDataGrid.Location = new System.Drawing.Point(19, 144);
            this.consultaDataGrid.MultiSelect = false;
            this.consultaDataGrid.Name = "consultaDataGrid";
            this.consultaDataGrid.ReadOnly = true;
            this.consultaDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.consultaDataGrid.Size = new System.Drawing.Size(832, 189);
            this.consultaDataGrid.StandardTab = true;
            this.consultaDataGrid.TabIndex = 100;
            this.consultaDataGrid.Visible = false;
            this.consultaDataGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.consultaDataGrid_CellClick);
            this.consultaDataGrid.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.consultaDataGrid_DataBindingComplete);
            // 
            // editar
            // 
            this.editar.HeaderText = "";
            this.editar.Image = ResourceImages.Ico_Editar;
            this.editar.Name = "editar";
            this.editar.ReadOnly = true;
            this.editar.Width = 25;
            // 
            // excluir
            // 
            this.excluir.HeaderText = "";
            this.excluir.Image = ResourceImages.Ico_Excluir;
            this.excluir.Name = "excluir";
            this.excluir.ReadOnly = true;
            this.excluir.Width = 25;
            // 
            // dataEntradaConsulta
            // 
            this.dataEntradaConsulta.DataPropertyName = "data_entrada";
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Format = "d";
            this.dataEntradaConsulta.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataEntradaConsulta.HeaderText = "Data";
            this.dataEntradaConsulta.Name = "dataEntradaConsulta";
            this.dataEntradaConsulta.ReadOnly = true;
            this.dataEntradaConsulta.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataEntradaConsulta.Width = 70;
            // 
            // descricaoConsulta
            // 
            this.descricaoConsulta.DataPropertyName = "dsc_lancamento";
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            this.descricaoConsulta.DefaultCellStyle = dataGridViewCellStyle3;
            this.descricaoConsulta.HeaderText = "Descrição";
            this.descricaoConsulta.Name = "descricaoConsulta";
            this.descricaoConsulta.ReadOnly = true;
            this.descricaoConsulta.Width = 185;
            // 
            // documentoConsulta
            // 
            this.documentoConsulta.DataPropertyName = "documento";
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            this.documentoConsulta.DefaultCellStyle = dataGridViewCellStyle4;
            this.documentoConsulta.HeaderText = "Documento";
            this.documentoConsulta.Name = "documentoConsulta";
            this.documentoConsulta.ReadOnly = true;
            this.documentoConsulta.Width = 85;
            // 
            // eventoDescricaoConsulta
            // 
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            this.eventoDescricaoConsulta.DefaultCellStyle = dataGridViewCellStyle5;
            this.eventoDescricaoConsulta.HeaderText = "Evento";
            this.eventoDescricaoConsulta.Name = "eventoDescricaoConsulta";
            this.eventoDescricaoConsulta.ReadOnly = true;
            this.eventoDescricaoConsulta.Width = 65;
            // 
            // valorConsulta
            // 
            this.valorConsulta.DataPropertyName = "valor";
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.Format = "C2";
            dataGridViewCellStyle6.NullValue = null;
            this.valorConsulta.DefaultCellStyle = dataGridViewCellStyle6;
            this.valorConsulta.HeaderText = "Valor";
            this.valorConsulta.Name = "valorConsulta";
            this.valorConsulta.ReadOnly = true;
            this.valorConsulta.Width = 70;
            // 
            // descricaoBancoConsulta
            // 
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            this.descricaoBancoConsulta.DefaultCellStyle = dataGridViewCellStyle7;
            this.descricaoBancoConsulta.HeaderText = "Banco";
            this.descricaoBancoConsulta.Name = "descricaoBancoConsulta";
            this.descricaoBancoConsulta.ReadOnly = true;
            this.descricaoBancoConsulta.Width = 150;
            // 
            // tipoRegistroConsulta
            // 
            this.tipoRegistroConsulta.DataPropertyName = "tp_registro";
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            this.tipoRegistroConsulta.DefaultCellStyle = dataGridViewCellStyle8;
            this.tipoRegistroConsulta.HeaderText = "Tipo Registro";
            this.tipoRegistroConsulta.Name = "tipoRegistroConsulta";
            this.tipoRegistroConsulta.ReadOnly = true;
            this.tipoRegistroConsulta.Width = 95;
            // 
            // forma_pgto
            // 
            this.forma_pgto.DataPropertyName = "forma_pagamento_descricao";
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            this.forma_pgto.DefaultCellStyle = dataGridViewCellStyle9;
            this.forma_pgto.HeaderText = "Forma Pagamento";
            this.forma_pgto.Name = "forma_pgto";
            this.forma_pgto.ReadOnly = true;
            this.forma_pgto.Width = 150;
            // 
            // nome_cc
            // 
            this.nome_cc.DataPropertyName = "nome_cc";
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            this.nome_cc.DefaultCellStyle = dataGridViewCellStyle10;
            this.nome_cc.HeaderText = "Centro de Custo";
            this.nome_cc.Name = "nome_cc";
            this.nome_cc.ReadOnly = true;
            this.nome_cc.Width = 110;
            // 
            // nome_sub_cc
            // 
            this.nome_sub_cc.DataPropertyName = "nome_sub_cc";
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            this.nome_sub_cc.DefaultCellStyle = dataGridViewCellStyle11;
            this.nome_sub_cc.HeaderText = "Sub. Centro de Custo";
            this.nome_sub_cc.Name = "nome_sub_cc";
            this.nome_sub_cc.ReadOnly = true;
            this.nome_sub_cc.Width = 135;
            // 
            // eventoConsulta
            // 
            this.eventoConsulta.DataPropertyName = "evento";
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            this.eventoConsulta.DefaultCellStyle = dataGridViewCellStyle12;
            this.eventoConsulta.HeaderText = "Evento_cod";
            this.eventoConsulta.Name = "eventoConsulta";
            this.eventoConsulta.ReadOnly = true;
            this.eventoConsulta.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.eventoConsulta.Visible = false;
            this.eventoConsulta.Width = 70;
            // 
            // seqBancoConsulta
            // 
            this.seqBancoConsulta.DataPropertyName = "fk_seq_banco";
            this.seqBancoConsulta.HeaderText = "fk_seq_banco";
            this.seqBancoConsulta.Name = "seqBancoConsulta";
            this.seqBancoConsulta.ReadOnly = true;
            this.seqBancoConsulta.Visible = false;
            // 
            // caixaConsulta
            // 
            this.caixaConsulta.DataPropertyName = "caixa";
            this.caixaConsulta.HeaderText = "caixa";
            this.caixaConsulta.Name = "caixaConsulta";
            this.caixaConsulta.ReadOnly = true;
            this.caixaConsulta.Visible = false;
            // 
            // seq_lancto
            // 
            this.seq_lancto.DataPropertyName = "seq_lancto";
            this.seq_lancto.HeaderText = "seq_lancto";
            this.seq_lancto.Name = "seq_lancto";
            this.seq_lancto.ReadOnly = true;
            this.seq_lancto.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Banco";
            // 
            // bancoConsultaComboBox
            // 
            this.bancoConsultaComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.bancoConsultaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bancoConsultaComboBox.FormattingEnabled = true;
            this.bancoConsultaComboBox.Location = new System.Drawing.Point(87, 69);
            this.bancoConsultaComboBox.Name = "bancoConsultaComboBox";
            this.bancoConsultaComboBox.Size = new System.Drawing.Size(246, 21);
            this.bancoConsultaComboBox.TabIndex = 50;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Empresa";
            // 
            // empresaConsultaComboBox
            // 
            this.empresaConsultaComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.empresaConsultaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.empresaConsultaComboBox.FormattingEnabled = true;
            this.empresaConsultaComboBox.Location = new System.Drawing.Point(87, 31);
            this.empresaConsultaComboBox.Name = "empresaConsultaComboBox";
            this.empresaConsultaComboBox.Size = new System.Drawing.Size(246, 21);
            this.empresaConsultaComboBox.TabIndex = 10;
            // 
            // lancamentoTabControl
            // 
            this.lancamentoTabControl.BackgroundImage = ResourceImages.ImgFundo;
            this.lancamentoTabControl.Controls.Add(this.btnTransferencia);
            this.lancamentoTabControl.Controls.Add(this.panel1);
            this.lancamentoTabControl.Controls.Add(this.salvarLancamentoButton);
            this.lancamentoTabControl.Controls.Add(this.limparLancamentoButton);
            this.lancamentoTabControl.Controls.Add(this.lancamentoDataGrid);
            this.lancamentoTabControl.Controls.Add(this.label2);
            this.lancamentoTabControl.Controls.Add(this.bancoLancamentoComboBox);
            this.lancamentoTabControl.Controls.Add(this.label1);
            this.lancamentoTabControl.Controls.Add(this.empresaLancamentoComboBox);
            this.lancamentoTabControl.Location = new System.Drawing.Point(4, 22);
            this.lancamentoTabControl.Name = "lancamentoTabControl";
            this.lancamentoTabControl.Padding = new System.Windows.Forms.Padding(3);
            this.lancamentoTabControl.Size = new System.Drawing.Size(869, 408);
            this.lancamentoTabControl.TabIndex = 1;
            this.lancamentoTabControl.Text = "Lançamento";
            this.lancamentoTabControl.UseVisualStyleBackColor = true;
            this.lancamentoTabControl.Click += new System.EventHandler(this.lancamentoTabControl_Click);
            // 
            // btnTransferencia
            // 
            this.btnTransferencia.BackColor = System.Drawing.SystemColors.Control;
            this.btnTransferencia.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTransferencia.Location = new System.Drawing.Point(405, 24);
            this.btnTransferencia.Name = "btnTransferencia";
            this.btnTransferencia.Size = new System.Drawing.Size(155, 28);
            this.btnTransferencia.TabIndex = 220;
            this.btnTransferencia.Text = "Transferência entre Bancos";
            this.btnTransferencia.UseVisualStyleBackColor = true;
            this.btnTransferencia.Click += new System.EventHandler(this.btnTransferencia_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.totalLancamentoTextBox);
            this.panel1.Location = new System.Drawing.Point(19, 352);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(266, 40);
            this.panel1.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Total Lançamentos";
            // 
            // totalLancamentoTextBox
            // 
            this.totalLancamentoTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.totalLancamentoTextBox.Enabled = false;
            this.totalLancamentoTextBox.Location = new System.Drawing.Point(122, 10);
            this.totalLancamentoTextBox.Name = "totalLancamentoTextBox";
            this.totalLancamentoTextBox.Size = new System.Drawing.Size(100, 20);
            this.totalLancamentoTextBox.TabIndex = 240;
            // 
            // salvarLancamentoButton
            // 
            this.salvarLancamentoButton.BackgroundImage = ResourceImages.Btn_Salvar;
            this.salvarLancamentoButton.Location = new System.Drawing.Point(644, 364);
            this.salvarLancamentoButton.Name = "salvarLancamentoButton";
            this.salvarLancamentoButton.Size = new System.Drawing.Size(100, 28);
            this.salvarLancamentoButton.TabIndex = 900;
            this.salvarLancamentoButton.UseVisualStyleBackColor = true;
            this.salvarLancamentoButton.Click += new System.EventHandler(this.salvarLancamentoButton_Click);
            // 
            // limparLancamentoButton
            // 
            this.limparLancamentoButton.BackgroundImage = ResourceImages.Btn_Limpar;
            this.limparLancamentoButton.Location = new System.Drawing.Point(750, 364);
            this.limparLancamentoButton.Name = "limparLancamentoButton";
            this.limparLancamentoButton.Size = new System.Drawing.Size(100, 28);
            this.limparLancamentoButton.TabIndex = 910;
            this.limparLancamentoButton.UseVisualStyleBackColor = true;
            this.limparLancamentoButton.Click += new System.EventHandler(this.limparLancamentoButton_Click);
            // 
            // lancamentoDataGrid
            // 
            this.lancamentoDataGrid.AllowUserToResizeRows = false;
            this.lancamentoDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lancamentoDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.excluir_lancto,
            this.dataEntradaLancamento,
            this.evendoLancamento,
            this.valorLancamento,
            this.documento,
            this.pesq_tipo_documento,
            this.descricaoLancamento,
            this.forma_pagamento,
            this.nome_cc_lancamento,
            this.pesq_cc,
            this.nome_sub_cc_lancamento,
            this.pesq_sub_cc,
            this.cod_documento,
            this.fk_cod_cc_lancamento,
            this.fk_sub_cod_cc_lancamento});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lancamentoDataGrid.DefaultCellStyle = dataGridViewCellStyle13;
            this.lancamentoDataGrid.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lancamentoDataGrid.Location = new System.Drawing.Point(19, 144);
            this.lancamentoDataGrid.MultiSelect = false;
            this.lancamentoDataGrid.Name = "lancamentoDataGrid";
            this.lancamentoDataGrid.Size = new System.Drawing.Size(831, 202);
            this.lancamentoDataGrid.StandardTab = true;
            this.lancamentoDataGrid.TabIndex = 230;
            this.lancamentoDataGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.lancamentoDataGrid_CellContentClick);
            this.lancamentoDataGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.lancamentoDataGrid_CellEndEdit);
            this.lancamentoDataGrid.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.lancamentoDataGrid_RowsAdded);
            this.lancamentoDataGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lancamentoDataGrid_KeyDown);
            // 
            // excluir_lancto
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.excluir_lancto.DefaultCellStyle = dataGridViewCellStyle14;
            this.excluir_lancto.HeaderText = "";
            this.excluir_lancto.Image = ResourceImages.Ico_Excluir;
            this.excluir_lancto.Name = "excluir_lancto";
            this.excluir_lancto.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.excluir_lancto.ToolTipText = "Excluir";
            this.excluir_lancto.Width = 25;
            // 
            // dataEntradaLancamento
            // 
            this.dataEntradaLancamento.DataPropertyName = "data_entrada";
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.Format = "d";
            this.dataEntradaLancamento.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataEntradaLancamento.HeaderText = "Data Entrada";
            this.dataEntradaLancamento.Mask = "00/00/0000";
            this.dataEntradaLancamento.Name = "dataEntradaLancamento";
            this.dataEntradaLancamento.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataEntradaLancamento.Width = 95;
            // 
            // evendoLancamento
            // 
            this.evendoLancamento.DataPropertyName = "evento";
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Black;
            this.evendoLancamento.DefaultCellStyle = dataGridViewCellStyle16;
            this.evendoLancamento.HeaderText = "Evento";
            this.evendoLancamento.Items.AddRange(new object[] {
            "Entrada",
            "Saída"});
            this.evendoLancamento.Name = "evendoLancamento";
            this.evendoLancamento.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.evendoLancamento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.evendoLancamento.Width = 90;
            // 
            // valorLancamento
            // 
            this.valorLancamento.DataPropertyName = "valor";
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.Format = "C2";
            dataGridViewCellStyle17.NullValue = null;
            this.valorLancamento.DefaultCellStyle = dataGridViewCellStyle17;
            this.valorLancamento.HeaderText = "Valor";
            this.valorLancamento.Name = "valorLancamento";
            this.valorLancamento.Width = 90;
            // 
            // documento
            // 
            this.documento.DataPropertyName = "documento";
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.Black;
            this.documento.DefaultCellStyle = dataGridViewCellStyle18;
            this.documento.HeaderText = "Documento";
            this.documento.Name = "documento";
            this.documento.ReadOnly = true;
            this.documento.Width = 125;
            // 
            // pesq_tipo_documento
            // 
            this.pesq_tipo_documento.HeaderText = "";
            this.pesq_tipo_documento.Image = ResourceImages.Ico_Pesquisar;
            this.pesq_tipo_documento.Name = "pesq_tipo_documento";
            this.pesq_tipo_documento.Width = 25;
            // 
            // descricaoLancamento
            // 
            this.descricaoLancamento.DataPropertyName = "dsc_lancamento";
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.Black;
            this.descricaoLancamento.DefaultCellStyle = dataGridViewCellStyle19;
            this.descricaoLancamento.HeaderText = "Descrição";
            this.descricaoLancamento.Name = "descricaoLancamento";
            this.descricaoLancamento.Width = 200;
            // 
            // forma_pagamento
            // 
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.Black;
            this.forma_pagamento.DefaultCellStyle = dataGridViewCellStyle20;
            this.forma_pagamento.HeaderText = "Forma Pagamento";
            this.forma_pagamento.Name = "forma_pagamento";
            this.forma_pagamento.Width = 150;
            // 
            // nome_cc_lancamento
            // 
            this.nome_cc_lancamento.DataPropertyName = "nome_cc";
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.Black;
            this.nome_cc_lancamento.DefaultCellStyle = dataGridViewCellStyle21;
            this.nome_cc_lancamento.HeaderText = "Centro de Custo";
            this.nome_cc_lancamento.Name = "nome_cc_lancamento";
            this.nome_cc_lancamento.ReadOnly = true;
            this.nome_cc_lancamento.Width = 110;
            // 
            // pesq_cc
            // 
            this.pesq_cc.HeaderText = "";
            this.pesq_cc.Image = ResourceImages.Ico_Pesquisar;
            this.pesq_cc.Name = "pesq_cc";
            this.pesq_cc.Width = 25;
            // 
            // nome_sub_cc_lancamento
            // 
            this.nome_sub_cc_lancamento.DataPropertyName = "nome_sub_cc";
            dataGridViewCellStyle22.ForeColor = System.Drawing.Color.Black;
            this.nome_sub_cc_lancamento.DefaultCellStyle = dataGridViewCellStyle22;
            this.nome_sub_cc_lancamento.HeaderText = "Sub. Centro de Custo";
            this.nome_sub_cc_lancamento.Name = "nome_sub_cc_lancamento";
            this.nome_sub_cc_lancamento.ReadOnly = true;
            this.nome_sub_cc_lancamento.Width = 135;
            // 
            // pesq_sub_cc
            // 
            this.pesq_sub_cc.HeaderText = "";
            this.pesq_sub_cc.Image = ResourceImages.Ico_Pesquisar;
            this.pesq_sub_cc.Name = "pesq_sub_cc";
            this.pesq_sub_cc.Width = 25;
            // 
            // cod_documento
            // 
            this.cod_documento.DataPropertyName = "cod_documento";
            this.cod_documento.HeaderText = "cod_documento";
            this.cod_documento.Name = "cod_documento";
            this.cod_documento.Visible = false;
            // 
            // fk_cod_cc_lancamento
            // 
            this.fk_cod_cc_lancamento.DataPropertyName = "fk_cod_cc";
            this.fk_cod_cc_lancamento.HeaderText = "fk_cod_cc";
            this.fk_cod_cc_lancamento.Name = "fk_cod_cc_lancamento";
            this.fk_cod_cc_lancamento.Visible = false;
            // 
            // fk_sub_cod_cc_lancamento
            // 
            this.fk_sub_cod_cc_lancamento.DataPropertyName = "fk_sub_cod_cc";
            this.fk_sub_cod_cc_lancamento.HeaderText = "fk_cod_sub_cc";
            this.fk_sub_cod_cc_lancamento.Name = "fk_sub_cod_cc_lancamento";
            this.fk_sub_cod_cc_lancamento.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Banco";
            // 
            // bancoLancamentoComboBox
            // 
            this.bancoLancamentoComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.bancoLancamentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bancoLancamentoComboBox.FormattingEnabled = true;
            this.bancoLancamentoComboBox.Location = new System.Drawing.Point(70, 69);
            this.bancoLancamentoComboBox.Name = "bancoLancamentoComboBox";
            this.bancoLancamentoComboBox.Size = new System.Drawing.Size(246, 21);
            this.bancoLancamentoComboBox.TabIndex = 210;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Empresa";
            // 
            // empresaLancamentoComboBox
            // 
            this.empresaLancamentoComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.empresaLancamentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.empresaLancamentoComboBox.FormattingEnabled = true;
            this.empresaLancamentoComboBox.Location = new System.Drawing.Point(70, 31);
            this.empresaLancamentoComboBox.Name = "empresaLancamentoComboBox";
            this.empresaLancamentoComboBox.Size = new System.Drawing.Size(246, 21);
            this.empresaLancamentoComboBox.TabIndex = 200;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.AliceBlue;
            this.label12.Location = new System.Drawing.Point(16, 109);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(61, 13);
            this.label12.TabIndex = 541;
            this.label12.Text = "Forma Pgto";
            // 
            // cboFormaPagamento
            // 
            this.cboFormaPagamento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboFormaPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFormaPagamento.FormattingEnabled = true;
            this.cboFormaPagamento.Location = new System.Drawing.Point(87, 106);
            this.cboFormaPagamento.Name = "cboFormaPagamento";
            this.cboFormaPagamento.Size = new System.Drawing.Size(246, 21);
            this.cboFormaPagamento.TabIndex = 542;
            // 
            // frmContaCorrente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(901, 492);
            this.Controls.Add(this.contaCorrenteTabPage);
            this.Controls.Add(this.sairButton);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmContaCorrente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Conta Corrente";
            this.Load += new System.EventHandler(this.frmContaCorrente_Load);
            this.contaCorrenteTabPage.ResumeLayout(false);
            this.consultaTabControl.ResumeLayout(false);
            this.consultaTabControl.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.totalConsultaPanel.ResumeLayout(false);
            this.totalConsultaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.consultaDataGrid)).EndInit();
            this.lancamentoTabControl.ResumeLayout(false);
            this.lancamentoTabControl.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lancamentoDataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button sairButton;
        private System.Windows.Forms.TabControl contaCorrenteTabPage;
        private System.Windows.Forms.TabPage consultaTabControl;
        private System.Windows.Forms.TabPage lancamentoTabControl;
        private System.Windows.Forms.ComboBox empresaLancamentoComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView lancamentoDataGrid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox bancoLancamentoComboBox;
        private System.Windows.Forms.Button salvarLancamentoButton;
        private System.Windows.Forms.Button limparLancamentoButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox totalLancamentoTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel totalConsultaPanel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox totalConsultaTextBox;
        private System.Windows.Forms.DataGridView consultaDataGrid;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox bancoConsultaComboBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox empresaConsultaComboBox;
        private System.Windows.Forms.Button pesquisarConsultaButton;
        private System.Windows.Forms.MaskedTextBox periodoDeConsultaTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox periodoAteConsultaTextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnPesqTipoDoc;
        private System.Windows.Forms.TextBox txtDscTipoDoc;
        private System.Windows.Forms.Button btnLimparFiltro;
        private System.Windows.Forms.TextBox txtValorFim;
        private System.Windows.Forms.TextBox txtValorIni;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnTransferencia;
        private System.Windows.Forms.DataGridViewImageColumn editar;
        private System.Windows.Forms.DataGridViewImageColumn excluir;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataEntradaConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn documentoConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn eventoDescricaoConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoBancoConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoRegistroConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn forma_pgto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_cc;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_sub_cc;
        private System.Windows.Forms.DataGridViewTextBoxColumn eventoConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn seqBancoConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn caixaConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn seq_lancto;
        private System.Windows.Forms.DataGridViewImageColumn excluir_lancto;
        private JThomas.Controls.DataGridViewMaskedTextColumn dataEntradaLancamento;
        private System.Windows.Forms.DataGridViewComboBoxColumn evendoLancamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorLancamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn documento;
        private System.Windows.Forms.DataGridViewImageColumn pesq_tipo_documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoLancamento;
        private System.Windows.Forms.DataGridViewComboBoxColumn forma_pagamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_cc_lancamento;
        private System.Windows.Forms.DataGridViewImageColumn pesq_cc;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_sub_cc_lancamento;
        private System.Windows.Forms.DataGridViewImageColumn pesq_sub_cc;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_cod_cc_lancamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_sub_cod_cc_lancamento;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cboFormaPagamento;
    }
}
