namespace VendaBalcao
{
    partial class frmConsultaRelLivroInventario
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaRelLivroInventario));
            this.label2 = new System.Windows.Forms.Label();
            this.dtpPeriodoFim = new System.Windows.Forms.DateTimePicker();
            this.dtpPeriodoIni = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.btnGerarRelatorio = new System.Windows.Forms.Button();
            this.txtProduto = new System.Windows.Forms.TextBox();
            this.btnPesqProduto = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.txtCodProduto = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboFamiliaProd = new System.Windows.Forms.ComboBox();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.lblAviso = new System.Windows.Forms.Label();
            this.picStatus = new System.Windows.Forms.PictureBox();
            this.cboAgrupamentoEstoque = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.chkExibirAgrup = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.modelo07RadioButton = new System.Windows.Forms.RadioButton();
            this.mediaRadioButton = new System.Windows.Forms.RadioButton();
            this.sinteticoRadioButton = new System.Windows.Forms.RadioButton();
            this.analiticoRadioButton = new System.Windows.Forms.RadioButton();
            this.pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.AliceBlue;
            this.label2.Location = new System.Drawing.Point(120, 142);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 620;
            this.label2.Text = "à";
            // 
            // dtpPeriodoFim
            // 
            this.dtpPeriodoFim.Checked = false;
            this.dtpPeriodoFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodoFim.Location = new System.Drawing.Point(138, 136);
            this.dtpPeriodoFim.Name = "dtpPeriodoFim";
            this.dtpPeriodoFim.ShowCheckBox = true;
            this.dtpPeriodoFim.Size = new System.Drawing.Size(100, 20);
            this.dtpPeriodoFim.TabIndex = 619;
            this.dtpPeriodoFim.ValueChanged += new System.EventHandler(this.dtpPeriodoFim_ValueChanged);
            // 
            // dtpPeriodoIni
            // 
            this.dtpPeriodoIni.Checked = false;
            this.dtpPeriodoIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodoIni.Location = new System.Drawing.Point(14, 136);
            this.dtpPeriodoIni.Name = "dtpPeriodoIni";
            this.dtpPeriodoIni.ShowCheckBox = true;
            this.dtpPeriodoIni.Size = new System.Drawing.Size(100, 20);
            this.dtpPeriodoIni.TabIndex = 618;
            this.dtpPeriodoIni.ValueChanged += new System.EventHandler(this.dtpPeriodoIni_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(10, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 617;
            this.label4.Text = "Período";
            // 
            // btnGerarRelatorio
            // 
            this.btnGerarRelatorio.BackgroundImage = global::VendaBalcao.ResourceImages.Btn_Gerar_Relatorio;
            this.btnGerarRelatorio.Location = new System.Drawing.Point(217, 262);
            this.btnGerarRelatorio.Name = "btnGerarRelatorio";
            this.btnGerarRelatorio.Size = new System.Drawing.Size(165, 30);
            this.btnGerarRelatorio.TabIndex = 616;
            this.btnGerarRelatorio.UseVisualStyleBackColor = true;
            this.btnGerarRelatorio.Click += new System.EventHandler(this.btnGerarRelatorio_Click);
            // 
            // txtProduto
            // 
            this.txtProduto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtProduto.Location = new System.Drawing.Point(94, 79);
            this.txtProduto.MaxLength = 120;
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.Size = new System.Drawing.Size(259, 20);
            this.txtProduto.TabIndex = 1023;
            // 
            // btnPesqProduto
            // 
            this.btnPesqProduto.BackgroundImage = global::VendaBalcao.ResourceImages.Ico_Pesquisar;
            this.btnPesqProduto.Location = new System.Drawing.Point(353, 78);
            this.btnPesqProduto.Name = "btnPesqProduto";
            this.btnPesqProduto.Size = new System.Drawing.Size(27, 22);
            this.btnPesqProduto.TabIndex = 1024;
            this.btnPesqProduto.UseVisualStyleBackColor = true;
            this.btnPesqProduto.Click += new System.EventHandler(this.btnPesqProduto_Click_1);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.AliceBlue;
            this.label5.Location = new System.Drawing.Point(91, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 1025;
            this.label5.Text = "Desc. Produto:";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.AliceBlue;
            this.label35.Location = new System.Drawing.Point(10, 63);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(72, 13);
            this.label35.TabIndex = 1026;
            this.label35.Text = "Cód. Produto:";
            // 
            // txtCodProduto
            // 
            this.txtCodProduto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCodProduto.Location = new System.Drawing.Point(13, 79);
            this.txtCodProduto.MaxLength = 13;
            this.txtCodProduto.Name = "txtCodProduto";
            this.txtCodProduto.Size = new System.Drawing.Size(76, 20);
            this.txtCodProduto.TabIndex = 1022;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.AliceBlue;
            this.label1.Location = new System.Drawing.Point(10, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 13);
            this.label1.TabIndex = 1028;
            this.label1.Text = "Família Produto";
            // 
            // cboFamiliaProd
            // 
            this.cboFamiliaProd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboFamiliaProd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFamiliaProd.FormattingEnabled = true;
            this.cboFamiliaProd.Location = new System.Drawing.Point(13, 25);
            this.cboFamiliaProd.Name = "cboFamiliaProd";
            this.cboFamiliaProd.Size = new System.Drawing.Size(199, 21);
            this.cboFamiliaProd.TabIndex = 1027;
            // 
            // pnlStatus
            // 
            this.pnlStatus.BackgroundImage = global::VendaBalcao.ResourceImages.ImgFundo;
            this.pnlStatus.Controls.Add(this.lblAviso);
            this.pnlStatus.Controls.Add(this.picStatus);
            this.pnlStatus.Location = new System.Drawing.Point(27, 118);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(338, 42);
            this.pnlStatus.TabIndex = 1029;
            this.pnlStatus.Visible = false;
            // 
            // lblAviso
            // 
            this.lblAviso.AutoSize = true;
            this.lblAviso.BackColor = System.Drawing.Color.Transparent;
            this.lblAviso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAviso.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblAviso.Location = new System.Drawing.Point(62, 12);
            this.lblAviso.Name = "lblAviso";
            this.lblAviso.Size = new System.Drawing.Size(56, 15);
            this.lblAviso.TabIndex = 33;
            this.lblAviso.Text = "lblAviso";
            // 
            // picStatus
            // 
            this.picStatus.BackgroundImage = global::VendaBalcao.ResourceImages.ImgStatus;
            this.picStatus.Location = new System.Drawing.Point(4, 3);
            this.picStatus.Name = "picStatus";
            this.picStatus.Size = new System.Drawing.Size(34, 35);
            this.picStatus.TabIndex = 34;
            this.picStatus.TabStop = false;
            // 
            // cboAgrupamentoEstoque
            // 
            this.cboAgrupamentoEstoque.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboAgrupamentoEstoque.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAgrupamentoEstoque.Enabled = false;
            this.cboAgrupamentoEstoque.FormattingEnabled = true;
            this.cboAgrupamentoEstoque.Location = new System.Drawing.Point(11, 221);
            this.cboAgrupamentoEstoque.Name = "cboAgrupamentoEstoque";
            this.cboAgrupamentoEstoque.Size = new System.Drawing.Size(227, 21);
            this.cboAgrupamentoEstoque.TabIndex = 1031;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.AliceBlue;
            this.label31.Location = new System.Drawing.Point(8, 206);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(127, 13);
            this.label31.TabIndex = 1032;
            this.label31.Text = "Agrupamento de Estoque";
            // 
            // chkExibirAgrup
            // 
            this.chkExibirAgrup.AutoSize = true;
            this.chkExibirAgrup.BackColor = System.Drawing.Color.Transparent;
            this.chkExibirAgrup.ForeColor = System.Drawing.Color.AliceBlue;
            this.chkExibirAgrup.Location = new System.Drawing.Point(12, 181);
            this.chkExibirAgrup.Name = "chkExibirAgrup";
            this.chkExibirAgrup.Size = new System.Drawing.Size(173, 17);
            this.chkExibirAgrup.TabIndex = 1030;
            this.chkExibirAgrup.Text = "Exibir agrupamento do Estoque";
            this.chkExibirAgrup.UseVisualStyleBackColor = false;
            this.chkExibirAgrup.CheckedChanged += new System.EventHandler(this.chkExibirAgrup_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.modelo07RadioButton);
            this.groupBox1.Controls.Add(this.mediaRadioButton);
            this.groupBox1.Controls.Add(this.sinteticoRadioButton);
            this.groupBox1.Controls.Add(this.analiticoRadioButton);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(255, 120);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(127, 122);
            this.groupBox1.TabIndex = 1033;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tipo de Relatório";
            // 
            // modelo07RadioButton
            // 
            this.modelo07RadioButton.AutoSize = true;
            this.modelo07RadioButton.Location = new System.Drawing.Point(7, 89);
            this.modelo07RadioButton.Name = "modelo07RadioButton";
            this.modelo07RadioButton.Size = new System.Drawing.Size(75, 17);
            this.modelo07RadioButton.TabIndex = 54;
            this.modelo07RadioButton.Text = "Modelo 07";
            this.modelo07RadioButton.UseVisualStyleBackColor = true;
            this.modelo07RadioButton.Click += new System.EventHandler(this.analiticoRadioButton_Click);
            // 
            // mediaRadioButton
            // 
            this.mediaRadioButton.AutoSize = true;
            this.mediaRadioButton.Location = new System.Drawing.Point(7, 66);
            this.mediaRadioButton.Name = "mediaRadioButton";
            this.mediaRadioButton.Size = new System.Drawing.Size(94, 17);
            this.mediaRadioButton.TabIndex = 53;
            this.mediaRadioButton.Text = "Rel. por Média";
            this.mediaRadioButton.UseVisualStyleBackColor = true;
            this.mediaRadioButton.Click += new System.EventHandler(this.analiticoRadioButton_Click);
            // 
            // sinteticoRadioButton
            // 
            this.sinteticoRadioButton.AutoSize = true;
            this.sinteticoRadioButton.Location = new System.Drawing.Point(7, 43);
            this.sinteticoRadioButton.Name = "sinteticoRadioButton";
            this.sinteticoRadioButton.Size = new System.Drawing.Size(66, 17);
            this.sinteticoRadioButton.TabIndex = 52;
            this.sinteticoRadioButton.Text = "Sintético";
            this.sinteticoRadioButton.UseVisualStyleBackColor = true;
            this.sinteticoRadioButton.Click += new System.EventHandler(this.analiticoRadioButton_Click);
            // 
            // analiticoRadioButton
            // 
            this.analiticoRadioButton.AutoSize = true;
            this.analiticoRadioButton.Checked = true;
            this.analiticoRadioButton.Location = new System.Drawing.Point(7, 20);
            this.analiticoRadioButton.Name = "analiticoRadioButton";
            this.analiticoRadioButton.Size = new System.Drawing.Size(67, 17);
            this.analiticoRadioButton.TabIndex = 51;
            this.analiticoRadioButton.TabStop = true;
            this.analiticoRadioButton.Text = "Analítico";
            this.analiticoRadioButton.UseVisualStyleBackColor = true;
            this.analiticoRadioButton.Click += new System.EventHandler(this.analiticoRadioButton_Click);
            // 
            // frmConsultaRelLivroInventario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::VendaBalcao.ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(394, 302);
            this.Controls.Add(this.pnlStatus);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cboAgrupamentoEstoque);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.chkExibirAgrup);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboFamiliaProd);
            this.Controls.Add(this.txtProduto);
            this.Controls.Add(this.btnPesqProduto);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.txtCodProduto);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpPeriodoFim);
            this.Controls.Add(this.dtpPeriodoIni);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnGerarRelatorio);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConsultaRelLivroInventario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Livro de Inventário";
            this.Load += new System.EventHandler(this.frmConsultaRelLivroInventario_Load);
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpPeriodoFim;
        private System.Windows.Forms.DateTimePicker dtpPeriodoIni;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnGerarRelatorio;
        private System.Windows.Forms.TextBox txtProduto;
        private System.Windows.Forms.Button btnPesqProduto;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtCodProduto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboFamiliaProd;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.Label lblAviso;
        private System.Windows.Forms.PictureBox picStatus;
        private System.Windows.Forms.ComboBox cboAgrupamentoEstoque;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.CheckBox chkExibirAgrup;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton sinteticoRadioButton;
        private System.Windows.Forms.RadioButton analiticoRadioButton;
        private System.Windows.Forms.RadioButton modelo07RadioButton;
        private System.Windows.Forms.RadioButton mediaRadioButton;
    }
}
