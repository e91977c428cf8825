namespace VendaBalcao
{
    partial class frmRecebimentoMercadoriaPMECustoProduto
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
            this.btnAtualizar = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.dtgCusto = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCusto)).BeginInit();
            this.SuspendLayout();
            this.btnAtualizar.Location = new System.Drawing.Point(12, 58);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(110, 26);
            this.btnAtualizar.Text = "Atualizar Custo";
            this.btnAtualizar.UseVisualStyleBackColor = true;
            this.Controls.Add(this.btnAtualizar);
            this.btnSair.Location = new System.Drawing.Point(132, 58);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(110, 26);
            this.btnSair.Text = "Sair";
            this.btnSair.UseVisualStyleBackColor = true;
            this.Controls.Add(this.btnSair);
            this.dtgCusto.AllowUserToAddRows = false;
            this.dtgCusto.AllowUserToDeleteRows = false;
            this.dtgCusto.AutoGenerateColumns = false;
            this.dtgCusto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgCusto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCusto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgCusto.Location = new System.Drawing.Point(12, 92);
            this.dtgCusto.Name = "dtgCusto";
            this.dtgCusto.Size = new System.Drawing.Size(836, 308);
            System.Windows.Forms.DataGridViewCheckBoxColumn col_dtgCusto_selecionado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            col_dtgCusto_selecionado.Name = "selecionado";
            col_dtgCusto_selecionado.DataPropertyName = "selecionado";
            col_dtgCusto_selecionado.HeaderText = "Atualizar";
            col_dtgCusto_selecionado.ReadOnly = false;
            this.dtgCusto.Columns.Add(col_dtgCusto_selecionado);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgCusto_cod_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgCusto_cod_produto.Name = "cod_produto";
            col_dtgCusto_cod_produto.DataPropertyName = "cod_produto";
            col_dtgCusto_cod_produto.HeaderText = "Produto";
            col_dtgCusto_cod_produto.ReadOnly = true;
            this.dtgCusto.Columns.Add(col_dtgCusto_cod_produto);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgCusto_nome_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgCusto_nome_produto.Name = "nome_produto";
            col_dtgCusto_nome_produto.DataPropertyName = "nome_produto";
            col_dtgCusto_nome_produto.HeaderText = "Descrição";
            col_dtgCusto_nome_produto.ReadOnly = true;
            this.dtgCusto.Columns.Add(col_dtgCusto_nome_produto);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgCusto_vlr_compra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgCusto_vlr_compra.Name = "vlr_compra";
            col_dtgCusto_vlr_compra.DataPropertyName = "vlr_compra";
            col_dtgCusto_vlr_compra.HeaderText = "Custo Atual";
            col_dtgCusto_vlr_compra.ReadOnly = true;
            this.dtgCusto.Columns.Add(col_dtgCusto_vlr_compra);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgCusto_vlr_compra_novo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgCusto_vlr_compra_novo.Name = "vlr_compra_novo";
            col_dtgCusto_vlr_compra_novo.DataPropertyName = "vlr_compra_novo";
            col_dtgCusto_vlr_compra_novo.HeaderText = "Novo Custo";
            col_dtgCusto_vlr_compra_novo.ReadOnly = false;
            this.dtgCusto.Columns.Add(col_dtgCusto_vlr_compra_novo);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgCusto_vlr_venda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgCusto_vlr_venda.Name = "vlr_venda";
            col_dtgCusto_vlr_venda.DataPropertyName = "vlr_venda";
            col_dtgCusto_vlr_venda.HeaderText = "Valor Venda";
            col_dtgCusto_vlr_venda.ReadOnly = false;
            this.dtgCusto.Columns.Add(col_dtgCusto_vlr_venda);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgCusto_fk_seq_cod_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgCusto_fk_seq_cod_produto.Name = "fk_seq_cod_produto";
            col_dtgCusto_fk_seq_cod_produto.DataPropertyName = "fk_seq_cod_produto";
            col_dtgCusto_fk_seq_cod_produto.HeaderText = "Produto (seq.)";
            col_dtgCusto_fk_seq_cod_produto.ReadOnly = true;
            col_dtgCusto_fk_seq_cod_produto.Visible = false;
            this.dtgCusto.Columns.Add(col_dtgCusto_fk_seq_cod_produto);
            this.Controls.Add(this.dtgCusto);
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            this.Load += new System.EventHandler(this.frmRecebimentoMercadoriaPMECustoProduto_Load);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 420);
            this.Name = "frmRecebimentoMercadoriaPMECustoProduto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Atualização do Custo dos Produtos";
            ((System.ComponentModel.ISupportInitialize)(this.dtgCusto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnAtualizar;
        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.DataGridView dtgCusto;
    }
}
