namespace VendaBalcao
{
    partial class frmCFOPConfigEntrada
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
            this.lblFkCodTipo = new System.Windows.Forms.Label();
            this.cboFkCodTipo = new System.Windows.Forms.ComboBox();
            this.lblDetalhe = new System.Windows.Forms.Label();
            this.dtgDetalhe = new System.Windows.Forms.DataGridView();
            this.detUfIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detPercIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detPercIcmsSt = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.colCodCfop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUfIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPercIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPercIcms = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.lblFiltro.Text = "Filtro";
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
            // lblFkCodTipo
            this.lblFkCodTipo.AutoSize = true;
            this.lblFkCodTipo.Location = new System.Drawing.Point(430, 14);
            this.lblFkCodTipo.Name = "lblFkCodTipo";
            this.lblFkCodTipo.Text = "CFOP";
            // cboFkCodTipo
            this.cboFkCodTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFkCodTipo.Location = new System.Drawing.Point(430, 30);
            this.cboFkCodTipo.Name = "cboFkCodTipo";
            this.cboFkCodTipo.Size = new System.Drawing.Size(200, 21);
            this.cboFkCodTipo.TabIndex = 10;
            // lblDetalhe
            this.lblDetalhe.AutoSize = true;
            this.lblDetalhe.Location = new System.Drawing.Point(430, 66);
            this.lblDetalhe.Name = "lblDetalhe";
            this.lblDetalhe.Text = "Configuração por UF";
            // dtgDetalhe
            this.dtgDetalhe.AllowUserToAddRows = true;
            this.dtgDetalhe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgDetalhe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.detUfIva,
            this.detPercIva,
            this.detPercIcmsSt,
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
            this.detPercRedBc});
            this.dtgDetalhe.Location = new System.Drawing.Point(430, 82);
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
            // dtgLista
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodCfop,
            this.colUfIva,
            this.colPercIva,
            this.colPercIcms});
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
            this.colCodCfop.DataPropertyName = "cod_cfop";
            this.colCodCfop.HeaderText = "CFOP";
            this.colCodCfop.Name = "cod_cfop";
            this.colCodCfop.ReadOnly = true;
            this.colCodCfop.Width = 60;
            this.colUfIva.DataPropertyName = "uf_iva";
            this.colUfIva.HeaderText = "UF";
            this.colUfIva.Name = "uf_iva";
            this.colUfIva.ReadOnly = true;
            this.colUfIva.Width = 40;
            this.colPercIva.DataPropertyName = "perc_iva";
            this.colPercIva.HeaderText = "IVA %";
            this.colPercIva.Name = "perc_iva";
            this.colPercIva.ReadOnly = true;
            this.colPercIva.Width = 60;
            this.colPercIcms.DataPropertyName = "perc_icms";
            this.colPercIcms.HeaderText = "ICMS %";
            this.colPercIcms.Name = "perc_icms";
            this.colPercIcms.ReadOnly = true;
            this.colPercIcms.Width = 60;
            // frmCFOPConfigEntrada
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 542);
            this.Controls.Add(this.lblFiltro);
            this.Controls.Add(this.txtFiltro);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.lblFkCodTipo);
            this.Controls.Add(this.cboFkCodTipo);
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
            this.Name = "frmCFOPConfigEntrada";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuração de Entrada por CFOP";
            this.Load += new System.EventHandler(this.frmCFOPConfigEntrada_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDetalhe)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFiltro;
        private System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label lblFkCodTipo;
        private System.Windows.Forms.ComboBox cboFkCodTipo;
        private System.Windows.Forms.Label lblDetalhe;
        private System.Windows.Forms.DataGridView dtgDetalhe;
        private System.Windows.Forms.DataGridViewTextBoxColumn detUfIva;
        private System.Windows.Forms.DataGridViewTextBoxColumn detPercIva;
        private System.Windows.Forms.DataGridViewTextBoxColumn detPercIcmsSt;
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
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodCfop;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUfIva;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPercIva;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPercIcms;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnSair;
    }
}
