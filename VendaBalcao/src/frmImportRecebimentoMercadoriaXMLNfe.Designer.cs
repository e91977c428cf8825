namespace VendaBalcao
{
    partial class frmImportRecebimentoMercadoriaXMLNfe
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
            this.lblArquivo = new System.Windows.Forms.Label();
            this.txtArquivo = new System.Windows.Forms.TextBox();
            this.btnArquivo = new System.Windows.Forms.Button();
            this.lblCodPagto = new System.Windows.Forms.Label();
            this.txtCodPagto = new System.Windows.Forms.TextBox();
            this.lblFornecedor = new System.Windows.Forms.Label();
            this.lblNota = new System.Windows.Forms.Label();
            this.btnImportar = new System.Windows.Forms.Button();
            this.dtgItens = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.SuspendLayout();
            // lblArquivo
            this.lblArquivo.Location = new System.Drawing.Point(12, 15);
            this.lblArquivo.Name = "lblArquivo";
            this.lblArquivo.AutoSize = true;
            this.lblArquivo.Text = "Arquivo";
            // txtArquivo
            this.txtArquivo.Location = new System.Drawing.Point(70, 12);
            this.txtArquivo.Name = "txtArquivo";
            this.txtArquivo.Size = new System.Drawing.Size(450, 20);
            this.txtArquivo.ReadOnly = true;
            // btnArquivo
            this.btnArquivo.Location = new System.Drawing.Point(530, 10);
            this.btnArquivo.Name = "btnArquivo";
            this.btnArquivo.Size = new System.Drawing.Size(30, 25);
            this.btnArquivo.Text = "...";
            this.btnArquivo.Click += new System.EventHandler(this.btnArquivo_Click);
            // lblCodPagto
            this.lblCodPagto.Location = new System.Drawing.Point(580, 15);
            this.lblCodPagto.Name = "lblCodPagto";
            this.lblCodPagto.AutoSize = true;
            this.lblCodPagto.Text = "Cond. Pgto";
            // txtCodPagto
            this.txtCodPagto.Location = new System.Drawing.Point(650, 12);
            this.txtCodPagto.Name = "txtCodPagto";
            this.txtCodPagto.Size = new System.Drawing.Size(60, 20);
            // lblFornecedor
            this.lblFornecedor.Location = new System.Drawing.Point(12, 45);
            this.lblFornecedor.Name = "lblFornecedor";
            this.lblFornecedor.AutoSize = true;
            this.lblFornecedor.Text = "";
            // lblNota
            this.lblNota.Location = new System.Drawing.Point(12, 65);
            this.lblNota.Name = "lblNota";
            this.lblNota.AutoSize = true;
            this.lblNota.Text = "";
            // btnImportar
            this.btnImportar.Location = new System.Drawing.Point(650, 55);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Size = new System.Drawing.Size(90, 25);
            this.btnImportar.Text = "Importar";
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            // dtgItens
            this.dtgItens.Location = new System.Drawing.Point(12, 90);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.Size = new System.Drawing.Size(736, 378);
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgItens.ReadOnly = false;
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgItens.AllowUserToDeleteRows = false;
            // frmImportRecebimentoMercadoriaXMLNfe
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.lblArquivo);
            this.Controls.Add(this.txtArquivo);
            this.Controls.Add(this.btnArquivo);
            this.Controls.Add(this.lblCodPagto);
            this.Controls.Add(this.txtCodPagto);
            this.Controls.Add(this.lblFornecedor);
            this.Controls.Add(this.lblNota);
            this.Controls.Add(this.btnImportar);
            this.Controls.Add(this.dtgItens);
            this.Name = "frmImportRecebimentoMercadoriaXMLNfe";
            this.Text = "Importar Recebimento de Mercadoria do XML da NF-e";

            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblArquivo;
        private System.Windows.Forms.TextBox txtArquivo;
        private System.Windows.Forms.Button btnArquivo;
        private System.Windows.Forms.Label lblCodPagto;
        private System.Windows.Forms.TextBox txtCodPagto;
        private System.Windows.Forms.Label lblFornecedor;
        private System.Windows.Forms.Label lblNota;
        private System.Windows.Forms.Button btnImportar;
        private System.Windows.Forms.DataGridView dtgItens;
    }
}
