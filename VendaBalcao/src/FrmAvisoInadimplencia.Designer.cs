namespace VendaBalcao
{
    partial class FrmAvisoInadimplencia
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
            this.lblMensagem = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMensagem
            // 
            this.lblMensagem.Location = new System.Drawing.Point(12, 12);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(400, 110);
            this.lblMensagem.Text = "Não foi possível confirmar a assinatura do sistema.\r\n\r\nConsta pendência de pagamento para esta empresa. Entre em contato com o setor financeiro para regularizar o acesso.";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(337, 130);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.Text = "&OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FrmAvisoInadimplencia
            // 
            this.AcceptButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(424, 167);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAvisoInadimplencia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aviso - Assinatura";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.Button btnOk;
    }
}
