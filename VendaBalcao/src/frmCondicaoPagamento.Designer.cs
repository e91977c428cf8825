namespace VendaBalcao
{
    partial class frmCondicaoPagamento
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
            this.lblNomePgto = new System.Windows.Forms.Label();
            this.txtNomePgto = new System.Windows.Forms.TextBox();
            this.lblQtdParcelas = new System.Windows.Forms.Label();
            this.txtQtdParcelas = new System.Windows.Forms.TextBox();
            this.lblDiaFixo = new System.Windows.Forms.Label();
            this.txtDiaFixo = new System.Windows.Forms.TextBox();
            this.lblDetalhe = new System.Windows.Forms.Label();
            this.dtgDetalhe = new System.Windows.Forms.DataGridView();
            this.detDias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detPercentual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.colCodPgto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomePgto = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            // lblNomePgto
            this.lblNomePgto.AutoSize = true;
            this.lblNomePgto.Location = new System.Drawing.Point(430, 14);
            this.lblNomePgto.Name = "lblNomePgto";
            this.lblNomePgto.Text = "Descrição";
            // txtNomePgto
            this.txtNomePgto.Location = new System.Drawing.Point(430, 30);
            this.txtNomePgto.Name = "txtNomePgto";
            this.txtNomePgto.Size = new System.Drawing.Size(370, 20);
            this.txtNomePgto.TabIndex = 10;
            this.txtNomePgto.MaxLength = 60;
            // lblQtdParcelas
            this.lblQtdParcelas.AutoSize = true;
            this.lblQtdParcelas.Location = new System.Drawing.Point(430, 56);
            this.lblQtdParcelas.Name = "lblQtdParcelas";
            this.lblQtdParcelas.Text = "Quantidade de Parcelas";
            // txtQtdParcelas
            this.txtQtdParcelas.Location = new System.Drawing.Point(430, 72);
            this.txtQtdParcelas.Name = "txtQtdParcelas";
            this.txtQtdParcelas.Size = new System.Drawing.Size(60, 20);
            this.txtQtdParcelas.TabIndex = 11;
            // lblDiaFixo
            this.lblDiaFixo.AutoSize = true;
            this.lblDiaFixo.Location = new System.Drawing.Point(430, 98);
            this.lblDiaFixo.Name = "lblDiaFixo";
            this.lblDiaFixo.Text = "Dia fixo de vencimento";
            // txtDiaFixo
            this.txtDiaFixo.Location = new System.Drawing.Point(430, 114);
            this.txtDiaFixo.Name = "txtDiaFixo";
            this.txtDiaFixo.Size = new System.Drawing.Size(60, 20);
            this.txtDiaFixo.TabIndex = 12;
            // lblDetalhe
            this.lblDetalhe.AutoSize = true;
            this.lblDetalhe.Location = new System.Drawing.Point(430, 150);
            this.lblDetalhe.Name = "lblDetalhe";
            this.lblDetalhe.Text = "Parcelas";
            // dtgDetalhe
            this.dtgDetalhe.AllowUserToAddRows = true;
            this.dtgDetalhe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgDetalhe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.detDias,
            this.detPercentual});
            this.dtgDetalhe.Location = new System.Drawing.Point(430, 166);
            this.dtgDetalhe.Name = "dtgDetalhe";
            this.dtgDetalhe.RowHeadersWidth = 20;
            this.dtgDetalhe.Size = new System.Drawing.Size(370, 160);
            this.dtgDetalhe.TabIndex = 80;
            this.detDias.HeaderText = "Dias";
            this.detDias.Name = "dias";
            this.detDias.Width = 80;
            this.detPercentual.HeaderText = "Percentual (%)";
            this.detPercentual.Name = "percentual";
            this.detPercentual.Width = 100;
            // dtgLista
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodPgto,
            this.colNomePgto});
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
            this.colCodPgto.DataPropertyName = "cod_pgto";
            this.colCodPgto.HeaderText = "Código";
            this.colCodPgto.Name = "cod_pgto";
            this.colCodPgto.ReadOnly = true;
            this.colCodPgto.Width = 60;
            this.colNomePgto.DataPropertyName = "nome_pgto";
            this.colNomePgto.HeaderText = "Condição de Pagamento";
            this.colNomePgto.Name = "nome_pgto";
            this.colNomePgto.ReadOnly = true;
            this.colNomePgto.Width = 260;
            // frmCondicaoPagamento
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 542);
            this.Controls.Add(this.lblFiltro);
            this.Controls.Add(this.txtFiltro);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.lblNomePgto);
            this.Controls.Add(this.txtNomePgto);
            this.Controls.Add(this.lblQtdParcelas);
            this.Controls.Add(this.txtQtdParcelas);
            this.Controls.Add(this.lblDiaFixo);
            this.Controls.Add(this.txtDiaFixo);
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
            this.Name = "frmCondicaoPagamento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Condições de Pagamento";
            this.Load += new System.EventHandler(this.frmCondicaoPagamento_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDetalhe)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFiltro;
        private System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label lblNomePgto;
        private System.Windows.Forms.TextBox txtNomePgto;
        private System.Windows.Forms.Label lblQtdParcelas;
        private System.Windows.Forms.TextBox txtQtdParcelas;
        private System.Windows.Forms.Label lblDiaFixo;
        private System.Windows.Forms.TextBox txtDiaFixo;
        private System.Windows.Forms.Label lblDetalhe;
        private System.Windows.Forms.DataGridView dtgDetalhe;
        private System.Windows.Forms.DataGridViewTextBoxColumn detDias;
        private System.Windows.Forms.DataGridViewTextBoxColumn detPercentual;
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodPgto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomePgto;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnSair;
    }
}
