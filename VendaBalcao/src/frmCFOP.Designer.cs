namespace VendaBalcao
{
    partial class frmCFOP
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
            this.lblCodCfop = new System.Windows.Forms.Label();
            this.txtCodCfop = new System.Windows.Forms.TextBox();
            this.lblDscCfop = new System.Windows.Forms.Label();
            this.txtDscCfop = new System.Windows.Forms.TextBox();
            this.lblDetalheCfop = new System.Windows.Forms.Label();
            this.txtDetalheCfop = new System.Windows.Forms.TextBox();
            this.lblMsgRodape = new System.Windows.Forms.Label();
            this.txtMsgRodape = new System.Windows.Forms.TextBox();
            this.chkGeraDupl = new System.Windows.Forms.CheckBox();
            this.chkGeraIcms = new System.Windows.Forms.CheckBox();
            this.chkGeraIpi = new System.Windows.Forms.CheckBox();
            this.chkNaoSomaEmProdutos = new System.Windows.Forms.CheckBox();
            this.chkExibeLeiTransparencia = new System.Windows.Forms.CheckBox();
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.colCodCfop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDscCfop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnNovo = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnExcluir = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).BeginInit();
            this.SuspendLayout();
            // lblFiltro
            this.lblFiltro.AutoSize = true;
            this.lblFiltro.Location = new System.Drawing.Point(12, 12);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Text = "CFOP";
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
            // lblCodCfop
            this.lblCodCfop.AutoSize = true;
            this.lblCodCfop.Location = new System.Drawing.Point(430, 14);
            this.lblCodCfop.Name = "lblCodCfop";
            this.lblCodCfop.Text = "CFOP";
            // txtCodCfop
            this.txtCodCfop.Location = new System.Drawing.Point(430, 30);
            this.txtCodCfop.Name = "txtCodCfop";
            this.txtCodCfop.Size = new System.Drawing.Size(70, 20);
            this.txtCodCfop.TabIndex = 10;
            this.txtCodCfop.MaxLength = 5;
            // lblDscCfop
            this.lblDscCfop.AutoSize = true;
            this.lblDscCfop.Location = new System.Drawing.Point(430, 56);
            this.lblDscCfop.Name = "lblDscCfop";
            this.lblDscCfop.Text = "Descrição (natureza da operação)";
            // txtDscCfop
            this.txtDscCfop.Location = new System.Drawing.Point(430, 72);
            this.txtDscCfop.Name = "txtDscCfop";
            this.txtDscCfop.Size = new System.Drawing.Size(370, 20);
            this.txtDscCfop.TabIndex = 11;
            this.txtDscCfop.MaxLength = 60;
            // lblDetalheCfop
            this.lblDetalheCfop.AutoSize = true;
            this.lblDetalheCfop.Location = new System.Drawing.Point(430, 98);
            this.lblDetalheCfop.Name = "lblDetalheCfop";
            this.lblDetalheCfop.Text = "Detalhe";
            // txtDetalheCfop
            this.txtDetalheCfop.Location = new System.Drawing.Point(430, 114);
            this.txtDetalheCfop.Name = "txtDetalheCfop";
            this.txtDetalheCfop.Size = new System.Drawing.Size(370, 20);
            this.txtDetalheCfop.TabIndex = 12;
            this.txtDetalheCfop.MaxLength = 200;
            // lblMsgRodape
            this.lblMsgRodape.AutoSize = true;
            this.lblMsgRodape.Location = new System.Drawing.Point(430, 140);
            this.lblMsgRodape.Name = "lblMsgRodape";
            this.lblMsgRodape.Text = "Mensagem de rodapé da nota";
            // txtMsgRodape
            this.txtMsgRodape.Location = new System.Drawing.Point(430, 156);
            this.txtMsgRodape.Name = "txtMsgRodape";
            this.txtMsgRodape.Size = new System.Drawing.Size(370, 20);
            this.txtMsgRodape.TabIndex = 13;
            this.txtMsgRodape.MaxLength = 200;
            // chkGeraDupl
            this.chkGeraDupl.AutoSize = true;
            this.chkGeraDupl.Location = new System.Drawing.Point(430, 198);
            this.chkGeraDupl.Name = "chkGeraDupl";
            this.chkGeraDupl.TabIndex = 14;
            this.chkGeraDupl.Text = "Gera duplicata";
            this.chkGeraDupl.UseVisualStyleBackColor = true;
            // chkGeraIcms
            this.chkGeraIcms.AutoSize = true;
            this.chkGeraIcms.Location = new System.Drawing.Point(430, 240);
            this.chkGeraIcms.Name = "chkGeraIcms";
            this.chkGeraIcms.TabIndex = 15;
            this.chkGeraIcms.Text = "Gera ICMS";
            this.chkGeraIcms.UseVisualStyleBackColor = true;
            // chkGeraIpi
            this.chkGeraIpi.AutoSize = true;
            this.chkGeraIpi.Location = new System.Drawing.Point(430, 282);
            this.chkGeraIpi.Name = "chkGeraIpi";
            this.chkGeraIpi.TabIndex = 16;
            this.chkGeraIpi.Text = "Gera IPI";
            this.chkGeraIpi.UseVisualStyleBackColor = true;
            // chkNaoSomaEmProdutos
            this.chkNaoSomaEmProdutos.AutoSize = true;
            this.chkNaoSomaEmProdutos.Location = new System.Drawing.Point(430, 324);
            this.chkNaoSomaEmProdutos.Name = "chkNaoSomaEmProdutos";
            this.chkNaoSomaEmProdutos.TabIndex = 17;
            this.chkNaoSomaEmProdutos.Text = "Não soma no total de produtos";
            this.chkNaoSomaEmProdutos.UseVisualStyleBackColor = true;
            // chkExibeLeiTransparencia
            this.chkExibeLeiTransparencia.AutoSize = true;
            this.chkExibeLeiTransparencia.Location = new System.Drawing.Point(430, 366);
            this.chkExibeLeiTransparencia.Name = "chkExibeLeiTransparencia";
            this.chkExibeLeiTransparencia.TabIndex = 18;
            this.chkExibeLeiTransparencia.Text = "Exibe lei da transparência";
            this.chkExibeLeiTransparencia.UseVisualStyleBackColor = true;
            // dtgLista
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodCfop,
            this.colDscCfop});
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
            this.colCodCfop.DataPropertyName = "cod_cfop";
            this.colCodCfop.HeaderText = "CFOP";
            this.colCodCfop.Name = "cod_cfop";
            this.colCodCfop.ReadOnly = true;
            this.colCodCfop.Width = 60;
            this.colDscCfop.DataPropertyName = "dsc_cfop";
            this.colDscCfop.HeaderText = "Descrição";
            this.colDscCfop.Name = "dsc_cfop";
            this.colDscCfop.ReadOnly = true;
            this.colDscCfop.Width = 260;
            // frmCFOP
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 542);
            this.Controls.Add(this.lblFiltro);
            this.Controls.Add(this.txtFiltro);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.lblCodCfop);
            this.Controls.Add(this.txtCodCfop);
            this.Controls.Add(this.lblDscCfop);
            this.Controls.Add(this.txtDscCfop);
            this.Controls.Add(this.lblDetalheCfop);
            this.Controls.Add(this.txtDetalheCfop);
            this.Controls.Add(this.lblMsgRodape);
            this.Controls.Add(this.txtMsgRodape);
            this.Controls.Add(this.chkGeraDupl);
            this.Controls.Add(this.chkGeraIcms);
            this.Controls.Add(this.chkGeraIpi);
            this.Controls.Add(this.chkNaoSomaEmProdutos);
            this.Controls.Add(this.chkExibeLeiTransparencia);
            this.Controls.Add(this.dtgLista);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.btnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCFOP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de CFOP";
            this.Load += new System.EventHandler(this.frmCFOP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFiltro;
        private System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label lblCodCfop;
        private System.Windows.Forms.TextBox txtCodCfop;
        private System.Windows.Forms.Label lblDscCfop;
        private System.Windows.Forms.TextBox txtDscCfop;
        private System.Windows.Forms.Label lblDetalheCfop;
        private System.Windows.Forms.TextBox txtDetalheCfop;
        private System.Windows.Forms.Label lblMsgRodape;
        private System.Windows.Forms.TextBox txtMsgRodape;
        private System.Windows.Forms.CheckBox chkGeraDupl;
        private System.Windows.Forms.CheckBox chkGeraIcms;
        private System.Windows.Forms.CheckBox chkGeraIpi;
        private System.Windows.Forms.CheckBox chkNaoSomaEmProdutos;
        private System.Windows.Forms.CheckBox chkExibeLeiTransparencia;
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodCfop;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDscCfop;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnSair;
    }
}
