namespace VendaBalcao
{
    partial class frmConsultaRelCotacaoCompras
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCodCotacao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpPeriodoIni;
        private System.Windows.Forms.DateTimePicker dtpPeriodoFim;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtFornecedor;
        private System.Windows.Forms.Button btnPesqForn;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtProduto;
        private System.Windows.Forms.Button btnPesqProd;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbCentroCusto;
        private System.Windows.Forms.ComboBox cmbSubCentroCusto;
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
            this.txtCodCotacao = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpPeriodoIni = new System.Windows.Forms.DateTimePicker();
            this.dtpPeriodoFim = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFornecedor = new System.Windows.Forms.TextBox();
            this.btnPesqForn = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtProduto = new System.Windows.Forms.TextBox();
            this.btnPesqProd = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbCentroCusto = new System.Windows.Forms.ComboBox();
            this.cmbSubCentroCusto = new System.Windows.Forms.ComboBox();
            this.btnGerarRelatorio = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Text = "Nº da Cotação";
            this.txtCodCotacao.Location = new System.Drawing.Point(10, 26);
            this.txtCodCotacao.Name = "txtCodCotacao";
            this.txtCodCotacao.Size = new System.Drawing.Size(120, 20);
            this.txtCodCotacao.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 56);
            this.label2.Name = "label2";
            this.label2.Text = "Período";
            this.dtpPeriodoIni.Location = new System.Drawing.Point(10, 72);
            this.dtpPeriodoIni.Name = "dtpPeriodoIni";
            this.dtpPeriodoIni.Size = new System.Drawing.Size(110, 20);
            this.dtpPeriodoIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodoIni.ShowCheckBox = true;
            this.dtpPeriodoIni.Checked = false;
            this.dtpPeriodoIni.TabIndex = 2;
            this.dtpPeriodoFim.Location = new System.Drawing.Point(150, 72);
            this.dtpPeriodoFim.Name = "dtpPeriodoFim";
            this.dtpPeriodoFim.Size = new System.Drawing.Size(110, 20);
            this.dtpPeriodoFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodoFim.ShowCheckBox = true;
            this.dtpPeriodoFim.Checked = false;
            this.dtpPeriodoFim.TabIndex = 3;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(128, 75);
            this.label3.Name = "label3";
            this.label3.Text = "a";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 102);
            this.label4.Name = "label4";
            this.label4.Text = "Fornecedor";
            this.txtFornecedor.Location = new System.Drawing.Point(10, 118);
            this.txtFornecedor.Name = "txtFornecedor";
            this.txtFornecedor.Size = new System.Drawing.Size(340, 20);
            this.txtFornecedor.TabIndex = 4;
            this.btnPesqForn.Location = new System.Drawing.Point(352, 116);
            this.btnPesqForn.Name = "btnPesqForn";
            this.btnPesqForn.Size = new System.Drawing.Size(36, 24);
            this.btnPesqForn.Text = "...";
            this.btnPesqForn.UseVisualStyleBackColor = true;
            this.btnPesqForn.Click += new System.EventHandler(this.btnPesqForn_Click);
            this.btnPesqForn.TabIndex = 5;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 148);
            this.label5.Name = "label5";
            this.label5.Text = "Produto";
            this.txtProduto.Location = new System.Drawing.Point(10, 164);
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.Size = new System.Drawing.Size(340, 20);
            this.txtProduto.TabIndex = 6;
            this.btnPesqProd.Location = new System.Drawing.Point(352, 162);
            this.btnPesqProd.Name = "btnPesqProd";
            this.btnPesqProd.Size = new System.Drawing.Size(36, 24);
            this.btnPesqProd.Text = "...";
            this.btnPesqProd.UseVisualStyleBackColor = true;
            this.btnPesqProd.Click += new System.EventHandler(this.btnPesqProd_Click);
            this.btnPesqProd.TabIndex = 7;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 194);
            this.label6.Name = "label6";
            this.label6.Text = "Centro de Custo";
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(200, 194);
            this.label7.Name = "label7";
            this.label7.Text = "Sub Centro de Custo";
            this.cmbCentroCusto.Location = new System.Drawing.Point(10, 210);
            this.cmbCentroCusto.Name = "cmbCentroCusto";
            this.cmbCentroCusto.Size = new System.Drawing.Size(180, 21);
            this.cmbCentroCusto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCentroCusto.TabIndex = 8;
            this.cmbSubCentroCusto.Location = new System.Drawing.Point(200, 210);
            this.cmbSubCentroCusto.Name = "cmbSubCentroCusto";
            this.cmbSubCentroCusto.Size = new System.Drawing.Size(180, 21);
            this.cmbSubCentroCusto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubCentroCusto.TabIndex = 9;
            this.cmbCentroCusto.SelectedIndexChanged += new System.EventHandler(this.cmbCentroCusto_SelectedIndexChanged);
            this.txtFornecedor.TextChanged += new System.EventHandler(this.txtFornecedor_TextChanged);
            this.txtProduto.TextChanged += new System.EventHandler(this.txtProduto_TextChanged);
            this.btnGerarRelatorio.Location = new System.Drawing.Point(223, 248);
            this.btnGerarRelatorio.Name = "btnGerarRelatorio";
            this.btnGerarRelatorio.Size = new System.Drawing.Size(165, 30);
            this.btnGerarRelatorio.Text = "Gerar Relatório";
            this.btnGerarRelatorio.UseVisualStyleBackColor = true;
            this.btnGerarRelatorio.Click += new System.EventHandler(this.btnGerarRelatorio_Click);
            this.btnGerarRelatorio.TabIndex = 10;
            // 
            // frmConsultaRelCotacaoCompras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 290);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCodCotacao);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpPeriodoIni);
            this.Controls.Add(this.dtpPeriodoFim);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtFornecedor);
            this.Controls.Add(this.btnPesqForn);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtProduto);
            this.Controls.Add(this.btnPesqProd);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmbCentroCusto);
            this.Controls.Add(this.cmbSubCentroCusto);
            this.Controls.Add(this.btnGerarRelatorio);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmConsultaRelCotacaoCompras";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Cotação de Compras";
            this.Load += new System.EventHandler(this.frmConsultaRelCotacaoCompras_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
