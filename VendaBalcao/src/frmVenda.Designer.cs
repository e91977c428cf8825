namespace VendaBalcao
{
    partial class frmVenda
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
            this.lblCodProduto = new System.Windows.Forms.Label();
            this.txtCodProduto = new System.Windows.Forms.TextBox();
            this.lblQtde = new System.Windows.Forms.Label();
            this.txtQtde = new System.Windows.Forms.TextBox();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.dtgItens = new System.Windows.Forms.DataGridView();
            this.lblCpfCnpj = new System.Windows.Forms.Label();
            this.txtCpfCnpj = new System.Windows.Forms.TextBox();
            this.lblTipoPagto = new System.Windows.Forms.Label();
            this.cboTipoPagto = new System.Windows.Forms.ComboBox();
            this.lblVlrRecebido = new System.Windows.Forms.Label();
            this.txtVlrRecebido = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTroco = new System.Windows.Forms.Label();
            this.btnFinalizar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.lblVendedor = new System.Windows.Forms.Label();
            this.cboVendedor = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.SuspendLayout();
            // lblCodProduto
            this.lblCodProduto.Location = new System.Drawing.Point(12, 15);
            this.lblCodProduto.Name = "lblCodProduto";
            this.lblCodProduto.AutoSize = true;
            this.lblCodProduto.Text = "Produto / Cód. Barras";
            // txtCodProduto
            this.txtCodProduto.Location = new System.Drawing.Point(140, 12);
            this.txtCodProduto.Name = "txtCodProduto";
            this.txtCodProduto.Size = new System.Drawing.Size(160, 20);
            // lblQtde
            this.lblQtde.Location = new System.Drawing.Point(320, 15);
            this.lblQtde.Name = "lblQtde";
            this.lblQtde.AutoSize = true;
            this.lblQtde.Text = "Qtde";
            // txtQtde
            this.txtQtde.Location = new System.Drawing.Point(360, 12);
            this.txtQtde.Name = "txtQtde";
            this.txtQtde.Size = new System.Drawing.Size(60, 20);
            // btnAdicionar
            this.btnAdicionar.Location = new System.Drawing.Point(440, 10);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(90, 25);
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // btnRemover
            this.btnRemover.Location = new System.Drawing.Point(540, 10);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(100, 25);
            this.btnRemover.Text = "Remover Item";
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // dtgItens
            this.dtgItens.Location = new System.Drawing.Point(12, 45);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.Size = new System.Drawing.Size(776, 330);
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.ReadOnly = true;
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // lblCpfCnpj
            this.lblCpfCnpj.Location = new System.Drawing.Point(12, 393);
            this.lblCpfCnpj.Name = "lblCpfCnpj";
            this.lblCpfCnpj.AutoSize = true;
            this.lblCpfCnpj.Text = "CPF/CNPJ";
            // txtCpfCnpj
            this.txtCpfCnpj.Location = new System.Drawing.Point(90, 390);
            this.txtCpfCnpj.Name = "txtCpfCnpj";
            this.txtCpfCnpj.Size = new System.Drawing.Size(140, 20);
            // lblTipoPagto
            this.lblTipoPagto.Location = new System.Drawing.Point(250, 393);
            this.lblTipoPagto.Name = "lblTipoPagto";
            this.lblTipoPagto.AutoSize = true;
            this.lblTipoPagto.Text = "Pagamento";
            // cboTipoPagto
            this.cboTipoPagto.Location = new System.Drawing.Point(320, 390);
            this.cboTipoPagto.Name = "cboTipoPagto";
            this.cboTipoPagto.Size = new System.Drawing.Size(160, 21);
            this.cboTipoPagto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblVlrRecebido
            this.lblVlrRecebido.Location = new System.Drawing.Point(500, 393);
            this.lblVlrRecebido.Name = "lblVlrRecebido";
            this.lblVlrRecebido.AutoSize = true;
            this.lblVlrRecebido.Text = "Recebido";
            // txtVlrRecebido
            this.txtVlrRecebido.Location = new System.Drawing.Point(560, 390);
            this.txtVlrRecebido.Name = "txtVlrRecebido";
            this.txtVlrRecebido.Size = new System.Drawing.Size(90, 20);
            this.txtVlrRecebido.Leave += new System.EventHandler(this.txtVlrRecebido_Leave);
            // lblTotal
            this.lblTotal.Location = new System.Drawing.Point(12, 430);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.AutoSize = true;
            this.lblTotal.Text = "Total: 0,00";
            // lblTroco
            this.lblTroco.Location = new System.Drawing.Point(250, 430);
            this.lblTroco.Name = "lblTroco";
            this.lblTroco.AutoSize = true;
            this.lblTroco.Text = "";
            // lblVendedor
            this.lblVendedor.Location = new System.Drawing.Point(450, 430);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.AutoSize = true;
            this.lblVendedor.Text = "Vendedor";
            // cboVendedor
            this.cboVendedor.Location = new System.Drawing.Point(510, 427);
            this.cboVendedor.Name = "cboVendedor";
            this.cboVendedor.Size = new System.Drawing.Size(180, 21);
            this.cboVendedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // btnFinalizar
            this.btnFinalizar.Location = new System.Drawing.Point(590, 470);
            this.btnFinalizar.Name = "btnFinalizar";
            this.btnFinalizar.Size = new System.Drawing.Size(100, 25);
            this.btnFinalizar.Text = "Finalizar";
            this.btnFinalizar.Click += new System.EventHandler(this.btnFinalizar_Click);
            // btnCancelar
            this.btnCancelar.Location = new System.Drawing.Point(700, 470);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(90, 25);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // frmVenda
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 520);
            this.Controls.Add(this.lblCodProduto);
            this.Controls.Add(this.txtCodProduto);
            this.Controls.Add(this.lblQtde);
            this.Controls.Add(this.txtQtde);
            this.Controls.Add(this.btnAdicionar);
            this.Controls.Add(this.btnRemover);
            this.Controls.Add(this.dtgItens);
            this.Controls.Add(this.lblCpfCnpj);
            this.Controls.Add(this.txtCpfCnpj);
            this.Controls.Add(this.lblTipoPagto);
            this.Controls.Add(this.cboTipoPagto);
            this.Controls.Add(this.lblVlrRecebido);
            this.Controls.Add(this.txtVlrRecebido);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblTroco);
            this.Controls.Add(this.lblVendedor);
            this.Controls.Add(this.cboVendedor);
            this.Controls.Add(this.btnFinalizar);
            this.Controls.Add(this.btnCancelar);
            this.Name = "frmVenda";
            this.Text = "Venda";
            this.Load += new System.EventHandler(this.frmVenda_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCodProduto;
        private System.Windows.Forms.TextBox txtCodProduto;
        private System.Windows.Forms.Label lblQtde;
        private System.Windows.Forms.TextBox txtQtde;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.DataGridView dtgItens;
        private System.Windows.Forms.Label lblCpfCnpj;
        private System.Windows.Forms.TextBox txtCpfCnpj;
        private System.Windows.Forms.Label lblTipoPagto;
        private System.Windows.Forms.ComboBox cboTipoPagto;
        private System.Windows.Forms.Label lblVlrRecebido;
        private System.Windows.Forms.TextBox txtVlrRecebido;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblTroco;
        private System.Windows.Forms.Button btnFinalizar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Label lblVendedor;
        private System.Windows.Forms.ComboBox cboVendedor;
    }
}
