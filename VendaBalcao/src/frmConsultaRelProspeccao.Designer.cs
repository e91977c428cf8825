namespace VendaBalcao
{
    partial class frmConsultaRelProspeccao
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtUf;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpPeriodoIni;
        private System.Windows.Forms.DateTimePicker dtpPeriodoFim;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkAtivos;
        private System.Windows.Forms.GroupBox grpTipoRelatorio;
        private System.Windows.Forms.RadioButton rdbAnalitico;
        private System.Windows.Forms.RadioButton rdbSintetico;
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
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUf = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpPeriodoIni = new System.Windows.Forms.DateTimePicker();
            this.dtpPeriodoFim = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.chkAtivos = new System.Windows.Forms.CheckBox();
            this.grpTipoRelatorio = new System.Windows.Forms.GroupBox();
            this.rdbAnalitico = new System.Windows.Forms.RadioButton();
            this.rdbSintetico = new System.Windows.Forms.RadioButton();
            this.btnGerarRelatorio = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Text = "Nome";
            this.txtNome.Location = new System.Drawing.Point(10, 26);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(380, 20);
            this.txtNome.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 56);
            this.label2.Name = "label2";
            this.label2.Text = "UF";
            this.txtUf.Location = new System.Drawing.Point(10, 72);
            this.txtUf.Name = "txtUf";
            this.txtUf.Size = new System.Drawing.Size(40, 20);
            this.txtUf.TabIndex = 2;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 102);
            this.label3.Name = "label3";
            this.label3.Text = "Período";
            this.dtpPeriodoIni.Location = new System.Drawing.Point(10, 118);
            this.dtpPeriodoIni.Name = "dtpPeriodoIni";
            this.dtpPeriodoIni.Size = new System.Drawing.Size(110, 20);
            this.dtpPeriodoIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodoIni.ShowCheckBox = true;
            this.dtpPeriodoIni.Checked = false;
            this.dtpPeriodoIni.TabIndex = 3;
            this.dtpPeriodoFim.Location = new System.Drawing.Point(150, 118);
            this.dtpPeriodoFim.Name = "dtpPeriodoFim";
            this.dtpPeriodoFim.Size = new System.Drawing.Size(110, 20);
            this.dtpPeriodoFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodoFim.ShowCheckBox = true;
            this.dtpPeriodoFim.Checked = false;
            this.dtpPeriodoFim.TabIndex = 4;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(128, 121);
            this.label4.Name = "label4";
            this.label4.Text = "a";
            this.chkAtivos.Location = new System.Drawing.Point(10, 148);
            this.chkAtivos.Name = "chkAtivos";
            this.chkAtivos.Size = new System.Drawing.Size(380, 20);
            this.chkAtivos.Text = "Somente ativos";
            this.chkAtivos.UseVisualStyleBackColor = true;
            this.chkAtivos.TabIndex = 5;
            this.rdbAnalitico.Location = new System.Drawing.Point(15, 18);
            this.rdbAnalitico.Name = "rdbAnalitico";
            this.rdbAnalitico.Size = new System.Drawing.Size(90, 20);
            this.rdbAnalitico.Text = "Analítico";
            this.rdbAnalitico.UseVisualStyleBackColor = true;
            this.rdbAnalitico.Checked = true;
            this.rdbAnalitico.TabIndex = 6;
            this.grpTipoRelatorio.Controls.Add(this.rdbAnalitico);
            this.rdbSintetico.Location = new System.Drawing.Point(110, 18);
            this.rdbSintetico.Name = "rdbSintetico";
            this.rdbSintetico.Size = new System.Drawing.Size(90, 20);
            this.rdbSintetico.Text = "Sintético";
            this.rdbSintetico.UseVisualStyleBackColor = true;
            this.rdbSintetico.TabIndex = 7;
            this.grpTipoRelatorio.Controls.Add(this.rdbSintetico);
            this.grpTipoRelatorio.Location = new System.Drawing.Point(10, 174);
            this.grpTipoRelatorio.Name = "grpTipoRelatorio";
            this.grpTipoRelatorio.Size = new System.Drawing.Size(380, 44);
            this.grpTipoRelatorio.TabStop = false;
            this.grpTipoRelatorio.Text = "Tipo de Relatório";
            this.btnGerarRelatorio.Location = new System.Drawing.Point(223, 234);
            this.btnGerarRelatorio.Name = "btnGerarRelatorio";
            this.btnGerarRelatorio.Size = new System.Drawing.Size(165, 30);
            this.btnGerarRelatorio.Text = "Gerar Relatório";
            this.btnGerarRelatorio.UseVisualStyleBackColor = true;
            this.btnGerarRelatorio.Click += new System.EventHandler(this.btnGerarRelatorio_Click);
            this.btnGerarRelatorio.TabIndex = 8;
            // 
            // frmConsultaRelProspeccao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 276);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtUf);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpPeriodoIni);
            this.Controls.Add(this.dtpPeriodoFim);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.chkAtivos);
            this.Controls.Add(this.grpTipoRelatorio);
            this.Controls.Add(this.btnGerarRelatorio);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmConsultaRelProspeccao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Prospecção";
            this.Load += new System.EventHandler(this.frmConsultaRelProspeccao_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
