namespace VendaBalcao
{
    partial class frmRecebimentoPedidoLista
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
            this.lbl_txtCodPedido = new System.Windows.Forms.Label();
            this.txtCodPedido = new System.Windows.Forms.TextBox();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnSelecionar = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.dtgItens = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.SuspendLayout();
            this.lbl_txtCodPedido.AutoSize = true;
            this.lbl_txtCodPedido.Location = new System.Drawing.Point(12, 10);
            this.lbl_txtCodPedido.Name = "lbl_txtCodPedido";
            this.lbl_txtCodPedido.Text = "Pedido";
            this.Controls.Add(this.lbl_txtCodPedido);
            this.txtCodPedido.Location = new System.Drawing.Point(12, 28);
            this.txtCodPedido.Name = "txtCodPedido";
            this.txtCodPedido.Size = new System.Drawing.Size(200, 22);
            this.Controls.Add(this.txtCodPedido);
            this.btnPesquisar.Location = new System.Drawing.Point(12, 58);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(110, 26);
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.Controls.Add(this.btnPesquisar);
            this.btnSelecionar.Location = new System.Drawing.Point(132, 58);
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.Size = new System.Drawing.Size(110, 26);
            this.btnSelecionar.Text = "Selecionar";
            this.btnSelecionar.UseVisualStyleBackColor = true;
            this.Controls.Add(this.btnSelecionar);
            this.btnSair.Location = new System.Drawing.Point(252, 58);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(110, 26);
            this.btnSair.Text = "Sair";
            this.btnSair.UseVisualStyleBackColor = true;
            this.Controls.Add(this.btnSair);
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToDeleteRows = false;
            this.dtgItens.AutoGenerateColumns = false;
            this.dtgItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgItens.Location = new System.Drawing.Point(12, 92);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.Size = new System.Drawing.Size(876, 408);
            System.Windows.Forms.DataGridViewCheckBoxColumn col_dtgItens_check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            col_dtgItens_check.Name = "check";
            col_dtgItens_check.DataPropertyName = "check";
            col_dtgItens_check.HeaderText = "Receber";
            col_dtgItens_check.ReadOnly = false;
            this.dtgItens.Columns.Add(col_dtgItens_check);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgItens_cod_pedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgItens_cod_pedido.Name = "cod_pedido";
            col_dtgItens_cod_pedido.DataPropertyName = "cod_pedido";
            col_dtgItens_cod_pedido.HeaderText = "Pedido";
            col_dtgItens_cod_pedido.ReadOnly = true;
            this.dtgItens.Columns.Add(col_dtgItens_cod_pedido);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgItens_item_pedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgItens_item_pedido.Name = "item_pedido";
            col_dtgItens_item_pedido.DataPropertyName = "item_pedido";
            col_dtgItens_item_pedido.HeaderText = "Item";
            col_dtgItens_item_pedido.ReadOnly = true;
            this.dtgItens.Columns.Add(col_dtgItens_item_pedido);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgItens_cod_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgItens_cod_produto.Name = "cod_produto";
            col_dtgItens_cod_produto.DataPropertyName = "cod_produto";
            col_dtgItens_cod_produto.HeaderText = "Produto";
            col_dtgItens_cod_produto.ReadOnly = true;
            this.dtgItens.Columns.Add(col_dtgItens_cod_produto);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgItens_nome_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgItens_nome_produto.Name = "nome_produto";
            col_dtgItens_nome_produto.DataPropertyName = "nome_produto";
            col_dtgItens_nome_produto.HeaderText = "Descrição";
            col_dtgItens_nome_produto.ReadOnly = true;
            this.dtgItens.Columns.Add(col_dtgItens_nome_produto);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgItens_fk_cod_unidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgItens_fk_cod_unidade.Name = "fk_cod_unidade";
            col_dtgItens_fk_cod_unidade.DataPropertyName = "fk_cod_unidade";
            col_dtgItens_fk_cod_unidade.HeaderText = "Un.";
            col_dtgItens_fk_cod_unidade.ReadOnly = true;
            this.dtgItens.Columns.Add(col_dtgItens_fk_cod_unidade);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgItens_qtde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgItens_qtde.Name = "qtde";
            col_dtgItens_qtde.DataPropertyName = "qtde";
            col_dtgItens_qtde.HeaderText = "Qtde";
            col_dtgItens_qtde.ReadOnly = true;
            this.dtgItens.Columns.Add(col_dtgItens_qtde);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgItens_qtde_recebida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgItens_qtde_recebida.Name = "qtde_recebida";
            col_dtgItens_qtde_recebida.DataPropertyName = "qtde_recebida";
            col_dtgItens_qtde_recebida.HeaderText = "Qtde Recebida";
            col_dtgItens_qtde_recebida.ReadOnly = true;
            this.dtgItens.Columns.Add(col_dtgItens_qtde_recebida);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgItens_unitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgItens_unitario.Name = "unitario";
            col_dtgItens_unitario.DataPropertyName = "unitario";
            col_dtgItens_unitario.HeaderText = "Vlr. Unit.";
            col_dtgItens_unitario.ReadOnly = true;
            this.dtgItens.Columns.Add(col_dtgItens_unitario);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgItens_dt_entrega = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgItens_dt_entrega.Name = "dt_entrega";
            col_dtgItens_dt_entrega.DataPropertyName = "dt_entrega";
            col_dtgItens_dt_entrega.HeaderText = "Entrega";
            col_dtgItens_dt_entrega.ReadOnly = true;
            this.dtgItens.Columns.Add(col_dtgItens_dt_entrega);
            this.Controls.Add(this.dtgItens);
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            this.btnSelecionar.Click += new System.EventHandler(this.btnSelecionar_Click);
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            this.Load += new System.EventHandler(this.frmRecebimentoPedidoLista_Load);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Name = "frmRecebimentoPedidoLista";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Itens de Pedidos de Compras a Receber";
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_txtCodPedido;
        private System.Windows.Forms.TextBox txtCodPedido;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Button btnSelecionar;
        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.DataGridView dtgItens;
    }
}
