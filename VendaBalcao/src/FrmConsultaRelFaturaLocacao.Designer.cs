namespace VendaBalcao
{
    partial class FrmConsultaRelFaturaLocacao
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtContrato;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpPeriodoIni;
        private System.Windows.Forms.DateTimePicker dtpPeriodoFim;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpVencimento;
        private System.Windows.Forms.Button btnGerarRelatorio;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;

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
            this.txtContrato = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpPeriodoIni = new System.Windows.Forms.DateTimePicker();
            this.dtpPeriodoFim = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpVencimento = new System.Windows.Forms.DateTimePicker();
            this.btnGerarRelatorio = new System.Windows.Forms.Button();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Text = "Contrato";
            this.txtContrato.Location = new System.Drawing.Point(10, 26);
            this.txtContrato.Name = "txtContrato";
            this.txtContrato.Size = new System.Drawing.Size(150, 20);
            this.txtContrato.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 56);
            this.label2.Name = "label2";
            this.label2.Text = "Período Faturado";
            this.dtpPeriodoIni.Location = new System.Drawing.Point(10, 72);
            this.dtpPeriodoIni.Name = "dtpPeriodoIni";
            this.dtpPeriodoIni.Size = new System.Drawing.Size(110, 20);
            this.dtpPeriodoIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodoIni.TabIndex = 2;
            this.dtpPeriodoFim.Location = new System.Drawing.Point(150, 72);
            this.dtpPeriodoFim.Name = "dtpPeriodoFim";
            this.dtpPeriodoFim.Size = new System.Drawing.Size(110, 20);
            this.dtpPeriodoFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodoFim.TabIndex = 3;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(128, 75);
            this.label3.Name = "label3";
            this.label3.Text = "a";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 102);
            this.label4.Name = "label4";
            this.label4.Text = "Vencimento";
            this.dtpVencimento.Location = new System.Drawing.Point(10, 118);
            this.dtpVencimento.Name = "dtpVencimento";
            this.dtpVencimento.Size = new System.Drawing.Size(110, 20);
            this.dtpVencimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpVencimento.TabIndex = 4;
            this.btnGerarRelatorio.Location = new System.Drawing.Point(223, 156);
            this.btnGerarRelatorio.Name = "btnGerarRelatorio";
            this.btnGerarRelatorio.Size = new System.Drawing.Size(165, 30);
            this.btnGerarRelatorio.Text = "Gerar Relatório";
            this.btnGerarRelatorio.UseVisualStyleBackColor = true;
            this.btnGerarRelatorio.Click += new System.EventHandler(this.btnGerarRelatorio_Click);
            this.btnGerarRelatorio.TabIndex = 5;
            this.reportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.reportViewer1.Location = new System.Drawing.Point(0, 198);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(900, 420);
            this.reportViewer1.TabIndex = 6;
            // 
            // FrmConsultaRelFaturaLocacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 618);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtContrato);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpPeriodoIni);
            this.Controls.Add(this.dtpPeriodoFim);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpVencimento);
            this.Controls.Add(this.btnGerarRelatorio);
            this.Controls.Add(this.reportViewer1);
            this.Name = "FrmConsultaRelFaturaLocacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fatura de Locação";
            this.Load += new System.EventHandler(this.FrmConsultaRelFaturaLocacao_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
