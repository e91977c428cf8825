namespace VendaBalcao
{
    partial class frmConsultaRelEstoqueLote
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboFamilia;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtProduto;
        private System.Windows.Forms.Button btnPesqProd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtLote;
        private System.Windows.Forms.CheckBox chkAtivos;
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
            this.cboFamilia = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtProduto = new System.Windows.Forms.TextBox();
            this.btnPesqProd = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLote = new System.Windows.Forms.TextBox();
            this.chkAtivos = new System.Windows.Forms.CheckBox();
            this.btnGerarRelatorio = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Text = "Família do Produto";
            this.cboFamilia.Location = new System.Drawing.Point(10, 26);
            this.cboFamilia.Name = "cboFamilia";
            this.cboFamilia.Size = new System.Drawing.Size(250, 21);
            this.cboFamilia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFamilia.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 56);
            this.label2.Name = "label2";
            this.label2.Text = "Produto";
            this.txtProduto.Location = new System.Drawing.Point(10, 72);
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.Size = new System.Drawing.Size(340, 20);
            this.txtProduto.TabIndex = 2;
            this.btnPesqProd.Location = new System.Drawing.Point(352, 70);
            this.btnPesqProd.Name = "btnPesqProd";
            this.btnPesqProd.Size = new System.Drawing.Size(36, 24);
            this.btnPesqProd.Text = "...";
            this.btnPesqProd.UseVisualStyleBackColor = true;
            this.btnPesqProd.Click += new System.EventHandler(this.btnPesqProd_Click);
            this.btnPesqProd.TabIndex = 3;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 102);
            this.label3.Name = "label3";
            this.label3.Text = "Lote";
            this.txtLote.Location = new System.Drawing.Point(10, 118);
            this.txtLote.Name = "txtLote";
            this.txtLote.Size = new System.Drawing.Size(150, 20);
            this.txtLote.TabIndex = 4;
            this.chkAtivos.Location = new System.Drawing.Point(10, 148);
            this.chkAtivos.Name = "chkAtivos";
            this.chkAtivos.Size = new System.Drawing.Size(380, 20);
            this.chkAtivos.Text = "Somente produtos ativos";
            this.chkAtivos.UseVisualStyleBackColor = true;
            this.chkAtivos.TabIndex = 5;
            this.txtProduto.TextChanged += new System.EventHandler(this.txtProduto_TextChanged);
            this.btnGerarRelatorio.Location = new System.Drawing.Point(223, 182);
            this.btnGerarRelatorio.Name = "btnGerarRelatorio";
            this.btnGerarRelatorio.Size = new System.Drawing.Size(165, 30);
            this.btnGerarRelatorio.Text = "Gerar Relatório";
            this.btnGerarRelatorio.UseVisualStyleBackColor = true;
            this.btnGerarRelatorio.Click += new System.EventHandler(this.btnGerarRelatorio_Click);
            this.btnGerarRelatorio.TabIndex = 6;
            // 
            // frmConsultaRelEstoqueLote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 224);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboFamilia);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtProduto);
            this.Controls.Add(this.btnPesqProd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtLote);
            this.Controls.Add(this.chkAtivos);
            this.Controls.Add(this.btnGerarRelatorio);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmConsultaRelEstoqueLote";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Estoque por Lote";
            this.Load += new System.EventHandler(this.frmConsultaRelEstoqueLote_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
