namespace VendaBalcao
{
    partial class frmLancamentoKitAut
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
            this.lblPedido = new System.Windows.Forms.Label();
            this.dtgItens = new System.Windows.Forms.DataGridView();
            this.lancar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cod_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_seq_cod_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_pedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnLancar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.SuspendLayout();
            this.lblPedido.AutoSize = true;
            this.lblPedido.Location = new System.Drawing.Point(12, 12);
            this.lblPedido.Name = "lblPedido";
            this.lancar.HeaderText = "Lançar";
            this.lancar.Name = "lancar";
            this.lancar.Width = 50;
            this.cod_produto.HeaderText = "Código";
            this.cod_produto.Name = "cod_produto";
            this.cod_produto.ReadOnly = true;
            this.nome_produto.HeaderText = "Produto";
            this.nome_produto.Name = "nome_produto";
            this.nome_produto.ReadOnly = true;
            this.nome_produto.Width = 300;
            this.qtde.HeaderText = "Qtde";
            this.qtde.Name = "qtde";
            this.qtde.Width = 80;
            this.fk_seq_cod_produto.Name = "fk_seq_cod_produto";
            this.fk_seq_cod_produto.Visible = false;
            this.item_pedido.Name = "item_pedido";
            this.item_pedido.Visible = false;
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToDeleteRows = false;
            this.dtgItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.lancar, this.cod_produto, this.nome_produto, this.qtde, this.fk_seq_cod_produto, this.item_pedido });
            this.dtgItens.Location = new System.Drawing.Point(12, 32);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.RowHeadersVisible = false;
            this.dtgItens.Size = new System.Drawing.Size(560, 260);
            this.btnLancar.Location = new System.Drawing.Point(366, 300);
            this.btnLancar.Name = "btnLancar";
            this.btnLancar.Size = new System.Drawing.Size(100, 25);
            this.btnLancar.Text = "Lançar";
            this.btnLancar.Click += new System.EventHandler(this.btnLancar_Click);
            this.btnCancelar.Location = new System.Drawing.Point(472, 300);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(100, 25);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 337);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblPedido, this.dtgItens, this.btnLancar, this.btnCancelar });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmLancamentoKitAut";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lançamento Automático de Kits";
            this.Load += new System.EventHandler(this.frmLancamentoKitAut_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblPedido;
        private System.Windows.Forms.DataGridView dtgItens;
        private System.Windows.Forms.DataGridViewCheckBoxColumn lancar;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtde;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_seq_cod_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_pedido;
        private System.Windows.Forms.Button btnLancar;
        private System.Windows.Forms.Button btnCancelar;
    }
}
