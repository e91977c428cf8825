namespace VendaBalcao
{
    partial class frmPedidoComprasEnvioEmail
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
            this.components = new System.ComponentModel.Container();
            this.lbl_txtPara = new System.Windows.Forms.Label();
            this.txtPara = new System.Windows.Forms.TextBox();
            this.lbl_txtAssunto = new System.Windows.Forms.Label();
            this.txtAssunto = new System.Windows.Forms.TextBox();
            this.btnEnviar = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.txtMensagem = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.txtMensagem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMensagem.Location = new System.Drawing.Point(12, 92);
            this.txtMensagem.Multiline = true;
            this.txtMensagem.Name = "txtMensagem";
            this.txtMensagem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMensagem.Size = new System.Drawing.Size(616, 316);
            this.Controls.Add(this.txtMensagem);
            this.lbl_txtPara.AutoSize = true;
            this.lbl_txtPara.Location = new System.Drawing.Point(12, 10);
            this.lbl_txtPara.Name = "lbl_txtPara";
            this.lbl_txtPara.Text = "Para";
            this.Controls.Add(this.lbl_txtPara);
            this.txtPara.Location = new System.Drawing.Point(12, 28);
            this.txtPara.Name = "txtPara";
            this.txtPara.Size = new System.Drawing.Size(300, 22);
            this.Controls.Add(this.txtPara);
            this.lbl_txtAssunto.AutoSize = true;
            this.lbl_txtAssunto.Location = new System.Drawing.Point(322, 10);
            this.lbl_txtAssunto.Name = "lbl_txtAssunto";
            this.lbl_txtAssunto.Text = "Assunto";
            this.Controls.Add(this.lbl_txtAssunto);
            this.txtAssunto.Location = new System.Drawing.Point(322, 28);
            this.txtAssunto.Name = "txtAssunto";
            this.txtAssunto.Size = new System.Drawing.Size(300, 22);
            this.Controls.Add(this.txtAssunto);
            this.btnEnviar.Location = new System.Drawing.Point(12, 58);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new System.Drawing.Size(110, 26);
            this.btnEnviar.Text = "Enviar";
            this.btnEnviar.UseVisualStyleBackColor = true;
            this.Controls.Add(this.btnEnviar);
            this.btnSair.Location = new System.Drawing.Point(132, 58);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(110, 26);
            this.btnSair.Text = "Sair";
            this.btnSair.UseVisualStyleBackColor = true;
            this.Controls.Add(this.btnSair);
            this.btnEnviar.Click += new System.EventHandler(this.btnEnviar_Click);
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            this.Load += new System.EventHandler(this.frmPedidoComprasEnvioEmail_Load);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Name = "frmPedidoComprasEnvioEmail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Envio do Pedido de Compras por E-mail";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_txtPara;
        private System.Windows.Forms.TextBox txtPara;
        private System.Windows.Forms.Label lbl_txtAssunto;
        private System.Windows.Forms.TextBox txtAssunto;
        private System.Windows.Forms.TextBox txtMensagem;
        private System.Windows.Forms.Button btnEnviar;
        private System.Windows.Forms.Button btnSair;
    }
}
