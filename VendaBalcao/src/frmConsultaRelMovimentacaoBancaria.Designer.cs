namespace VendaBalcao
{
    partial class frmConsultaRelMovimentacaoBancaria
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpReferencia;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboBanco;
        private System.Windows.Forms.CheckBox chkAbertosSemBanco;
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
            this.dtpReferencia = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cboBanco = new System.Windows.Forms.ComboBox();
            this.chkAbertosSemBanco = new System.Windows.Forms.CheckBox();
            this.btnGerarRelatorio = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Text = "Referência (mês/ano)";
            this.dtpReferencia.Location = new System.Drawing.Point(10, 26);
            this.dtpReferencia.Name = "dtpReferencia";
            this.dtpReferencia.Size = new System.Drawing.Size(110, 20);
            this.dtpReferencia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpReferencia.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 56);
            this.label2.Name = "label2";
            this.label2.Text = "Banco";
            this.cboBanco.Location = new System.Drawing.Point(10, 72);
            this.cboBanco.Name = "cboBanco";
            this.cboBanco.Size = new System.Drawing.Size(250, 21);
            this.cboBanco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBanco.TabIndex = 2;
            this.chkAbertosSemBanco.Location = new System.Drawing.Point(10, 102);
            this.chkAbertosSemBanco.Name = "chkAbertosSemBanco";
            this.chkAbertosSemBanco.Size = new System.Drawing.Size(380, 20);
            this.chkAbertosSemBanco.Text = "Exibir títulos em aberto sem banco";
            this.chkAbertosSemBanco.UseVisualStyleBackColor = true;
            this.chkAbertosSemBanco.TabIndex = 3;
            this.btnGerarRelatorio.Location = new System.Drawing.Point(223, 136);
            this.btnGerarRelatorio.Name = "btnGerarRelatorio";
            this.btnGerarRelatorio.Size = new System.Drawing.Size(165, 30);
            this.btnGerarRelatorio.Text = "Gerar Relatório";
            this.btnGerarRelatorio.UseVisualStyleBackColor = true;
            this.btnGerarRelatorio.Click += new System.EventHandler(this.btnGerarRelatorio_Click);
            this.btnGerarRelatorio.TabIndex = 4;
            // 
            // frmConsultaRelMovimentacaoBancaria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 178);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpReferencia);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboBanco);
            this.Controls.Add(this.chkAbertosSemBanco);
            this.Controls.Add(this.btnGerarRelatorio);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmConsultaRelMovimentacaoBancaria";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Movimentação Bancária";
            this.Load += new System.EventHandler(this.frmConsultaRelMovimentacaoBancaria_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
