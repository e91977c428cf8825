namespace VendaBalcao
{
    partial class frmGerarEtiquetas2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblCodProd = new System.Windows.Forms.Label();
            this.txtCodProd = new System.Windows.Forms.TextBox();
            this.lblQtde = new System.Windows.Forms.Label();
            this.txtQtde = new System.Windows.Forms.TextBox();
            this.lblModelo = new System.Windows.Forms.Label();
            this.cboModelo = new System.Windows.Forms.ComboBox();
            this.chkValor = new System.Windows.Forms.CheckBox();
            this.btnGerar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblCodProd.AutoSize = true;
            this.lblCodProd.Location = new System.Drawing.Point(12, 15);
            this.lblCodProd.Name = "lblCodProd";
            this.lblCodProd.Text = "Produto:";
            this.txtCodProd.Location = new System.Drawing.Point(110, 12);
            this.txtCodProd.Name = "txtCodProd";
            this.txtCodProd.Size = new System.Drawing.Size(150, 20);
            this.lblQtde.AutoSize = true;
            this.lblQtde.Location = new System.Drawing.Point(12, 43);
            this.lblQtde.Name = "lblQtde";
            this.lblQtde.Text = "Quantidade:";
            this.txtQtde.Location = new System.Drawing.Point(110, 40);
            this.txtQtde.Name = "txtQtde";
            this.txtQtde.Size = new System.Drawing.Size(60, 20);
            this.lblModelo.AutoSize = true;
            this.lblModelo.Location = new System.Drawing.Point(12, 71);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Text = "Modelo Pimaco:";
            this.cboModelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModelo.Location = new System.Drawing.Point(110, 68);
            this.cboModelo.Name = "cboModelo";
            this.cboModelo.Size = new System.Drawing.Size(300, 21);
            this.chkValor.AutoSize = true;
            this.chkValor.Checked = true;
            this.chkValor.Location = new System.Drawing.Point(110, 98);
            this.chkValor.Name = "chkValor";
            this.chkValor.Text = "Imprimir preço";
            this.btnGerar.Location = new System.Drawing.Point(310, 125);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(100, 25);
            this.btnGerar.Text = "Gerar";
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 162);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblCodProd, this.txtCodProd, this.lblQtde, this.txtQtde, this.lblModelo, this.cboModelo, this.chkValor, this.btnGerar });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmGerarEtiquetas2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Etiquetas Pimaco";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCodProd;
        private System.Windows.Forms.TextBox txtCodProd;
        private System.Windows.Forms.Label lblQtde;
        private System.Windows.Forms.TextBox txtQtde;
        private System.Windows.Forms.Label lblModelo;
        private System.Windows.Forms.ComboBox cboModelo;
        private System.Windows.Forms.CheckBox chkValor;
        private System.Windows.Forms.Button btnGerar;
    }
}
