namespace VendaBalcao
{
    partial class frmConsultaRelEtiquetaNotaFiscal
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNF;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtVolume;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.Button btnPesqClie;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpPeriodoIni;
        private System.Windows.Forms.DateTimePicker dtpPeriodoFim;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox grpTipoEtiqueta;
        private System.Windows.Forms.RadioButton rdbEtiquetaNota;
        private System.Windows.Forms.RadioButton rdbEtiquetaProduto;
        private System.Windows.Forms.CheckBox chkVertical;
        private System.Windows.Forms.Button btnGerarRelatorio;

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
            this.label1 = new System.Windows.Forms.Label();
            this.txtNF = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtVolume = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.btnPesqClie = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpPeriodoIni = new System.Windows.Forms.DateTimePicker();
            this.dtpPeriodoFim = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.grpTipoEtiqueta = new System.Windows.Forms.GroupBox();
            this.rdbEtiquetaNota = new System.Windows.Forms.RadioButton();
            this.rdbEtiquetaProduto = new System.Windows.Forms.RadioButton();
            this.chkVertical = new System.Windows.Forms.CheckBox();
            this.btnGerarRelatorio = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Text = "Nº da Nota Fiscal";
            this.txtNF.Location = new System.Drawing.Point(10, 26);
            this.txtNF.Name = "txtNF";
            this.txtNF.Size = new System.Drawing.Size(120, 20);
            this.txtNF.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 56);
            this.label2.Name = "label2";
            this.label2.Text = "Volumes";
            this.txtVolume.Location = new System.Drawing.Point(10, 72);
            this.txtVolume.Name = "txtVolume";
            this.txtVolume.Size = new System.Drawing.Size(80, 20);
            this.txtVolume.TabIndex = 2;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 102);
            this.label3.Name = "label3";
            this.label3.Text = "Cliente";
            this.txtCliente.Location = new System.Drawing.Point(10, 118);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(340, 20);
            this.txtCliente.TabIndex = 3;
            this.btnPesqClie.Location = new System.Drawing.Point(352, 116);
            this.btnPesqClie.Name = "btnPesqClie";
            this.btnPesqClie.Size = new System.Drawing.Size(36, 24);
            this.btnPesqClie.Text = "...";
            this.btnPesqClie.UseVisualStyleBackColor = true;
            this.btnPesqClie.Click += new System.EventHandler(this.btnPesqClie_Click);
            this.btnPesqClie.TabIndex = 4;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 148);
            this.label4.Name = "label4";
            this.label4.Text = "Período";
            this.dtpPeriodoIni.Location = new System.Drawing.Point(10, 164);
            this.dtpPeriodoIni.Name = "dtpPeriodoIni";
            this.dtpPeriodoIni.Size = new System.Drawing.Size(110, 20);
            this.dtpPeriodoIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodoIni.ShowCheckBox = true;
            this.dtpPeriodoIni.Checked = false;
            this.dtpPeriodoIni.TabIndex = 5;
            this.dtpPeriodoFim.Location = new System.Drawing.Point(150, 164);
            this.dtpPeriodoFim.Name = "dtpPeriodoFim";
            this.dtpPeriodoFim.Size = new System.Drawing.Size(110, 20);
            this.dtpPeriodoFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodoFim.ShowCheckBox = true;
            this.dtpPeriodoFim.Checked = false;
            this.dtpPeriodoFim.TabIndex = 6;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(128, 167);
            this.label5.Name = "label5";
            this.label5.Text = "a";
            this.rdbEtiquetaNota.Location = new System.Drawing.Point(15, 18);
            this.rdbEtiquetaNota.Name = "rdbEtiquetaNota";
            this.rdbEtiquetaNota.Size = new System.Drawing.Size(137, 20);
            this.rdbEtiquetaNota.Text = "Etiqueta da nota";
            this.rdbEtiquetaNota.UseVisualStyleBackColor = true;
            this.rdbEtiquetaNota.Checked = true;
            this.rdbEtiquetaNota.TabIndex = 7;
            this.grpTipoEtiqueta.Controls.Add(this.rdbEtiquetaNota);
            this.rdbEtiquetaProduto.Location = new System.Drawing.Point(157, 18);
            this.rdbEtiquetaProduto.Name = "rdbEtiquetaProduto";
            this.rdbEtiquetaProduto.Size = new System.Drawing.Size(165, 20);
            this.rdbEtiquetaProduto.Text = "Etiqueta por produto";
            this.rdbEtiquetaProduto.UseVisualStyleBackColor = true;
            this.rdbEtiquetaProduto.TabIndex = 8;
            this.grpTipoEtiqueta.Controls.Add(this.rdbEtiquetaProduto);
            this.grpTipoEtiqueta.Location = new System.Drawing.Point(10, 194);
            this.grpTipoEtiqueta.Name = "grpTipoEtiqueta";
            this.grpTipoEtiqueta.Size = new System.Drawing.Size(380, 44);
            this.grpTipoEtiqueta.TabStop = false;
            this.grpTipoEtiqueta.Text = "Tipo de Etiqueta";
            this.chkVertical.Location = new System.Drawing.Point(10, 246);
            this.chkVertical.Name = "chkVertical";
            this.chkVertical.Size = new System.Drawing.Size(380, 20);
            this.chkVertical.Text = "Etiqueta vertical";
            this.chkVertical.UseVisualStyleBackColor = true;
            this.chkVertical.TabIndex = 9;
            this.txtCliente.TextChanged += new System.EventHandler(this.txtCliente_TextChanged);
            this.btnGerarRelatorio.Location = new System.Drawing.Point(223, 280);
            this.btnGerarRelatorio.Name = "btnGerarRelatorio";
            this.btnGerarRelatorio.Size = new System.Drawing.Size(165, 30);
            this.btnGerarRelatorio.Text = "Gerar Relatório";
            this.btnGerarRelatorio.UseVisualStyleBackColor = true;
            this.btnGerarRelatorio.Click += new System.EventHandler(this.btnGerarRelatorio_Click);
            this.btnGerarRelatorio.TabIndex = 10;
            // 
            // frmConsultaRelEtiquetaNotaFiscal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 322);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNF);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtVolume);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCliente);
            this.Controls.Add(this.btnPesqClie);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpPeriodoIni);
            this.Controls.Add(this.dtpPeriodoFim);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.grpTipoEtiqueta);
            this.Controls.Add(this.chkVertical);
            this.Controls.Add(this.btnGerarRelatorio);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmConsultaRelEtiquetaNotaFiscal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Etiquetas de Nota Fiscal";
            this.Load += new System.EventHandler(this.frmConsultaRelEtiquetaNotaFiscal_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
