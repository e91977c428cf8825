namespace VendaBalcao
{
    partial class frmConsultaRelContasPagar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaRelContasPagar));
            this.label4 = new System.Windows.Forms.Label();
            this.txtCnpjFornConsulta = new System.Windows.Forms.TextBox();
            this.lblEmpConsulta = new System.Windows.Forms.Label();
            this.txtNomeFornConsulta = new System.Windows.Forms.TextBox();
            this.lblFornConsulta = new System.Windows.Forms.Label();
            this.cmbEmpConsulta = new System.Windows.Forms.ComboBox();
            this.cmbBcoConsulta = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtVenctoFim = new System.Windows.Forms.MaskedTextBox();
            this.lblVctoConsulta = new System.Windows.Forms.Label();
            this.txtVenctoIni = new System.Windows.Forms.MaskedTextBox();
            this.lblBcoConsulta = new System.Windows.Forms.Label();
            this.lblSubCentroCusto = new System.Windows.Forms.Label();
            this.lblCentroCusto = new System.Windows.Forms.Label();
            this.cmbCentroCusto = new System.Windows.Forms.ComboBox();
            this.cmbSubCentroCusto = new System.Windows.Forms.ComboBox();
            this.lblAPgtoBx = new System.Windows.Forms.Label();
            this.txtPagtoFim = new System.Windows.Forms.MaskedTextBox();
            this.lblPgtoConsultaBx = new System.Windows.Forms.Label();
            this.txtPagtoIni = new System.Windows.Forms.MaskedTextBox();
            this.txtNF = new System.Windows.Forms.TextBox();
            this.lblNotaFiscalBx = new System.Windows.Forms.Label();
            this.txtTitulo = new System.Windows.Forms.TextBox();
            this.lblTitBx = new System.Windows.Forms.Label();
            this.btnGerar = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbFornecedor = new System.Windows.Forms.RadioButton();
            this.rdbCentroeSubCentro = new System.Windows.Forms.RadioButton();
            this.rdbCentroCusto = new System.Windows.Forms.RadioButton();
            this.rdbSemQuebra = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCpfFuncConsulta = new System.Windows.Forms.TextBox();
            this.txtNomeFuncConsulta = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnPesqTipoDoc = new System.Windows.Forms.Button();
            this.txtDscTipoDoc = new System.Windows.Forms.TextBox();
            this.chkMostrarObs = new System.Windows.Forms.CheckBox();
            this.btnPesqForn = new System.Windows.Forms.Button();
            this.btnPesqFunc = new System.Windows.Forms.Button();
            this.limparButton = new System.Windows.Forms.Button();
            this.chkOcultaCancelados = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtEmissaoFim = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtEmissaoIni = new System.Windows.Forms.MaskedTextBox();
            this.ckbTratarCompetencia = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkStatusCanceladoEstorno = new System.Windows.Forms.CheckBox();
            this.chkStatusBaixaParcial = new System.Windows.Forms.CheckBox();
            this.chkStatusVencido = new System.Windows.Forms.CheckBox();
            this.chkStatusCancelado = new System.Windows.Forms.CheckBox();
            this.chkStatusBaixado = new System.Windows.Forms.CheckBox();
            this.chkStatusAberto = new System.Windows.Forms.CheckBox();
            this.chkRelSimples = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.AliceBlue;
            this.label4.Location = new System.Drawing.Point(89, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 528;
            this.label4.Text = "Fornecedor";
            // 
            // txtCnpjFornConsulta
            // 
            this.txtCnpjFornConsulta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCnpjFornConsulta.Location = new System.Drawing.Point(11, 85);
            this.txtCnpjFornConsulta.Name = "txtCnpjFornConsulta";
            this.txtCnpjFornConsulta.Size = new System.Drawing.Size(74, 20);
            this.txtCnpjFornConsulta.TabIndex = 20;
            this.txtCnpjFornConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCnpjFornConsulta_KeyDown);
            // 
            // lblEmpConsulta
            // 
            this.lblEmpConsulta.AutoSize = true;
            this.lblEmpConsulta.BackColor = System.Drawing.Color.Transparent;
            this.lblEmpConsulta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmpConsulta.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblEmpConsulta.Location = new System.Drawing.Point(9, 24);
            this.lblEmpConsulta.Name = "lblEmpConsulta";
            this.lblEmpConsulta.Size = new System.Drawing.Size(48, 13);
            this.lblEmpConsulta.TabIndex = 523;
            this.lblEmpConsulta.Text = "Empresa";
            // 
            // txtNomeFornConsulta
            // 
            this.txtNomeFornConsulta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtNomeFornConsulta.Location = new System.Drawing.Point(91, 85);
            this.txtNomeFornConsulta.Name = "txtNomeFornConsulta";
            this.txtNomeFornConsulta.Size = new System.Drawing.Size(208, 20);
            this.txtNomeFornConsulta.TabIndex = 30;
            this.txtNomeFornConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCnpjFornConsulta_KeyDown);
            // 
            // lblFornConsulta
            // 
            this.lblFornConsulta.AutoSize = true;
            this.lblFornConsulta.BackColor = System.Drawing.Color.Transparent;
            this.lblFornConsulta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFornConsulta.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblFornConsulta.Location = new System.Drawing.Point(9, 69);
            this.lblFornConsulta.Name = "lblFornConsulta";
            this.lblFornConsulta.Size = new System.Drawing.Size(59, 13);
            this.lblFornConsulta.TabIndex = 525;
            this.lblFornConsulta.Text = "CPF/CNPJ";
            // 
            // cmbEmpConsulta
            // 
            this.cmbEmpConsulta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cmbEmpConsulta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmpConsulta.FormattingEnabled = true;
            this.cmbEmpConsulta.Location = new System.Drawing.Point(11, 40);
            this.cmbEmpConsulta.Name = "cmbEmpConsulta";
            this.cmbEmpConsulta.Size = new System.Drawing.Size(320, 21);
            this.cmbEmpConsulta.TabIndex = 10;
            // 
            // cmbBcoConsulta
            // 
            this.cmbBcoConsulta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cmbBcoConsulta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBcoConsulta.FormattingEnabled = true;
            this.cmbBcoConsulta.Location = new System.Drawing.Point(204, 220);
            this.cmbBcoConsulta.Name = "cmbBcoConsulta";
            this.cmbBcoConsulta.Size = new System.Drawing.Size(127, 21);
            this.cmbBcoConsulta.TabIndex = 90;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.AliceBlue;
            this.label3.Location = new System.Drawing.Point(248, 359);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 533;
            this.label3.Text = "a";
            // 
            // txtVenctoFim
            // 
            this.txtVenctoFim.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtVenctoFim.Location = new System.Drawing.Point(265, 356);
            this.txtVenctoFim.Mask = "00/00/0000";
            this.txtVenctoFim.Name = "txtVenctoFim";
            this.txtVenctoFim.Size = new System.Drawing.Size(66, 20);
            this.txtVenctoFim.TabIndex = 125;
            this.txtVenctoFim.ValidatingType = typeof(System.DateTime);
            // 
            // lblVctoConsulta
            // 
            this.lblVctoConsulta.AutoSize = true;
            this.lblVctoConsulta.BackColor = System.Drawing.Color.Transparent;
            this.lblVctoConsulta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVctoConsulta.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblVctoConsulta.Location = new System.Drawing.Point(176, 340);
            this.lblVctoConsulta.Name = "lblVctoConsulta";
            this.lblVctoConsulta.Size = new System.Drawing.Size(63, 13);
            this.lblVctoConsulta.TabIndex = 531;
            this.lblVctoConsulta.Text = "Vencimento";
            // 
            // txtVenctoIni
            // 
            this.txtVenctoIni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtVenctoIni.Location = new System.Drawing.Point(179, 356);
            this.txtVenctoIni.Mask = "00/00/0000";
            this.txtVenctoIni.Name = "txtVenctoIni";
            this.txtVenctoIni.Size = new System.Drawing.Size(66, 20);
            this.txtVenctoIni.TabIndex = 120;
            this.txtVenctoIni.ValidatingType = typeof(System.DateTime);
            // 
            // lblBcoConsulta
            // 
            this.lblBcoConsulta.AutoSize = true;
            this.lblBcoConsulta.BackColor = System.Drawing.Color.Transparent;
            this.lblBcoConsulta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBcoConsulta.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblBcoConsulta.Location = new System.Drawing.Point(201, 204);
            this.lblBcoConsulta.Name = "lblBcoConsulta";
            this.lblBcoConsulta.Size = new System.Drawing.Size(38, 13);
            this.lblBcoConsulta.TabIndex = 529;
            this.lblBcoConsulta.Text = "Banco";
            // 
            // lblSubCentroCusto
            // 
            this.lblSubCentroCusto.AutoSize = true;
            this.lblSubCentroCusto.BackColor = System.Drawing.Color.Transparent;
            this.lblSubCentroCusto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubCentroCusto.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblSubCentroCusto.Location = new System.Drawing.Point(177, 425);
            this.lblSubCentroCusto.Name = "lblSubCentroCusto";
            this.lblSubCentroCusto.Size = new System.Drawing.Size(105, 13);
            this.lblSubCentroCusto.TabIndex = 536;
            this.lblSubCentroCusto.Text = "Sub Centro de Custo";
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.AutoSize = true;
            this.lblCentroCusto.BackColor = System.Drawing.Color.Transparent;
            this.lblCentroCusto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCentroCusto.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblCentroCusto.Location = new System.Drawing.Point(9, 425);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new System.Drawing.Size(83, 13);
            this.lblCentroCusto.TabIndex = 535;
            this.lblCentroCusto.Text = "Centro de Custo";
            // 
            // cmbCentroCusto
            // 
            this.cmbCentroCusto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cmbCentroCusto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCentroCusto.FormattingEnabled = true;
            this.cmbCentroCusto.Location = new System.Drawing.Point(11, 441);
            this.cmbCentroCusto.Name = "cmbCentroCusto";
            this.cmbCentroCusto.Size = new System.Drawing.Size(154, 21);
            this.cmbCentroCusto.TabIndex = 130;
            this.cmbCentroCusto.SelectedIndexChanged += new System.EventHandler(this.cmbCentroCusto_SelectedIndexChanged);
            // 
            // cmbSubCentroCusto
            // 
            this.cmbSubCentroCusto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cmbSubCentroCusto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubCentroCusto.FormattingEnabled = true;
            this.cmbSubCentroCusto.Location = new System.Drawing.Point(179, 441);
            this.cmbSubCentroCusto.Name = "cmbSubCentroCusto";
            this.cmbSubCentroCusto.Size = new System.Drawing.Size(152, 21);
            this.cmbSubCentroCusto.TabIndex = 135;
            // 
            // lblAPgtoBx
            // 
            this.lblAPgtoBx.AutoSize = true;
            this.lblAPgtoBx.BackColor = System.Drawing.Color.Transparent;
            this.lblAPgtoBx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAPgtoBx.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblAPgtoBx.Location = new System.Drawing.Point(81, 359);
            this.lblAPgtoBx.Name = "lblAPgtoBx";
            this.lblAPgtoBx.Size = new System.Drawing.Size(13, 13);
            this.lblAPgtoBx.TabIndex = 542;
            this.lblAPgtoBx.Text = "a";
            // 
            // txtPagtoFim
            // 
            this.txtPagtoFim.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtPagtoFim.Location = new System.Drawing.Point(99, 355);
            this.txtPagtoFim.Mask = "00/00/0000";
            this.txtPagtoFim.Name = "txtPagtoFim";
            this.txtPagtoFim.Size = new System.Drawing.Size(66, 20);
            this.txtPagtoFim.TabIndex = 115;
            this.txtPagtoFim.ValidatingType = typeof(System.DateTime);
            // 
            // lblPgtoConsultaBx
            // 
            this.lblPgtoConsultaBx.AutoSize = true;
            this.lblPgtoConsultaBx.BackColor = System.Drawing.Color.Transparent;
            this.lblPgtoConsultaBx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPgtoConsultaBx.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblPgtoConsultaBx.Location = new System.Drawing.Point(10, 340);
            this.lblPgtoConsultaBx.Name = "lblPgtoConsultaBx";
            this.lblPgtoConsultaBx.Size = new System.Drawing.Size(61, 13);
            this.lblPgtoConsultaBx.TabIndex = 540;
            this.lblPgtoConsultaBx.Text = "Pagamento";
            // 
            // txtPagtoIni
            // 
            this.txtPagtoIni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtPagtoIni.Location = new System.Drawing.Point(13, 356);
            this.txtPagtoIni.Mask = "00/00/0000";
            this.txtPagtoIni.Name = "txtPagtoIni";
            this.txtPagtoIni.Size = new System.Drawing.Size(66, 20);
            this.txtPagtoIni.TabIndex = 110;
            this.txtPagtoIni.ValidatingType = typeof(System.DateTime);
            // 
            // txtNF
            // 
            this.txtNF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtNF.Location = new System.Drawing.Point(124, 221);
            this.txtNF.Name = "txtNF";
            this.txtNF.Size = new System.Drawing.Size(74, 20);
            this.txtNF.TabIndex = 80;
            // 
            // lblNotaFiscalBx
            // 
            this.lblNotaFiscalBx.AutoSize = true;
            this.lblNotaFiscalBx.BackColor = System.Drawing.Color.Transparent;
            this.lblNotaFiscalBx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotaFiscalBx.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblNotaFiscalBx.Location = new System.Drawing.Point(123, 205);
            this.lblNotaFiscalBx.Name = "lblNotaFiscalBx";
            this.lblNotaFiscalBx.Size = new System.Drawing.Size(75, 13);
            this.lblNotaFiscalBx.TabIndex = 545;
            this.lblNotaFiscalBx.Text = "Nº Nota Fiscal";
            // 
            // txtTitulo
            // 
            this.txtTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtTitulo.Location = new System.Drawing.Point(12, 221);
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.Size = new System.Drawing.Size(106, 20);
            this.txtTitulo.TabIndex = 70;
            // 
            // lblTitBx
            // 
            this.lblTitBx.AutoSize = true;
            this.lblTitBx.BackColor = System.Drawing.Color.Transparent;
            this.lblTitBx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitBx.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblTitBx.Location = new System.Drawing.Point(9, 205);
            this.lblTitBx.Name = "lblTitBx";
            this.lblTitBx.Size = new System.Drawing.Size(65, 13);
            this.lblTitBx.TabIndex = 544;
            this.lblTitBx.Text = "Nº do Título";
            // 
            // btnGerar
            // 
            this.btnGerar.BackColor = System.Drawing.Color.White;
            this.btnGerar.BackgroundImage = ResourceImages.Btn_Gerar_Relatorio;
            this.btnGerar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerar.Location = new System.Drawing.Point(175, 564);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(156, 27);
            this.btnGerar.TabIndex = 200;
            this.btnGerar.UseVisualStyleBackColor = false;
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.rdbFornecedor);
            this.groupBox1.Controls.Add(this.rdbCentroeSubCentro);
            this.groupBox1.Controls.Add(this.rdbCentroCusto);
            this.groupBox1.Controls.Add(this.rdbSemQuebra);
            this.groupBox1.ForeColor = System.Drawing.Color.AliceBlue;
            this.groupBox1.Location = new System.Drawing.Point(11, 472);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 67);
            this.groupBox1.TabIndex = 140;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Quebra do Relatório";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // rdbFornecedor
            // 
            this.rdbFornecedor.AutoSize = true;
            this.rdbFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.rdbFornecedor.ForeColor = System.Drawing.Color.AliceBlue;
            this.rdbFornecedor.Location = new System.Drawing.Point(111, 19);
            this.rdbFornecedor.Name = "rdbFornecedor";
            this.rdbFornecedor.Size = new System.Drawing.Size(199, 17);
            this.rdbFornecedor.TabIndex = 172;
            this.rdbFornecedor.Text = "Fornecedor/Funcionário/Documento";
            this.rdbFornecedor.UseVisualStyleBackColor = false;
            // 
            // rdbCentroeSubCentro
            // 
            this.rdbCentroeSubCentro.AutoSize = true;
            this.rdbCentroeSubCentro.BackColor = System.Drawing.Color.Transparent;
            this.rdbCentroeSubCentro.ForeColor = System.Drawing.Color.AliceBlue;
            this.rdbCentroeSubCentro.Location = new System.Drawing.Point(111, 40);
            this.rdbCentroeSubCentro.Name = "rdbCentroeSubCentro";
            this.rdbCentroeSubCentro.Size = new System.Drawing.Size(163, 17);
            this.rdbCentroeSubCentro.TabIndex = 174;
            this.rdbCentroeSubCentro.Text = "Centro e SubCentro de Custo";
            this.rdbCentroeSubCentro.UseVisualStyleBackColor = false;
            // 
            // rdbCentroCusto
            // 
            this.rdbCentroCusto.AutoSize = true;
            this.rdbCentroCusto.BackColor = System.Drawing.Color.Transparent;
            this.rdbCentroCusto.ForeColor = System.Drawing.Color.AliceBlue;
            this.rdbCentroCusto.Location = new System.Drawing.Point(6, 40);
            this.rdbCentroCusto.Name = "rdbCentroCusto";
            this.rdbCentroCusto.Size = new System.Drawing.Size(101, 17);
            this.rdbCentroCusto.TabIndex = 173;
            this.rdbCentroCusto.Text = "Centro de Custo";
            this.rdbCentroCusto.UseVisualStyleBackColor = false;
            // 
            // rdbSemQuebra
            // 
            this.rdbSemQuebra.AutoSize = true;
            this.rdbSemQuebra.BackColor = System.Drawing.Color.Transparent;
            this.rdbSemQuebra.Checked = true;
            this.rdbSemQuebra.ForeColor = System.Drawing.Color.AliceBlue;
            this.rdbSemQuebra.Location = new System.Drawing.Point(6, 19);
            this.rdbSemQuebra.Name = "rdbSemQuebra";
            this.rdbSemQuebra.Size = new System.Drawing.Size(84, 17);
            this.rdbSemQuebra.TabIndex = 171;
            this.rdbSemQuebra.TabStop = true;
            this.rdbSemQuebra.Text = "Sem Quebra";
            this.rdbSemQuebra.UseVisualStyleBackColor = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.AliceBlue;
            this.label5.Location = new System.Drawing.Point(9, 158);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 553;
            this.label5.Text = "Documento";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.AliceBlue;
            this.label1.Location = new System.Drawing.Point(88, 113);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 557;
            this.label1.Text = "Funcionário";
            // 
            // txtCpfFuncConsulta
            // 
            this.txtCpfFuncConsulta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCpfFuncConsulta.Location = new System.Drawing.Point(12, 129);
            this.txtCpfFuncConsulta.Name = "txtCpfFuncConsulta";
            this.txtCpfFuncConsulta.Size = new System.Drawing.Size(74, 20);
            this.txtCpfFuncConsulta.TabIndex = 40;
            this.txtCpfFuncConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCpfFuncConsulta_KeyDown);
            // 
            // txtNomeFuncConsulta
            // 
            this.txtNomeFuncConsulta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtNomeFuncConsulta.Location = new System.Drawing.Point(91, 129);
            this.txtNomeFuncConsulta.Name = "txtNomeFuncConsulta";
            this.txtNomeFuncConsulta.Size = new System.Drawing.Size(208, 20);
            this.txtNomeFuncConsulta.TabIndex = 50;
            this.txtNomeFuncConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCpfFuncConsulta_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.AliceBlue;
            this.label2.Location = new System.Drawing.Point(9, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 555;
            this.label2.Text = "CPF";
            // 
            // btnPesqTipoDoc
            // 
            this.btnPesqTipoDoc.BackgroundImage = ResourceImages.Ico_Pesquisar;
            this.btnPesqTipoDoc.Location = new System.Drawing.Point(305, 170);
            this.btnPesqTipoDoc.Name = "btnPesqTipoDoc";
            this.btnPesqTipoDoc.Size = new System.Drawing.Size(26, 26);
            this.btnPesqTipoDoc.TabIndex = 65;
            this.btnPesqTipoDoc.UseVisualStyleBackColor = true;
            this.btnPesqTipoDoc.Click += new System.EventHandler(this.btnPesqTipoDocBaixaFiltro_Click);
            // 
            // txtDscTipoDoc
            // 
            this.txtDscTipoDoc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtDscTipoDoc.Enabled = false;
            this.txtDscTipoDoc.Location = new System.Drawing.Point(12, 174);
            this.txtDscTipoDoc.Name = "txtDscTipoDoc";
            this.txtDscTipoDoc.Size = new System.Drawing.Size(287, 20);
            this.txtDscTipoDoc.TabIndex = 60;
            // 
            // chkMostrarObs
            // 
            this.chkMostrarObs.AutoSize = true;
            this.chkMostrarObs.BackColor = System.Drawing.Color.Transparent;
            this.chkMostrarObs.ForeColor = System.Drawing.Color.AliceBlue;
            this.chkMostrarObs.Location = new System.Drawing.Point(11, 564);
            this.chkMostrarObs.Name = "chkMostrarObs";
            this.chkMostrarObs.Size = new System.Drawing.Size(122, 17);
            this.chkMostrarObs.TabIndex = 150;
            this.chkMostrarObs.Text = "Mostrar Observação";
            this.chkMostrarObs.UseVisualStyleBackColor = false;
            this.chkMostrarObs.CheckedChanged += new System.EventHandler(this.chkMostrarObs_CheckedChanged);
            // 
            // btnPesqForn
            // 
            this.btnPesqForn.BackgroundImage = ResourceImages.Ico_Pesquisar;
            this.btnPesqForn.Location = new System.Drawing.Point(305, 81);
            this.btnPesqForn.Name = "btnPesqForn";
            this.btnPesqForn.Size = new System.Drawing.Size(26, 26);
            this.btnPesqForn.TabIndex = 35;
            this.btnPesqForn.UseVisualStyleBackColor = true;
            this.btnPesqForn.Click += new System.EventHandler(this.btnPesqForn_Click);
            // 
            // btnPesqFunc
            // 
            this.btnPesqFunc.BackgroundImage = ResourceImages.Ico_Pesquisar;
            this.btnPesqFunc.Location = new System.Drawing.Point(305, 125);
            this.btnPesqFunc.Name = "btnPesqFunc";
            this.btnPesqFunc.Size = new System.Drawing.Size(26, 26);
            this.btnPesqFunc.TabIndex = 55;
            this.btnPesqFunc.UseVisualStyleBackColor = true;
            this.btnPesqFunc.Click += new System.EventHandler(this.btnPesqFunc_Click);
            // 
            // limparButton
            // 
            this.limparButton.BackColor = System.Drawing.Color.White;
            this.limparButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("limparButton.BackgroundImage")));
            this.limparButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limparButton.Location = new System.Drawing.Point(305, 8);
            this.limparButton.Name = "limparButton";
            this.limparButton.Size = new System.Drawing.Size(26, 26);
            this.limparButton.TabIndex = 210;
            this.limparButton.UseVisualStyleBackColor = false;
            this.limparButton.Click += new System.EventHandler(this.limparButton_Click);
            // 
            // chkOcultaCancelados
            // 
            this.chkOcultaCancelados.AutoSize = true;
            this.chkOcultaCancelados.BackColor = System.Drawing.Color.Transparent;
            this.chkOcultaCancelados.ForeColor = System.Drawing.Color.AliceBlue;
            this.chkOcultaCancelados.Location = new System.Drawing.Point(11, 583);
            this.chkOcultaCancelados.Name = "chkOcultaCancelados";
            this.chkOcultaCancelados.Size = new System.Drawing.Size(119, 17);
            this.chkOcultaCancelados.TabIndex = 558;
            this.chkOcultaCancelados.Text = "Ocultar Cancelados";
            this.chkOcultaCancelados.UseVisualStyleBackColor = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.AliceBlue;
            this.label6.Location = new System.Drawing.Point(81, 402);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(13, 13);
            this.label6.TabIndex = 562;
            this.label6.Text = "a";
            // 
            // txtEmissaoFim
            // 
            this.txtEmissaoFim.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtEmissaoFim.Location = new System.Drawing.Point(99, 398);
            this.txtEmissaoFim.Mask = "00/00/0000";
            this.txtEmissaoFim.Name = "txtEmissaoFim";
            this.txtEmissaoFim.Size = new System.Drawing.Size(66, 20);
            this.txtEmissaoFim.TabIndex = 560;
            this.txtEmissaoFim.ValidatingType = typeof(System.DateTime);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.AliceBlue;
            this.label7.Location = new System.Drawing.Point(10, 383);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 561;
            this.label7.Text = "Emissão";
            // 
            // txtEmissaoIni
            // 
            this.txtEmissaoIni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtEmissaoIni.Location = new System.Drawing.Point(13, 399);
            this.txtEmissaoIni.Mask = "00/00/0000";
            this.txtEmissaoIni.Name = "txtEmissaoIni";
            this.txtEmissaoIni.Size = new System.Drawing.Size(66, 20);
            this.txtEmissaoIni.TabIndex = 559;
            this.txtEmissaoIni.ValidatingType = typeof(System.DateTime);
            // 
            // ckbTratarCompetencia
            // 
            this.ckbTratarCompetencia.AutoSize = true;
            this.ckbTratarCompetencia.BackColor = System.Drawing.Color.Transparent;
            this.ckbTratarCompetencia.ForeColor = System.Drawing.Color.AliceBlue;
            this.ckbTratarCompetencia.Location = new System.Drawing.Point(11, 602);
            this.ckbTratarCompetencia.Name = "ckbTratarCompetencia";
            this.ckbTratarCompetencia.Size = new System.Drawing.Size(119, 17);
            this.ckbTratarCompetencia.TabIndex = 563;
            this.ckbTratarCompetencia.Text = "Tratar Competência";
            this.ckbTratarCompetencia.UseVisualStyleBackColor = false;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.chkStatusCanceladoEstorno);
            this.groupBox2.Controls.Add(this.chkStatusBaixaParcial);
            this.groupBox2.Controls.Add(this.chkStatusVencido);
            this.groupBox2.Controls.Add(this.chkStatusCancelado);
            this.groupBox2.Controls.Add(this.chkStatusBaixado);
            this.groupBox2.Controls.Add(this.chkStatusAberto);
            this.groupBox2.ForeColor = System.Drawing.Color.AliceBlue;
            this.groupBox2.Location = new System.Drawing.Point(11, 247);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(320, 87);
            this.groupBox2.TabIndex = 564;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Status";
            // 
            // chkStatusCanceladoEstorno
            // 
            this.chkStatusCanceladoEstorno.AutoSize = true;
            this.chkStatusCanceladoEstorno.Location = new System.Drawing.Point(122, 64);
            this.chkStatusCanceladoEstorno.Name = "chkStatusCanceladoEstorno";
            this.chkStatusCanceladoEstorno.Size = new System.Drawing.Size(134, 17);
            this.chkStatusCanceladoEstorno.TabIndex = 5;
            this.chkStatusCanceladoEstorno.Text = "Cancelado por Estorno";
            this.chkStatusCanceladoEstorno.UseVisualStyleBackColor = true;
            // 
            // chkStatusBaixaParcial
            // 
            this.chkStatusBaixaParcial.AutoSize = true;
            this.chkStatusBaixaParcial.Location = new System.Drawing.Point(122, 41);
            this.chkStatusBaixaParcial.Name = "chkStatusBaixaParcial";
            this.chkStatusBaixaParcial.Size = new System.Drawing.Size(128, 17);
            this.chkStatusBaixaParcial.TabIndex = 4;
            this.chkStatusBaixaParcial.Text = "Baixado Parcialmente";
            this.chkStatusBaixaParcial.UseVisualStyleBackColor = true;
            // 
            // chkStatusVencido
            // 
            this.chkStatusVencido.AutoSize = true;
            this.chkStatusVencido.Location = new System.Drawing.Point(122, 19);
            this.chkStatusVencido.Name = "chkStatusVencido";
            this.chkStatusVencido.Size = new System.Drawing.Size(65, 17);
            this.chkStatusVencido.TabIndex = 3;
            this.chkStatusVencido.Text = "Vencido";
            this.chkStatusVencido.UseVisualStyleBackColor = true;
            // 
            // chkStatusCancelado
            // 
            this.chkStatusCancelado.AutoSize = true;
            this.chkStatusCancelado.Location = new System.Drawing.Point(10, 64);
            this.chkStatusCancelado.Name = "chkStatusCancelado";
            this.chkStatusCancelado.Size = new System.Drawing.Size(77, 17);
            this.chkStatusCancelado.TabIndex = 2;
            this.chkStatusCancelado.Text = "Cancelado";
            this.chkStatusCancelado.UseVisualStyleBackColor = true;
            // 
            // chkStatusBaixado
            // 
            this.chkStatusBaixado.AutoSize = true;
            this.chkStatusBaixado.Location = new System.Drawing.Point(10, 41);
            this.chkStatusBaixado.Name = "chkStatusBaixado";
            this.chkStatusBaixado.Size = new System.Drawing.Size(64, 17);
            this.chkStatusBaixado.TabIndex = 1;
            this.chkStatusBaixado.Text = "Baixado";
            this.chkStatusBaixado.UseVisualStyleBackColor = true;
            // 
            // chkStatusAberto
            // 
            this.chkStatusAberto.AutoSize = true;
            this.chkStatusAberto.Location = new System.Drawing.Point(10, 19);
            this.chkStatusAberto.Name = "chkStatusAberto";
            this.chkStatusAberto.Size = new System.Drawing.Size(57, 17);
            this.chkStatusAberto.TabIndex = 0;
            this.chkStatusAberto.Text = "Aberto";
            this.chkStatusAberto.UseVisualStyleBackColor = true;
            // 
            // chkRelSimples
            // 
            this.chkRelSimples.AutoSize = true;
            this.chkRelSimples.BackColor = System.Drawing.Color.Transparent;
            this.chkRelSimples.ForeColor = System.Drawing.Color.AliceBlue;
            this.chkRelSimples.Location = new System.Drawing.Point(11, 545);
            this.chkRelSimples.Name = "chkRelSimples";
            this.chkRelSimples.Size = new System.Drawing.Size(118, 17);
            this.chkRelSimples.TabIndex = 149;
            this.chkRelSimples.Text = "Versão Simplificada";
            this.chkRelSimples.UseVisualStyleBackColor = false;
            // 
            // frmConsultaRelContasPagar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(348, 625);
            this.Controls.Add(this.chkRelSimples);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.ckbTratarCompetencia);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtEmissaoFim);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtEmissaoIni);
            this.Controls.Add(this.chkOcultaCancelados);
            this.Controls.Add(this.limparButton);
            this.Controls.Add(this.btnPesqFunc);
            this.Controls.Add(this.btnPesqForn);
            this.Controls.Add(this.chkMostrarObs);
            this.Controls.Add(this.btnPesqTipoDoc);
            this.Controls.Add(this.lblSubCentroCusto);
            this.Controls.Add(this.cmbSubCentroCusto);
            this.Controls.Add(this.txtDscTipoDoc);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCpfFuncConsulta);
            this.Controls.Add(this.txtNomeFuncConsulta);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnGerar);
            this.Controls.Add(this.txtNF);
            this.Controls.Add(this.lblNotaFiscalBx);
            this.Controls.Add(this.txtTitulo);
            this.Controls.Add(this.lblTitBx);
            this.Controls.Add(this.lblAPgtoBx);
            this.Controls.Add(this.txtPagtoFim);
            this.Controls.Add(this.lblPgtoConsultaBx);
            this.Controls.Add(this.txtPagtoIni);
            this.Controls.Add(this.lblCentroCusto);
            this.Controls.Add(this.cmbCentroCusto);
            this.Controls.Add(this.cmbBcoConsulta);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtVenctoFim);
            this.Controls.Add(this.lblVctoConsulta);
            this.Controls.Add(this.txtVenctoIni);
            this.Controls.Add(this.lblBcoConsulta);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtCnpjFornConsulta);
            this.Controls.Add(this.lblEmpConsulta);
            this.Controls.Add(this.txtNomeFornConsulta);
            this.Controls.Add(this.lblFornConsulta);
            this.Controls.Add(this.cmbEmpConsulta);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConsultaRelContasPagar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório Contas a Pagar";
            this.Load += new System.EventHandler(this.frmConsultaRelContasPagar_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtCnpjFornConsulta;
        private System.Windows.Forms.Label lblEmpConsulta;
        private System.Windows.Forms.TextBox txtNomeFornConsulta;
        private System.Windows.Forms.Label lblFornConsulta;
        private System.Windows.Forms.ComboBox cmbEmpConsulta;
        private System.Windows.Forms.ComboBox cmbBcoConsulta;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox txtVenctoFim;
        private System.Windows.Forms.Label lblVctoConsulta;
        private System.Windows.Forms.MaskedTextBox txtVenctoIni;
        private System.Windows.Forms.Label lblBcoConsulta;
        private System.Windows.Forms.Label lblSubCentroCusto;
        private System.Windows.Forms.Label lblCentroCusto;
        private System.Windows.Forms.ComboBox cmbCentroCusto;
        private System.Windows.Forms.ComboBox cmbSubCentroCusto;
        private System.Windows.Forms.Label lblAPgtoBx;
        private System.Windows.Forms.MaskedTextBox txtPagtoFim;
        private System.Windows.Forms.Label lblPgtoConsultaBx;
        private System.Windows.Forms.MaskedTextBox txtPagtoIni;
        private System.Windows.Forms.TextBox txtNF;
        private System.Windows.Forms.Label lblNotaFiscalBx;
        private System.Windows.Forms.TextBox txtTitulo;
        private System.Windows.Forms.Label lblTitBx;
        private System.Windows.Forms.Button btnGerar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdbCentroCusto;
        private System.Windows.Forms.RadioButton rdbSemQuebra;
        private System.Windows.Forms.RadioButton rdbCentroeSubCentro;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCpfFuncConsulta;
        private System.Windows.Forms.TextBox txtNomeFuncConsulta;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnPesqTipoDoc;
        private System.Windows.Forms.TextBox txtDscTipoDoc;
        private System.Windows.Forms.RadioButton rdbFornecedor;
        private System.Windows.Forms.CheckBox chkMostrarObs;
        private System.Windows.Forms.Button btnPesqForn;
        private System.Windows.Forms.Button btnPesqFunc;
        private System.Windows.Forms.Button limparButton;
        private System.Windows.Forms.CheckBox chkOcultaCancelados;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox txtEmissaoFim;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MaskedTextBox txtEmissaoIni;
        private System.Windows.Forms.CheckBox ckbTratarCompetencia;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkStatusCanceladoEstorno;
        private System.Windows.Forms.CheckBox chkStatusBaixaParcial;
        private System.Windows.Forms.CheckBox chkStatusVencido;
        private System.Windows.Forms.CheckBox chkStatusCancelado;
        private System.Windows.Forms.CheckBox chkStatusBaixado;
        private System.Windows.Forms.CheckBox chkStatusAberto;
        private System.Windows.Forms.CheckBox chkRelSimples;
    }
}
