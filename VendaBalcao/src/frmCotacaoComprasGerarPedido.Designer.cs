namespace VendaBalcao
{
    partial class frmCotacaoComprasGerarPedido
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
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnGerarPedido = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.dtgItens = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.SuspendLayout();
            this.btnPesquisar.Location = new System.Drawing.Point(12, 58);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(110, 26);
            this.btnPesquisar.Text = "Atualizar";
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.Controls.Add(this.btnPesquisar);
            this.btnGerarPedido.Location = new System.Drawing.Point(132, 58);
            this.btnGerarPedido.Name = "btnGerarPedido";
            this.btnGerarPedido.Size = new System.Drawing.Size(110, 26);
            this.btnGerarPedido.Text = "Gerar pedido";
            this.btnGerarPedido.UseVisualStyleBackColor = true;
            this.Controls.Add(this.btnGerarPedido);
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
            col_dtgItens_check.HeaderText = "Gerar";
            col_dtgItens_check.ReadOnly = false;
            this.dtgItens.Columns.Add(col_dtgItens_check);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgItens_cod_cotacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgItens_cod_cotacao.Name = "cod_cotacao";
            col_dtgItens_cod_cotacao.DataPropertyName = "cod_cotacao";
            col_dtgItens_cod_cotacao.HeaderText = "Cotação";
            col_dtgItens_cod_cotacao.ReadOnly = true;
            this.dtgItens.Columns.Add(col_dtgItens_cod_cotacao);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgItens_cod_item_compras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgItens_cod_item_compras.Name = "cod_item_compras";
            col_dtgItens_cod_item_compras.DataPropertyName = "cod_item_compras";
            col_dtgItens_cod_item_compras.HeaderText = "Item";
            col_dtgItens_cod_item_compras.ReadOnly = true;
            this.dtgItens.Columns.Add(col_dtgItens_cod_item_compras);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgItens_fk_cod_forn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgItens_fk_cod_forn.Name = "fk_cod_forn";
            col_dtgItens_fk_cod_forn.DataPropertyName = "fk_cod_forn";
            col_dtgItens_fk_cod_forn.HeaderText = "Cód. Forn.";
            col_dtgItens_fk_cod_forn.ReadOnly = true;
            this.dtgItens.Columns.Add(col_dtgItens_fk_cod_forn);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgItens_nome_fant_forn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgItens_nome_fant_forn.Name = "nome_fant_forn";
            col_dtgItens_nome_fant_forn.DataPropertyName = "nome_fant_forn";
            col_dtgItens_nome_fant_forn.HeaderText = "Fornecedor";
            col_dtgItens_nome_fant_forn.ReadOnly = true;
            this.dtgItens.Columns.Add(col_dtgItens_nome_fant_forn);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgItens_cod_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgItens_cod_produto.Name = "cod_produto";
            col_dtgItens_cod_produto.DataPropertyName = "cod_produto";
            col_dtgItens_cod_produto.HeaderText = "Produto";
            col_dtgItens_cod_produto.ReadOnly = true;
            this.dtgItens.Columns.Add(col_dtgItens_cod_produto);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgItens_qtde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgItens_qtde.Name = "qtde";
            col_dtgItens_qtde.DataPropertyName = "qtde";
            col_dtgItens_qtde.HeaderText = "Qtde";
            col_dtgItens_qtde.ReadOnly = true;
            this.dtgItens.Columns.Add(col_dtgItens_qtde);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgItens_vlr_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgItens_vlr_unit.Name = "vlr_unit";
            col_dtgItens_vlr_unit.DataPropertyName = "vlr_unit";
            col_dtgItens_vlr_unit.HeaderText = "Vlr. Unit.";
            col_dtgItens_vlr_unit.ReadOnly = true;
            this.dtgItens.Columns.Add(col_dtgItens_vlr_unit);
            this.Controls.Add(this.dtgItens);
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            this.btnGerarPedido.Click += new System.EventHandler(this.btnGerarPedido_Click);
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            this.Load += new System.EventHandler(this.frmCotacaoComprasGerarPedido_Load);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Name = "frmCotacaoComprasGerarPedido";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gerar Pedido de Compras a partir das Cotações";
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Button btnGerarPedido;
        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.DataGridView dtgItens;
    }
}
