namespace VendaBalcao
{
    partial class frmComposicaoProduto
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
            this.lblFiltro = new System.Windows.Forms.Label();
            this.txtFiltro = new System.Windows.Forms.TextBox();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.lblCodKit = new System.Windows.Forms.Label();
            this.txtCodKit = new System.Windows.Forms.TextBox();
            this.lblDscKit = new System.Windows.Forms.Label();
            this.txtDscKit = new System.Windows.Forms.TextBox();
            this.lblCodBarras = new System.Windows.Forms.Label();
            this.txtCodBarras = new System.Windows.Forms.TextBox();
            this.lblValorKit = new System.Windows.Forms.Label();
            this.txtValorKit = new System.Windows.Forms.TextBox();
            this.chkFlagValorCalculado = new System.Windows.Forms.CheckBox();
            this.lblPercentComissao = new System.Windows.Forms.Label();
            this.txtPercentComissao = new System.Windows.Forms.TextBox();
            this.lblDetalhe = new System.Windows.Forms.Label();
            this.dtgDetalhe = new System.Windows.Forms.DataGridView();
            this.detCodProduto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detQtde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detPrecoMenorVenda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detPrecoVenda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.colCodKit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDscKit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnNovo = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnExcluir = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDetalhe)).BeginInit();
            this.SuspendLayout();
            // lblFiltro
            this.lblFiltro.AutoSize = true;
            this.lblFiltro.Location = new System.Drawing.Point(12, 12);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Text = "Descrição";
            // txtFiltro
            this.txtFiltro.Location = new System.Drawing.Point(12, 30);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(290, 20);
            this.txtFiltro.TabIndex = 0;
            // btnPesquisar
            this.btnPesquisar.Location = new System.Drawing.Point(310, 28);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(100, 24);
            this.btnPesquisar.TabIndex = 1;
            this.btnPesquisar.Text = "&Pesquisar";
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // lblCodKit
            this.lblCodKit.AutoSize = true;
            this.lblCodKit.Location = new System.Drawing.Point(430, 14);
            this.lblCodKit.Name = "lblCodKit";
            this.lblCodKit.Text = "Código do Kit";
            // txtCodKit
            this.txtCodKit.Location = new System.Drawing.Point(430, 30);
            this.txtCodKit.Name = "txtCodKit";
            this.txtCodKit.Size = new System.Drawing.Size(120, 20);
            this.txtCodKit.TabIndex = 10;
            this.txtCodKit.MaxLength = 20;
            // lblDscKit
            this.lblDscKit.AutoSize = true;
            this.lblDscKit.Location = new System.Drawing.Point(430, 56);
            this.lblDscKit.Name = "lblDscKit";
            this.lblDscKit.Text = "Descrição do Kit";
            // txtDscKit
            this.txtDscKit.Location = new System.Drawing.Point(430, 72);
            this.txtDscKit.Name = "txtDscKit";
            this.txtDscKit.Size = new System.Drawing.Size(370, 20);
            this.txtDscKit.TabIndex = 11;
            this.txtDscKit.MaxLength = 60;
            // lblCodBarras
            this.lblCodBarras.AutoSize = true;
            this.lblCodBarras.Location = new System.Drawing.Point(430, 98);
            this.lblCodBarras.Name = "lblCodBarras";
            this.lblCodBarras.Text = "Código de Barras";
            // txtCodBarras
            this.txtCodBarras.Location = new System.Drawing.Point(430, 114);
            this.txtCodBarras.Name = "txtCodBarras";
            this.txtCodBarras.Size = new System.Drawing.Size(140, 20);
            this.txtCodBarras.TabIndex = 12;
            this.txtCodBarras.MaxLength = 20;
            // lblValorKit
            this.lblValorKit.AutoSize = true;
            this.lblValorKit.Location = new System.Drawing.Point(430, 140);
            this.lblValorKit.Name = "lblValorKit";
            this.lblValorKit.Text = "Valor do Kit";
            // txtValorKit
            this.txtValorKit.Location = new System.Drawing.Point(430, 156);
            this.txtValorKit.Name = "txtValorKit";
            this.txtValorKit.Size = new System.Drawing.Size(100, 20);
            this.txtValorKit.TabIndex = 13;
            // chkFlagValorCalculado
            this.chkFlagValorCalculado.AutoSize = true;
            this.chkFlagValorCalculado.Location = new System.Drawing.Point(430, 198);
            this.chkFlagValorCalculado.Name = "chkFlagValorCalculado";
            this.chkFlagValorCalculado.TabIndex = 14;
            this.chkFlagValorCalculado.Text = "Valor calculado pelos itens";
            this.chkFlagValorCalculado.UseVisualStyleBackColor = true;
            // lblPercentComissao
            this.lblPercentComissao.AutoSize = true;
            this.lblPercentComissao.Location = new System.Drawing.Point(430, 224);
            this.lblPercentComissao.Name = "lblPercentComissao";
            this.lblPercentComissao.Text = "Comissão (%)";
            // txtPercentComissao
            this.txtPercentComissao.Location = new System.Drawing.Point(430, 240);
            this.txtPercentComissao.Name = "txtPercentComissao";
            this.txtPercentComissao.Size = new System.Drawing.Size(70, 20);
            this.txtPercentComissao.TabIndex = 15;
            // lblDetalhe
            this.lblDetalhe.AutoSize = true;
            this.lblDetalhe.Location = new System.Drawing.Point(430, 276);
            this.lblDetalhe.Name = "lblDetalhe";
            this.lblDetalhe.Text = "Produtos do Kit";
            // dtgDetalhe
            this.dtgDetalhe.AllowUserToAddRows = true;
            this.dtgDetalhe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgDetalhe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.detCodProduto,
            this.detQtde,
            this.detPrecoMenorVenda,
            this.detPrecoVenda});
            this.dtgDetalhe.Location = new System.Drawing.Point(430, 292);
            this.dtgDetalhe.Name = "dtgDetalhe";
            this.dtgDetalhe.RowHeadersWidth = 20;
            this.dtgDetalhe.Size = new System.Drawing.Size(370, 180);
            this.dtgDetalhe.TabIndex = 80;
            this.detCodProduto.HeaderText = "Código do Produto";
            this.detCodProduto.Name = "cod_produto";
            this.detCodProduto.Width = 120;
            this.detQtde.HeaderText = "Quantidade";
            this.detQtde.Name = "qtde";
            this.detQtde.Width = 80;
            this.detPrecoMenorVenda.HeaderText = "Menor Preço";
            this.detPrecoMenorVenda.Name = "preco_menor_venda";
            this.detPrecoMenorVenda.Width = 80;
            this.detPrecoVenda.HeaderText = "Preço de Venda";
            this.detPrecoVenda.Name = "preco_venda";
            this.detPrecoVenda.Width = 80;
            // dtgLista
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodKit,
            this.colDscKit});
            this.dtgLista.Location = new System.Drawing.Point(12, 62);
            this.dtgLista.MultiSelect = false;
            this.dtgLista.Name = "dtgLista";
            this.dtgLista.ReadOnly = true;
            this.dtgLista.RowHeadersWidth = 20;
            this.dtgLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgLista.Size = new System.Drawing.Size(400, 430);
            this.dtgLista.TabIndex = 2;
            this.dtgLista.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgLista_CellDoubleClick);
            // btnNovo
            this.btnNovo.Location = new System.Drawing.Point(12, 502);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(100, 28);
            this.btnNovo.TabIndex = 90;
            this.btnNovo.Text = "&Novo";
            this.btnNovo.UseVisualStyleBackColor = true;
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // btnSalvar
            this.btnSalvar.Location = new System.Drawing.Point(118, 502);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(100, 28);
            this.btnSalvar.TabIndex = 91;
            this.btnSalvar.Text = "&Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // btnExcluir
            this.btnExcluir.Location = new System.Drawing.Point(224, 502);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(100, 28);
            this.btnExcluir.TabIndex = 92;
            this.btnExcluir.Text = "&Excluir";
            this.btnExcluir.UseVisualStyleBackColor = true;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // btnSair
            this.btnSair.Location = new System.Drawing.Point(704, 502);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(100, 28);
            this.btnSair.TabIndex = 99;
            this.btnSair.Text = "Sai&r";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            this.colCodKit.DataPropertyName = "cod_kit";
            this.colCodKit.HeaderText = "Kit";
            this.colCodKit.Name = "cod_kit";
            this.colCodKit.ReadOnly = true;
            this.colCodKit.Width = 80;
            this.colDscKit.DataPropertyName = "dsc_kit";
            this.colDscKit.HeaderText = "Descrição";
            this.colDscKit.Name = "dsc_kit";
            this.colDscKit.ReadOnly = true;
            this.colDscKit.Width = 240;
            // frmComposicaoProduto
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 542);
            this.Controls.Add(this.lblFiltro);
            this.Controls.Add(this.txtFiltro);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.lblCodKit);
            this.Controls.Add(this.txtCodKit);
            this.Controls.Add(this.lblDscKit);
            this.Controls.Add(this.txtDscKit);
            this.Controls.Add(this.lblCodBarras);
            this.Controls.Add(this.txtCodBarras);
            this.Controls.Add(this.lblValorKit);
            this.Controls.Add(this.txtValorKit);
            this.Controls.Add(this.chkFlagValorCalculado);
            this.Controls.Add(this.lblPercentComissao);
            this.Controls.Add(this.txtPercentComissao);
            this.Controls.Add(this.lblDetalhe);
            this.Controls.Add(this.dtgDetalhe);
            this.Controls.Add(this.dtgLista);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.btnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmComposicaoProduto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Kit de Produtos";
            this.Load += new System.EventHandler(this.frmComposicaoProduto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDetalhe)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFiltro;
        private System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label lblCodKit;
        private System.Windows.Forms.TextBox txtCodKit;
        private System.Windows.Forms.Label lblDscKit;
        private System.Windows.Forms.TextBox txtDscKit;
        private System.Windows.Forms.Label lblCodBarras;
        private System.Windows.Forms.TextBox txtCodBarras;
        private System.Windows.Forms.Label lblValorKit;
        private System.Windows.Forms.TextBox txtValorKit;
        private System.Windows.Forms.CheckBox chkFlagValorCalculado;
        private System.Windows.Forms.Label lblPercentComissao;
        private System.Windows.Forms.TextBox txtPercentComissao;
        private System.Windows.Forms.Label lblDetalhe;
        private System.Windows.Forms.DataGridView dtgDetalhe;
        private System.Windows.Forms.DataGridViewTextBoxColumn detCodProduto;
        private System.Windows.Forms.DataGridViewTextBoxColumn detQtde;
        private System.Windows.Forms.DataGridViewTextBoxColumn detPrecoMenorVenda;
        private System.Windows.Forms.DataGridViewTextBoxColumn detPrecoVenda;
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodKit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDscKit;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnSair;
    }
}
