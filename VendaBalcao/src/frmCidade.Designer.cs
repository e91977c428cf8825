namespace VendaBalcao
{
    partial class frmCidade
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
            this.lblNomeCida = new System.Windows.Forms.Label();
            this.txtNomeCida = new System.Windows.Forms.TextBox();
            this.lblUf = new System.Windows.Forms.Label();
            this.cboUf = new System.Windows.Forms.ComboBox();
            this.lblCodMunicipio = new System.Windows.Forms.Label();
            this.txtCodMunicipio = new System.Windows.Forms.TextBox();
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.colCodCida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomeCida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUf = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.lblFiltro.Text = "Nome da Cidade";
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
            // lblNomeCida
            this.lblNomeCida.AutoSize = true;
            this.lblNomeCida.Location = new System.Drawing.Point(430, 14);
            this.lblNomeCida.Name = "lblNomeCida";
            this.lblNomeCida.Text = "Nome da Cidade";
            // txtNomeCida
            this.txtNomeCida.Location = new System.Drawing.Point(430, 30);
            this.txtNomeCida.Name = "txtNomeCida";
            this.txtNomeCida.Size = new System.Drawing.Size(370, 20);
            this.txtNomeCida.TabIndex = 10;
            this.txtNomeCida.MaxLength = 60;
            // lblUf
            this.lblUf.AutoSize = true;
            this.lblUf.Location = new System.Drawing.Point(430, 56);
            this.lblUf.Name = "lblUf";
            this.lblUf.Text = "UF";
            // cboUf
            this.cboUf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUf.Location = new System.Drawing.Point(430, 72);
            this.cboUf.Name = "cboUf";
            this.cboUf.Size = new System.Drawing.Size(70, 21);
            this.cboUf.TabIndex = 11;
            // lblCodMunicipio
            this.lblCodMunicipio.AutoSize = true;
            this.lblCodMunicipio.Location = new System.Drawing.Point(430, 98);
            this.lblCodMunicipio.Name = "lblCodMunicipio";
            this.lblCodMunicipio.Text = "Código do Município (IBGE)";
            // txtCodMunicipio
            this.txtCodMunicipio.Location = new System.Drawing.Point(430, 114);
            this.txtCodMunicipio.Name = "txtCodMunicipio";
            this.txtCodMunicipio.Size = new System.Drawing.Size(100, 20);
            this.txtCodMunicipio.TabIndex = 12;
            this.txtCodMunicipio.MaxLength = 7;
            // dtgLista
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodCida,
            this.colNomeCida,
            this.colUf});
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
            this.colCodCida.DataPropertyName = "cod_cida";
            this.colCodCida.HeaderText = "Código";
            this.colCodCida.Name = "cod_cida";
            this.colCodCida.ReadOnly = true;
            this.colCodCida.Width = 60;
            this.colNomeCida.DataPropertyName = "nome_cida";
            this.colNomeCida.HeaderText = "Cidade";
            this.colNomeCida.Name = "nome_cida";
            this.colNomeCida.ReadOnly = true;
            this.colNomeCida.Width = 220;
            this.colUf.DataPropertyName = "uf";
            this.colUf.HeaderText = "UF";
            this.colUf.Name = "uf";
            this.colUf.ReadOnly = true;
            this.colUf.Width = 40;
            // frmCidade
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 542);
            this.Controls.Add(this.lblFiltro);
            this.Controls.Add(this.txtFiltro);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.lblNomeCida);
            this.Controls.Add(this.txtNomeCida);
            this.Controls.Add(this.lblUf);
            this.Controls.Add(this.cboUf);
            this.Controls.Add(this.lblCodMunicipio);
            this.Controls.Add(this.txtCodMunicipio);
            this.Controls.Add(this.dtgLista);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.btnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCidade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Cidades";
            this.Load += new System.EventHandler(this.frmCidade_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFiltro;
        private System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label lblNomeCida;
        private System.Windows.Forms.TextBox txtNomeCida;
        private System.Windows.Forms.Label lblUf;
        private System.Windows.Forms.ComboBox cboUf;
        private System.Windows.Forms.Label lblCodMunicipio;
        private System.Windows.Forms.TextBox txtCodMunicipio;
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodCida;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeCida;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUf;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnSair;
    }
}
