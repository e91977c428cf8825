namespace VendaBalcao
{
    partial class frmConsultaRelProduto
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboFamilia;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCodProduto;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtNomeProduto;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbCentroCusto;
        private System.Windows.Forms.ComboBox cmbSubCentroCusto;
        private System.Windows.Forms.CheckBox chkAtivos;
        private System.Windows.Forms.GroupBox grpTipoRelatorio;
        private System.Windows.Forms.RadioButton rdbCompleto;
        private System.Windows.Forms.RadioButton rdbResumido;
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
            this.txtCodProduto = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNomeProduto = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbCentroCusto = new System.Windows.Forms.ComboBox();
            this.cmbSubCentroCusto = new System.Windows.Forms.ComboBox();
            this.chkAtivos = new System.Windows.Forms.CheckBox();
            this.grpTipoRelatorio = new System.Windows.Forms.GroupBox();
            this.rdbCompleto = new System.Windows.Forms.RadioButton();
            this.rdbResumido = new System.Windows.Forms.RadioButton();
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
            this.label2.Text = "Código do Produto";
            this.txtCodProduto.Location = new System.Drawing.Point(10, 72);
            this.txtCodProduto.Name = "txtCodProduto";
            this.txtCodProduto.Size = new System.Drawing.Size(150, 20);
            this.txtCodProduto.TabIndex = 2;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 102);
            this.label3.Name = "label3";
            this.label3.Text = "Nome do Produto";
            this.txtNomeProduto.Location = new System.Drawing.Point(10, 118);
            this.txtNomeProduto.Name = "txtNomeProduto";
            this.txtNomeProduto.Size = new System.Drawing.Size(380, 20);
            this.txtNomeProduto.TabIndex = 3;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 148);
            this.label4.Name = "label4";
            this.label4.Text = "Centro de Custo";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(200, 148);
            this.label5.Name = "label5";
            this.label5.Text = "Sub Centro de Custo";
            this.cmbCentroCusto.Location = new System.Drawing.Point(10, 164);
            this.cmbCentroCusto.Name = "cmbCentroCusto";
            this.cmbCentroCusto.Size = new System.Drawing.Size(180, 21);
            this.cmbCentroCusto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCentroCusto.TabIndex = 4;
            this.cmbSubCentroCusto.Location = new System.Drawing.Point(200, 164);
            this.cmbSubCentroCusto.Name = "cmbSubCentroCusto";
            this.cmbSubCentroCusto.Size = new System.Drawing.Size(180, 21);
            this.cmbSubCentroCusto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubCentroCusto.TabIndex = 5;
            this.cmbCentroCusto.SelectedIndexChanged += new System.EventHandler(this.cmbCentroCusto_SelectedIndexChanged);
            this.chkAtivos.Location = new System.Drawing.Point(10, 194);
            this.chkAtivos.Name = "chkAtivos";
            this.chkAtivos.Size = new System.Drawing.Size(380, 20);
            this.chkAtivos.Text = "Somente produtos ativos";
            this.chkAtivos.UseVisualStyleBackColor = true;
            this.chkAtivos.TabIndex = 6;
            this.rdbCompleto.Location = new System.Drawing.Point(15, 18);
            this.rdbCompleto.Name = "rdbCompleto";
            this.rdbCompleto.Size = new System.Drawing.Size(90, 20);
            this.rdbCompleto.Text = "Completo";
            this.rdbCompleto.UseVisualStyleBackColor = true;
            this.rdbCompleto.Checked = true;
            this.rdbCompleto.TabIndex = 7;
            this.grpTipoRelatorio.Controls.Add(this.rdbCompleto);
            this.rdbResumido.Location = new System.Drawing.Point(110, 18);
            this.rdbResumido.Name = "rdbResumido";
            this.rdbResumido.Size = new System.Drawing.Size(90, 20);
            this.rdbResumido.Text = "Resumido";
            this.rdbResumido.UseVisualStyleBackColor = true;
            this.rdbResumido.TabIndex = 8;
            this.grpTipoRelatorio.Controls.Add(this.rdbResumido);
            this.grpTipoRelatorio.Location = new System.Drawing.Point(10, 220);
            this.grpTipoRelatorio.Name = "grpTipoRelatorio";
            this.grpTipoRelatorio.Size = new System.Drawing.Size(380, 44);
            this.grpTipoRelatorio.TabStop = false;
            this.grpTipoRelatorio.Text = "Tipo de Relatório";
            this.btnGerarRelatorio.Location = new System.Drawing.Point(223, 280);
            this.btnGerarRelatorio.Name = "btnGerarRelatorio";
            this.btnGerarRelatorio.Size = new System.Drawing.Size(165, 30);
            this.btnGerarRelatorio.Text = "Gerar Relatório";
            this.btnGerarRelatorio.UseVisualStyleBackColor = true;
            this.btnGerarRelatorio.Click += new System.EventHandler(this.btnGerarRelatorio_Click);
            this.btnGerarRelatorio.TabIndex = 9;
            // 
            // frmConsultaRelProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 322);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboFamilia);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCodProduto);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtNomeProduto);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbCentroCusto);
            this.Controls.Add(this.cmbSubCentroCusto);
            this.Controls.Add(this.chkAtivos);
            this.Controls.Add(this.grpTipoRelatorio);
            this.Controls.Add(this.btnGerarRelatorio);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmConsultaRelProduto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Produtos";
            this.Load += new System.EventHandler(this.frmConsultaRelProduto_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
