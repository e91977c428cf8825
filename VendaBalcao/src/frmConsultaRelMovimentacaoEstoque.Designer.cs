namespace VendaBalcao
{
    partial class frmConsultaRelMovimentacaoEstoque
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpPeriodoIni;
        private System.Windows.Forms.DateTimePicker dtpPeriodoFim;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboFamilia;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtProduto;
        private System.Windows.Forms.Button btnPesqProd;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbCentroCusto;
        private System.Windows.Forms.ComboBox cmbSubCentroCusto;
        private System.Windows.Forms.GroupBox grpEntradaSaida;
        private System.Windows.Forms.RadioButton rdbTodos;
        private System.Windows.Forms.RadioButton rdbEntrada;
        private System.Windows.Forms.RadioButton rdbSaida;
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
            this.dtpPeriodoIni = new System.Windows.Forms.DateTimePicker();
            this.dtpPeriodoFim = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cboFamilia = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtProduto = new System.Windows.Forms.TextBox();
            this.btnPesqProd = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbCentroCusto = new System.Windows.Forms.ComboBox();
            this.cmbSubCentroCusto = new System.Windows.Forms.ComboBox();
            this.grpEntradaSaida = new System.Windows.Forms.GroupBox();
            this.rdbTodos = new System.Windows.Forms.RadioButton();
            this.rdbEntrada = new System.Windows.Forms.RadioButton();
            this.rdbSaida = new System.Windows.Forms.RadioButton();
            this.btnGerarRelatorio = new System.Windows.Forms.Button();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Text = "Período";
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
            this.label3.Text = "Família do Produto";
            this.cboFamilia.Location = new System.Drawing.Point(10, 72);
            this.cboFamilia.Name = "cboFamilia";
            this.cboFamilia.Size = new System.Drawing.Size(250, 21);
            this.cboFamilia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFamilia.TabIndex = 3;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 102);
            this.label4.Name = "label4";
            this.label4.Text = "Produto";
            this.txtProduto.Location = new System.Drawing.Point(10, 118);
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.Size = new System.Drawing.Size(340, 20);
            this.txtProduto.TabIndex = 4;
            this.btnPesqProd.Location = new System.Drawing.Point(352, 116);
            this.btnPesqProd.Name = "btnPesqProd";
            this.btnPesqProd.Size = new System.Drawing.Size(36, 24);
            this.btnPesqProd.Text = "...";
            this.btnPesqProd.UseVisualStyleBackColor = true;
            this.btnPesqProd.Click += new System.EventHandler(this.btnPesqProd_Click);
            this.btnPesqProd.TabIndex = 5;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 148);
            this.label5.Name = "label5";
            this.label5.Text = "Centro de Custo";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(200, 148);
            this.label6.Name = "label6";
            this.label6.Text = "Sub Centro de Custo";
            this.cmbCentroCusto.Location = new System.Drawing.Point(10, 164);
            this.cmbCentroCusto.Name = "cmbCentroCusto";
            this.cmbCentroCusto.Size = new System.Drawing.Size(180, 21);
            this.cmbCentroCusto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCentroCusto.TabIndex = 6;
            this.cmbSubCentroCusto.Location = new System.Drawing.Point(200, 164);
            this.cmbSubCentroCusto.Name = "cmbSubCentroCusto";
            this.cmbSubCentroCusto.Size = new System.Drawing.Size(180, 21);
            this.cmbSubCentroCusto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubCentroCusto.TabIndex = 7;
            this.cmbCentroCusto.SelectedIndexChanged += new System.EventHandler(this.cmbCentroCusto_SelectedIndexChanged);
            this.rdbTodos.Location = new System.Drawing.Point(15, 18);
            this.rdbTodos.Name = "rdbTodos";
            this.rdbTodos.Size = new System.Drawing.Size(144, 20);
            this.rdbTodos.Text = "Entradas e saídas";
            this.rdbTodos.UseVisualStyleBackColor = true;
            this.rdbTodos.Checked = true;
            this.rdbTodos.TabIndex = 8;
            this.grpEntradaSaida.Controls.Add(this.rdbTodos);
            this.rdbEntrada.Location = new System.Drawing.Point(164, 18);
            this.rdbEntrada.Name = "rdbEntrada";
            this.rdbEntrada.Size = new System.Drawing.Size(90, 20);
            this.rdbEntrada.Text = "Entradas";
            this.rdbEntrada.UseVisualStyleBackColor = true;
            this.rdbEntrada.TabIndex = 9;
            this.grpEntradaSaida.Controls.Add(this.rdbEntrada);
            this.rdbSaida.Location = new System.Drawing.Point(259, 18);
            this.rdbSaida.Name = "rdbSaida";
            this.rdbSaida.Size = new System.Drawing.Size(90, 20);
            this.rdbSaida.Text = "Saídas";
            this.rdbSaida.UseVisualStyleBackColor = true;
            this.rdbSaida.TabIndex = 10;
            this.grpEntradaSaida.Controls.Add(this.rdbSaida);
            this.grpEntradaSaida.Location = new System.Drawing.Point(10, 194);
            this.grpEntradaSaida.Name = "grpEntradaSaida";
            this.grpEntradaSaida.Size = new System.Drawing.Size(380, 44);
            this.grpEntradaSaida.TabStop = false;
            this.grpEntradaSaida.Text = "Movimento";
            this.txtProduto.TextChanged += new System.EventHandler(this.txtProduto_TextChanged);
            this.btnGerarRelatorio.Location = new System.Drawing.Point(223, 254);
            this.btnGerarRelatorio.Name = "btnGerarRelatorio";
            this.btnGerarRelatorio.Size = new System.Drawing.Size(165, 30);
            this.btnGerarRelatorio.Text = "Gerar Relatório";
            this.btnGerarRelatorio.UseVisualStyleBackColor = true;
            this.btnGerarRelatorio.Click += new System.EventHandler(this.btnGerarRelatorio_Click);
            this.btnGerarRelatorio.TabIndex = 11;
            this.reportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.reportViewer1.Location = new System.Drawing.Point(0, 296);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(900, 420);
            this.reportViewer1.TabIndex = 12;
            // 
            // frmConsultaRelMovimentacaoEstoque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 716);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpPeriodoIni);
            this.Controls.Add(this.dtpPeriodoFim);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboFamilia);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtProduto);
            this.Controls.Add(this.btnPesqProd);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmbCentroCusto);
            this.Controls.Add(this.cmbSubCentroCusto);
            this.Controls.Add(this.grpEntradaSaida);
            this.Controls.Add(this.btnGerarRelatorio);
            this.Controls.Add(this.reportViewer1);
            this.Name = "frmConsultaRelMovimentacaoEstoque";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Movimentação de Estoque";
            this.Load += new System.EventHandler(this.frmConsultaRelMovimentacaoEstoque_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
