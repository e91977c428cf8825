using VendaBalcao.Properties;

namespace VendaBalcao
{
    partial class frmConsultaRelFornecedor
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaRelFornecedor));
            this.txtCNPJFiltro = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtNomeFiltro = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.gerarRelatorioButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtCNPJFiltro
            // 
            this.txtCNPJFiltro.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.txtCNPJFiltro.Location = new System.Drawing.Point(12, 33);
            this.txtCNPJFiltro.Name = "txtCNPJFiltro";
            this.txtCNPJFiltro.Size = new System.Drawing.Size(143, 20);
            this.txtCNPJFiltro.TabIndex = 10;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.Color.AliceBlue;
            this.label13.Location = new System.Drawing.Point(10, 17);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(37, 13);
            this.label13.TabIndex = 171;
            this.label13.Text = "CNPJ:";
            // 
            // txtNomeFiltro
            // 
            this.txtNomeFiltro.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.txtNomeFiltro.Location = new System.Drawing.Point(12, 83);
            this.txtNomeFiltro.Name = "txtNomeFiltro";
            this.txtNomeFiltro.Size = new System.Drawing.Size(263, 20);
            this.txtNomeFiltro.TabIndex = 20;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.AliceBlue;
            this.label14.Location = new System.Drawing.Point(9, 67);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(61, 13);
            this.label14.TabIndex = 170;
            this.label14.Text = "Fornecedor";
            // 
            // gerarRelatorioButton
            // 
            this.gerarRelatorioButton.BackgroundImage = ResourceImages.Btn_Gerar_Relatorio;
            this.gerarRelatorioButton.Location = new System.Drawing.Point(110, 120);
            this.gerarRelatorioButton.Name = "gerarRelatorioButton";
            this.gerarRelatorioButton.Size = new System.Drawing.Size(165, 30);
            this.gerarRelatorioButton.TabIndex = 30;
            this.gerarRelatorioButton.UseVisualStyleBackColor = true;
            this.gerarRelatorioButton.Click += new System.EventHandler(this.gerarRelatorioButton_Click);
            // 
            // frmConsultaRelFornecedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(294, 176);
            this.Controls.Add(this.gerarRelatorioButton);
            this.Controls.Add(this.txtCNPJFiltro);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtNomeFiltro);
            this.Controls.Add(this.label14);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConsultaRelFornecedor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Fornecedores";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtCNPJFiltro;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtNomeFiltro;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button gerarRelatorioButton;
    }
}
