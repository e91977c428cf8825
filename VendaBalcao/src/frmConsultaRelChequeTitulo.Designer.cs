namespace VendaBalcao
{
    partial class frmConsultaRelChequeTitulo
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNumCheque;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTitular;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboVinculado;
        private System.Windows.Forms.CheckBox chkDevolvidos;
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
            this.txtNumCheque = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTitular = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboVinculado = new System.Windows.Forms.ComboBox();
            this.chkDevolvidos = new System.Windows.Forms.CheckBox();
            this.btnGerarRelatorio = new System.Windows.Forms.Button();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Text = "Nº do Cheque";
            this.txtNumCheque.Location = new System.Drawing.Point(10, 26);
            this.txtNumCheque.Name = "txtNumCheque";
            this.txtNumCheque.Size = new System.Drawing.Size(150, 20);
            this.txtNumCheque.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 56);
            this.label2.Name = "label2";
            this.label2.Text = "Titular";
            this.txtTitular.Location = new System.Drawing.Point(10, 72);
            this.txtTitular.Name = "txtTitular";
            this.txtTitular.Size = new System.Drawing.Size(380, 20);
            this.txtTitular.TabIndex = 2;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 102);
            this.label3.Name = "label3";
            this.label3.Text = "Vínculo";
            this.cboVinculado.Location = new System.Drawing.Point(10, 118);
            this.cboVinculado.Name = "cboVinculado";
            this.cboVinculado.Size = new System.Drawing.Size(200, 21);
            this.cboVinculado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVinculado.TabIndex = 3;
            this.chkDevolvidos.Location = new System.Drawing.Point(10, 148);
            this.chkDevolvidos.Name = "chkDevolvidos";
            this.chkDevolvidos.Size = new System.Drawing.Size(380, 20);
            this.chkDevolvidos.Text = "Somente devolvidos";
            this.chkDevolvidos.UseVisualStyleBackColor = true;
            this.chkDevolvidos.TabIndex = 4;
            this.btnGerarRelatorio.Location = new System.Drawing.Point(223, 182);
            this.btnGerarRelatorio.Name = "btnGerarRelatorio";
            this.btnGerarRelatorio.Size = new System.Drawing.Size(165, 30);
            this.btnGerarRelatorio.Text = "Gerar Relatório";
            this.btnGerarRelatorio.UseVisualStyleBackColor = true;
            this.btnGerarRelatorio.Click += new System.EventHandler(this.btnGerarRelatorio_Click);
            this.btnGerarRelatorio.TabIndex = 5;
            this.reportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.reportViewer1.Location = new System.Drawing.Point(0, 224);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(900, 420);
            this.reportViewer1.TabIndex = 6;
            // 
            // frmConsultaRelChequeTitulo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 644);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNumCheque);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTitular);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboVinculado);
            this.Controls.Add(this.chkDevolvidos);
            this.Controls.Add(this.btnGerarRelatorio);
            this.Controls.Add(this.reportViewer1);
            this.Name = "frmConsultaRelChequeTitulo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Cheques x Títulos";
            this.Load += new System.EventHandler(this.frmConsultaRelChequeTitulo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
