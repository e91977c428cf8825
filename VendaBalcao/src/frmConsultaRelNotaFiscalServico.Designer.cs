namespace VendaBalcao
{
    partial class frmConsultaRelNotaFiscalServico
    {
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

        #region Required Component Methods

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaRelNotaFiscalServico));
            this.CNPJ = new System.Windows.Forms.Label();
            this.txtCPFCNPJ = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.txtNomeFantClie = new System.Windows.Forms.TextBox();
            this.btnGerarRelatorio = new System.Windows.Forms.Button();
            this.dptDtEmissaoFim = new System.Windows.Forms.DateTimePicker();
            this.dptDtEmissaoIni = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.lblVctoConsulta = new System.Windows.Forms.Label();
            this.lblSubCentroCusto = new System.Windows.Forms.Label();
            this.lblCentroCusto = new System.Windows.Forms.Label();
            this.cboCentroCusto = new System.Windows.Forms.ComboBox();
            this.cboSubCentroCusto = new System.Windows.Forms.ComboBox();
            this.chkMostrarObs = new System.Windows.Forms.CheckBox();
            this.grbTipoRelatorio = new System.Windows.Forms.GroupBox();
            this.rdbAnalitico = new System.Windows.Forms.RadioButton();
            this.rdbSintetico = new System.Windows.Forms.RadioButton();
            this.grbTipoRelatorio.SuspendLayout();
            this.SuspendLayout();
            // 
            // CNPJ
            // 
            this.CNPJ.AutoSize = true;
            this.CNPJ.BackColor = System.Drawing.Color.Transparent;
            this.CNPJ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CNPJ.ForeColor = System.Drawing.Color.AliceBlue;
            this.CNPJ.Location = new System.Drawing.Point(16, 90);
            this.CNPJ.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CNPJ.Name = "CNPJ";
            this.CNPJ.Size = new System.Drawing.Size(43, 17);
            this.CNPJ.TabIndex = 21;
            this.CNPJ.Text = "CNPJ";
            // 
            // txtCPFCNPJ
            // 
            this.txtCPFCNPJ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCPFCNPJ.Location = new System.Drawing.Point(20, 110);
            this.txtCPFCNPJ.Margin = new System.Windows.Forms.Padding(4);
            this.txtCPFCNPJ.Name = "txtCPFCNPJ";
            this.txtCPFCNPJ.Size = new System.Drawing.Size(144, 22);
            this.txtCPFCNPJ.TabIndex = 10;
            this.txtCPFCNPJ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCPFCNPJ_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.AliceBlue;
            this.label3.Location = new System.Drawing.Point(165, 90);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 17);
            this.label3.TabIndex = 20;
            this.label3.Text = "Cliente";
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.BackColor = System.Drawing.Color.White;
            this.btnPesquisar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPesquisar.BackgroundImage")));
            this.btnPesquisar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisar.Location = new System.Drawing.Point(423, 104);
            this.btnPesquisar.Margin = new System.Windows.Forms.Padding(4);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(35, 32);
            this.btnPesquisar.TabIndex = 16;
            this.btnPesquisar.UseVisualStyleBackColor = false;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // txtNomeFantClie
            // 
            this.txtNomeFantClie.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtNomeFantClie.Location = new System.Drawing.Point(169, 110);
            this.txtNomeFantClie.Margin = new System.Windows.Forms.Padding(4);
            this.txtNomeFantClie.Name = "txtNomeFantClie";
            this.txtNomeFantClie.Size = new System.Drawing.Size(252, 22);
            this.txtNomeFantClie.TabIndex = 15;
            this.txtNomeFantClie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNomeFantClie_KeyDown);
            // 
            // btnGerarRelatorio
            // 
            this.btnGerarRelatorio.BackColor = System.Drawing.Color.AliceBlue;
            this.btnGerarRelatorio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGerarRelatorio.BackgroundImage")));
            this.btnGerarRelatorio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerarRelatorio.ForeColor = System.Drawing.Color.Black;
            this.btnGerarRelatorio.Location = new System.Drawing.Point(243, 280);
            this.btnGerarRelatorio.Margin = new System.Windows.Forms.Padding(4);
            this.btnGerarRelatorio.Name = "btnGerarRelatorio";
            this.btnGerarRelatorio.Size = new System.Drawing.Size(216, 34);
            this.btnGerarRelatorio.TabIndex = 100;
            this.btnGerarRelatorio.UseVisualStyleBackColor = false;
            this.btnGerarRelatorio.Click += new System.EventHandler(this.btnGerarRelatorio_Click);
            // 
            // dptDtEmissaoFim
            // 
            this.dptDtEmissaoFim.Checked = false;
            this.dptDtEmissaoFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dptDtEmissaoFim.Location = new System.Drawing.Point(191, 169);
            this.dptDtEmissaoFim.Margin = new System.Windows.Forms.Padding(4);
            this.dptDtEmissaoFim.Name = "dptDtEmissaoFim";
            this.dptDtEmissaoFim.ShowCheckBox = true;
            this.dptDtEmissaoFim.Size = new System.Drawing.Size(127, 22);
            this.dptDtEmissaoFim.TabIndex = 25;
            this.dptDtEmissaoFim.ValueChanged += new System.EventHandler(this.dptDtEmissaoFim_ValueChanged);
            // 
            // dptDtEmissaoIni
            // 
            this.dptDtEmissaoIni.Checked = false;
            this.dptDtEmissaoIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dptDtEmissaoIni.Location = new System.Drawing.Point(20, 169);
            this.dptDtEmissaoIni.Margin = new System.Windows.Forms.Padding(4);
            this.dptDtEmissaoIni.Name = "dptDtEmissaoIni";
            this.dptDtEmissaoIni.ShowCheckBox = true;
            this.dptDtEmissaoIni.Size = new System.Drawing.Size(127, 22);
            this.dptDtEmissaoIni.TabIndex = 20;
            this.dptDtEmissaoIni.ValueChanged += new System.EventHandler(this.dptDtEmissaoIni_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.AliceBlue;
            this.label2.Location = new System.Drawing.Point(156, 175);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 17);
            this.label2.TabIndex = 610;
            this.label2.Text = "até";
            // 
            // lblVctoConsulta
            // 
            this.lblVctoConsulta.AutoSize = true;
            this.lblVctoConsulta.BackColor = System.Drawing.Color.Transparent;
            this.lblVctoConsulta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVctoConsulta.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblVctoConsulta.Location = new System.Drawing.Point(16, 151);
            this.lblVctoConsulta.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblVctoConsulta.Name = "lblVctoConsulta";
            this.lblVctoConsulta.Size = new System.Drawing.Size(57, 17);
            this.lblVctoConsulta.TabIndex = 609;
            this.lblVctoConsulta.Text = "Período";
            // 
            // lblSubCentroCusto
            // 
            this.lblSubCentroCusto.AutoSize = true;
            this.lblSubCentroCusto.BackColor = System.Drawing.Color.Transparent;
            this.lblSubCentroCusto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubCentroCusto.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblSubCentroCusto.Location = new System.Drawing.Point(240, 22);
            this.lblSubCentroCusto.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSubCentroCusto.Name = "lblSubCentroCusto";
            this.lblSubCentroCusto.Size = new System.Drawing.Size(143, 17);
            this.lblSubCentroCusto.TabIndex = 614;
            this.lblSubCentroCusto.Text = "Sub Centro de Custo:";
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.AutoSize = true;
            this.lblCentroCusto.BackColor = System.Drawing.Color.Transparent;
            this.lblCentroCusto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCentroCusto.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblCentroCusto.Location = new System.Drawing.Point(16, 22);
            this.lblCentroCusto.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new System.Drawing.Size(114, 17);
            this.lblCentroCusto.TabIndex = 613;
            this.lblCentroCusto.Text = "Centro de Custo:";
            // 
            // cboCentroCusto
            // 
            this.cboCentroCusto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboCentroCusto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCentroCusto.FormattingEnabled = true;
            this.cboCentroCusto.Location = new System.Drawing.Point(19, 42);
            this.cboCentroCusto.Margin = new System.Windows.Forms.Padding(4);
            this.cboCentroCusto.Name = "cboCentroCusto";
            this.cboCentroCusto.Size = new System.Drawing.Size(212, 24);
            this.cboCentroCusto.TabIndex = 611;
            this.cboCentroCusto.SelectedIndexChanged += new System.EventHandler(this.cboCentroCusto_SelectedIndexChanged);
            // 
            // cboSubCentroCusto
            // 
            this.cboSubCentroCusto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboSubCentroCusto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubCentroCusto.FormattingEnabled = true;
            this.cboSubCentroCusto.Location = new System.Drawing.Point(243, 42);
            this.cboSubCentroCusto.Margin = new System.Windows.Forms.Padding(4);
            this.cboSubCentroCusto.Name = "cboSubCentroCusto";
            this.cboSubCentroCusto.Size = new System.Drawing.Size(215, 24);
            this.cboSubCentroCusto.TabIndex = 612;
            // 
            // chkMostrarObs
            // 
            this.chkMostrarObs.AutoSize = true;
            this.chkMostrarObs.BackColor = System.Drawing.Color.Transparent;
            this.chkMostrarObs.ForeColor = System.Drawing.Color.AliceBlue;
            this.chkMostrarObs.Location = new System.Drawing.Point(19, 289);
            this.chkMostrarObs.Margin = new System.Windows.Forms.Padding(4);
            this.chkMostrarObs.Name = "chkMostrarObs";
            this.chkMostrarObs.Size = new System.Drawing.Size(159, 21);
            this.chkMostrarObs.TabIndex = 615;
            this.chkMostrarObs.Text = "Mostrar Observação";
            this.chkMostrarObs.UseVisualStyleBackColor = false;
            // 
            // grbTipoRelatorio
            // 
            this.grbTipoRelatorio.BackColor = System.Drawing.Color.Transparent;
            this.grbTipoRelatorio.Controls.Add(this.rdbAnalitico);
            this.grbTipoRelatorio.Controls.Add(this.rdbSintetico);
            this.grbTipoRelatorio.ForeColor = System.Drawing.Color.White;
            this.grbTipoRelatorio.Location = new System.Drawing.Point(20, 210);
            this.grbTipoRelatorio.Margin = new System.Windows.Forms.Padding(4);
            this.grbTipoRelatorio.Name = "grbTipoRelatorio";
            this.grbTipoRelatorio.Padding = new System.Windows.Forms.Padding(4);
            this.grbTipoRelatorio.Size = new System.Drawing.Size(214, 53);
            this.grbTipoRelatorio.TabIndex = 616;
            this.grbTipoRelatorio.TabStop = false;
            this.grbTipoRelatorio.Text = "Tipo Relatório";
            // 
            // rdbAnalitico
            // 
            this.rdbAnalitico.AutoSize = true;
            this.rdbAnalitico.Location = new System.Drawing.Point(114, 22);
            this.rdbAnalitico.Margin = new System.Windows.Forms.Padding(4);
            this.rdbAnalitico.Name = "rdbAnalitico";
            this.rdbAnalitico.Size = new System.Drawing.Size(82, 21);
            this.rdbAnalitico.TabIndex = 1;
            this.rdbAnalitico.TabStop = true;
            this.rdbAnalitico.Text = "Analítico";
            this.rdbAnalitico.UseVisualStyleBackColor = true;
            // 
            // rdbSintetico
            // 
            this.rdbSintetico.AutoSize = true;
            this.rdbSintetico.Checked = true;
            this.rdbSintetico.Location = new System.Drawing.Point(9, 22);
            this.rdbSintetico.Margin = new System.Windows.Forms.Padding(4);
            this.rdbSintetico.Name = "rdbSintetico";
            this.rdbSintetico.Size = new System.Drawing.Size(83, 21);
            this.rdbSintetico.TabIndex = 0;
            this.rdbSintetico.TabStop = true;
            this.rdbSintetico.Text = "Sintético";
            this.rdbSintetico.UseVisualStyleBackColor = true;
            // 
            // frmConsultaRelNotaFiscalServico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(479, 337);
            this.Controls.Add(this.grbTipoRelatorio);
            this.Controls.Add(this.chkMostrarObs);
            this.Controls.Add(this.lblSubCentroCusto);
            this.Controls.Add(this.lblCentroCusto);
            this.Controls.Add(this.cboCentroCusto);
            this.Controls.Add(this.cboSubCentroCusto);
            this.Controls.Add(this.dptDtEmissaoFim);
            this.Controls.Add(this.dptDtEmissaoIni);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblVctoConsulta);
            this.Controls.Add(this.CNPJ);
            this.Controls.Add(this.txtCPFCNPJ);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.txtNomeFantClie);
            this.Controls.Add(this.btnGerarRelatorio);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "frmConsultaRelNotaFiscalServico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Notas Fiscais de Serviços";
            this.Load += new System.EventHandler(this.frmConsultaRelNotaFiscalServico_Load);
            this.grbTipoRelatorio.ResumeLayout(false);
            this.grbTipoRelatorio.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
