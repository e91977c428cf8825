namespace VendaBalcao
{
	partial class frmContaCorrenteTransferencia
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContaCorrenteTransferencia));
			this.lblData = new System.Windows.Forms.Label();
			this.dtpData = new System.Windows.Forms.DateTimePicker();
			this.lblValor = new System.Windows.Forms.Label();
			this.txtValor = new System.Windows.Forms.TextBox();
			this.grpIni = new System.Windows.Forms.GroupBox();
			this.lblSubCentroCusto = new System.Windows.Forms.Label();
			this.cboSubCentroCustoIni = new System.Windows.Forms.ComboBox();
			this.lblCentroCusto = new System.Windows.Forms.Label();
			this.cboCentroCustoIni = new System.Windows.Forms.ComboBox();
			this.btnPesqDocIni = new System.Windows.Forms.Button();
			this.txtDescTipoDocIni = new System.Windows.Forms.TextBox();
			this.lblDocumentoIni = new System.Windows.Forms.Label();
			this.cboEventoIni = new System.Windows.Forms.ComboBox();
			this.lblEventoIni = new System.Windows.Forms.Label();
			this.cboEmpresaIni = new System.Windows.Forms.ComboBox();
			this.lblEmpresaIni = new System.Windows.Forms.Label();
			this.cboBancoIni = new System.Windows.Forms.ComboBox();
			this.lblBancoIni = new System.Windows.Forms.Label();
			this.grpFim = new System.Windows.Forms.GroupBox();
			this.cboEventoFim = new System.Windows.Forms.ComboBox();
			this.lblEventoFim = new System.Windows.Forms.Label();
			this.lblSubCentroCustoFim = new System.Windows.Forms.Label();
			this.cboSubCentroCustoFim = new System.Windows.Forms.ComboBox();
			this.lblCentroCustoFim = new System.Windows.Forms.Label();
			this.cboCentroCustoFim = new System.Windows.Forms.ComboBox();
			this.btnPesqDocFim = new System.Windows.Forms.Button();
			this.txtDescTipoDocFim = new System.Windows.Forms.TextBox();
			this.lblDocFim = new System.Windows.Forms.Label();
			this.cboEmpresaFim = new System.Windows.Forms.ComboBox();
			this.lblEmpresaFim = new System.Windows.Forms.Label();
			this.cboBancoFim = new System.Windows.Forms.ComboBox();
			this.lblBancoFim = new System.Windows.Forms.Label();
			this.lblOservacao = new System.Windows.Forms.Label();
			this.txtObservacao = new System.Windows.Forms.TextBox();
			this.btnSalvarTransferencia = new System.Windows.Forms.Button();
			this.btnLimpar = new System.Windows.Forms.Button();
			this.btnSair = new System.Windows.Forms.Button();
			this.grpIni.SuspendLayout();
			this.grpFim.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblData
			// 
			this.lblData.AutoSize = true;
			this.lblData.BackColor = System.Drawing.Color.Transparent;
			this.lblData.ForeColor = System.Drawing.Color.White;
			this.lblData.Location = new System.Drawing.Point(19, 53);
			this.lblData.Name = "lblData";
			this.lblData.Size = new System.Drawing.Size(30, 13);
			this.lblData.TabIndex = 1;
			this.lblData.Text = "Data";
			// 
			// dtpData
			// 
			this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpData.Location = new System.Drawing.Point(55, 50);
			this.dtpData.Name = "dtpData";
			this.dtpData.Size = new System.Drawing.Size(93, 20);
			this.dtpData.TabIndex = 100;
			// 
			// lblValor
			// 
			this.lblValor.AutoSize = true;
			this.lblValor.BackColor = System.Drawing.Color.Transparent;
			this.lblValor.ForeColor = System.Drawing.Color.White;
			this.lblValor.Location = new System.Drawing.Point(211, 53);
			this.lblValor.Name = "lblValor";
			this.lblValor.Size = new System.Drawing.Size(54, 13);
			this.lblValor.TabIndex = 2;
			this.lblValor.Text = "Valor (R$)";
			// 
			// txtValor
			// 
			this.txtValor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
			this.txtValor.Location = new System.Drawing.Point(271, 50);
			this.txtValor.Name = "txtValor";
			this.txtValor.Size = new System.Drawing.Size(80, 20);
			this.txtValor.TabIndex = 110;
			this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// grpIni
			// 
			this.grpIni.BackColor = System.Drawing.Color.Transparent;
			this.grpIni.Controls.Add(this.lblSubCentroCusto);
			this.grpIni.Controls.Add(this.cboSubCentroCustoIni);
			this.grpIni.Controls.Add(this.lblCentroCusto);
			this.grpIni.Controls.Add(this.cboCentroCustoIni);
			this.grpIni.Controls.Add(this.btnPesqDocIni);
			this.grpIni.Controls.Add(this.txtDescTipoDocIni);
			this.grpIni.Controls.Add(this.lblDocumentoIni);
			this.grpIni.Controls.Add(this.cboEventoIni);
			this.grpIni.Controls.Add(this.lblEventoIni);
			this.grpIni.Controls.Add(this.cboEmpresaIni);
			this.grpIni.Controls.Add(this.lblEmpresaIni);
			this.grpIni.Controls.Add(this.cboBancoIni);
			this.grpIni.Controls.Add(this.lblBancoIni);
			this.grpIni.ForeColor = System.Drawing.Color.White;
			this.grpIni.Location = new System.Drawing.Point(15, 76);
			this.grpIni.Name = "grpIni";
			this.grpIni.Size = new System.Drawing.Size(537, 215);
			this.grpIni.TabIndex = 120;
			this.grpIni.TabStop = false;
			// 
			// lblSubCentroCusto
			// 
			this.lblSubCentroCusto.AutoSize = true;
			this.lblSubCentroCusto.BackColor = System.Drawing.Color.Transparent;
			this.lblSubCentroCusto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSubCentroCusto.ForeColor = System.Drawing.Color.AliceBlue;
			this.lblSubCentroCusto.Location = new System.Drawing.Point(262, 178);
			this.lblSubCentroCusto.Name = "lblSubCentroCusto";
			this.lblSubCentroCusto.Size = new System.Drawing.Size(105, 13);
			this.lblSubCentroCusto.TabIndex = 8;
			this.lblSubCentroCusto.Text = "Sub Centro de Custo";
			// 
			// cboSubCentroCustoIni
			// 
			this.cboSubCentroCustoIni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
			this.cboSubCentroCustoIni.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSubCentroCustoIni.FormattingEnabled = true;
			this.cboSubCentroCustoIni.Location = new System.Drawing.Point(371, 175);
			this.cboSubCentroCustoIni.Name = "cboSubCentroCustoIni";
			this.cboSubCentroCustoIni.Size = new System.Drawing.Size(152, 21);
			this.cboSubCentroCustoIni.TabIndex = 180;
			// 
			// lblCentroCusto
			// 
			this.lblCentroCusto.AutoSize = true;
			this.lblCentroCusto.BackColor = System.Drawing.Color.Transparent;
			this.lblCentroCusto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCentroCusto.ForeColor = System.Drawing.Color.AliceBlue;
			this.lblCentroCusto.Location = new System.Drawing.Point(6, 178);
			this.lblCentroCusto.Name = "lblCentroCusto";
			this.lblCentroCusto.Size = new System.Drawing.Size(83, 13);
			this.lblCentroCusto.TabIndex = 7;
			this.lblCentroCusto.Text = "Centro de Custo";
			// 
			// cboCentroCustoIni
			// 
			this.cboCentroCustoIni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
			this.cboCentroCustoIni.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCentroCustoIni.FormattingEnabled = true;
			this.cboCentroCustoIni.Location = new System.Drawing.Point(94, 175);
			this.cboCentroCustoIni.Name = "cboCentroCustoIni";
			this.cboCentroCustoIni.Size = new System.Drawing.Size(154, 21);
			this.cboCentroCustoIni.TabIndex = 170;
			this.cboCentroCustoIni.SelectedIndexChanged += new System.EventHandler(this.cboCentroCustoIni_SelectedIndexChanged);
			// 
			// btnPesqDocIni
			// 
			this.btnPesqDocIni.BackgroundImage = ResourceImages.Ico_Pesquisar;
			this.btnPesqDocIni.Location = new System.Drawing.Point(488, 134);
			this.btnPesqDocIni.Name = "btnPesqDocIni";
			this.btnPesqDocIni.Size = new System.Drawing.Size(26, 26);
			this.btnPesqDocIni.TabIndex = 160;
			this.btnPesqDocIni.UseVisualStyleBackColor = true;
			this.btnPesqDocIni.Click += new System.EventHandler(this.btnPesqDocIni_Click);
			// 
			// txtDescTipoDocIni
			// 
			this.txtDescTipoDocIni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
			this.txtDescTipoDocIni.Enabled = false;
			this.txtDescTipoDocIni.Location = new System.Drawing.Point(68, 138);
			this.txtDescTipoDocIni.Name = "txtDescTipoDocIni";
			this.txtDescTipoDocIni.Size = new System.Drawing.Size(415, 20);
			this.txtDescTipoDocIni.TabIndex = 151;
			// 
			// lblDocumentoIni
			// 
			this.lblDocumentoIni.AutoSize = true;
			this.lblDocumentoIni.BackColor = System.Drawing.Color.Transparent;
			this.lblDocumentoIni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDocumentoIni.ForeColor = System.Drawing.Color.AliceBlue;
			this.lblDocumentoIni.Location = new System.Drawing.Point(6, 141);
			this.lblDocumentoIni.Name = "lblDocumentoIni";
			this.lblDocumentoIni.Size = new System.Drawing.Size(62, 13);
			this.lblDocumentoIni.TabIndex = 6;
			this.lblDocumentoIni.Text = "Documento";
			// 
			// cboEventoIni
			// 
			this.cboEventoIni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
			this.cboEventoIni.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEventoIni.FormattingEnabled = true;
			this.cboEventoIni.Items.AddRange(new object[] {
			"...",
			"Entrada",
			"Saída"});
			this.cboEventoIni.Location = new System.Drawing.Point(68, 24);
			this.cboEventoIni.Name = "cboEventoIni";
			this.cboEventoIni.Size = new System.Drawing.Size(101, 21);
			this.cboEventoIni.TabIndex = 130;
			this.cboEventoIni.SelectedIndexChanged += new System.EventHandler(this.cboEventoIni_SelectedIndexChanged);
			// 
			// lblEventoIni
			// 
			this.lblEventoIni.AutoSize = true;
			this.lblEventoIni.BackColor = System.Drawing.Color.Transparent;
			this.lblEventoIni.Location = new System.Drawing.Point(6, 27);
			this.lblEventoIni.Name = "lblEventoIni";
			this.lblEventoIni.Size = new System.Drawing.Size(41, 13);
			this.lblEventoIni.TabIndex = 3;
			this.lblEventoIni.Text = "Evento";
			// 
			// cboEmpresaIni
			// 
			this.cboEmpresaIni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
			this.cboEmpresaIni.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEmpresaIni.FormattingEnabled = true;
			this.cboEmpresaIni.Location = new System.Drawing.Point(68, 62);
			this.cboEmpresaIni.Name = "cboEmpresaIni";
			this.cboEmpresaIni.Size = new System.Drawing.Size(445, 21);
			this.cboEmpresaIni.TabIndex = 140;
			// 
			// lblEmpresaIni
			// 
			this.lblEmpresaIni.AutoSize = true;
			this.lblEmpresaIni.BackColor = System.Drawing.Color.Transparent;
			this.lblEmpresaIni.ForeColor = System.Drawing.Color.White;
			this.lblEmpresaIni.Location = new System.Drawing.Point(6, 65);
			this.lblEmpresaIni.Name = "lblEmpresaIni";
			this.lblEmpresaIni.Size = new System.Drawing.Size(48, 13);
			this.lblEmpresaIni.TabIndex = 4;
			this.lblEmpresaIni.Text = "Empresa";
			// 
			// cboBancoIni
			// 
			this.cboBancoIni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
			this.cboBancoIni.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboBancoIni.FormattingEnabled = true;
			this.cboBancoIni.Location = new System.Drawing.Point(68, 100);
			this.cboBancoIni.Name = "cboBancoIni";
			this.cboBancoIni.Size = new System.Drawing.Size(246, 21);
			this.cboBancoIni.TabIndex = 150;
			// 
			// lblBancoIni
			// 
			this.lblBancoIni.AutoSize = true;
			this.lblBancoIni.BackColor = System.Drawing.Color.Transparent;
			this.lblBancoIni.Location = new System.Drawing.Point(6, 103);
			this.lblBancoIni.Name = "lblBancoIni";
			this.lblBancoIni.Size = new System.Drawing.Size(38, 13);
			this.lblBancoIni.TabIndex = 5;
			this.lblBancoIni.Text = "Banco";
			// 
			// grpFim
			// 
			this.grpFim.BackColor = System.Drawing.Color.Transparent;
			this.grpFim.Controls.Add(this.cboEventoFim);
			this.grpFim.Controls.Add(this.lblEventoFim);
			this.grpFim.Controls.Add(this.lblSubCentroCustoFim);
			this.grpFim.Controls.Add(this.cboSubCentroCustoFim);
			this.grpFim.Controls.Add(this.lblCentroCustoFim);
			this.grpFim.Controls.Add(this.cboCentroCustoFim);
			this.grpFim.Controls.Add(this.btnPesqDocFim);
			this.grpFim.Controls.Add(this.txtDescTipoDocFim);
			this.grpFim.Controls.Add(this.lblDocFim);
			this.grpFim.Controls.Add(this.cboEmpresaFim);
			this.grpFim.Controls.Add(this.lblEmpresaFim);
			this.grpFim.Controls.Add(this.cboBancoFim);
			this.grpFim.Controls.Add(this.lblBancoFim);
			this.grpFim.ForeColor = System.Drawing.Color.White;
			this.grpFim.Location = new System.Drawing.Point(15, 298);
			this.grpFim.Name = "grpFim";
			this.grpFim.Size = new System.Drawing.Size(537, 212);
			this.grpFim.TabIndex = 190;
			this.grpFim.TabStop = false;
			// 
			// cboEventoFim
			// 
			this.cboEventoFim.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
			this.cboEventoFim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEventoFim.FormattingEnabled = true;
			this.cboEventoFim.Items.AddRange(new object[] {
			"...",
			"Entrada",
			"Saída"});
			this.cboEventoFim.Location = new System.Drawing.Point(68, 25);
			this.cboEventoFim.Name = "cboEventoFim";
			this.cboEventoFim.Size = new System.Drawing.Size(101, 21);
			this.cboEventoFim.TabIndex = 200;
			this.cboEventoFim.SelectedIndexChanged += new System.EventHandler(this.cboEventoFim_SelectedIndexChanged);
			// 
			// lblEventoFim
			// 
			this.lblEventoFim.AutoSize = true;
			this.lblEventoFim.BackColor = System.Drawing.Color.Transparent;
			this.lblEventoFim.Location = new System.Drawing.Point(6, 28);
			this.lblEventoFim.Name = "lblEventoFim";
			this.lblEventoFim.Size = new System.Drawing.Size(41, 13);
			this.lblEventoFim.TabIndex = 9;
			this.lblEventoFim.Text = "Evento";
			// 
			// lblSubCentroCustoFim
			// 
			this.lblSubCentroCustoFim.AutoSize = true;
			this.lblSubCentroCustoFim.BackColor = System.Drawing.Color.Transparent;
			this.lblSubCentroCustoFim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSubCentroCustoFim.ForeColor = System.Drawing.Color.AliceBlue;
			this.lblSubCentroCustoFim.Location = new System.Drawing.Point(262, 175);
			this.lblSubCentroCustoFim.Name = "lblSubCentroCustoFim";
			this.lblSubCentroCustoFim.Size = new System.Drawing.Size(105, 13);
			this.lblSubCentroCustoFim.TabIndex = 14;
			this.lblSubCentroCustoFim.Text = "Sub Centro de Custo";
			// 
			// cboSubCentroCustoFim
			// 
			this.cboSubCentroCustoFim.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
			this.cboSubCentroCustoFim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSubCentroCustoFim.FormattingEnabled = true;
			this.cboSubCentroCustoFim.Location = new System.Drawing.Point(371, 172);
			this.cboSubCentroCustoFim.Name = "cboSubCentroCustoFim";
			this.cboSubCentroCustoFim.Size = new System.Drawing.Size(152, 21);
			this.cboSubCentroCustoFim.TabIndex = 250;
			// 
			// lblCentroCustoFim
			// 
			this.lblCentroCustoFim.AutoSize = true;
			this.lblCentroCustoFim.BackColor = System.Drawing.Color.Transparent;
			this.lblCentroCustoFim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCentroCustoFim.ForeColor = System.Drawing.Color.AliceBlue;
			this.lblCentroCustoFim.Location = new System.Drawing.Point(6, 175);
			this.lblCentroCustoFim.Name = "lblCentroCustoFim";
			this.lblCentroCustoFim.Size = new System.Drawing.Size(83, 13);
			this.lblCentroCustoFim.TabIndex = 13;
			this.lblCentroCustoFim.Text = "Centro de Custo";
			// 
			// cboCentroCustoFim
			// 
			this.cboCentroCustoFim.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
			this.cboCentroCustoFim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCentroCustoFim.FormattingEnabled = true;
			this.cboCentroCustoFim.Location = new System.Drawing.Point(94, 172);
			this.cboCentroCustoFim.Name = "cboCentroCustoFim";
			this.cboCentroCustoFim.Size = new System.Drawing.Size(154, 21);
			this.cboCentroCustoFim.TabIndex = 240;
			this.cboCentroCustoFim.SelectedIndexChanged += new System.EventHandler(this.cboCentroCustoFim_SelectedIndexChanged);
			// 
			// btnPesqDocFim
			// 
			this.btnPesqDocFim.BackgroundImage = ResourceImages.Ico_Pesquisar;
			this.btnPesqDocFim.Location = new System.Drawing.Point(488, 132);
			this.btnPesqDocFim.Name = "btnPesqDocFim";
			this.btnPesqDocFim.Size = new System.Drawing.Size(26, 26);
			this.btnPesqDocFim.TabIndex = 230;
			this.btnPesqDocFim.UseVisualStyleBackColor = true;
			this.btnPesqDocFim.Click += new System.EventHandler(this.btnPesqDocFim_Click);
			// 
			// txtDescTipoDocFim
			// 
			this.txtDescTipoDocFim.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
			this.txtDescTipoDocFim.Enabled = false;
			this.txtDescTipoDocFim.Location = new System.Drawing.Point(68, 137);
			this.txtDescTipoDocFim.Name = "txtDescTipoDocFim";
			this.txtDescTipoDocFim.Size = new System.Drawing.Size(415, 20);
			this.txtDescTipoDocFim.TabIndex = 221;
			// 
			// lblDocFim
			// 
			this.lblDocFim.AutoSize = true;
			this.lblDocFim.BackColor = System.Drawing.Color.Transparent;
			this.lblDocFim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDocFim.ForeColor = System.Drawing.Color.AliceBlue;
			this.lblDocFim.Location = new System.Drawing.Point(4, 139);
			this.lblDocFim.Name = "lblDocFim";
			this.lblDocFim.Size = new System.Drawing.Size(62, 13);
			this.lblDocFim.TabIndex = 12;
			this.lblDocFim.Text = "Documento";
			// 
			// cboEmpresaFim
			// 
			this.cboEmpresaFim.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
			this.cboEmpresaFim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEmpresaFim.FormattingEnabled = true;
			this.cboEmpresaFim.Location = new System.Drawing.Point(68, 62);
			this.cboEmpresaFim.Name = "cboEmpresaFim";
			this.cboEmpresaFim.Size = new System.Drawing.Size(445, 21);
			this.cboEmpresaFim.TabIndex = 210;
			// 
			// lblEmpresaFim
			// 
			this.lblEmpresaFim.AutoSize = true;
			this.lblEmpresaFim.BackColor = System.Drawing.Color.Transparent;
			this.lblEmpresaFim.ForeColor = System.Drawing.Color.White;
			this.lblEmpresaFim.Location = new System.Drawing.Point(6, 65);
			this.lblEmpresaFim.Name = "lblEmpresaFim";
			this.lblEmpresaFim.Size = new System.Drawing.Size(48, 13);
			this.lblEmpresaFim.TabIndex = 10;
			this.lblEmpresaFim.Text = "Empresa";
			// 
			// cboBancoFim
			// 
			this.cboBancoFim.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
			this.cboBancoFim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboBancoFim.FormattingEnabled = true;
			this.cboBancoFim.Location = new System.Drawing.Point(68, 99);
			this.cboBancoFim.Name = "cboBancoFim";
			this.cboBancoFim.Size = new System.Drawing.Size(246, 21);
			this.cboBancoFim.TabIndex = 220;
			// 
			// lblBancoFim
			// 
			this.lblBancoFim.AutoSize = true;
			this.lblBancoFim.BackColor = System.Drawing.Color.Transparent;
			this.lblBancoFim.Location = new System.Drawing.Point(6, 102);
			this.lblBancoFim.Name = "lblBancoFim";
			this.lblBancoFim.Size = new System.Drawing.Size(38, 13);
			this.lblBancoFim.TabIndex = 11;
			this.lblBancoFim.Text = "Banco";
			// 
			// lblOservacao
			// 
			this.lblOservacao.AutoSize = true;
			this.lblOservacao.BackColor = System.Drawing.Color.Transparent;
			this.lblOservacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOservacao.ForeColor = System.Drawing.Color.AliceBlue;
			this.lblOservacao.Location = new System.Drawing.Point(21, 530);
			this.lblOservacao.Name = "lblOservacao";
			this.lblOservacao.Size = new System.Drawing.Size(65, 13);
			this.lblOservacao.TabIndex = 15;
			this.lblOservacao.Text = "Observação";
			// 
			// txtObservacao
			// 
			this.txtObservacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
			this.txtObservacao.Location = new System.Drawing.Point(92, 526);
			this.txtObservacao.MaxLength = 53;
			this.txtObservacao.Name = "txtObservacao";
			this.txtObservacao.Size = new System.Drawing.Size(406, 20);
			this.txtObservacao.TabIndex = 260;
			// 
			// btnSalvarTransferencia
			// 
			this.btnSalvarTransferencia.BackgroundImage = ResourceImages.Btn_Salvar;
			this.btnSalvarTransferencia.Location = new System.Drawing.Point(346, 582);
			this.btnSalvarTransferencia.Name = "btnSalvarTransferencia";
			this.btnSalvarTransferencia.Size = new System.Drawing.Size(100, 28);
			this.btnSalvarTransferencia.TabIndex = 900;
			this.btnSalvarTransferencia.UseVisualStyleBackColor = true;
			this.btnSalvarTransferencia.Click += new System.EventHandler(this.btnSalvarTransferencia_Click);
			// 
			// btnLimpar
			// 
			this.btnLimpar.BackgroundImage = ResourceImages.Btn_Limpar;
			this.btnLimpar.Location = new System.Drawing.Point(452, 582);
			this.btnLimpar.Name = "btnLimpar";
			this.btnLimpar.Size = new System.Drawing.Size(100, 28);
			this.btnLimpar.TabIndex = 901;
			this.btnLimpar.UseVisualStyleBackColor = true;
			this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
			// 
			// btnSair
			// 
			this.btnSair.BackgroundImage = ResourceImages.Btn_Sair;
			this.btnSair.Location = new System.Drawing.Point(452, 5);
			this.btnSair.Name = "btnSair";
			this.btnSair.Size = new System.Drawing.Size(100, 28);
			this.btnSair.TabIndex = 902;
			this.btnSair.UseVisualStyleBackColor = true;
			this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
			// 
			// frmContaCorrenteTransferencia
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ResourceImages.ImgFundo;
			this.ClientSize = new System.Drawing.Size(571, 622);
			this.Controls.Add(this.lblOservacao);
			this.Controls.Add(this.btnLimpar);
			this.Controls.Add(this.btnSair);
			this.Controls.Add(this.grpIni);
			this.Controls.Add(this.txtObservacao);
			this.Controls.Add(this.lblData);
			this.Controls.Add(this.dtpData);
			this.Controls.Add(this.lblValor);
			this.Controls.Add(this.txtValor);
			this.Controls.Add(this.grpFim);
			this.Controls.Add(this.btnSalvarTransferencia);
			this.ForeColor = System.Drawing.Color.White;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmContaCorrenteTransferencia";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Transferência entre Bancos";
			this.Load += new System.EventHandler(this.frmContaCorrenteTransferencia_Load);
			this.grpIni.ResumeLayout(false);
			this.grpIni.PerformLayout();
			this.grpFim.ResumeLayout(false);
			this.grpFim.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button btnSalvarTransferencia;
		private System.Windows.Forms.GroupBox grpFim;
		private System.Windows.Forms.ComboBox cboEmpresaFim;
		private System.Windows.Forms.Label lblEmpresaFim;
		private System.Windows.Forms.ComboBox cboBancoFim;
		private System.Windows.Forms.Label lblBancoFim;
		private System.Windows.Forms.Label lblValor;
		private System.Windows.Forms.TextBox txtValor;
		private System.Windows.Forms.DateTimePicker dtpData;
		private System.Windows.Forms.Label lblData;
		private System.Windows.Forms.Button btnPesqDocFim;
		private System.Windows.Forms.TextBox txtDescTipoDocFim;
		private System.Windows.Forms.Label lblDocFim;
		private System.Windows.Forms.ComboBox cboEventoFim;
		private System.Windows.Forms.Label lblEventoFim;
		private System.Windows.Forms.Label lblSubCentroCustoFim;
		private System.Windows.Forms.ComboBox cboSubCentroCustoFim;
		private System.Windows.Forms.Label lblCentroCustoFim;
		private System.Windows.Forms.ComboBox cboCentroCustoFim;
		private System.Windows.Forms.GroupBox grpIni;
		private System.Windows.Forms.Label lblSubCentroCusto;
		private System.Windows.Forms.ComboBox cboSubCentroCustoIni;
		private System.Windows.Forms.Label lblCentroCusto;
		private System.Windows.Forms.ComboBox cboCentroCustoIni;
		private System.Windows.Forms.Button btnPesqDocIni;
		private System.Windows.Forms.TextBox txtDescTipoDocIni;
		private System.Windows.Forms.Label lblDocumentoIni;
		private System.Windows.Forms.ComboBox cboEventoIni;
		private System.Windows.Forms.Label lblEventoIni;
		private System.Windows.Forms.ComboBox cboEmpresaIni;
		private System.Windows.Forms.Label lblEmpresaIni;
		private System.Windows.Forms.ComboBox cboBancoIni;
		private System.Windows.Forms.Label lblBancoIni;
		private System.Windows.Forms.Label lblOservacao;
		private System.Windows.Forms.TextBox txtObservacao;
		private System.Windows.Forms.Button btnSair;
		private System.Windows.Forms.Button btnLimpar;
	}
}
