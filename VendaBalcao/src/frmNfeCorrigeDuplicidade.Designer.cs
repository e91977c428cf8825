namespace VendaBalcao
{
    partial class frmNfeCorrigeDuplicidade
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
            this.lblEmpresa = new System.Windows.Forms.Label();
            this.lblNF = new System.Windows.Forms.Label();
            this.txtNF = new System.Windows.Forms.TextBox();
            this.lblSerie = new System.Windows.Forms.Label();
            this.txtSerie = new System.Windows.Forms.TextBox();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.lblNota = new System.Windows.Forms.Label();
            this.lblNfNova = new System.Windows.Forms.Label();
            this.txtNfNova = new System.Windows.Forms.TextBox();
            this.btnCorrigir = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblEmpresa
            this.lblEmpresa.Location = new System.Drawing.Point(12, 10);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.AutoSize = true;
            this.lblEmpresa.Text = "";
            // lblNF
            this.lblNF.Location = new System.Drawing.Point(12, 40);
            this.lblNF.Name = "lblNF";
            this.lblNF.AutoSize = true;
            this.lblNF.Text = "Nº NF";
            // txtNF
            this.txtNF.Location = new System.Drawing.Point(90, 37);
            this.txtNF.Name = "txtNF";
            this.txtNF.Size = new System.Drawing.Size(80, 20);
            // lblSerie
            this.lblSerie.Location = new System.Drawing.Point(190, 40);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.AutoSize = true;
            this.lblSerie.Text = "Série";
            // txtSerie
            this.txtSerie.Location = new System.Drawing.Point(230, 37);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(40, 20);
            // btnPesquisar
            this.btnPesquisar.Location = new System.Drawing.Point(300, 35);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(90, 25);
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // lblNota
            this.lblNota.Location = new System.Drawing.Point(12, 70);
            this.lblNota.Name = "lblNota";
            this.lblNota.AutoSize = true;
            this.lblNota.Text = "";
            // lblNfNova
            this.lblNfNova.Location = new System.Drawing.Point(12, 100);
            this.lblNfNova.Name = "lblNfNova";
            this.lblNfNova.AutoSize = true;
            this.lblNfNova.Text = "Novo Nº";
            // txtNfNova
            this.txtNfNova.Location = new System.Drawing.Point(90, 97);
            this.txtNfNova.Name = "txtNfNova";
            this.txtNfNova.Size = new System.Drawing.Size(80, 20);
            // btnCorrigir
            this.btnCorrigir.Location = new System.Drawing.Point(300, 95);
            this.btnCorrigir.Name = "btnCorrigir";
            this.btnCorrigir.Size = new System.Drawing.Size(90, 25);
            this.btnCorrigir.Text = "Corrigir";
            this.btnCorrigir.Click += new System.EventHandler(this.btnCorrigir_Click);
            // frmNfeCorrigeDuplicidade
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 170);
            this.Controls.Add(this.lblEmpresa);
            this.Controls.Add(this.lblNF);
            this.Controls.Add(this.txtNF);
            this.Controls.Add(this.lblSerie);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.lblNota);
            this.Controls.Add(this.lblNfNova);
            this.Controls.Add(this.txtNfNova);
            this.Controls.Add(this.btnCorrigir);
            this.Name = "frmNfeCorrigeDuplicidade";
            this.Text = "Corrigir Duplicidade de NF-e";

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblEmpresa;
        private System.Windows.Forms.Label lblNF;
        private System.Windows.Forms.TextBox txtNF;
        private System.Windows.Forms.Label lblSerie;
        private System.Windows.Forms.TextBox txtSerie;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label lblNota;
        private System.Windows.Forms.Label lblNfNova;
        private System.Windows.Forms.TextBox txtNfNova;
        private System.Windows.Forms.Button btnCorrigir;
    }
}
