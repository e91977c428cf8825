namespace VendaBalcao
{
    partial class frmListaPreco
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
            this.lblDscLista = new System.Windows.Forms.Label();
            this.txtDscLista = new System.Windows.Forms.TextBox();
            this.lblFkCodPgto = new System.Windows.Forms.Label();
            this.cboFkCodPgto = new System.Windows.Forms.ComboBox();
            this.lblDetalhe = new System.Windows.Forms.Label();
            this.dtgDetalhe = new System.Windows.Forms.DataGridView();
            this.detFkSeqCodProduto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detCodProduto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detQtde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detVlrMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detVlrMed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detVlrMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detPercComissaoMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detPercComissaoMed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detPercComissaoMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detPercLucroMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detPercLucroMed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detPercLucroMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDscLista = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            // lblDscLista
            this.lblDscLista.AutoSize = true;
            this.lblDscLista.Location = new System.Drawing.Point(430, 14);
            this.lblDscLista.Name = "lblDscLista";
            this.lblDscLista.Text = "Descrição da Lista";
            // txtDscLista
            this.txtDscLista.Location = new System.Drawing.Point(430, 30);
            this.txtDscLista.Name = "txtDscLista";
            this.txtDscLista.Size = new System.Drawing.Size(370, 20);
            this.txtDscLista.TabIndex = 10;
            this.txtDscLista.MaxLength = 60;
            // lblFkCodPgto
            this.lblFkCodPgto.AutoSize = true;
            this.lblFkCodPgto.Location = new System.Drawing.Point(430, 56);
            this.lblFkCodPgto.Name = "lblFkCodPgto";
            this.lblFkCodPgto.Text = "Condição de Pagamento";
            // cboFkCodPgto
            this.cboFkCodPgto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFkCodPgto.Location = new System.Drawing.Point(430, 72);
            this.cboFkCodPgto.Name = "cboFkCodPgto";
            this.cboFkCodPgto.Size = new System.Drawing.Size(370, 21);
            this.cboFkCodPgto.TabIndex = 11;
            // lblDetalhe
            this.lblDetalhe.AutoSize = true;
            this.lblDetalhe.Location = new System.Drawing.Point(430, 108);
            this.lblDetalhe.Name = "lblDetalhe";
            this.lblDetalhe.Text = "Produtos da Lista (código sequencial do produto e valores)";
            // dtgDetalhe
            this.dtgDetalhe.AllowUserToAddRows = true;
            this.dtgDetalhe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgDetalhe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.detFkSeqCodProduto,
            this.detCodProduto,
            this.detQtde,
            this.detVlrMin,
            this.detVlrMed,
            this.detVlrMax,
            this.detPercComissaoMin,
            this.detPercComissaoMed,
            this.detPercComissaoMax,
            this.detPercLucroMin,
            this.detPercLucroMed,
            this.detPercLucroMax});
            this.dtgDetalhe.Location = new System.Drawing.Point(430, 124);
            this.dtgDetalhe.Name = "dtgDetalhe";
            this.dtgDetalhe.RowHeadersWidth = 20;
            this.dtgDetalhe.Size = new System.Drawing.Size(560, 200);
            this.dtgDetalhe.TabIndex = 80;
            this.detFkSeqCodProduto.HeaderText = "Produto (seq.)";
            this.detFkSeqCodProduto.Name = "fk_seq_cod_produto";
            this.detFkSeqCodProduto.Width = 70;
            this.detCodProduto.HeaderText = "Código";
            this.detCodProduto.Name = "cod_produto";
            this.detCodProduto.Width = 80;
            this.detCodProduto.ReadOnly = true;
            this.detQtde.HeaderText = "Qtde";
            this.detQtde.Name = "qtde";
            this.detQtde.Width = 50;
            this.detVlrMin.HeaderText = "Vlr. Mín.";
            this.detVlrMin.Name = "vlr_min";
            this.detVlrMin.Width = 70;
            this.detVlrMed.HeaderText = "Vlr. Méd.";
            this.detVlrMed.Name = "vlr_med";
            this.detVlrMed.Width = 70;
            this.detVlrMax.HeaderText = "Vlr. Máx.";
            this.detVlrMax.Name = "vlr_max";
            this.detVlrMax.Width = 70;
            this.detPercComissaoMin.HeaderText = "Com. Mín. %";
            this.detPercComissaoMin.Name = "perc_comissao_min";
            this.detPercComissaoMin.Width = 70;
            this.detPercComissaoMed.HeaderText = "Com. Méd. %";
            this.detPercComissaoMed.Name = "perc_comissao_med";
            this.detPercComissaoMed.Width = 70;
            this.detPercComissaoMax.HeaderText = "Com. Máx. %";
            this.detPercComissaoMax.Name = "perc_comissao_max";
            this.detPercComissaoMax.Width = 70;
            this.detPercLucroMin.HeaderText = "Luc. Mín. %";
            this.detPercLucroMin.Name = "perc_lucro_min";
            this.detPercLucroMin.Width = 70;
            this.detPercLucroMed.HeaderText = "Luc. Méd. %";
            this.detPercLucroMed.Name = "perc_lucro_med";
            this.detPercLucroMed.Width = 70;
            this.detPercLucroMax.HeaderText = "Luc. Máx. %";
            this.detPercLucroMax.Name = "perc_lucro_max";
            this.detPercLucroMax.Width = 70;
            // dtgLista
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colDscLista});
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
            this.btnSair.Location = new System.Drawing.Point(894, 502);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(100, 28);
            this.btnSair.TabIndex = 99;
            this.btnSair.Text = "Sai&r";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            this.colId.DataPropertyName = "id";
            this.colId.HeaderText = "Código";
            this.colId.Name = "id";
            this.colId.ReadOnly = true;
            this.colId.Width = 60;
            this.colDscLista.DataPropertyName = "dsc_lista";
            this.colDscLista.HeaderText = "Lista de Preço";
            this.colDscLista.Name = "dsc_lista";
            this.colDscLista.ReadOnly = true;
            this.colDscLista.Width = 260;
            // frmListaPreco
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 542);
            this.Controls.Add(this.lblFiltro);
            this.Controls.Add(this.txtFiltro);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.lblDscLista);
            this.Controls.Add(this.txtDscLista);
            this.Controls.Add(this.lblFkCodPgto);
            this.Controls.Add(this.cboFkCodPgto);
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
            this.Name = "frmListaPreco";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Lista de Preços";
            this.Load += new System.EventHandler(this.frmListaPreco_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDetalhe)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFiltro;
        private System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label lblDscLista;
        private System.Windows.Forms.TextBox txtDscLista;
        private System.Windows.Forms.Label lblFkCodPgto;
        private System.Windows.Forms.ComboBox cboFkCodPgto;
        private System.Windows.Forms.Label lblDetalhe;
        private System.Windows.Forms.DataGridView dtgDetalhe;
        private System.Windows.Forms.DataGridViewTextBoxColumn detFkSeqCodProduto;
        private System.Windows.Forms.DataGridViewTextBoxColumn detCodProduto;
        private System.Windows.Forms.DataGridViewTextBoxColumn detQtde;
        private System.Windows.Forms.DataGridViewTextBoxColumn detVlrMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn detVlrMed;
        private System.Windows.Forms.DataGridViewTextBoxColumn detVlrMax;
        private System.Windows.Forms.DataGridViewTextBoxColumn detPercComissaoMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn detPercComissaoMed;
        private System.Windows.Forms.DataGridViewTextBoxColumn detPercComissaoMax;
        private System.Windows.Forms.DataGridViewTextBoxColumn detPercLucroMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn detPercLucroMed;
        private System.Windows.Forms.DataGridViewTextBoxColumn detPercLucroMax;
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDscLista;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnSair;
    }
}
