namespace VendaBalcao
{
    partial class frmComissaoLiberar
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

        private void InitializeComponent()
        {
            this.lblPercComissaoVendedor = new System.Windows.Forms.Label();
            this.txtPercComissaoVendedor = new System.Windows.Forms.TextBox();
            this.lblPercComissaoGerente = new System.Windows.Forms.Label();
            this.txtPercComissaoGerente = new System.Windows.Forms.TextBox();
            this.grpAutorizacao = new System.Windows.Forms.GroupBox();
            this.lblLogin = new System.Windows.Forms.Label();
            this.txtLogin = new System.Windows.Forms.TextBox();
            this.lblSenha = new System.Windows.Forms.Label();
            this.txtSenha = new System.Windows.Forms.TextBox();
            this.btnLiberar = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.grpAutorizacao.SuspendLayout();
            this.SuspendLayout();
            // lblPercComissaoVendedor
            this.lblPercComissaoVendedor.AutoSize = true;
            this.lblPercComissaoVendedor.Location = new System.Drawing.Point(12, 12);
            this.lblPercComissaoVendedor.Name = "lblPercComissaoVendedor";
            this.lblPercComissaoVendedor.Text = "Comissão do Vendedor (%)";
            // txtPercComissaoVendedor
            this.txtPercComissaoVendedor.Location = new System.Drawing.Point(12, 28);
            this.txtPercComissaoVendedor.Name = "txtPercComissaoVendedor";
            this.txtPercComissaoVendedor.Size = new System.Drawing.Size(100, 20);
            this.txtPercComissaoVendedor.TabIndex = 0;
            // lblPercComissaoGerente
            this.lblPercComissaoGerente.AutoSize = true;
            this.lblPercComissaoGerente.Location = new System.Drawing.Point(170, 12);
            this.lblPercComissaoGerente.Name = "lblPercComissaoGerente";
            this.lblPercComissaoGerente.Text = "Comissão do Gerente (%)";
            // txtPercComissaoGerente
            this.txtPercComissaoGerente.Location = new System.Drawing.Point(170, 28);
            this.txtPercComissaoGerente.Name = "txtPercComissaoGerente";
            this.txtPercComissaoGerente.Size = new System.Drawing.Size(100, 20);
            this.txtPercComissaoGerente.TabIndex = 1;
            // grpAutorizacao
            this.grpAutorizacao.Controls.Add(this.lblLogin);
            this.grpAutorizacao.Controls.Add(this.txtLogin);
            this.grpAutorizacao.Controls.Add(this.lblSenha);
            this.grpAutorizacao.Controls.Add(this.txtSenha);
            this.grpAutorizacao.Location = new System.Drawing.Point(12, 60);
            this.grpAutorizacao.Name = "grpAutorizacao";
            this.grpAutorizacao.Size = new System.Drawing.Size(316, 70);
            this.grpAutorizacao.TabIndex = 2;
            this.grpAutorizacao.TabStop = false;
            this.grpAutorizacao.Text = "Liberação (usuário master)";
            // lblLogin
            this.lblLogin.AutoSize = true;
            this.lblLogin.Location = new System.Drawing.Point(8, 20);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Text = "Login";
            // txtLogin
            this.txtLogin.Location = new System.Drawing.Point(8, 36);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new System.Drawing.Size(140, 20);
            this.txtLogin.TabIndex = 0;
            // lblSenha
            this.lblSenha.AutoSize = true;
            this.lblSenha.Location = new System.Drawing.Point(160, 20);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Text = "Senha";
            // txtSenha
            this.txtSenha.Location = new System.Drawing.Point(160, 36);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(140, 20);
            this.txtSenha.TabIndex = 1;
            // btnLiberar
            this.btnLiberar.Location = new System.Drawing.Point(12, 140);
            this.btnLiberar.Name = "btnLiberar";
            this.btnLiberar.Size = new System.Drawing.Size(100, 28);
            this.btnLiberar.TabIndex = 3;
            this.btnLiberar.Text = "&Liberar";
            this.btnLiberar.UseVisualStyleBackColor = true;
            this.btnLiberar.Click += new System.EventHandler(this.btnLiberar_Click);
            // btnSair
            this.btnSair.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSair.Location = new System.Drawing.Point(228, 140);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(100, 28);
            this.btnSair.TabIndex = 4;
            this.btnSair.Text = "Sai&r";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // frmComissaoLiberar
            this.AcceptButton = this.btnLiberar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnSair;
            this.ClientSize = new System.Drawing.Size(340, 180);
            this.Controls.Add(this.lblPercComissaoVendedor);
            this.Controls.Add(this.txtPercComissaoVendedor);
            this.Controls.Add(this.lblPercComissaoGerente);
            this.Controls.Add(this.txtPercComissaoGerente);
            this.Controls.Add(this.grpAutorizacao);
            this.Controls.Add(this.btnLiberar);
            this.Controls.Add(this.btnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmComissaoLiberar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Liberar Comissão";
            this.grpAutorizacao.ResumeLayout(false);
            this.grpAutorizacao.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPercComissaoVendedor;
        private System.Windows.Forms.TextBox txtPercComissaoVendedor;
        private System.Windows.Forms.Label lblPercComissaoGerente;
        private System.Windows.Forms.TextBox txtPercComissaoGerente;
        private System.Windows.Forms.GroupBox grpAutorizacao;
        private System.Windows.Forms.Label lblLogin;
        private System.Windows.Forms.TextBox txtLogin;
        private System.Windows.Forms.Label lblSenha;
        private System.Windows.Forms.TextBox txtSenha;
        private System.Windows.Forms.Button btnLiberar;
        private System.Windows.Forms.Button btnSair;
    }
}
