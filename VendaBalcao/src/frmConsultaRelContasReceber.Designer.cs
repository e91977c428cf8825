namespace VendaBalcao
{
    partial class frmConsultaRelContasReceber
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaRelContasReceber));
            this.gerarRelatorioButton = new System.Windows.Forms.Button();
            this.empresaComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pedidoTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.notaFiscalTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tituloTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cnpjClienteTextBox = new System.Windows.Forms.TextBox();
            this.clienteTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pesquisarClienteButton = new System.Windows.Forms.Button();
            this.lblBcoBx = new System.Windows.Forms.Label();
            this.bancoComboBox = new System.Windows.Forms.ComboBox();
            this.lblAVctoBx = new System.Windows.Forms.Label();
            this.dataVenctoAteTextBox = new System.Windows.Forms.MaskedTextBox();
            this.lblVctoConsultaBx = new System.Windows.Forms.Label();
            this.dataVenctoDeTextBox = new System.Windows.Forms.MaskedTextBox();
            this.lblAPgtoBx = new System.Windows.Forms.Label();
            this.dataPagtoAteTextBox = new System.Windows.Forms.MaskedTextBox();
            this.lblPgtoConsultaBx = new System.Windows.Forms.Label();
            this.dataPagtoDeTextBox = new System.Windows.Forms.MaskedTextBox();
            this.limparButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbFormaPagto = new System.Windows.Forms.RadioButton();
            this.rdbRetencoes = new System.Windows.Forms.RadioButton();
            this.relatorioClienteRadioButton = new System.Windows.Forms.RadioButton();
            this.relatorioCcSubRadioButton = new System.Windows.Forms.RadioButton();
            this.relatorioCcRadioButton = new System.Windows.Forms.RadioButton();
            this.relatorioListaRadioButton = new System.Windows.Forms.RadioButton();
            this.lblSubCentroCusto = new System.Windows.Forms.Label();
            this.lblCentroCusto = new System.Windows.Forms.Label();
            this.CentroCustoComboBox = new System.Windows.Forms.ComboBox();
            this.SubCentroCustoComboBox = new System.Windows.Forms.ComboBox();
            this.btnPesqTipoDoc = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDscTipoDoc = new System.Windows.Forms.TextBox();
            this.chkMostrarObs = new System.Windows.Forms.CheckBox();
            this.chkOcultaCancelados = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtEmissaoFim = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtEmissaoIni = new System.Windows.Forms.MaskedTextBox();
            this.ckbTratarCompetencia = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkStatusCanceladoEstorno = new System.Windows.Forms.CheckBox();
            this.chkStatusBaixaParcial = new System.Windows.Forms.CheckBox();
            this.chkStatusVencido = new System.Windows.Forms.CheckBox();
            this.chkStatusCancelado = new System.Windows.Forms.CheckBox();
            this.chkStatusBaixado = new System.Windows.Forms.CheckBox();
            this.chkStatusAberto = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gerarRelatorioButton
            // 
            this.gerarRelatorioButton.Image = ResourceImages.Btn_Gerar_Relatorio;
            this.gerarRelatorioButton.Location = new System.Drawing.Point(159, 576);
            this.gerarRelatorioButton.Name = "gerarRelatorioButton";
            this.gerarRelatorioButton.Size = new System.Drawing.Size(162, 28);
            this.gerarRelatorioButton.TabIndex = 200;
            this.gerarRelatorioButton.UseVisualStyleBackColor = true;
            this.gerarRelatorioButton.Click += new System.EventHandler(this.gerarRelatorioButton_Click);
            // 
            // empresaComboBox
            // 
            this.empresaComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.empresaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.empresaComboBox.FormattingEnabled = true;
            this.empresaComboBox.Location = new System.Drawing.Point(11, 40);
            this.empresaComboBox.Name = "empresaComboBox";
            this.empresaComboBox.Size = new System.Drawing.Size(312, 21);
            this.empresaComboBox.TabIndex = 10;
            this.empresaComboBox.SelectedIndexChanged += new System.EventHandler(this.empresaComboBox_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(8, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Empresa";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // pedidoTextBox
            // 
            this.pedidoTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.pedidoTextBox.Location = new System.Drawing.Point(168, 214);
            this.pedidoTextBox.Name = "pedidoTextBox";
            this.pedidoTextBox.Size = new System.Drawing.Size(152, 20);
            this.pedidoTextBox.TabIndex = 60;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(165, 198);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Pedido";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(8, 198);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Nota Fiscal";
            // 
            // notaFiscalTextBox
            // 
            this.notaFiscalTextBox.AcceptsReturn = true;
            this.notaFiscalTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.notaFiscalTextBox.Location = new System.Drawing.Point(11, 214);
            this.notaFiscalTextBox.Name = "notaFiscalTextBox";
            this.notaFiscalTextBox.Size = new System.Drawing.Size(152, 20);
            this.notaFiscalTextBox.TabIndex = 50;
            this.notaFiscalTextBox.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(8, 158);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Título";
            // 
            // tituloTextBox
            // 
            this.tituloTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.tituloTextBox.Location = new System.Drawing.Point(11, 174);
            this.tituloTextBox.Name = "tituloTextBox";
            this.tituloTextBox.Size = new System.Drawing.Size(152, 20);
            this.tituloTextBox.TabIndex = 40;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(8, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "CPF/CNPJ";
            // 
            // cnpjClienteTextBox
            // 
            this.cnpjClienteTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cnpjClienteTextBox.Location = new System.Drawing.Point(11, 85);
            this.cnpjClienteTextBox.Name = "cnpjClienteTextBox";
            this.cnpjClienteTextBox.Size = new System.Drawing.Size(74, 20);
            this.cnpjClienteTextBox.TabIndex = 20;
            this.cnpjClienteTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cnpjClienteTextBox_KeyDown);
            // 
            // clienteTextBox
            // 
            this.clienteTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.clienteTextBox.Location = new System.Drawing.Point(91, 85);
            this.clienteTextBox.Name = "clienteTextBox";
            this.clienteTextBox.Size = new System.Drawing.Size(200, 20);
            this.clienteTextBox.TabIndex = 25;
            this.clienteTextBox.TextChanged += new System.EventHandler(this.textBox5_TextChanged);
            this.clienteTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clienteTextBox_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(88, 69);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Cliente";
            // 
            // pesquisarClienteButton
            // 
            this.pesquisarClienteButton.BackColor = System.Drawing.Color.White;
            this.pesquisarClienteButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pesquisarClienteButton.BackgroundImage")));
            this.pesquisarClienteButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pesquisarClienteButton.Location = new System.Drawing.Point(297, 81);
            this.pesquisarClienteButton.Name = "pesquisarClienteButton";
            this.pesquisarClienteButton.Size = new System.Drawing.Size(26, 26);
            this.pesquisarClienteButton.TabIndex = 27;
            this.pesquisarClienteButton.UseVisualStyleBackColor = false;
            this.pesquisarClienteButton.Click += new System.EventHandler(this.pesquisarClienteButton_Click);
            // 
            // lblBcoBx
            // 
            this.lblBcoBx.AutoSize = true;
            this.lblBcoBx.BackColor = System.Drawing.Color.Transparent;
            this.lblBcoBx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblBcoBx.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblBcoBx.Location = new System.Drawing.Point(165, 157);
            this.lblBcoBx.Name = "lblBcoBx";
            this.lblBcoBx.Size = new System.Drawing.Size(38, 13);
            this.lblBcoBx.TabIndex = 511;
            this.lblBcoBx.Text = "Banco";
            // 
            // bancoComboBox
            // 
            this.bancoComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.bancoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bancoComboBox.FormattingEnabled = true;
            this.bancoComboBox.Location = new System.Drawing.Point(168, 173);
            this.bancoComboBox.Name = "bancoComboBox";
            this.bancoComboBox.Size = new System.Drawing.Size(152, 21);
            this.bancoComboBox.TabIndex = 70;
            // 
            // lblAVctoBx
            // 
            this.lblAVctoBx.AutoSize = true;
            this.lblAVctoBx.BackColor = System.Drawing.Color.Transparent;
            this.lblAVctoBx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblAVctoBx.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblAVctoBx.Location = new System.Drawing.Point(241, 349);
            this.lblAVctoBx.Name = "lblAVctoBx";
            this.lblAVctoBx.Size = new System.Drawing.Size(13, 13);
            this.lblAVctoBx.TabIndex = 527;
            this.lblAVctoBx.Text = "a";
            // 
            // dataVenctoAteTextBox
            // 
            this.dataVenctoAteTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.dataVenctoAteTextBox.Location = new System.Drawing.Point(259, 346);
            this.dataVenctoAteTextBox.Mask = "00/00/0000";
            this.dataVenctoAteTextBox.Name = "dataVenctoAteTextBox";
            this.dataVenctoAteTextBox.Size = new System.Drawing.Size(62, 20);
            this.dataVenctoAteTextBox.TabIndex = 105;
            this.dataVenctoAteTextBox.ValidatingType = typeof(System.DateTime);
            // 
            // lblVctoConsultaBx
            // 
            this.lblVctoConsultaBx.AutoSize = true;
            this.lblVctoConsultaBx.BackColor = System.Drawing.Color.Transparent;
            this.lblVctoConsultaBx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblVctoConsultaBx.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblVctoConsultaBx.Location = new System.Drawing.Point(170, 330);
            this.lblVctoConsultaBx.Name = "lblVctoConsultaBx";
            this.lblVctoConsultaBx.Size = new System.Drawing.Size(63, 13);
            this.lblVctoConsultaBx.TabIndex = 526;
            this.lblVctoConsultaBx.Text = "Vencimento";
            // 
            // dataVenctoDeTextBox
            // 
            this.dataVenctoDeTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.dataVenctoDeTextBox.Location = new System.Drawing.Point(173, 346);
            this.dataVenctoDeTextBox.Mask = "00/00/0000";
            this.dataVenctoDeTextBox.Name = "dataVenctoDeTextBox";
            this.dataVenctoDeTextBox.Size = new System.Drawing.Size(66, 20);
            this.dataVenctoDeTextBox.TabIndex = 100;
            this.dataVenctoDeTextBox.ValidatingType = typeof(System.DateTime);
            // 
            // lblAPgtoBx
            // 
            this.lblAPgtoBx.AutoSize = true;
            this.lblAPgtoBx.BackColor = System.Drawing.Color.Transparent;
            this.lblAPgtoBx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblAPgtoBx.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblAPgtoBx.Location = new System.Drawing.Point(81, 349);
            this.lblAPgtoBx.Name = "lblAPgtoBx";
            this.lblAPgtoBx.Size = new System.Drawing.Size(13, 13);
            this.lblAPgtoBx.TabIndex = 525;
            this.lblAPgtoBx.Text = "a";
            // 
            // dataPagtoAteTextBox
            // 
            this.dataPagtoAteTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.dataPagtoAteTextBox.Location = new System.Drawing.Point(95, 346);
            this.dataPagtoAteTextBox.Mask = "00/00/0000";
            this.dataPagtoAteTextBox.Name = "dataPagtoAteTextBox";
            this.dataPagtoAteTextBox.Size = new System.Drawing.Size(66, 20);
            this.dataPagtoAteTextBox.TabIndex = 95;
            this.dataPagtoAteTextBox.ValidatingType = typeof(System.DateTime);
            // 
            // lblPgtoConsultaBx
            // 
            this.lblPgtoConsultaBx.AutoSize = true;
            this.lblPgtoConsultaBx.BackColor = System.Drawing.Color.Transparent;
            this.lblPgtoConsultaBx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblPgtoConsultaBx.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblPgtoConsultaBx.Location = new System.Drawing.Point(10, 330);
            this.lblPgtoConsultaBx.Name = "lblPgtoConsultaBx";
            this.lblPgtoConsultaBx.Size = new System.Drawing.Size(61, 13);
            this.lblPgtoConsultaBx.TabIndex = 524;
            this.lblPgtoConsultaBx.Text = "Pagamento";
            // 
            // dataPagtoDeTextBox
            // 
            this.dataPagtoDeTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.dataPagtoDeTextBox.Location = new System.Drawing.Point(13, 346);
            this.dataPagtoDeTextBox.Mask = "00/00/0000";
            this.dataPagtoDeTextBox.Name = "dataPagtoDeTextBox";
            this.dataPagtoDeTextBox.Size = new System.Drawing.Size(66, 20);
            this.dataPagtoDeTextBox.TabIndex = 90;
            this.dataPagtoDeTextBox.ValidatingType = typeof(System.DateTime);
            // 
            // limparButton
            // 
            this.limparButton.BackColor = System.Drawing.Color.White;
            this.limparButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("limparButton.BackgroundImage")));
            this.limparButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limparButton.Location = new System.Drawing.Point(297, 11);
            this.limparButton.Name = "limparButton";
            this.limparButton.Size = new System.Drawing.Size(26, 26);
            this.limparButton.TabIndex = 210;
            this.limparButton.UseVisualStyleBackColor = false;
            this.limparButton.Click += new System.EventHandler(this.limparButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.rdbFormaPagto);
            this.groupBox1.Controls.Add(this.rdbRetencoes);
            this.groupBox1.Controls.Add(this.relatorioClienteRadioButton);
            this.groupBox1.Controls.Add(this.relatorioCcSubRadioButton);
            this.groupBox1.Controls.Add(this.relatorioCcRadioButton);
            this.groupBox1.Controls.Add(this.relatorioListaRadioButton);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(13, 455);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(308, 89);
            this.groupBox1.TabIndex = 120;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Quebra do Relatório";
            // 
            // rdbFormaPagto
            // 
            this.rdbFormaPagto.AutoSize = true;
            this.rdbFormaPagto.Location = new System.Drawing.Point(120, 66);
            this.rdbFormaPagto.Name = "rdbFormaPagto";
            this.rdbFormaPagto.Size = new System.Drawing.Size(126, 17);
            this.rdbFormaPagto.TabIndex = 5;
            this.rdbFormaPagto.TabStop = true;
            this.rdbFormaPagto.Text = "Forma de Pagamento";
            this.rdbFormaPagto.UseVisualStyleBackColor = true;
            // 
            // rdbRetencoes
            // 
            this.rdbRetencoes.AutoSize = true;
            this.rdbRetencoes.Location = new System.Drawing.Point(13, 66);
            this.rdbRetencoes.Name = "rdbRetencoes";
            this.rdbRetencoes.Size = new System.Drawing.Size(77, 17);
            this.rdbRetencoes.TabIndex = 4;
            this.rdbRetencoes.TabStop = true;
            this.rdbRetencoes.Text = "Retenções";
            this.rdbRetencoes.UseVisualStyleBackColor = true;
            // 
            // relatorioClienteRadioButton
            // 
            this.relatorioClienteRadioButton.AutoSize = true;
            this.relatorioClienteRadioButton.Location = new System.Drawing.Point(120, 20);
            this.relatorioClienteRadioButton.Name = "relatorioClienteRadioButton";
            this.relatorioClienteRadioButton.Size = new System.Drawing.Size(117, 17);
            this.relatorioClienteRadioButton.TabIndex = 1;
            this.relatorioClienteRadioButton.TabStop = true;
            this.relatorioClienteRadioButton.Text = "Cliente/Documento";
            this.relatorioClienteRadioButton.UseVisualStyleBackColor = true;
            this.relatorioClienteRadioButton.CheckedChanged += new System.EventHandler(this.relatorioClienteRadioButton_CheckedChanged);
            // 
            // relatorioCcSubRadioButton
            // 
            this.relatorioCcSubRadioButton.AutoSize = true;
            this.relatorioCcSubRadioButton.Location = new System.Drawing.Point(120, 43);
            this.relatorioCcSubRadioButton.Name = "relatorioCcSubRadioButton";
            this.relatorioCcSubRadioButton.Size = new System.Drawing.Size(166, 17);
            this.relatorioCcSubRadioButton.TabIndex = 3;
            this.relatorioCcSubRadioButton.TabStop = true;
            this.relatorioCcSubRadioButton.Text = "Centro de Custo e Sub Centro";
            this.relatorioCcSubRadioButton.UseVisualStyleBackColor = true;
            this.relatorioCcSubRadioButton.CheckedChanged += new System.EventHandler(this.relatorioCcSubRadioButton_CheckedChanged);
            // 
            // relatorioCcRadioButton
            // 
            this.relatorioCcRadioButton.AutoSize = true;
            this.relatorioCcRadioButton.Location = new System.Drawing.Point(13, 43);
            this.relatorioCcRadioButton.Name = "relatorioCcRadioButton";
            this.relatorioCcRadioButton.Size = new System.Drawing.Size(101, 17);
            this.relatorioCcRadioButton.TabIndex = 2;
            this.relatorioCcRadioButton.TabStop = true;
            this.relatorioCcRadioButton.Text = "Centro de Custo";
            this.relatorioCcRadioButton.UseVisualStyleBackColor = true;
            this.relatorioCcRadioButton.CheckedChanged += new System.EventHandler(this.relatorioCcRadioButton_CheckedChanged);
            // 
            // relatorioListaRadioButton
            // 
            this.relatorioListaRadioButton.AutoSize = true;
            this.relatorioListaRadioButton.Checked = true;
            this.relatorioListaRadioButton.Location = new System.Drawing.Point(13, 20);
            this.relatorioListaRadioButton.Name = "relatorioListaRadioButton";
            this.relatorioListaRadioButton.Size = new System.Drawing.Size(82, 17);
            this.relatorioListaRadioButton.TabIndex = 0;
            this.relatorioListaRadioButton.TabStop = true;
            this.relatorioListaRadioButton.Text = "Sem quebra";
            this.relatorioListaRadioButton.UseVisualStyleBackColor = true;
            this.relatorioListaRadioButton.CheckedChanged += new System.EventHandler(this.relatorioListaRadioButton_CheckedChanged);
            // 
            // lblSubCentroCusto
            // 
            this.lblSubCentroCusto.AutoSize = true;
            this.lblSubCentroCusto.BackColor = System.Drawing.Color.Transparent;
            this.lblSubCentroCusto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSubCentroCusto.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblSubCentroCusto.Location = new System.Drawing.Point(170, 412);
            this.lblSubCentroCusto.Name = "lblSubCentroCusto";
            this.lblSubCentroCusto.Size = new System.Drawing.Size(105, 13);
            this.lblSubCentroCusto.TabIndex = 533;
            this.lblSubCentroCusto.Text = "Sub Centro de Custo";
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.AutoSize = true;
            this.lblCentroCusto.BackColor = System.Drawing.Color.Transparent;
            this.lblCentroCusto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCentroCusto.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblCentroCusto.Location = new System.Drawing.Point(11, 412);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new System.Drawing.Size(83, 13);
            this.lblCentroCusto.TabIndex = 532;
            this.lblCentroCusto.Text = "Centro de Custo";
            // 
            // CentroCustoComboBox
            // 
            this.CentroCustoComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.CentroCustoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CentroCustoComboBox.FormattingEnabled = true;
            this.CentroCustoComboBox.Location = new System.Drawing.Point(13, 428);
            this.CentroCustoComboBox.Name = "CentroCustoComboBox";
            this.CentroCustoComboBox.Size = new System.Drawing.Size(148, 21);
            this.CentroCustoComboBox.TabIndex = 110;
            this.CentroCustoComboBox.SelectedIndexChanged += new System.EventHandler(this.CentroCustoComboBox_SelectedIndexChanged);
            // 
            // SubCentroCustoComboBox
            // 
            this.SubCentroCustoComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.SubCentroCustoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SubCentroCustoComboBox.FormattingEnabled = true;
            this.SubCentroCustoComboBox.Location = new System.Drawing.Point(173, 428);
            this.SubCentroCustoComboBox.Name = "SubCentroCustoComboBox";
            this.SubCentroCustoComboBox.Size = new System.Drawing.Size(148, 21);
            this.SubCentroCustoComboBox.TabIndex = 115;
            // 
            // btnPesqTipoDoc
            // 
            this.btnPesqTipoDoc.BackColor = System.Drawing.Color.White;
            this.btnPesqTipoDoc.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPesqTipoDoc.BackgroundImage")));
            this.btnPesqTipoDoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesqTipoDoc.Location = new System.Drawing.Point(297, 126);
            this.btnPesqTipoDoc.Name = "btnPesqTipoDoc";
            this.btnPesqTipoDoc.Size = new System.Drawing.Size(26, 26);
            this.btnPesqTipoDoc.TabIndex = 35;
            this.btnPesqTipoDoc.UseVisualStyleBackColor = false;
            this.btnPesqTipoDoc.Click += new System.EventHandler(this.btnPesqTipoDoc_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(8, 114);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 13);
            this.label7.TabIndex = 602;
            this.label7.Text = "Documento";
            // 
            // txtDscTipoDoc
            // 
            this.txtDscTipoDoc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtDscTipoDoc.Enabled = false;
            this.txtDscTipoDoc.Location = new System.Drawing.Point(11, 130);
            this.txtDscTipoDoc.Name = "txtDscTipoDoc";
            this.txtDscTipoDoc.Size = new System.Drawing.Size(280, 20);
            this.txtDscTipoDoc.TabIndex = 30;
            // 
            // chkMostrarObs
            // 
            this.chkMostrarObs.AutoSize = true;
            this.chkMostrarObs.BackColor = System.Drawing.Color.Transparent;
            this.chkMostrarObs.ForeColor = System.Drawing.Color.AliceBlue;
            this.chkMostrarObs.Location = new System.Drawing.Point(14, 552);
            this.chkMostrarObs.Name = "chkMostrarObs";
            this.chkMostrarObs.Size = new System.Drawing.Size(122, 17);
            this.chkMostrarObs.TabIndex = 130;
            this.chkMostrarObs.Text = "Mostrar Observação";
            this.chkMostrarObs.UseVisualStyleBackColor = false;
            // 
            // chkOcultaCancelados
            // 
            this.chkOcultaCancelados.AutoSize = true;
            this.chkOcultaCancelados.BackColor = System.Drawing.Color.Transparent;
            this.chkOcultaCancelados.ForeColor = System.Drawing.Color.AliceBlue;
            this.chkOcultaCancelados.Location = new System.Drawing.Point(14, 571);
            this.chkOcultaCancelados.Name = "chkOcultaCancelados";
            this.chkOcultaCancelados.Size = new System.Drawing.Size(119, 17);
            this.chkOcultaCancelados.TabIndex = 603;
            this.chkOcultaCancelados.Text = "Ocultar Cancelados";
            this.chkOcultaCancelados.UseVisualStyleBackColor = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label8.ForeColor = System.Drawing.Color.AliceBlue;
            this.label8.Location = new System.Drawing.Point(81, 389);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 13);
            this.label8.TabIndex = 607;
            this.label8.Text = "a";
            // 
            // txtEmissaoFim
            // 
            this.txtEmissaoFim.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtEmissaoFim.Location = new System.Drawing.Point(95, 386);
            this.txtEmissaoFim.Mask = "00/00/0000";
            this.txtEmissaoFim.Name = "txtEmissaoFim";
            this.txtEmissaoFim.Size = new System.Drawing.Size(66, 20);
            this.txtEmissaoFim.TabIndex = 605;
            this.txtEmissaoFim.ValidatingType = typeof(System.DateTime);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label9.ForeColor = System.Drawing.Color.AliceBlue;
            this.label9.Location = new System.Drawing.Point(10, 370);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 13);
            this.label9.TabIndex = 606;
            this.label9.Text = "Emissão";
            // 
            // txtEmissaoIni
            // 
            this.txtEmissaoIni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtEmissaoIni.Location = new System.Drawing.Point(13, 386);
            this.txtEmissaoIni.Mask = "00/00/0000";
            this.txtEmissaoIni.Name = "txtEmissaoIni";
            this.txtEmissaoIni.Size = new System.Drawing.Size(66, 20);
            this.txtEmissaoIni.TabIndex = 604;
            this.txtEmissaoIni.ValidatingType = typeof(System.DateTime);
            // 
            // ckbTratarCompetencia
            // 
            this.ckbTratarCompetencia.AutoSize = true;
            this.ckbTratarCompetencia.BackColor = System.Drawing.Color.Transparent;
            this.ckbTratarCompetencia.ForeColor = System.Drawing.Color.AliceBlue;
            this.ckbTratarCompetencia.Location = new System.Drawing.Point(14, 590);
            this.ckbTratarCompetencia.Name = "ckbTratarCompetencia";
            this.ckbTratarCompetencia.Size = new System.Drawing.Size(119, 17);
            this.ckbTratarCompetencia.TabIndex = 608;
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
            this.groupBox2.Location = new System.Drawing.Point(11, 240);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(312, 87);
            this.groupBox2.TabIndex = 609;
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
            // frmConsultaRelContasReceber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(344, 616);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.ckbTratarCompetencia);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtEmissaoFim);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtEmissaoIni);
            this.Controls.Add(this.chkOcultaCancelados);
            this.Controls.Add(this.chkMostrarObs);
            this.Controls.Add(this.btnPesqTipoDoc);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtDscTipoDoc);
            this.Controls.Add(this.lblSubCentroCusto);
            this.Controls.Add(this.lblCentroCusto);
            this.Controls.Add(this.CentroCustoComboBox);
            this.Controls.Add(this.SubCentroCustoComboBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.limparButton);
            this.Controls.Add(this.lblAVctoBx);
            this.Controls.Add(this.dataVenctoAteTextBox);
            this.Controls.Add(this.lblVctoConsultaBx);
            this.Controls.Add(this.dataVenctoDeTextBox);
            this.Controls.Add(this.lblAPgtoBx);
            this.Controls.Add(this.dataPagtoAteTextBox);
            this.Controls.Add(this.lblPgtoConsultaBx);
            this.Controls.Add(this.dataPagtoDeTextBox);
            this.Controls.Add(this.lblBcoBx);
            this.Controls.Add(this.bancoComboBox);
            this.Controls.Add(this.pesquisarClienteButton);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.clienteTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cnpjClienteTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tituloTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.notaFiscalTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pedidoTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.empresaComboBox);
            this.Controls.Add(this.gerarRelatorioButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConsultaRelContasReceber";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Contas a Receber";
            this.Load += new System.EventHandler(this.frmConsultaContasReceber_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button gerarRelatorioButton;
        private System.Windows.Forms.ComboBox empresaComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox pedidoTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox notaFiscalTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tituloTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox cnpjClienteTextBox;
        private System.Windows.Forms.TextBox clienteTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button pesquisarClienteButton;
        private System.Windows.Forms.Label lblBcoBx;
        private System.Windows.Forms.ComboBox bancoComboBox;
        private System.Windows.Forms.Label lblAVctoBx;
        private System.Windows.Forms.MaskedTextBox dataVenctoAteTextBox;
        private System.Windows.Forms.Label lblVctoConsultaBx;
        private System.Windows.Forms.MaskedTextBox dataVenctoDeTextBox;
        private System.Windows.Forms.Label lblAPgtoBx;
        private System.Windows.Forms.MaskedTextBox dataPagtoAteTextBox;
        private System.Windows.Forms.Label lblPgtoConsultaBx;
        private System.Windows.Forms.MaskedTextBox dataPagtoDeTextBox;
        private System.Windows.Forms.Button limparButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblSubCentroCusto;
        private System.Windows.Forms.Label lblCentroCusto;
        private System.Windows.Forms.ComboBox CentroCustoComboBox;
        private System.Windows.Forms.ComboBox SubCentroCustoComboBox;
        private System.Windows.Forms.RadioButton relatorioListaRadioButton;
        private System.Windows.Forms.RadioButton relatorioCcSubRadioButton;
        private System.Windows.Forms.RadioButton relatorioCcRadioButton;
        private System.Windows.Forms.Button btnPesqTipoDoc;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDscTipoDoc;
        private System.Windows.Forms.RadioButton relatorioClienteRadioButton;
        private System.Windows.Forms.CheckBox chkMostrarObs;
        private System.Windows.Forms.CheckBox chkOcultaCancelados;
        private System.Windows.Forms.RadioButton rdbRetencoes;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox txtEmissaoFim;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.MaskedTextBox txtEmissaoIni;
        private System.Windows.Forms.RadioButton rdbFormaPagto;
        private System.Windows.Forms.CheckBox ckbTratarCompetencia;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkStatusCanceladoEstorno;
        private System.Windows.Forms.CheckBox chkStatusBaixaParcial;
        private System.Windows.Forms.CheckBox chkStatusVencido;
        private System.Windows.Forms.CheckBox chkStatusCancelado;
        private System.Windows.Forms.CheckBox chkStatusBaixado;
        private System.Windows.Forms.CheckBox chkStatusAberto;
    }
}
