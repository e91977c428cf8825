namespace VendaBalcao
{
    partial class frmPedidoVendasListaPreco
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
            this.lblListaPreco = new System.Windows.Forms.Label();
            this.lblProduto = new System.Windows.Forms.Label();
            this.dtgPrecos = new System.Windows.Forms.DataGridView();
            this.descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSelecionar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPrecos)).BeginInit();
            this.SuspendLayout();
            this.lblListaPreco.AutoSize = true;
            this.lblListaPreco.Location = new System.Drawing.Point(12, 9);
            this.lblListaPreco.Name = "lblListaPreco";
            this.lblProduto.AutoSize = true;
            this.lblProduto.Location = new System.Drawing.Point(12, 27);
            this.lblProduto.Name = "lblProduto";
            this.descricao.HeaderText = "Preço";
            this.descricao.Name = "descricao";
            this.descricao.ReadOnly = true;
            this.descricao.Width = 260;
            this.valor.HeaderText = "Valor";
            this.valor.Name = "valor";
            this.valor.ReadOnly = true;
            this.valor.Width = 110;
            this.dtgPrecos.AllowUserToAddRows = false;
            this.dtgPrecos.AllowUserToDeleteRows = false;
            this.dtgPrecos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.descricao, this.valor });
            this.dtgPrecos.Location = new System.Drawing.Point(12, 48);
            this.dtgPrecos.MultiSelect = false;
            this.dtgPrecos.Name = "dtgPrecos";
            this.dtgPrecos.ReadOnly = true;
            this.dtgPrecos.RowHeadersVisible = false;
            this.dtgPrecos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgPrecos.Size = new System.Drawing.Size(410, 200);
            this.dtgPrecos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgPrecos_CellDoubleClick);
            this.btnSelecionar.Location = new System.Drawing.Point(216, 256);
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.Size = new System.Drawing.Size(100, 25);
            this.btnSelecionar.Text = "Selecionar";
            this.btnSelecionar.Click += new System.EventHandler(this.btnSelecionar_Click);
            this.btnCancelar.Location = new System.Drawing.Point(322, 256);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(100, 25);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 291);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblListaPreco, this.lblProduto, this.dtgPrecos, this.btnSelecionar, this.btnCancelar });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmPedidoVendasListaPreco";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lista de Preço";
            this.Load += new System.EventHandler(this.frmPedidoVendasListaPreco_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgPrecos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblListaPreco;
        private System.Windows.Forms.Label lblProduto;
        private System.Windows.Forms.DataGridView dtgPrecos;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor;
        private System.Windows.Forms.Button btnSelecionar;
        private System.Windows.Forms.Button btnCancelar;
    }
}
