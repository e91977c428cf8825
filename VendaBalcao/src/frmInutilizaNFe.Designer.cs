namespace VendaBalcao
{
    partial class frmInutilizaNFe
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
            this.lblNfInicial = new System.Windows.Forms.Label();
            this.txtNfInicial = new System.Windows.Forms.TextBox();
            this.lblNfFinal = new System.Windows.Forms.Label();
            this.txtNfFinal = new System.Windows.Forms.TextBox();
            this.lblSerie = new System.Windows.Forms.Label();
            this.txtSerie = new System.Windows.Forms.TextBox();
            this.lblJustificativa = new System.Windows.Forms.Label();
            this.txtJustificativa = new System.Windows.Forms.TextBox();
            this.btnInutilizar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblNfInicial
            this.lblNfInicial.Location = new System.Drawing.Point(12, 15);
            this.lblNfInicial.Name = "lblNfInicial";
            this.lblNfInicial.AutoSize = true;
            this.lblNfInicial.Text = "NF inicial:";
            // txtNfInicial
            this.txtNfInicial.Location = new System.Drawing.Point(90, 12);
            this.txtNfInicial.Name = "txtNfInicial";
            this.txtNfInicial.Size = new System.Drawing.Size(80, 20);
            // lblNfFinal
            this.lblNfFinal.Location = new System.Drawing.Point(190, 15);
            this.lblNfFinal.Name = "lblNfFinal";
            this.lblNfFinal.AutoSize = true;
            this.lblNfFinal.Text = "NF final:";
            // txtNfFinal
            this.txtNfFinal.Location = new System.Drawing.Point(250, 12);
            this.txtNfFinal.Name = "txtNfFinal";
            this.txtNfFinal.Size = new System.Drawing.Size(80, 20);
            // lblSerie
            this.lblSerie.Location = new System.Drawing.Point(350, 15);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.AutoSize = true;
            this.lblSerie.Text = "Série";
            // txtSerie
            this.txtSerie.Location = new System.Drawing.Point(390, 12);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(40, 20);
            // lblJustificativa
            this.lblJustificativa.Location = new System.Drawing.Point(12, 45);
            this.lblJustificativa.Name = "lblJustificativa";
            this.lblJustificativa.AutoSize = true;
            this.lblJustificativa.Text = "Justificativa";
            // txtJustificativa
            this.txtJustificativa.Location = new System.Drawing.Point(90, 42);
            this.txtJustificativa.Name = "txtJustificativa";
            this.txtJustificativa.Size = new System.Drawing.Size(410, 60);
            this.txtJustificativa.Multiline = true;
            this.txtJustificativa.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // btnInutilizar
            this.btnInutilizar.Location = new System.Drawing.Point(410, 115);
            this.btnInutilizar.Name = "btnInutilizar";
            this.btnInutilizar.Size = new System.Drawing.Size(90, 25);
            this.btnInutilizar.Text = "Inutilizar";
            this.btnInutilizar.Click += new System.EventHandler(this.btnInutilizar_Click);
            // frmInutilizaNFe
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 200);
            this.Controls.Add(this.lblNfInicial);
            this.Controls.Add(this.txtNfInicial);
            this.Controls.Add(this.lblNfFinal);
            this.Controls.Add(this.txtNfFinal);
            this.Controls.Add(this.lblSerie);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.lblJustificativa);
            this.Controls.Add(this.txtJustificativa);
            this.Controls.Add(this.btnInutilizar);
            this.Name = "frmInutilizaNFe";
            this.Text = "Inutilização de NF-e";

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblNfInicial;
        private System.Windows.Forms.TextBox txtNfInicial;
        private System.Windows.Forms.Label lblNfFinal;
        private System.Windows.Forms.TextBox txtNfFinal;
        private System.Windows.Forms.Label lblSerie;
        private System.Windows.Forms.TextBox txtSerie;
        private System.Windows.Forms.Label lblJustificativa;
        private System.Windows.Forms.TextBox txtJustificativa;
        private System.Windows.Forms.Button btnInutilizar;
    }
}
