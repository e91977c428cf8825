namespace VendaBalcao
{
    partial class frmConsultaRelOPAntecipacao
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNumrOp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.Button btnPesqClie;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpPeriodoIni;
        private System.Windows.Forms.DateTimePicker dtpPeriodoFim;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox grpTipoRelatorio;
        private System.Windows.Forms.RadioButton rdbInsumos;
        private System.Windows.Forms.RadioButton rdbAnalitico;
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
            this.txtNumrOp = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.btnPesqClie = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpPeriodoIni = new System.Windows.Forms.DateTimePicker();
            this.dtpPeriodoFim = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.grpTipoRelatorio = new System.Windows.Forms.GroupBox();
            this.rdbInsumos = new System.Windows.Forms.RadioButton();
            this.rdbAnalitico = new System.Windows.Forms.RadioButton();
            this.btnGerarRelatorio = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Text = "Nº da OP";
            this.txtNumrOp.Location = new System.Drawing.Point(10, 26);
            this.txtNumrOp.Name = "txtNumrOp";
            this.txtNumrOp.Size = new System.Drawing.Size(150, 20);
            this.txtNumrOp.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 56);
            this.label2.Name = "label2";
            this.label2.Text = "Cliente";
            this.txtCliente.Location = new System.Drawing.Point(10, 72);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(340, 20);
            this.txtCliente.TabIndex = 2;
            this.btnPesqClie.Location = new System.Drawing.Point(352, 70);
            this.btnPesqClie.Name = "btnPesqClie";
            this.btnPesqClie.Size = new System.Drawing.Size(36, 24);
            this.btnPesqClie.Text = "...";
            this.btnPesqClie.UseVisualStyleBackColor = true;
            this.btnPesqClie.Click += new System.EventHandler(this.btnPesqClie_Click);
            this.btnPesqClie.TabIndex = 3;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 102);
            this.label3.Name = "label3";
            this.label3.Text = "Período de Criação";
            this.dtpPeriodoIni.Location = new System.Drawing.Point(10, 118);
            this.dtpPeriodoIni.Name = "dtpPeriodoIni";
            this.dtpPeriodoIni.Size = new System.Drawing.Size(110, 20);
            this.dtpPeriodoIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodoIni.ShowCheckBox = true;
            this.dtpPeriodoIni.Checked = false;
            this.dtpPeriodoIni.TabIndex = 4;
            this.dtpPeriodoFim.Location = new System.Drawing.Point(150, 118);
            this.dtpPeriodoFim.Name = "dtpPeriodoFim";
            this.dtpPeriodoFim.Size = new System.Drawing.Size(110, 20);
            this.dtpPeriodoFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodoFim.ShowCheckBox = true;
            this.dtpPeriodoFim.Checked = false;
            this.dtpPeriodoFim.TabIndex = 5;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(128, 121);
            this.label4.Name = "label4";
            this.label4.Text = "a";
            this.rdbInsumos.Location = new System.Drawing.Point(15, 18);
            this.rdbInsumos.Name = "rdbInsumos";
            this.rdbInsumos.Size = new System.Drawing.Size(90, 20);
            this.rdbInsumos.Text = "Insumos";
            this.rdbInsumos.UseVisualStyleBackColor = true;
            this.rdbInsumos.Checked = true;
            this.rdbInsumos.TabIndex = 6;
            this.grpTipoRelatorio.Controls.Add(this.rdbInsumos);
            this.rdbAnalitico.Location = new System.Drawing.Point(110, 18);
            this.rdbAnalitico.Name = "rdbAnalitico";
            this.rdbAnalitico.Size = new System.Drawing.Size(90, 20);
            this.rdbAnalitico.Text = "Analítico";
            this.rdbAnalitico.UseVisualStyleBackColor = true;
            this.rdbAnalitico.TabIndex = 7;
            this.grpTipoRelatorio.Controls.Add(this.rdbAnalitico);
            this.grpTipoRelatorio.Location = new System.Drawing.Point(10, 148);
            this.grpTipoRelatorio.Name = "grpTipoRelatorio";
            this.grpTipoRelatorio.Size = new System.Drawing.Size(380, 44);
            this.grpTipoRelatorio.TabStop = false;
            this.grpTipoRelatorio.Text = "Tipo de Relatório";
            this.txtCliente.TextChanged += new System.EventHandler(this.txtCliente_TextChanged);
            this.btnGerarRelatorio.Location = new System.Drawing.Point(223, 208);
            this.btnGerarRelatorio.Name = "btnGerarRelatorio";
            this.btnGerarRelatorio.Size = new System.Drawing.Size(165, 30);
            this.btnGerarRelatorio.Text = "Gerar Relatório";
            this.btnGerarRelatorio.UseVisualStyleBackColor = true;
            this.btnGerarRelatorio.Click += new System.EventHandler(this.btnGerarRelatorio_Click);
            this.btnGerarRelatorio.TabIndex = 8;
            // 
            // frmConsultaRelOPAntecipacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 250);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNumrOp);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCliente);
            this.Controls.Add(this.btnPesqClie);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpPeriodoIni);
            this.Controls.Add(this.dtpPeriodoFim);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.grpTipoRelatorio);
            this.Controls.Add(this.btnGerarRelatorio);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmConsultaRelOPAntecipacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Antecipação de Ordem de Produção";
            this.Load += new System.EventHandler(this.frmConsultaRelOPAntecipacao_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
