namespace VendaBalcao
{
    partial class frmConsultaRelEstoqueSegurancaMinimo
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboFamilia;
        private System.Windows.Forms.GroupBox grpTipoRelatorio;
        private System.Windows.Forms.RadioButton rdbEstoqueSeguranca;
        private System.Windows.Forms.RadioButton rdbEstoqueMinimo;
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
            this.grpTipoRelatorio = new System.Windows.Forms.GroupBox();
            this.rdbEstoqueSeguranca = new System.Windows.Forms.RadioButton();
            this.rdbEstoqueMinimo = new System.Windows.Forms.RadioButton();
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
            this.rdbEstoqueSeguranca.Location = new System.Drawing.Point(15, 18);
            this.rdbEstoqueSeguranca.Name = "rdbEstoqueSeguranca";
            this.rdbEstoqueSeguranca.Size = new System.Drawing.Size(165, 20);
            this.rdbEstoqueSeguranca.Text = "Estoque de segurança";
            this.rdbEstoqueSeguranca.UseVisualStyleBackColor = true;
            this.rdbEstoqueSeguranca.Checked = true;
            this.rdbEstoqueSeguranca.TabIndex = 2;
            this.grpTipoRelatorio.Controls.Add(this.rdbEstoqueSeguranca);
            this.rdbEstoqueMinimo.Location = new System.Drawing.Point(185, 18);
            this.rdbEstoqueMinimo.Name = "rdbEstoqueMinimo";
            this.rdbEstoqueMinimo.Size = new System.Drawing.Size(123, 20);
            this.rdbEstoqueMinimo.Text = "Estoque mínimo";
            this.rdbEstoqueMinimo.UseVisualStyleBackColor = true;
            this.rdbEstoqueMinimo.TabIndex = 3;
            this.grpTipoRelatorio.Controls.Add(this.rdbEstoqueMinimo);
            this.grpTipoRelatorio.Location = new System.Drawing.Point(10, 56);
            this.grpTipoRelatorio.Name = "grpTipoRelatorio";
            this.grpTipoRelatorio.Size = new System.Drawing.Size(380, 44);
            this.grpTipoRelatorio.TabStop = false;
            this.grpTipoRelatorio.Text = "Tipo de Relatório";
            this.chkAtivos.Location = new System.Drawing.Point(10, 108);
            this.chkAtivos.Name = "chkAtivos";
            this.chkAtivos.Size = new System.Drawing.Size(380, 20);
            this.chkAtivos.Text = "Somente produtos ativos";
            this.chkAtivos.UseVisualStyleBackColor = true;
            this.chkAtivos.TabIndex = 4;
            this.btnGerarRelatorio.Location = new System.Drawing.Point(223, 142);
            this.btnGerarRelatorio.Name = "btnGerarRelatorio";
            this.btnGerarRelatorio.Size = new System.Drawing.Size(165, 30);
            this.btnGerarRelatorio.Text = "Gerar Relatório";
            this.btnGerarRelatorio.UseVisualStyleBackColor = true;
            this.btnGerarRelatorio.Click += new System.EventHandler(this.btnGerarRelatorio_Click);
            this.btnGerarRelatorio.TabIndex = 5;
            // 
            // frmConsultaRelEstoqueSegurancaMinimo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 184);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboFamilia);
            this.Controls.Add(this.grpTipoRelatorio);
            this.Controls.Add(this.chkAtivos);
            this.Controls.Add(this.btnGerarRelatorio);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmConsultaRelEstoqueSegurancaMinimo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Estoque de Segurança / Mínimo";
            this.Load += new System.EventHandler(this.frmConsultaRelEstoqueSegurancaMinimo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
