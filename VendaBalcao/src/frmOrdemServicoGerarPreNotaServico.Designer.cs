namespace VendaBalcao
{
    partial class frmOrdemServicoGerarPreNotaServico : System.Windows.Forms.Form
    {
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
        }
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrdemServicoGerarPreNotaServico));
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnGerarPreNotaServ = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.btnClieConsulta = new System.Windows.Forms.Button();
            this.txtNomeFantClie = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnPesquisarServico = new System.Windows.Forms.Button();
            this.txtDescServico = new System.Windows.Forms.TextBox();
            this.txtCodServico = new System.Windows.Forms.TextBox();
            this.lblServico = new System.Windows.Forms.Label();
            this.dtgOrdemItensServico = new System.Windows.Forms.DataGridView();
            this.btnSair = new System.Windows.Forms.Button();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.txtCodOrdServ = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.cboServico = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grpCapaPreNota = new System.Windows.Forms.GroupBox();
            this.cboCondPagto = new System.Windows.Forms.ComboBox();
            this.lblCondPagto = new System.Windows.Forms.Label();
            this.fk_id_ord_serv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_fant_clie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cod_servico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.desc_servico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtde_disponivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gerar_pre_nota = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.fk_cod_clie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_item_ord_serv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_id_servico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_orcamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_garantia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sit_tribut_pis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sit_tribut_cofins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.perc_pis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.perc_cofins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.perc_iss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.perc_pis_ret = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.perc_cofins_ret = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.perc_csll_ret = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.perc_irpj_ret = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.perc_iss_ret = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.perc_inss_ret = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.defeito_encontrado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.servico_executado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.desc_comp_serv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vlr_deducao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deduzir_prod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtgOrdemItensServico)).BeginInit();
            this.grpCapaPreNota.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGerarPreNotaServ
            // 
            this.btnGerarPreNotaServ.Location = new System.Drawing.Point(865, 461);
            this.btnGerarPreNotaServ.Name = "btnGerarPreNotaServ";
            this.btnGerarPreNotaServ.Size = new System.Drawing.Size(132, 28);
            this.btnGerarPreNotaServ.TabIndex = 130;
            this.btnGerarPreNotaServ.Text = "Gerar Recibo";
            this.btnGerarPreNotaServ.UseVisualStyleBackColor = true;
            this.btnGerarPreNotaServ.Click += new System.EventHandler(this.btnGerarPreNotaServ_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.AliceBlue;
            this.label3.Location = new System.Drawing.Point(83, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(143, 13);
            this.label3.TabIndex = 1035;
            this.label3.Text = "Status da Ordem de Serviço:";
            // 
            // cboStatus
            // 
            this.cboStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboStatus.Enabled = false;
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Items.AddRange(new object[] {
            "Aberto"});
            this.cboStatus.Location = new System.Drawing.Point(86, 60);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(245, 21);
            this.cboStatus.TabIndex = 20;
            // 
            // btnClieConsulta
            // 
            this.btnClieConsulta.BackgroundImage = global::VendaBalcao.ResourceImages.Ico_Pesquisar;
            this.btnClieConsulta.Location = new System.Drawing.Point(661, 101);
            this.btnClieConsulta.Name = "btnClieConsulta";
            this.btnClieConsulta.Size = new System.Drawing.Size(26, 26);
            this.btnClieConsulta.TabIndex = 70;
            this.btnClieConsulta.UseVisualStyleBackColor = true;
            this.btnClieConsulta.Click += new System.EventHandler(this.btnClieConsulta_Click);
            // 
            // txtNomeFantClie
            // 
            this.txtNomeFantClie.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtNomeFantClie.Enabled = false;
            this.txtNomeFantClie.Location = new System.Drawing.Point(358, 105);
            this.txtNomeFantClie.Name = "txtNomeFantClie";
            this.txtNomeFantClie.Size = new System.Drawing.Size(302, 20);
            this.txtNomeFantClie.TabIndex = 60;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.AliceBlue;
            this.label2.Location = new System.Drawing.Point(355, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 1032;
            this.label2.Text = "Cliente:";
            // 
            // btnPesquisarServico
            // 
            this.btnPesquisarServico.BackgroundImage = global::VendaBalcao.ResourceImages.Ico_Pesquisar;
            this.btnPesquisarServico.Location = new System.Drawing.Point(305, 101);
            this.btnPesquisarServico.Name = "btnPesquisarServico";
            this.btnPesquisarServico.Size = new System.Drawing.Size(26, 26);
            this.btnPesquisarServico.TabIndex = 50;
            this.btnPesquisarServico.UseVisualStyleBackColor = true;
            this.btnPesquisarServico.Click += new System.EventHandler(this.btnPesquisarServico_Click);
            // 
            // txtDescServico
            // 
            this.txtDescServico.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtDescServico.Enabled = false;
            this.txtDescServico.Location = new System.Drawing.Point(86, 105);
            this.txtDescServico.Name = "txtDescServico";
            this.txtDescServico.Size = new System.Drawing.Size(218, 20);
            this.txtDescServico.TabIndex = 40;
            // 
            // txtCodServico
            // 
            this.txtCodServico.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCodServico.Enabled = false;
            this.txtCodServico.Location = new System.Drawing.Point(12, 105);
            this.txtCodServico.Name = "txtCodServico";
            this.txtCodServico.Size = new System.Drawing.Size(71, 20);
            this.txtCodServico.TabIndex = 30;
            // 
            // lblServico
            // 
            this.lblServico.AutoSize = true;
            this.lblServico.BackColor = System.Drawing.Color.Transparent;
            this.lblServico.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblServico.Location = new System.Drawing.Point(9, 89);
            this.lblServico.Name = "lblServico";
            this.lblServico.Size = new System.Drawing.Size(46, 13);
            this.lblServico.TabIndex = 1028;
            this.lblServico.Text = "Serviço:";
            // 
            // dtgOrdemItensServico
            // 
            this.dtgOrdemItensServico.AllowUserToAddRows = false;
            this.dtgOrdemItensServico.AllowUserToDeleteRows = false;
            DataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgOrdemItensServico.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle1;
            this.dtgOrdemItensServico.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgOrdemItensServico.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fk_id_ord_serv,
            this.nome_fant_clie,
            this.cod_servico,
            this.desc_servico,
            this.qtde,
            this.qtde_disponivel,
            this.unitario,
            this.gerar_pre_nota,
            this.fk_cod_clie,
            this.fk_item_ord_serv,
            this.fk_id_servico,
            this.dt_orcamento,
            this.dt_garantia,
            this.sit_tribut_pis,
            this.sit_tribut_cofins,
            this.perc_pis,
            this.perc_cofins,
            this.perc_iss,
            this.perc_pis_ret,
            this.perc_cofins_ret,
            this.perc_csll_ret,
            this.perc_irpj_ret,
            this.perc_iss_ret,
            this.perc_inss_ret,
            this.defeito_encontrado,
            this.servico_executado,
            this.desc_comp_serv,
            this.vlr_deducao,
            this.deduzir_prod});
            DataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgOrdemItensServico.DefaultCellStyle = DataGridViewCellStyle2;
            this.dtgOrdemItensServico.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dtgOrdemItensServico.Location = new System.Drawing.Point(8, 186);
            this.dtgOrdemItensServico.Name = "dtgOrdemItensServico";
            DataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgOrdemItensServico.RowHeadersDefaultCellStyle = DataGridViewCellStyle3;
            this.dtgOrdemItensServico.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgOrdemItensServico.Size = new System.Drawing.Size(990, 238);
            this.dtgOrdemItensServico.TabIndex = 900;
            this.dtgOrdemItensServico.Visible = false;
            this.dtgOrdemItensServico.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgOrdemItensServico_CellEndEdit);
            this.dtgOrdemItensServico.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtgOrdemItensServico_DataBindingComplete);
            // 
            // btnSair
            // 
            this.btnSair.BackColor = System.Drawing.Color.White;
            this.btnSair.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSair.BackgroundImage")));
            this.btnSair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Location = new System.Drawing.Point(898, 6);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(100, 28);
            this.btnSair.TabIndex = 900;
            this.btnSair.UseVisualStyleBackColor = false;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.BackColor = System.Drawing.Color.White;
            this.btnPesquisar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPesquisar.BackgroundImage")));
            this.btnPesquisar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisar.Location = new System.Drawing.Point(730, 100);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(100, 28);
            this.btnPesquisar.TabIndex = 80;
            this.btnPesquisar.UseVisualStyleBackColor = false;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // txtCodOrdServ
            // 
            this.txtCodOrdServ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCodOrdServ.Location = new System.Drawing.Point(12, 60);
            this.txtCodOrdServ.Name = "txtCodOrdServ";
            this.txtCodOrdServ.Size = new System.Drawing.Size(71, 20);
            this.txtCodOrdServ.TabIndex = 10;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.AliceBlue;
            this.label14.Location = new System.Drawing.Point(9, 44);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(40, 13);
            this.label14.TabIndex = 1024;
            this.label14.Text = "Nº OS:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.AliceBlue;
            this.label10.Location = new System.Drawing.Point(8, 159);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(186, 24);
            this.label10.TabIndex = 1023;
            this.label10.Text = "Resultado do Filtro";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.AliceBlue;
            this.label12.Location = new System.Drawing.Point(8, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(57, 24);
            this.label12.TabIndex = 1022;
            this.label12.Text = "Filtro";
            // 
            // GroupBox1
            // 
            this.GroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox1.Location = new System.Drawing.Point(-2, 137);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(1000, 10);
            this.GroupBox1.TabIndex = 1021;
            this.GroupBox1.TabStop = false;
            // 
            // cboServico
            // 
            this.cboServico.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboServico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboServico.FormattingEnabled = true;
            this.cboServico.Location = new System.Drawing.Point(11, 31);
            this.cboServico.Name = "cboServico";
            this.cboServico.Size = new System.Drawing.Size(309, 21);
            this.cboServico.TabIndex = 110;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.AliceBlue;
            this.label1.Location = new System.Drawing.Point(8, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 1040;
            this.label1.Text = "Serviço:";
            // 
            // grpCapaPreNota
            // 
            this.grpCapaPreNota.BackColor = System.Drawing.Color.Transparent;
            this.grpCapaPreNota.Controls.Add(this.cboCondPagto);
            this.grpCapaPreNota.Controls.Add(this.label1);
            this.grpCapaPreNota.Controls.Add(this.lblCondPagto);
            this.grpCapaPreNota.Controls.Add(this.cboServico);
            this.grpCapaPreNota.ForeColor = System.Drawing.Color.White;
            this.grpCapaPreNota.Location = new System.Drawing.Point(372, 430);
            this.grpCapaPreNota.Name = "grpCapaPreNota";
            this.grpCapaPreNota.Size = new System.Drawing.Size(483, 59);
            this.grpCapaPreNota.TabIndex = 100;
            this.grpCapaPreNota.TabStop = false;
            this.grpCapaPreNota.Text = "Capa Recibo";
            // 
            // cboCondPagto
            // 
            this.cboCondPagto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboCondPagto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCondPagto.FormattingEnabled = true;
            this.cboCondPagto.Location = new System.Drawing.Point(338, 31);
            this.cboCondPagto.Name = "cboCondPagto";
            this.cboCondPagto.Size = new System.Drawing.Size(132, 21);
            this.cboCondPagto.TabIndex = 120;
            // 
            // lblCondPagto
            // 
            this.lblCondPagto.AutoSize = true;
            this.lblCondPagto.BackColor = System.Drawing.Color.Transparent;
            this.lblCondPagto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCondPagto.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblCondPagto.Location = new System.Drawing.Point(335, 16);
            this.lblCondPagto.Name = "lblCondPagto";
            this.lblCondPagto.Size = new System.Drawing.Size(127, 13);
            this.lblCondPagto.TabIndex = 1043;
            this.lblCondPagto.Text = "Condição de Pagamento:";
            // 
            // fk_id_ord_serv
            // 
            this.fk_id_ord_serv.DataPropertyName = "fk_id_ord_serv";
            this.fk_id_ord_serv.Frozen = true;
            this.fk_id_ord_serv.HeaderText = "OS";
            this.fk_id_ord_serv.Name = "fk_id_ord_serv";
            this.fk_id_ord_serv.ReadOnly = true;
            this.fk_id_ord_serv.Width = 50;
            // 
            // nome_fant_clie
            // 
            this.nome_fant_clie.DataPropertyName = "nome_fant_clie";
            this.nome_fant_clie.Frozen = true;
            this.nome_fant_clie.HeaderText = "Cliente";
            this.nome_fant_clie.Name = "nome_fant_clie";
            this.nome_fant_clie.ReadOnly = true;
            this.nome_fant_clie.Width = 200;
            // 
            // cod_servico
            // 
            this.cod_servico.DataPropertyName = "cod_servico";
            this.cod_servico.Frozen = true;
            this.cod_servico.HeaderText = "Código";
            this.cod_servico.Name = "cod_servico";
            this.cod_servico.ReadOnly = true;
            this.cod_servico.Width = 70;
            // 
            // desc_servico
            // 
            this.desc_servico.DataPropertyName = "desc_servico";
            this.desc_servico.Frozen = true;
            this.desc_servico.HeaderText = "Serviço";
            this.desc_servico.Name = "desc_servico";
            this.desc_servico.ReadOnly = true;
            this.desc_servico.Width = 250;
            // 
            // qtde
            // 
            this.qtde.DataPropertyName = "qtde";
            DataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle4.Format = "N3";
            this.qtde.DefaultCellStyle = DataGridViewCellStyle4;
            this.qtde.Frozen = true;
            this.qtde.HeaderText = "Qtde OS";
            this.qtde.Name = "qtde";
            this.qtde.ReadOnly = true;
            this.qtde.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.qtde.Width = 75;
            // 
            // qtde_disponivel
            // 
            this.qtde_disponivel.DataPropertyName = "qtde_disponivel";
            DataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle5.Format = "N3";
            this.qtde_disponivel.DefaultCellStyle = DataGridViewCellStyle5;
            this.qtde_disponivel.Frozen = true;
            this.qtde_disponivel.HeaderText = "Qtde Pre Nota";
            this.qtde_disponivel.Name = "qtde_disponivel";
            this.qtde_disponivel.Width = 75;
            // 
            // unitario
            // 
            this.unitario.DataPropertyName = "unitario";
            DataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle6.Format = "N3";
            DataGridViewCellStyle6.NullValue = null;
            this.unitario.DefaultCellStyle = DataGridViewCellStyle6;
            this.unitario.Frozen = true;
            this.unitario.HeaderText = "Unitário (R$)";
            this.unitario.Name = "unitario";
            // 
            // gerar_pre_nota
            // 
            this.gerar_pre_nota.FalseValue = "N";
            this.gerar_pre_nota.Frozen = true;
            this.gerar_pre_nota.HeaderText = "Gerar Recibo";
            this.gerar_pre_nota.IndeterminateValue = "N";
            this.gerar_pre_nota.Name = "gerar_pre_nota";
            this.gerar_pre_nota.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gerar_pre_nota.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gerar_pre_nota.TrueValue = "S";
            this.gerar_pre_nota.Width = 80;
            // 
            // fk_cod_clie
            // 
            this.fk_cod_clie.DataPropertyName = "fk_cod_clie";
            this.fk_cod_clie.Frozen = true;
            this.fk_cod_clie.HeaderText = "fk_cod_clie";
            this.fk_cod_clie.Name = "fk_cod_clie";
            this.fk_cod_clie.Visible = false;
            // 
            // fk_item_ord_serv
            // 
            this.fk_item_ord_serv.DataPropertyName = "item";
            this.fk_item_ord_serv.Frozen = true;
            this.fk_item_ord_serv.HeaderText = "fk_item_ord_serv";
            this.fk_item_ord_serv.Name = "fk_item_ord_serv";
            this.fk_item_ord_serv.Visible = false;
            // 
            // fk_id_servico
            // 
            this.fk_id_servico.DataPropertyName = "fk_id_servico";
            this.fk_id_servico.Frozen = true;
            this.fk_id_servico.HeaderText = "fk_id_servico";
            this.fk_id_servico.Name = "fk_id_servico";
            this.fk_id_servico.Visible = false;
            // 
            // dt_orcamento
            // 
            this.dt_orcamento.DataPropertyName = "dt_orcamento";
            this.dt_orcamento.Frozen = true;
            this.dt_orcamento.HeaderText = "dt_orcamento";
            this.dt_orcamento.Name = "dt_orcamento";
            this.dt_orcamento.Visible = false;
            // 
            // dt_garantia
            // 
            this.dt_garantia.DataPropertyName = "dt_garantia";
            this.dt_garantia.Frozen = true;
            this.dt_garantia.HeaderText = "dt_garantia";
            this.dt_garantia.Name = "dt_garantia";
            this.dt_garantia.Visible = false;
            // 
            // sit_tribut_pis
            // 
            this.sit_tribut_pis.DataPropertyName = "sit_tribut_pis";
            this.sit_tribut_pis.Frozen = true;
            this.sit_tribut_pis.HeaderText = "sit_tribut_pis";
            this.sit_tribut_pis.Name = "sit_tribut_pis";
            this.sit_tribut_pis.Visible = false;
            // 
            // sit_tribut_cofins
            // 
            this.sit_tribut_cofins.DataPropertyName = "sit_tribut_cofins";
            this.sit_tribut_cofins.Frozen = true;
            this.sit_tribut_cofins.HeaderText = "sit_tribut_cofins";
            this.sit_tribut_cofins.Name = "sit_tribut_cofins";
            this.sit_tribut_cofins.Visible = false;
            // 
            // perc_pis
            // 
            this.perc_pis.DataPropertyName = "perc_pis";
            this.perc_pis.Frozen = true;
            this.perc_pis.HeaderText = "perc_pis";
            this.perc_pis.Name = "perc_pis";
            this.perc_pis.Visible = false;
            // 
            // perc_cofins
            // 
            this.perc_cofins.DataPropertyName = "perc_cofins";
            this.perc_cofins.Frozen = true;
            this.perc_cofins.HeaderText = "perc_cofins";
            this.perc_cofins.Name = "perc_cofins";
            this.perc_cofins.Visible = false;
            // 
            // perc_iss
            // 
            this.perc_iss.DataPropertyName = "perc_iss";
            this.perc_iss.Frozen = true;
            this.perc_iss.HeaderText = "perc_iss";
            this.perc_iss.Name = "perc_iss";
            this.perc_iss.Visible = false;
            // 
            // perc_pis_ret
            // 
            this.perc_pis_ret.DataPropertyName = "perc_pis_ret";
            this.perc_pis_ret.Frozen = true;
            this.perc_pis_ret.HeaderText = "perc_pis_ret";
            this.perc_pis_ret.Name = "perc_pis_ret";
            this.perc_pis_ret.Visible = false;
            // 
            // perc_cofins_ret
            // 
            this.perc_cofins_ret.DataPropertyName = "perc_cofins_ret";
            this.perc_cofins_ret.Frozen = true;
            this.perc_cofins_ret.HeaderText = "perc_cofins_ret";
            this.perc_cofins_ret.Name = "perc_cofins_ret";
            this.perc_cofins_ret.Visible = false;
            // 
            // perc_csll_ret
            // 
            this.perc_csll_ret.DataPropertyName = "perc_csll_ret";
            this.perc_csll_ret.Frozen = true;
            this.perc_csll_ret.HeaderText = "perc_csll_ret";
            this.perc_csll_ret.Name = "perc_csll_ret";
            this.perc_csll_ret.Visible = false;
            // 
            // perc_irpj_ret
            // 
            this.perc_irpj_ret.DataPropertyName = "perc_irpj_ret";
            this.perc_irpj_ret.Frozen = true;
            this.perc_irpj_ret.HeaderText = "perc_irpj_ret";
            this.perc_irpj_ret.Name = "perc_irpj_ret";
            this.perc_irpj_ret.Visible = false;
            // 
            // perc_iss_ret
            // 
            this.perc_iss_ret.DataPropertyName = "perc_iss_ret";
            this.perc_iss_ret.Frozen = true;
            this.perc_iss_ret.HeaderText = "perc_iss_ret";
            this.perc_iss_ret.Name = "perc_iss_ret";
            this.perc_iss_ret.Visible = false;
            // 
            // perc_inss_ret
            // 
            this.perc_inss_ret.DataPropertyName = "perc_inss_ret";
            this.perc_inss_ret.Frozen = true;
            this.perc_inss_ret.HeaderText = "perc_inss_ret";
            this.perc_inss_ret.Name = "perc_inss_ret";
            this.perc_inss_ret.Visible = false;
            // 
            // defeito_encontrado
            // 
            this.defeito_encontrado.DataPropertyName = "defeito_encontrado";
            this.defeito_encontrado.Frozen = true;
            this.defeito_encontrado.HeaderText = "defeito_encontrado";
            this.defeito_encontrado.Name = "defeito_encontrado";
            this.defeito_encontrado.Visible = false;
            // 
            // servico_executado
            // 
            this.servico_executado.DataPropertyName = "servico_executado";
            this.servico_executado.HeaderText = "servico_executado";
            this.servico_executado.Name = "servico_executado";
            this.servico_executado.Visible = false;
            // 
            // desc_comp_serv
            // 
            this.desc_comp_serv.DataPropertyName = "desc_completa_servico";
            this.desc_comp_serv.HeaderText = "desc_comp_serv";
            this.desc_comp_serv.Name = "desc_comp_serv";
            this.desc_comp_serv.Visible = false;
            // 
            // vlr_deducao
            // 
            this.vlr_deducao.DataPropertyName = "vlr_deducao";
            this.vlr_deducao.HeaderText = "Vlr Dedução";
            this.vlr_deducao.Name = "vlr_deducao";
            this.vlr_deducao.Visible = false;
            // 
            // deduzir_prod
            // 
            this.deduzir_prod.DataPropertyName = "deduzir_prod";
            this.deduzir_prod.HeaderText = "Deduzir Produto";
            this.deduzir_prod.Name = "deduzir_prod";
            this.deduzir_prod.Visible = false;
            // 
            // frmOrdemServicoGerarPreNotaServico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::VendaBalcao.ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(1009, 500);
            this.Controls.Add(this.grpCapaPreNota);
            this.Controls.Add(this.btnGerarPreNotaServ);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboStatus);
            this.Controls.Add(this.btnClieConsulta);
            this.Controls.Add(this.txtNomeFantClie);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnPesquisarServico);
            this.Controls.Add(this.txtDescServico);
            this.Controls.Add(this.txtCodServico);
            this.Controls.Add(this.lblServico);
            this.Controls.Add(this.dtgOrdemItensServico);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.txtCodOrdServ);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.GroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmOrdemServicoGerarPreNotaServico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gerar Recibo de Serviço";
            this.Load += new System.EventHandler(this.frmOrcamentoVendasGerarPedido_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgOrdemItensServico)).EndInit();
            this.grpCapaPreNota.ResumeLayout(false);
            this.grpCapaPreNota.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.Button btnGerarPreNotaServ;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboStatus;
        private System.Windows.Forms.Button btnClieConsulta;
        private System.Windows.Forms.TextBox txtNomeFantClie;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnPesquisarServico;
        private System.Windows.Forms.TextBox txtDescServico;
        private System.Windows.Forms.TextBox txtCodServico;
        private System.Windows.Forms.Label lblServico;
        private System.Windows.Forms.DataGridView dtgOrdemItensServico;
        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.TextBox txtCodOrdServ;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        internal System.Windows.Forms.GroupBox GroupBox1;
        private System.Windows.Forms.ComboBox cboServico;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grpCapaPreNota;
        private System.Windows.Forms.ComboBox cboCondPagto;
        private System.Windows.Forms.Label lblCondPagto;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_id_ord_serv;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_fant_clie;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_servico;
        private System.Windows.Forms.DataGridViewTextBoxColumn desc_servico;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtde;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtde_disponivel;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitario;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gerar_pre_nota;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_cod_clie;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_item_ord_serv;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_id_servico;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_orcamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_garantia;
        private System.Windows.Forms.DataGridViewTextBoxColumn sit_tribut_pis;
        private System.Windows.Forms.DataGridViewTextBoxColumn sit_tribut_cofins;
        private System.Windows.Forms.DataGridViewTextBoxColumn perc_pis;
        private System.Windows.Forms.DataGridViewTextBoxColumn perc_cofins;
        private System.Windows.Forms.DataGridViewTextBoxColumn perc_iss;
        private System.Windows.Forms.DataGridViewTextBoxColumn perc_pis_ret;
        private System.Windows.Forms.DataGridViewTextBoxColumn perc_cofins_ret;
        private System.Windows.Forms.DataGridViewTextBoxColumn perc_csll_ret;
        private System.Windows.Forms.DataGridViewTextBoxColumn perc_irpj_ret;
        private System.Windows.Forms.DataGridViewTextBoxColumn perc_iss_ret;
        private System.Windows.Forms.DataGridViewTextBoxColumn perc_inss_ret;
        private System.Windows.Forms.DataGridViewTextBoxColumn defeito_encontrado;
        private System.Windows.Forms.DataGridViewTextBoxColumn servico_executado;
        private System.Windows.Forms.DataGridViewTextBoxColumn desc_comp_serv;
        private System.Windows.Forms.DataGridViewTextBoxColumn vlr_deducao;
        private System.Windows.Forms.DataGridViewTextBoxColumn deduzir_prod;
    }
}
