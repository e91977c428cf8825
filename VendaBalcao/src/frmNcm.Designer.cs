namespace VendaBalcao
{
    partial class frmNcm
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
            this.lblCodNcm = new System.Windows.Forms.Label();
            this.txtCodNcm = new System.Windows.Forms.TextBox();
            this.lblDscNcm = new System.Windows.Forms.Label();
            this.txtDscNcm = new System.Windows.Forms.TextBox();
            this.lblCest = new System.Windows.Forms.Label();
            this.txtCest = new System.Windows.Forms.TextBox();
            this.lblAliqNac = new System.Windows.Forms.Label();
            this.txtAliqNac = new System.Windows.Forms.TextBox();
            this.lblAliqImp = new System.Windows.Forms.Label();
            this.txtAliqImp = new System.Windows.Forms.TextBox();
            this.chkAtivo = new System.Windows.Forms.CheckBox();
            this.lblDetalhe = new System.Windows.Forms.Label();
            this.dtgDetalhe = new System.Windows.Forms.DataGridView();
            this.detUfIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detPercIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detPercIcmsSt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detFkCodTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detStIcms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detIsentoIcms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detPercIcms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detStIpi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detIsentoIpi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detPercIpi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detStPis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detPercPis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detStCofins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detPercCofins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detPercRedBc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detSimples = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detCnae = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detPercCargaMedia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detCest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detEnqIpi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detPercRedBcSt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.colCodNcm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDscNcm = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.lblFiltro.Text = "NCM";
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
            // lblCodNcm
            this.lblCodNcm.AutoSize = true;
            this.lblCodNcm.Location = new System.Drawing.Point(430, 14);
            this.lblCodNcm.Name = "lblCodNcm";
            this.lblCodNcm.Text = "NCM";
            // txtCodNcm
            this.txtCodNcm.Location = new System.Drawing.Point(430, 30);
            this.txtCodNcm.Name = "txtCodNcm";
            this.txtCodNcm.Size = new System.Drawing.Size(100, 20);
            this.txtCodNcm.TabIndex = 10;
            this.txtCodNcm.MaxLength = 10;
            // lblDscNcm
            this.lblDscNcm.AutoSize = true;
            this.lblDscNcm.Location = new System.Drawing.Point(430, 56);
            this.lblDscNcm.Name = "lblDscNcm";
            this.lblDscNcm.Text = "Descrição";
            // txtDscNcm
            this.txtDscNcm.Location = new System.Drawing.Point(430, 72);
            this.txtDscNcm.Name = "txtDscNcm";
            this.txtDscNcm.Size = new System.Drawing.Size(370, 20);
            this.txtDscNcm.TabIndex = 11;
            this.txtDscNcm.MaxLength = 200;
            // lblCest
            this.lblCest.AutoSize = true;
            this.lblCest.Location = new System.Drawing.Point(430, 98);
            this.lblCest.Name = "lblCest";
            this.lblCest.Text = "CEST";
            // txtCest
            this.txtCest.Location = new System.Drawing.Point(430, 114);
            this.txtCest.Name = "txtCest";
            this.txtCest.Size = new System.Drawing.Size(90, 20);
            this.txtCest.TabIndex = 12;
            this.txtCest.MaxLength = 9;
            // lblAliqNac
            this.lblAliqNac.AutoSize = true;
            this.lblAliqNac.Location = new System.Drawing.Point(430, 140);
            this.lblAliqNac.Name = "lblAliqNac";
            this.lblAliqNac.Text = "Alíquota nacional (%)";
            // txtAliqNac
            this.txtAliqNac.Location = new System.Drawing.Point(430, 156);
            this.txtAliqNac.Name = "txtAliqNac";
            this.txtAliqNac.Size = new System.Drawing.Size(70, 20);
            this.txtAliqNac.TabIndex = 13;
            // lblAliqImp
            this.lblAliqImp.AutoSize = true;
            this.lblAliqImp.Location = new System.Drawing.Point(430, 182);
            this.lblAliqImp.Name = "lblAliqImp";
            this.lblAliqImp.Text = "Alíquota importado (%)";
            // txtAliqImp
            this.txtAliqImp.Location = new System.Drawing.Point(430, 198);
            this.txtAliqImp.Name = "txtAliqImp";
            this.txtAliqImp.Size = new System.Drawing.Size(70, 20);
            this.txtAliqImp.TabIndex = 14;
            // chkAtivo
            this.chkAtivo.AutoSize = true;
            this.chkAtivo.Location = new System.Drawing.Point(430, 240);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.TabIndex = 15;
            this.chkAtivo.Text = "Ativo";
            this.chkAtivo.UseVisualStyleBackColor = true;
            // lblDetalhe
            this.lblDetalhe.AutoSize = true;
            this.lblDetalhe.Location = new System.Drawing.Point(430, 276);
            this.lblDetalhe.Name = "lblDetalhe";
            this.lblDetalhe.Text = "Tributação por UF";
            // dtgDetalhe
            this.dtgDetalhe.AllowUserToAddRows = true;
            this.dtgDetalhe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgDetalhe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.detUfIva,
            this.detPercIva,
            this.detPercIcmsSt,
            this.detFkCodTipo,
            this.detStIcms,
            this.detIsentoIcms,
            this.detPercIcms,
            this.detStIpi,
            this.detIsentoIpi,
            this.detPercIpi,
            this.detStPis,
            this.detPercPis,
            this.detStCofins,
            this.detPercCofins,
            this.detPercRedBc,
            this.detSimples,
            this.detCnae,
            this.detPercCargaMedia,
            this.detCest,
            this.detEnqIpi,
            this.detReferencia,
            this.detPercRedBcSt});
            this.dtgDetalhe.Location = new System.Drawing.Point(430, 292);
            this.dtgDetalhe.Name = "dtgDetalhe";
            this.dtgDetalhe.RowHeadersWidth = 20;
            this.dtgDetalhe.Size = new System.Drawing.Size(560, 200);
            this.dtgDetalhe.TabIndex = 80;
            this.detUfIva.HeaderText = "UF";
            this.detUfIva.Name = "uf_iva";
            this.detUfIva.Width = 40;
            this.detPercIva.HeaderText = "IVA %";
            this.detPercIva.Name = "perc_iva";
            this.detPercIva.Width = 60;
            this.detPercIcmsSt.HeaderText = "ICMS ST %";
            this.detPercIcmsSt.Name = "perc_icms_st";
            this.detPercIcmsSt.Width = 60;
            this.detFkCodTipo.HeaderText = "CFOP (tipo)";
            this.detFkCodTipo.Name = "fk_cod_tipo";
            this.detFkCodTipo.Width = 60;
            this.detStIcms.HeaderText = "ST ICMS";
            this.detStIcms.Name = "st_icms";
            this.detStIcms.Width = 50;
            this.detIsentoIcms.HeaderText = "Isento ICMS";
            this.detIsentoIcms.Name = "isento_icms";
            this.detIsentoIcms.Width = 50;
            this.detPercIcms.HeaderText = "ICMS %";
            this.detPercIcms.Name = "perc_icms";
            this.detPercIcms.Width = 60;
            this.detStIpi.HeaderText = "ST IPI";
            this.detStIpi.Name = "st_ipi";
            this.detStIpi.Width = 50;
            this.detIsentoIpi.HeaderText = "Isento IPI";
            this.detIsentoIpi.Name = "isento_ipi";
            this.detIsentoIpi.Width = 50;
            this.detPercIpi.HeaderText = "IPI %";
            this.detPercIpi.Name = "perc_ipi";
            this.detPercIpi.Width = 60;
            this.detStPis.HeaderText = "ST PIS";
            this.detStPis.Name = "st_pis";
            this.detStPis.Width = 50;
            this.detPercPis.HeaderText = "PIS %";
            this.detPercPis.Name = "perc_pis";
            this.detPercPis.Width = 60;
            this.detStCofins.HeaderText = "ST COFINS";
            this.detStCofins.Name = "st_cofins";
            this.detStCofins.Width = 60;
            this.detPercCofins.HeaderText = "COFINS %";
            this.detPercCofins.Name = "perc_cofins";
            this.detPercCofins.Width = 60;
            this.detPercRedBc.HeaderText = "Red. BC %";
            this.detPercRedBc.Name = "perc_red_bc";
            this.detPercRedBc.Width = 60;
            this.detSimples.HeaderText = "Simples";
            this.detSimples.Name = "simples";
            this.detSimples.Width = 50;
            this.detCnae.HeaderText = "CNAE";
            this.detCnae.Name = "cnae";
            this.detCnae.Width = 70;
            this.detPercCargaMedia.HeaderText = "Carga Média %";
            this.detPercCargaMedia.Name = "perc_carga_media";
            this.detPercCargaMedia.Width = 70;
            this.detCest.HeaderText = "CEST";
            this.detCest.Name = "cest";
            this.detCest.Width = 70;
            this.detEnqIpi.HeaderText = "Enq. IPI";
            this.detEnqIpi.Name = "enq_ipi";
            this.detEnqIpi.Width = 50;
            this.detReferencia.HeaderText = "Referência";
            this.detReferencia.Name = "referencia";
            this.detReferencia.Width = 70;
            this.detPercRedBcSt.HeaderText = "Red. BC ST %";
            this.detPercRedBcSt.Name = "perc_red_bc_st";
            this.detPercRedBcSt.Width = 60;
            // dtgLista
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodNcm,
            this.colDscNcm});
            this.dtgLista.Location = new System.Drawing.Point(12, 62);
            this.dtgLista.MultiSelect = false;
            this.dtgLista.Name = "dtgLista";
            this.dtgLista.ReadOnly = true;
            this.dtgLista.RowHeadersWidth = 20;
            this.dtgLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgLista.Size = new System.Drawing.Size(400, 438);
            this.dtgLista.TabIndex = 2;
            this.dtgLista.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgLista_CellDoubleClick);
            // btnNovo
            this.btnNovo.Location = new System.Drawing.Point(12, 510);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(100, 28);
            this.btnNovo.TabIndex = 90;
            this.btnNovo.Text = "&Novo";
            this.btnNovo.UseVisualStyleBackColor = true;
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // btnSalvar
            this.btnSalvar.Location = new System.Drawing.Point(118, 510);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(100, 28);
            this.btnSalvar.TabIndex = 91;
            this.btnSalvar.Text = "&Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // btnExcluir
            this.btnExcluir.Location = new System.Drawing.Point(224, 510);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(100, 28);
            this.btnExcluir.TabIndex = 92;
            this.btnExcluir.Text = "&Excluir";
            this.btnExcluir.UseVisualStyleBackColor = true;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // btnSair
            this.btnSair.Location = new System.Drawing.Point(894, 510);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(100, 28);
            this.btnSair.TabIndex = 99;
            this.btnSair.Text = "Sai&r";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            this.colCodNcm.DataPropertyName = "cod_ncm";
            this.colCodNcm.HeaderText = "NCM";
            this.colCodNcm.Name = "cod_ncm";
            this.colCodNcm.ReadOnly = true;
            this.colCodNcm.Width = 80;
            this.colDscNcm.DataPropertyName = "dsc_ncm";
            this.colDscNcm.HeaderText = "Descrição";
            this.colDscNcm.Name = "dsc_ncm";
            this.colDscNcm.ReadOnly = true;
            this.colDscNcm.Width = 240;
            // frmNcm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 550);
            this.Controls.Add(this.lblFiltro);
            this.Controls.Add(this.txtFiltro);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.lblCodNcm);
            this.Controls.Add(this.txtCodNcm);
            this.Controls.Add(this.lblDscNcm);
            this.Controls.Add(this.txtDscNcm);
            this.Controls.Add(this.lblCest);
            this.Controls.Add(this.txtCest);
            this.Controls.Add(this.lblAliqNac);
            this.Controls.Add(this.txtAliqNac);
            this.Controls.Add(this.lblAliqImp);
            this.Controls.Add(this.txtAliqImp);
            this.Controls.Add(this.chkAtivo);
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
            this.Name = "frmNcm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de NCM";
            this.Load += new System.EventHandler(this.frmNcm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDetalhe)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFiltro;
        private System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label lblCodNcm;
        private System.Windows.Forms.TextBox txtCodNcm;
        private System.Windows.Forms.Label lblDscNcm;
        private System.Windows.Forms.TextBox txtDscNcm;
        private System.Windows.Forms.Label lblCest;
        private System.Windows.Forms.TextBox txtCest;
        private System.Windows.Forms.Label lblAliqNac;
        private System.Windows.Forms.TextBox txtAliqNac;
        private System.Windows.Forms.Label lblAliqImp;
        private System.Windows.Forms.TextBox txtAliqImp;
        private System.Windows.Forms.CheckBox chkAtivo;
        private System.Windows.Forms.Label lblDetalhe;
        private System.Windows.Forms.DataGridView dtgDetalhe;
        private System.Windows.Forms.DataGridViewTextBoxColumn detUfIva;
        private System.Windows.Forms.DataGridViewTextBoxColumn detPercIva;
        private System.Windows.Forms.DataGridViewTextBoxColumn detPercIcmsSt;
        private System.Windows.Forms.DataGridViewTextBoxColumn detFkCodTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn detStIcms;
        private System.Windows.Forms.DataGridViewTextBoxColumn detIsentoIcms;
        private System.Windows.Forms.DataGridViewTextBoxColumn detPercIcms;
        private System.Windows.Forms.DataGridViewTextBoxColumn detStIpi;
        private System.Windows.Forms.DataGridViewTextBoxColumn detIsentoIpi;
        private System.Windows.Forms.DataGridViewTextBoxColumn detPercIpi;
        private System.Windows.Forms.DataGridViewTextBoxColumn detStPis;
        private System.Windows.Forms.DataGridViewTextBoxColumn detPercPis;
        private System.Windows.Forms.DataGridViewTextBoxColumn detStCofins;
        private System.Windows.Forms.DataGridViewTextBoxColumn detPercCofins;
        private System.Windows.Forms.DataGridViewTextBoxColumn detPercRedBc;
        private System.Windows.Forms.DataGridViewTextBoxColumn detSimples;
        private System.Windows.Forms.DataGridViewTextBoxColumn detCnae;
        private System.Windows.Forms.DataGridViewTextBoxColumn detPercCargaMedia;
        private System.Windows.Forms.DataGridViewTextBoxColumn detCest;
        private System.Windows.Forms.DataGridViewTextBoxColumn detEnqIpi;
        private System.Windows.Forms.DataGridViewTextBoxColumn detReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn detPercRedBcSt;
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodNcm;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDscNcm;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnSair;
    }
}
