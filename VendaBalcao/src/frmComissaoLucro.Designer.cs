namespace VendaBalcao
{
    partial class frmComissaoLucro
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
            this.lblPercLucroIni = new System.Windows.Forms.Label();
            this.txtPercLucroIni = new System.Windows.Forms.TextBox();
            this.lblPercLucroFim = new System.Windows.Forms.Label();
            this.txtPercLucroFim = new System.Windows.Forms.TextBox();
            this.lblPercComissao = new System.Windows.Forms.Label();
            this.txtPercComissao = new System.Windows.Forms.TextBox();
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.colCodComissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPercLucroIni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPercLucroFim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPercComissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            // lblPercLucroIni
            this.lblPercLucroIni.AutoSize = true;
            this.lblPercLucroIni.Location = new System.Drawing.Point(430, 14);
            this.lblPercLucroIni.Name = "lblPercLucroIni";
            this.lblPercLucroIni.Text = "Lucro inicial (%)";
            // txtPercLucroIni
            this.txtPercLucroIni.Location = new System.Drawing.Point(430, 30);
            this.txtPercLucroIni.Name = "txtPercLucroIni";
            this.txtPercLucroIni.Size = new System.Drawing.Size(90, 20);
            this.txtPercLucroIni.TabIndex = 10;
            // lblPercLucroFim
            this.lblPercLucroFim.AutoSize = true;
            this.lblPercLucroFim.Location = new System.Drawing.Point(430, 56);
            this.lblPercLucroFim.Name = "lblPercLucroFim";
            this.lblPercLucroFim.Text = "Lucro final (%)";
            // txtPercLucroFim
            this.txtPercLucroFim.Location = new System.Drawing.Point(430, 72);
            this.txtPercLucroFim.Name = "txtPercLucroFim";
            this.txtPercLucroFim.Size = new System.Drawing.Size(90, 20);
            this.txtPercLucroFim.TabIndex = 11;
            // lblPercComissao
            this.lblPercComissao.AutoSize = true;
            this.lblPercComissao.Location = new System.Drawing.Point(430, 98);
            this.lblPercComissao.Name = "lblPercComissao";
            this.lblPercComissao.Text = "Comissão (%)";
            // txtPercComissao
            this.txtPercComissao.Location = new System.Drawing.Point(430, 114);
            this.txtPercComissao.Name = "txtPercComissao";
            this.txtPercComissao.Size = new System.Drawing.Size(90, 20);
            this.txtPercComissao.TabIndex = 12;
            // dtgLista
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodComissao,
            this.colPercLucroIni,
            this.colPercLucroFim,
            this.colPercComissao});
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
            this.colCodComissao.DataPropertyName = "cod_comissao";
            this.colCodComissao.HeaderText = "Código";
            this.colCodComissao.Name = "cod_comissao";
            this.colCodComissao.ReadOnly = true;
            this.colCodComissao.Width = 60;
            this.colPercLucroIni.DataPropertyName = "perc_lucro_ini";
            this.colPercLucroIni.HeaderText = "Lucro de (%)";
            this.colPercLucroIni.Name = "perc_lucro_ini";
            this.colPercLucroIni.ReadOnly = true;
            this.colPercLucroIni.Width = 90;
            this.colPercLucroFim.DataPropertyName = "perc_lucro_fim";
            this.colPercLucroFim.HeaderText = "Lucro até (%)";
            this.colPercLucroFim.Name = "perc_lucro_fim";
            this.colPercLucroFim.ReadOnly = true;
            this.colPercLucroFim.Width = 90;
            this.colPercComissao.DataPropertyName = "perc_comissao";
            this.colPercComissao.HeaderText = "Comissão (%)";
            this.colPercComissao.Name = "perc_comissao";
            this.colPercComissao.ReadOnly = true;
            this.colPercComissao.Width = 90;
            // frmComissaoLucro
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 542);
            this.Controls.Add(this.lblFiltro);
            this.Controls.Add(this.txtFiltro);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.lblPercLucroIni);
            this.Controls.Add(this.txtPercLucroIni);
            this.Controls.Add(this.lblPercLucroFim);
            this.Controls.Add(this.txtPercLucroFim);
            this.Controls.Add(this.lblPercComissao);
            this.Controls.Add(this.txtPercComissao);
            this.Controls.Add(this.dtgLista);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.btnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmComissaoLucro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Comissão por Lucro";
            this.Load += new System.EventHandler(this.frmComissaoLucro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFiltro;
        private System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label lblPercLucroIni;
        private System.Windows.Forms.TextBox txtPercLucroIni;
        private System.Windows.Forms.Label lblPercLucroFim;
        private System.Windows.Forms.TextBox txtPercLucroFim;
        private System.Windows.Forms.Label lblPercComissao;
        private System.Windows.Forms.TextBox txtPercComissao;
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodComissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPercLucroIni;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPercLucroFim;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPercComissao;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnSair;
    }
}
