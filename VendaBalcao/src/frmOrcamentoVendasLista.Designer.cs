namespace VendaBalcao
{
    partial class frmOrcamentoVendasLista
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrcamentoVendasLista));
            this.txtDataCriacaoFim = new System.Windows.Forms.MaskedTextBox();
            this.txtDataCriacaoIni = new System.Windows.Forms.MaskedTextBox();
            this.dtgOrcamentoVendas = new System.Windows.Forms.DataGridView();
            this.cod_orcamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_criacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_fant_clie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total_orcamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_cc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_sub_cc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numr_ped_compra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.desc_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSelecionar = new System.Windows.Forms.DataGridViewButtonColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCodOrcamento = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.txtNumPedCompra = new System.Windows.Forms.TextBox();
            this.lblNumPedCompra = new System.Windows.Forms.Label();
            this.lblSubCentroCusto = new System.Windows.Forms.Label();
            this.lblCentroCusto = new System.Windows.Forms.Label();
            this.cmbCentroCusto = new System.Windows.Forms.ComboBox();
            this.cmbSubCentroCusto = new System.Windows.Forms.ComboBox();
            this.btnPesqCli = new System.Windows.Forms.Button();
            this.txtCnpjCpf = new System.Windows.Forms.MaskedTextBox();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.grpTipoRelatorio = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtgOrcamentoVendas)).BeginInit();
            this.grpTipoRelatorio.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtDataCriacaoFim
            // 
            this.txtDataCriacaoFim.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtDataCriacaoFim.Location = new System.Drawing.Point(212, 32);
            this.txtDataCriacaoFim.Mask = "00/00/0000";
            this.txtDataCriacaoFim.Name = "txtDataCriacaoFim";
            this.txtDataCriacaoFim.Size = new System.Drawing.Size(66, 20);
            this.txtDataCriacaoFim.TabIndex = 546;
            this.txtDataCriacaoFim.ValidatingType = typeof(System.DateTime);
            // 
            // txtDataCriacaoIni
            // 
            this.txtDataCriacaoIni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtDataCriacaoIni.Location = new System.Drawing.Point(121, 32);
            this.txtDataCriacaoIni.Mask = "00/00/0000";
            this.txtDataCriacaoIni.Name = "txtDataCriacaoIni";
            this.txtDataCriacaoIni.Size = new System.Drawing.Size(66, 20);
            this.txtDataCriacaoIni.TabIndex = 545;
            this.txtDataCriacaoIni.ValidatingType = typeof(System.DateTime);
            // 
            // dtgOrcamentoVendas
            // 
            this.dtgOrcamentoVendas.AllowUserToAddRows = false;
            this.dtgOrcamentoVendas.AllowUserToDeleteRows = false;
            this.dtgOrcamentoVendas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgOrcamentoVendas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cod_orcamento,
            this.dt_criacao,
            this.nome_fant_clie,
            this.total_orcamento,
            this.nome_cc,
            this.nome_sub_cc,
            this.numr_ped_compra,
            this.desc_status,
            this.btnSelecionar});
            this.dtgOrcamentoVendas.Location = new System.Drawing.Point(11, 141);
            this.dtgOrcamentoVendas.Name = "dtgOrcamentoVendas";
            this.dtgOrcamentoVendas.ReadOnly = true;
            this.dtgOrcamentoVendas.Size = new System.Drawing.Size(1102, 369);
            this.dtgOrcamentoVendas.TabIndex = 543;
            this.dtgOrcamentoVendas.Visible = false;
            this.dtgOrcamentoVendas.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgOrcamentoVendas_CellClick);
            // 
            // cod_orcamento
            // 
            this.cod_orcamento.DataPropertyName = "cod_orcamento";
            this.cod_orcamento.HeaderText = "Nº Orçamento";
            this.cod_orcamento.Name = "cod_orcamento";
            this.cod_orcamento.ReadOnly = true;
            this.cod_orcamento.Width = 80;
            // 
            // dt_criacao
            // 
            this.dt_criacao.DataPropertyName = "dt_criacao";
            this.dt_criacao.HeaderText = "Criado em";
            this.dt_criacao.Name = "dt_criacao";
            this.dt_criacao.ReadOnly = true;
            // 
            // nome_fant_clie
            // 
            this.nome_fant_clie.DataPropertyName = "nome_fant_clie";
            this.nome_fant_clie.HeaderText = "Cliente";
            this.nome_fant_clie.Name = "nome_fant_clie";
            this.nome_fant_clie.ReadOnly = true;
            this.nome_fant_clie.Width = 200;
            // 
            // total_orcamento
            // 
            this.total_orcamento.DataPropertyName = "total_orcamento";
            this.total_orcamento.HeaderText = "Total (R$)";
            this.total_orcamento.Name = "total_orcamento";
            this.total_orcamento.ReadOnly = true;
            this.total_orcamento.Width = 80;
            // 
            // nome_cc
            // 
            this.nome_cc.DataPropertyName = "nome_cc";
            this.nome_cc.HeaderText = "Centro Custo";
            this.nome_cc.Name = "nome_cc";
            this.nome_cc.ReadOnly = true;
            // 
            // nome_sub_cc
            // 
            this.nome_sub_cc.DataPropertyName = "nome_sub_cc";
            this.nome_sub_cc.HeaderText = "Sub Centro Custo";
            this.nome_sub_cc.Name = "nome_sub_cc";
            this.nome_sub_cc.ReadOnly = true;
            // 
            // numr_ped_compra
            // 
            this.numr_ped_compra.DataPropertyName = "numr_ped_compra";
            this.numr_ped_compra.HeaderText = "Nº Ped. Compra";
            this.numr_ped_compra.Name = "numr_ped_compra";
            this.numr_ped_compra.ReadOnly = true;
            this.numr_ped_compra.Width = 80;
            // 
            // desc_status
            // 
            this.desc_status.DataPropertyName = "desc_status";
            this.desc_status.HeaderText = "Status do Orçamento";
            this.desc_status.Name = "desc_status";
            this.desc_status.ReadOnly = true;
            this.desc_status.Width = 220;
            // 
            // btnSelecionar
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelecionar.DefaultCellStyle = dataGridViewCellStyle1;
            this.btnSelecionar.HeaderText = "";
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.ReadOnly = true;
            this.btnSelecionar.Text = "Selecionar";
            this.btnSelecionar.UseColumnTextForButtonValue = true;
            this.btnSelecionar.Width = 70;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.AliceBlue;
            this.label1.Location = new System.Drawing.Point(193, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 552;
            this.label1.Text = "a";
            // 
            // cboStatus
            // 
            this.cboStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Items.AddRange(new object[] {
            "...",
            "Cadastrado",
            "Encerrado",
            "Cancelado",
            "Aguardando Geração do Pedido de Vendas"});
            this.cboStatus.Location = new System.Drawing.Point(23, 80);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(216, 21);
            this.cboStatus.TabIndex = 547;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblStatus.Location = new System.Drawing.Point(20, 65);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(110, 13);
            this.lblStatus.TabIndex = 551;
            this.lblStatus.Text = "Status do Orçamento:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.AliceBlue;
            this.label4.Location = new System.Drawing.Point(118, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 550;
            this.label4.Text = "Criado em:";
            // 
            // txtCodOrcamento
            // 
            this.txtCodOrcamento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCodOrcamento.Location = new System.Drawing.Point(23, 32);
            this.txtCodOrcamento.Name = "txtCodOrcamento";
            this.txtCodOrcamento.Size = new System.Drawing.Size(79, 20);
            this.txtCodOrcamento.TabIndex = 544;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.AliceBlue;
            this.label3.Location = new System.Drawing.Point(20, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 549;
            this.label3.Text = "Nº Orçamento:";
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.BackgroundImage = ResourceImages.Btn_Pesquisar1;
            this.btnPesquisar.Location = new System.Drawing.Point(973, 36);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(90, 28);
            this.btnPesquisar.TabIndex = 548;
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // txtNumPedCompra
            // 
            this.txtNumPedCompra.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtNumPedCompra.Location = new System.Drawing.Point(304, 81);
            this.txtNumPedCompra.MaxLength = 12;
            this.txtNumPedCompra.Name = "txtNumPedCompra";
            this.txtNumPedCompra.Size = new System.Drawing.Size(92, 20);
            this.txtNumPedCompra.TabIndex = 1020;
            // 
            // lblNumPedCompra
            // 
            this.lblNumPedCompra.AutoSize = true;
            this.lblNumPedCompra.BackColor = System.Drawing.Color.Transparent;
            this.lblNumPedCompra.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumPedCompra.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblNumPedCompra.Location = new System.Drawing.Point(301, 65);
            this.lblNumPedCompra.Name = "lblNumPedCompra";
            this.lblNumPedCompra.Size = new System.Drawing.Size(94, 13);
            this.lblNumPedCompra.TabIndex = 1019;
            this.lblNumPedCompra.Text = "N° Pedido Compra";
            // 
            // lblSubCentroCusto
            // 
            this.lblSubCentroCusto.AutoSize = true;
            this.lblSubCentroCusto.BackColor = System.Drawing.Color.Transparent;
            this.lblSubCentroCusto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubCentroCusto.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblSubCentroCusto.Location = new System.Drawing.Point(587, 65);
            this.lblSubCentroCusto.Name = "lblSubCentroCusto";
            this.lblSubCentroCusto.Size = new System.Drawing.Size(105, 13);
            this.lblSubCentroCusto.TabIndex = 1018;
            this.lblSubCentroCusto.Text = "Sub Centro de Custo";
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.AutoSize = true;
            this.lblCentroCusto.BackColor = System.Drawing.Color.Transparent;
            this.lblCentroCusto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCentroCusto.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblCentroCusto.Location = new System.Drawing.Point(423, 65);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new System.Drawing.Size(83, 13);
            this.lblCentroCusto.TabIndex = 1017;
            this.lblCentroCusto.Text = "Centro de Custo";
            // 
            // cmbCentroCusto
            // 
            this.cmbCentroCusto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cmbCentroCusto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCentroCusto.FormattingEnabled = true;
            this.cmbCentroCusto.Location = new System.Drawing.Point(426, 80);
            this.cmbCentroCusto.Name = "cmbCentroCusto";
            this.cmbCentroCusto.Size = new System.Drawing.Size(146, 21);
            this.cmbCentroCusto.TabIndex = 1015;
            this.cmbCentroCusto.SelectedIndexChanged += new System.EventHandler(this.cmbCentroCusto_SelectedIndexChanged);
            // 
            // cmbSubCentroCusto
            // 
            this.cmbSubCentroCusto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cmbSubCentroCusto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubCentroCusto.FormattingEnabled = true;
            this.cmbSubCentroCusto.Location = new System.Drawing.Point(590, 80);
            this.cmbSubCentroCusto.Name = "cmbSubCentroCusto";
            this.cmbSubCentroCusto.Size = new System.Drawing.Size(140, 21);
            this.cmbSubCentroCusto.TabIndex = 1016;
            // 
            // btnPesqCli
            // 
            this.btnPesqCli.BackgroundImage = ResourceImages.Ico_Pesquisar;
            this.btnPesqCli.Location = new System.Drawing.Point(706, 29);
            this.btnPesqCli.Name = "btnPesqCli";
            this.btnPesqCli.Text = "...";
            this.btnPesqCli.Size = new System.Drawing.Size(28, 23);
            this.btnPesqCli.TabIndex = 1025;
            this.btnPesqCli.UseVisualStyleBackColor = true;
            this.btnPesqCli.Click += new System.EventHandler(this.btnPesqCli_Click);
            // 
            // txtCnpjCpf
            // 
            this.txtCnpjCpf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCnpjCpf.Location = new System.Drawing.Point(588, 32);
            this.txtCnpjCpf.Name = "txtCnpjCpf";
            this.txtCnpjCpf.Size = new System.Drawing.Size(112, 20);
            this.txtCnpjCpf.TabIndex = 1022;
            // 
            // txtCliente
            // 
            this.txtCliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCliente.Location = new System.Drawing.Point(304, 31);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(278, 20);
            this.txtCliente.TabIndex = 1021;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.AliceBlue;
            this.label2.Location = new System.Drawing.Point(585, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 1023;
            this.label2.Text = "CNPJ/CPF:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.AliceBlue;
            this.label24.Location = new System.Drawing.Point(301, 15);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(42, 13);
            this.label24.TabIndex = 1024;
            this.label24.Text = "Cliente:";
            // 
            // grpTipoRelatorio
            // 
            this.grpTipoRelatorio.BackColor = System.Drawing.Color.Transparent;
            this.grpTipoRelatorio.Controls.Add(this.label3);
            this.grpTipoRelatorio.Controls.Add(this.txtNumPedCompra);
            this.grpTipoRelatorio.Controls.Add(this.cboStatus);
            this.grpTipoRelatorio.Controls.Add(this.btnPesqCli);
            this.grpTipoRelatorio.Controls.Add(this.lblStatus);
            this.grpTipoRelatorio.Controls.Add(this.lblNumPedCompra);
            this.grpTipoRelatorio.Controls.Add(this.txtCodOrcamento);
            this.grpTipoRelatorio.Controls.Add(this.lblSubCentroCusto);
            this.grpTipoRelatorio.Controls.Add(this.txtCnpjCpf);
            this.grpTipoRelatorio.Controls.Add(this.lblCentroCusto);
            this.grpTipoRelatorio.Controls.Add(this.cmbCentroCusto);
            this.grpTipoRelatorio.Controls.Add(this.label4);
            this.grpTipoRelatorio.Controls.Add(this.cmbSubCentroCusto);
            this.grpTipoRelatorio.Controls.Add(this.txtCliente);
            this.grpTipoRelatorio.Controls.Add(this.label1);
            this.grpTipoRelatorio.Controls.Add(this.label2);
            this.grpTipoRelatorio.Controls.Add(this.txtDataCriacaoIni);
            this.grpTipoRelatorio.Controls.Add(this.label24);
            this.grpTipoRelatorio.Controls.Add(this.btnPesquisar);
            this.grpTipoRelatorio.Controls.Add(this.txtDataCriacaoFim);
            this.grpTipoRelatorio.ForeColor = System.Drawing.Color.White;
            this.grpTipoRelatorio.Location = new System.Drawing.Point(13, 12);
            this.grpTipoRelatorio.Name = "grpTipoRelatorio";
            this.grpTipoRelatorio.Size = new System.Drawing.Size(1100, 111);
            this.grpTipoRelatorio.TabIndex = 1026;
            this.grpTipoRelatorio.TabStop = false;
            // 
            // frmOrcamentoVendasLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(1126, 522);
            this.Controls.Add(this.grpTipoRelatorio);
            this.Controls.Add(this.dtgOrcamentoVendas);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmOrcamentoVendasLista";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta de Orçamento de Vendas";
            this.Load += new System.EventHandler(this.frmOrcamentoVendasLista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgOrcamentoVendas)).EndInit();
            this.grpTipoRelatorio.ResumeLayout(false);
            this.grpTipoRelatorio.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MaskedTextBox txtDataCriacaoFim;
        private System.Windows.Forms.MaskedTextBox txtDataCriacaoIni;
        private System.Windows.Forms.DataGridView dtgOrcamentoVendas;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtCodOrcamento;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.TextBox txtNumPedCompra;
        private System.Windows.Forms.Label lblNumPedCompra;
        private System.Windows.Forms.Label lblSubCentroCusto;
        private System.Windows.Forms.Label lblCentroCusto;
        private System.Windows.Forms.ComboBox cmbCentroCusto;
        private System.Windows.Forms.ComboBox cmbSubCentroCusto;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_orcamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_criacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_fant_clie;
        private System.Windows.Forms.DataGridViewTextBoxColumn total_orcamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_cc;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_sub_cc;
        private System.Windows.Forms.DataGridViewTextBoxColumn numr_ped_compra;
        private System.Windows.Forms.DataGridViewTextBoxColumn desc_status;
        private System.Windows.Forms.DataGridViewButtonColumn btnSelecionar;
        private System.Windows.Forms.Button btnPesqCli;
        private System.Windows.Forms.MaskedTextBox txtCnpjCpf;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox grpTipoRelatorio;
    }
}
