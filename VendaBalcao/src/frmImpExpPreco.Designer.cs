namespace VendaBalcao
{
    partial class frmImpExpPreco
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
            this.lblListaPreco = new System.Windows.Forms.Label();
            this.cboListaPreco = new System.Windows.Forms.ComboBox();
            this.btnExportar = new System.Windows.Forms.Button();
            this.btnImportar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblListaPreco
            this.lblListaPreco.Location = new System.Drawing.Point(12, 15);
            this.lblListaPreco.Name = "lblListaPreco";
            this.lblListaPreco.AutoSize = true;
            this.lblListaPreco.Text = "Lista de Preço";
            // cboListaPreco
            this.cboListaPreco.Location = new System.Drawing.Point(100, 12);
            this.cboListaPreco.Name = "cboListaPreco";
            this.cboListaPreco.Size = new System.Drawing.Size(250, 21);
            this.cboListaPreco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // btnExportar
            this.btnExportar.Location = new System.Drawing.Point(100, 50);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new System.Drawing.Size(90, 25);
            this.btnExportar.Text = "Exportar";
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
            // btnImportar
            this.btnImportar.Location = new System.Drawing.Point(200, 50);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Size = new System.Drawing.Size(90, 25);
            this.btnImportar.Text = "Importar";
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            // frmImpExpPreco
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 120);
            this.Controls.Add(this.lblListaPreco);
            this.Controls.Add(this.cboListaPreco);
            this.Controls.Add(this.btnExportar);
            this.Controls.Add(this.btnImportar);
            this.Name = "frmImpExpPreco";
            this.Text = "Importar / Exportar Lista de Preços";
            this.Load += new System.EventHandler(this.frmImpExpPreco_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblListaPreco;
        private System.Windows.Forms.ComboBox cboListaPreco;
        private System.Windows.Forms.Button btnExportar;
        private System.Windows.Forms.Button btnImportar;
    }
}
