namespace VendaBalcao
{
    partial class frmRequisicaoComprasGerarCotacao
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
            this.btnGerarCotacao = new System.Windows.Forms.Button();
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
            this.btnGerarCotacao.Location = new System.Drawing.Point(132, 58);
            this.btnGerarCotacao.Name = "btnGerarCotacao";
            this.btnGerarCotacao.Size = new System.Drawing.Size(110, 26);
            this.btnGerarCotacao.Text = "Gerar Cotação";
            this.btnGerarCotacao.UseVisualStyleBackColor = true;
            this.Controls.Add(this.btnGerarCotacao);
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
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgItens_cod_requisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgItens_cod_requisicao.Name = "cod_requisicao";
            col_dtgItens_cod_requisicao.DataPropertyName = "cod_requisicao";
            col_dtgItens_cod_requisicao.HeaderText = "Requisição";
            col_dtgItens_cod_requisicao.ReadOnly = true;
            this.dtgItens.Columns.Add(col_dtgItens_cod_requisicao);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgItens_cod_item_requisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgItens_cod_item_requisicao.Name = "cod_item_requisicao";
            col_dtgItens_cod_item_requisicao.DataPropertyName = "cod_item_requisicao";
            col_dtgItens_cod_item_requisicao.HeaderText = "Item";
            col_dtgItens_cod_item_requisicao.ReadOnly = true;
            this.dtgItens.Columns.Add(col_dtgItens_cod_item_requisicao);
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
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgItens_qtde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgItens_qtde.Name = "qtde";
            col_dtgItens_qtde.DataPropertyName = "qtde";
            col_dtgItens_qtde.HeaderText = "Qtde";
            col_dtgItens_qtde.ReadOnly = false;
            this.dtgItens.Columns.Add(col_dtgItens_qtde);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgItens_fk_seq_cod_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgItens_fk_seq_cod_produto.Name = "fk_seq_cod_produto";
            col_dtgItens_fk_seq_cod_produto.DataPropertyName = "fk_seq_cod_produto";
            col_dtgItens_fk_seq_cod_produto.HeaderText = "Produto (seq.)";
            col_dtgItens_fk_seq_cod_produto.ReadOnly = true;
            col_dtgItens_fk_seq_cod_produto.Visible = false;
            this.dtgItens.Columns.Add(col_dtgItens_fk_seq_cod_produto);
            this.Controls.Add(this.dtgItens);
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            this.btnGerarCotacao.Click += new System.EventHandler(this.btnGerarCotacao_Click);
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            this.Load += new System.EventHandler(this.frmRequisicaoComprasGerarCotacao_Load);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Name = "frmRequisicaoComprasGerarCotacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gerar Cotação de Compras a partir das Requisições";
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Button btnGerarCotacao;
        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.DataGridView dtgItens;
    }
}
