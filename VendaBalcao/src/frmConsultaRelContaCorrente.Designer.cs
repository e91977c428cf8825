namespace VendaBalcao
{
    partial class frmConsultaRelContaCorrente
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaRelContaCorrente));
            this.label3 = new System.Windows.Forms.Label();
            this.empresaComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gerarRelatorioButton = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.chkSintetico = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpPeriodoFim = new System.Windows.Forms.DateTimePicker();
            this.dtpPeriodoIni = new System.Windows.Forms.DateTimePicker();
            this.grpTipoRelatorio = new System.Windows.Forms.GroupBox();
            this.chkConsolidado = new System.Windows.Forms.CheckBox();
            this.chkSaldoLimite = new System.Windows.Forms.CheckBox();
            this.chkAnalitico = new System.Windows.Forms.CheckBox();
            this.lsvBanco = new System.Windows.Forms.ListView();
            this.chkSemBanco = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cboFormaPagamento = new System.Windows.Forms.ComboBox();
            this.chkCaixa = new System.Windows.Forms.CheckBox();
            this.grpTipoRelatorio.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(9, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 111;
            this.label3.Text = "Empresa";
            // 
            // empresaComboBox
            // 
            this.empresaComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.empresaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.empresaComboBox.FormattingEnabled = true;
            this.empresaComboBox.Location = new System.Drawing.Point(12, 28);
            this.empresaComboBox.Name = "empresaComboBox";
            this.empresaComboBox.Size = new System.Drawing.Size(347, 21);
            this.empresaComboBox.TabIndex = 100;
            this.empresaComboBox.SelectedIndexChanged += new System.EventHandler(this.empresaComboBox_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(9, 258);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 109;
            this.label1.Text = "Período";
            // 
            // gerarRelatorioButton
            // 
            this.gerarRelatorioButton.BackgroundImage = ResourceImages.Btn_Gerar_Relatorio;
            this.gerarRelatorioButton.Location = new System.Drawing.Point(194, 397);
            this.gerarRelatorioButton.Name = "gerarRelatorioButton";
            this.gerarRelatorioButton.Size = new System.Drawing.Size(165, 30);
            this.gerarRelatorioButton.TabIndex = 150;
            this.gerarRelatorioButton.UseVisualStyleBackColor = true;
            this.gerarRelatorioButton.Click += new System.EventHandler(this.gerarRelatorioButton_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(9, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 116;
            this.label4.Text = "Banco";
            // 
            // chkSintetico
            // 
            this.chkSintetico.AutoSize = true;
            this.chkSintetico.BackColor = System.Drawing.Color.Transparent;
            this.chkSintetico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSintetico.ForeColor = System.Drawing.Color.White;
            this.chkSintetico.Location = new System.Drawing.Point(15, 50);
            this.chkSintetico.Name = "chkSintetico";
            this.chkSintetico.Size = new System.Drawing.Size(67, 17);
            this.chkSintetico.TabIndex = 151;
            this.chkSintetico.Text = "Sintético";
            this.chkSintetico.UseVisualStyleBackColor = false;
            this.chkSintetico.CheckedChanged += new System.EventHandler(this.chkSintetico_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.AliceBlue;
            this.label5.Location = new System.Drawing.Point(119, 281);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 13);
            this.label5.TabIndex = 607;
            this.label5.Text = "à";
            // 
            // dtpPeriodoFim
            // 
            this.dtpPeriodoFim.Checked = false;
            this.dtpPeriodoFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodoFim.Location = new System.Drawing.Point(134, 276);
            this.dtpPeriodoFim.Name = "dtpPeriodoFim";
            this.dtpPeriodoFim.ShowCheckBox = true;
            this.dtpPeriodoFim.Size = new System.Drawing.Size(100, 20);
            this.dtpPeriodoFim.TabIndex = 606;
            this.dtpPeriodoFim.ValueChanged += new System.EventHandler(this.dtpPeriodoFim_ValueChanged);
            // 
            // dtpPeriodoIni
            // 
            this.dtpPeriodoIni.Checked = false;
            this.dtpPeriodoIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodoIni.Location = new System.Drawing.Point(13, 276);
            this.dtpPeriodoIni.Name = "dtpPeriodoIni";
            this.dtpPeriodoIni.ShowCheckBox = true;
            this.dtpPeriodoIni.Size = new System.Drawing.Size(100, 20);
            this.dtpPeriodoIni.TabIndex = 605;
            this.dtpPeriodoIni.ValueChanged += new System.EventHandler(this.dtpPeriodoIni_ValueChanged);
            // 
            // grpTipoRelatorio
            // 
            this.grpTipoRelatorio.BackColor = System.Drawing.Color.Transparent;
            this.grpTipoRelatorio.Controls.Add(this.chkConsolidado);
            this.grpTipoRelatorio.Controls.Add(this.chkSaldoLimite);
            this.grpTipoRelatorio.Controls.Add(this.chkAnalitico);
            this.grpTipoRelatorio.Controls.Add(this.chkSintetico);
            this.grpTipoRelatorio.ForeColor = System.Drawing.Color.White;
            this.grpTipoRelatorio.Location = new System.Drawing.Point(13, 310);
            this.grpTipoRelatorio.Name = "grpTipoRelatorio";
            this.grpTipoRelatorio.Size = new System.Drawing.Size(279, 78);
            this.grpTipoRelatorio.TabIndex = 608;
            this.grpTipoRelatorio.TabStop = false;
            this.grpTipoRelatorio.Text = "Relatório";
            // 
            // chkConsolidado
            // 
            this.chkConsolidado.AutoSize = true;
            this.chkConsolidado.BackColor = System.Drawing.Color.Transparent;
            this.chkConsolidado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkConsolidado.ForeColor = System.Drawing.Color.White;
            this.chkConsolidado.Location = new System.Drawing.Point(98, 50);
            this.chkConsolidado.Name = "chkConsolidado";
            this.chkConsolidado.Size = new System.Drawing.Size(180, 17);
            this.chkConsolidado.TabIndex = 154;
            this.chkConsolidado.Text = "Consolidado por banco/empresa";
            this.chkConsolidado.UseVisualStyleBackColor = false;
            this.chkConsolidado.CheckedChanged += new System.EventHandler(this.chkConsolidado_CheckedChanged);
            // 
            // chkSaldoLimite
            // 
            this.chkSaldoLimite.AutoSize = true;
            this.chkSaldoLimite.BackColor = System.Drawing.Color.Transparent;
            this.chkSaldoLimite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSaldoLimite.ForeColor = System.Drawing.Color.White;
            this.chkSaldoLimite.Location = new System.Drawing.Point(98, 19);
            this.chkSaldoLimite.Name = "chkSaldoLimite";
            this.chkSaldoLimite.Size = new System.Drawing.Size(101, 17);
            this.chkSaldoLimite.TabIndex = 153;
            this.chkSaldoLimite.Text = "Com saldo limite";
            this.chkSaldoLimite.UseVisualStyleBackColor = false;
            this.chkSaldoLimite.CheckedChanged += new System.EventHandler(this.chkSaldoLimite_CheckedChanged);
            // 
            // chkAnalitico
            // 
            this.chkAnalitico.AutoSize = true;
            this.chkAnalitico.BackColor = System.Drawing.Color.Transparent;
            this.chkAnalitico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAnalitico.ForeColor = System.Drawing.Color.White;
            this.chkAnalitico.Location = new System.Drawing.Point(15, 19);
            this.chkAnalitico.Name = "chkAnalitico";
            this.chkAnalitico.Size = new System.Drawing.Size(68, 17);
            this.chkAnalitico.TabIndex = 152;
            this.chkAnalitico.Text = "Analítico";
            this.chkAnalitico.UseVisualStyleBackColor = false;
            this.chkAnalitico.CheckedChanged += new System.EventHandler(this.chkAnalitico_CheckedChanged);
            // 
            // lsvBanco
            // 
            this.lsvBanco.CheckBoxes = true;
            this.lsvBanco.Location = new System.Drawing.Point(12, 71);
            this.lsvBanco.Name = "lsvBanco";
            this.lsvBanco.Size = new System.Drawing.Size(347, 121);
            this.lsvBanco.TabIndex = 609;
            this.lsvBanco.UseCompatibleStateImageBehavior = false;
            this.lsvBanco.View = System.Windows.Forms.View.List;
            // 
            // chkSemBanco
            // 
            this.chkSemBanco.AutoSize = true;
            this.chkSemBanco.BackColor = System.Drawing.Color.Transparent;
            this.chkSemBanco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSemBanco.ForeColor = System.Drawing.Color.White;
            this.chkSemBanco.Location = new System.Drawing.Point(12, 196);
            this.chkSemBanco.Name = "chkSemBanco";
            this.chkSemBanco.Size = new System.Drawing.Size(249, 17);
            this.chkSemBanco.TabIndex = 154;
            this.chkSemBanco.Text = "Contemplar os títulos sem vinculo com o banco";
            this.chkSemBanco.UseVisualStyleBackColor = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.AliceBlue;
            this.label12.Location = new System.Drawing.Point(9, 216);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(61, 13);
            this.label12.TabIndex = 610;
            this.label12.Text = "Forma Pgto";
            // 
            // cboFormaPagamento
            // 
            this.cboFormaPagamento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboFormaPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFormaPagamento.FormattingEnabled = true;
            this.cboFormaPagamento.Location = new System.Drawing.Point(12, 232);
            this.cboFormaPagamento.Name = "cboFormaPagamento";
            this.cboFormaPagamento.Size = new System.Drawing.Size(222, 21);
            this.cboFormaPagamento.TabIndex = 611;
            // 
            // chkCaixa
            // 
            this.chkCaixa.AutoSize = true;
            this.chkCaixa.BackColor = System.Drawing.Color.Transparent;
            this.chkCaixa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCaixa.ForeColor = System.Drawing.Color.White;
            this.chkCaixa.Location = new System.Drawing.Point(306, 196);
            this.chkCaixa.Name = "chkCaixa";
            this.chkCaixa.Size = new System.Drawing.Size(52, 17);
            this.chkCaixa.TabIndex = 612;
            this.chkCaixa.Text = "Caixa";
            this.chkCaixa.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.chkCaixa.UseVisualStyleBackColor = false;
            // 
            // frmConsultaRelContaCorrente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(370, 433);
            this.Controls.Add(this.chkCaixa);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cboFormaPagamento);
            this.Controls.Add(this.chkSemBanco);
            this.Controls.Add(this.lsvBanco);
            this.Controls.Add(this.grpTipoRelatorio);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dtpPeriodoFim);
            this.Controls.Add(this.dtpPeriodoIni);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.empresaComboBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gerarRelatorioButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConsultaRelContaCorrente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Conta Corrente";
            this.Load += new System.EventHandler(this.frmConsultaRelContaCorrente_Load);
            this.grpTipoRelatorio.ResumeLayout(false);
            this.grpTipoRelatorio.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox empresaComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button gerarRelatorioButton;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkSintetico;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpPeriodoFim;
        private System.Windows.Forms.DateTimePicker dtpPeriodoIni;
        private System.Windows.Forms.GroupBox grpTipoRelatorio;
        private System.Windows.Forms.CheckBox chkSaldoLimite;
        private System.Windows.Forms.CheckBox chkAnalitico;
        private System.Windows.Forms.ListView lsvBanco;
        private System.Windows.Forms.CheckBox chkSemBanco;
        private System.Windows.Forms.CheckBox chkConsolidado;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cboFormaPagamento;
        private System.Windows.Forms.CheckBox chkCaixa;
    }
}
