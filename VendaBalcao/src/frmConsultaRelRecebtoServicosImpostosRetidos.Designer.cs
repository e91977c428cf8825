namespace VendaBalcao
{
    partial class frmConsultaRelRecebtoServicosImpostosRetidos
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpPeriodoIni;
        private System.Windows.Forms.DateTimePicker dtpPeriodoFim;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFornecedor;
        private System.Windows.Forms.Button btnPesqForn;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtNF;
        private System.Windows.Forms.CheckBox chkExibirBaixa;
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
            this.dtpPeriodoIni = new System.Windows.Forms.DateTimePicker();
            this.dtpPeriodoFim = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFornecedor = new System.Windows.Forms.TextBox();
            this.btnPesqForn = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNF = new System.Windows.Forms.TextBox();
            this.chkExibirBaixa = new System.Windows.Forms.CheckBox();
            this.btnGerarRelatorio = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Text = "Período de Emissão";
            this.dtpPeriodoIni.Location = new System.Drawing.Point(10, 26);
            this.dtpPeriodoIni.Name = "dtpPeriodoIni";
            this.dtpPeriodoIni.Size = new System.Drawing.Size(110, 20);
            this.dtpPeriodoIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodoIni.TabIndex = 1;
            this.dtpPeriodoFim.Location = new System.Drawing.Point(150, 26);
            this.dtpPeriodoFim.Name = "dtpPeriodoFim";
            this.dtpPeriodoFim.Size = new System.Drawing.Size(110, 20);
            this.dtpPeriodoFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodoFim.TabIndex = 2;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(128, 29);
            this.label2.Name = "label2";
            this.label2.Text = "a";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 56);
            this.label3.Name = "label3";
            this.label3.Text = "Fornecedor";
            this.txtFornecedor.Location = new System.Drawing.Point(10, 72);
            this.txtFornecedor.Name = "txtFornecedor";
            this.txtFornecedor.Size = new System.Drawing.Size(340, 20);
            this.txtFornecedor.TabIndex = 3;
            this.btnPesqForn.Location = new System.Drawing.Point(352, 70);
            this.btnPesqForn.Name = "btnPesqForn";
            this.btnPesqForn.Size = new System.Drawing.Size(36, 24);
            this.btnPesqForn.Text = "...";
            this.btnPesqForn.UseVisualStyleBackColor = true;
            this.btnPesqForn.Click += new System.EventHandler(this.btnPesqForn_Click);
            this.btnPesqForn.TabIndex = 4;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 102);
            this.label4.Name = "label4";
            this.label4.Text = "Nº da Nota Fiscal";
            this.txtNF.Location = new System.Drawing.Point(10, 118);
            this.txtNF.Name = "txtNF";
            this.txtNF.Size = new System.Drawing.Size(120, 20);
            this.txtNF.TabIndex = 5;
            this.chkExibirBaixa.Location = new System.Drawing.Point(10, 148);
            this.chkExibirBaixa.Name = "chkExibirBaixa";
            this.chkExibirBaixa.Size = new System.Drawing.Size(380, 20);
            this.chkExibirBaixa.Text = "Exibir informações da baixa";
            this.chkExibirBaixa.UseVisualStyleBackColor = true;
            this.chkExibirBaixa.TabIndex = 6;
            this.txtFornecedor.TextChanged += new System.EventHandler(this.txtFornecedor_TextChanged);
            this.btnGerarRelatorio.Location = new System.Drawing.Point(223, 182);
            this.btnGerarRelatorio.Name = "btnGerarRelatorio";
            this.btnGerarRelatorio.Size = new System.Drawing.Size(165, 30);
            this.btnGerarRelatorio.Text = "Gerar Relatório";
            this.btnGerarRelatorio.UseVisualStyleBackColor = true;
            this.btnGerarRelatorio.Click += new System.EventHandler(this.btnGerarRelatorio_Click);
            this.btnGerarRelatorio.TabIndex = 7;
            // 
            // frmConsultaRelRecebtoServicosImpostosRetidos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 224);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpPeriodoIni);
            this.Controls.Add(this.dtpPeriodoFim);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtFornecedor);
            this.Controls.Add(this.btnPesqForn);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtNF);
            this.Controls.Add(this.chkExibirBaixa);
            this.Controls.Add(this.btnGerarRelatorio);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmConsultaRelRecebtoServicosImpostosRetidos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Impostos Retidos - Recebimento de Serviços";
            this.Load += new System.EventHandler(this.frmConsultaRelRecebtoServicosImpostosRetidos_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
