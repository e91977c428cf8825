namespace VendaBalcao
{
    partial class FrmFornecedor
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
            this.lblRazaoSocForn = new System.Windows.Forms.Label();
            this.txtRazaoSocForn = new System.Windows.Forms.TextBox();
            this.lblNomeFantForn = new System.Windows.Forms.Label();
            this.txtNomeFantForn = new System.Windows.Forms.TextBox();
            this.lblCnpjForn = new System.Windows.Forms.Label();
            this.txtCnpjForn = new System.Windows.Forms.TextBox();
            this.lblIeForn = new System.Windows.Forms.Label();
            this.txtIeForn = new System.Windows.Forms.TextBox();
            this.lblEndereco = new System.Windows.Forms.Label();
            this.txtEndereco = new System.Windows.Forms.TextBox();
            this.lblNumero = new System.Windows.Forms.Label();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.lblComplemento = new System.Windows.Forms.Label();
            this.txtComplemento = new System.Windows.Forms.TextBox();
            this.lblBairro = new System.Windows.Forms.Label();
            this.txtBairro = new System.Windows.Forms.TextBox();
            this.lblCep = new System.Windows.Forms.Label();
            this.txtCep = new System.Windows.Forms.TextBox();
            this.lblFkCodCida = new System.Windows.Forms.Label();
            this.txtFkCodCida = new System.Windows.Forms.TextBox();
            this.lblDdd = new System.Windows.Forms.Label();
            this.txtDdd = new System.Windows.Forms.TextBox();
            this.lblTelefone = new System.Windows.Forms.Label();
            this.txtTelefone = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblContato = new System.Windows.Forms.Label();
            this.txtContato = new System.Windows.Forms.TextBox();
            this.lblSite = new System.Windows.Forms.Label();
            this.txtSite = new System.Windows.Forms.TextBox();
            this.lblObs = new System.Windows.Forms.Label();
            this.txtObs = new System.Windows.Forms.TextBox();
            this.chkOptanteSimples = new System.Windows.Forms.CheckBox();
            this.chkDesativado = new System.Windows.Forms.CheckBox();
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.colCodForn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomeFantForn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCnpjForn = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.lblFiltro.Text = "Nome Fantasia";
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
            // lblRazaoSocForn
            this.lblRazaoSocForn.AutoSize = true;
            this.lblRazaoSocForn.Location = new System.Drawing.Point(430, 14);
            this.lblRazaoSocForn.Name = "lblRazaoSocForn";
            this.lblRazaoSocForn.Text = "Razão Social";
            // txtRazaoSocForn
            this.txtRazaoSocForn.Location = new System.Drawing.Point(430, 30);
            this.txtRazaoSocForn.Name = "txtRazaoSocForn";
            this.txtRazaoSocForn.Size = new System.Drawing.Size(180, 20);
            this.txtRazaoSocForn.TabIndex = 10;
            this.txtRazaoSocForn.MaxLength = 60;
            // lblNomeFantForn
            this.lblNomeFantForn.AutoSize = true;
            this.lblNomeFantForn.Location = new System.Drawing.Point(430, 56);
            this.lblNomeFantForn.Name = "lblNomeFantForn";
            this.lblNomeFantForn.Text = "Nome Fantasia";
            // txtNomeFantForn
            this.txtNomeFantForn.Location = new System.Drawing.Point(430, 72);
            this.txtNomeFantForn.Name = "txtNomeFantForn";
            this.txtNomeFantForn.Size = new System.Drawing.Size(180, 20);
            this.txtNomeFantForn.TabIndex = 11;
            this.txtNomeFantForn.MaxLength = 60;
            // lblCnpjForn
            this.lblCnpjForn.AutoSize = true;
            this.lblCnpjForn.Location = new System.Drawing.Point(430, 98);
            this.lblCnpjForn.Name = "lblCnpjForn";
            this.lblCnpjForn.Text = "CNPJ / CPF";
            // txtCnpjForn
            this.txtCnpjForn.Location = new System.Drawing.Point(430, 114);
            this.txtCnpjForn.Name = "txtCnpjForn";
            this.txtCnpjForn.Size = new System.Drawing.Size(140, 20);
            this.txtCnpjForn.TabIndex = 12;
            this.txtCnpjForn.MaxLength = 18;
            // lblIeForn
            this.lblIeForn.AutoSize = true;
            this.lblIeForn.Location = new System.Drawing.Point(430, 140);
            this.lblIeForn.Name = "lblIeForn";
            this.lblIeForn.Text = "Inscrição Estadual";
            // txtIeForn
            this.txtIeForn.Location = new System.Drawing.Point(430, 156);
            this.txtIeForn.Name = "txtIeForn";
            this.txtIeForn.Size = new System.Drawing.Size(140, 20);
            this.txtIeForn.TabIndex = 13;
            this.txtIeForn.MaxLength = 20;
            // lblEndereco
            this.lblEndereco.AutoSize = true;
            this.lblEndereco.Location = new System.Drawing.Point(430, 182);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Text = "Endereço";
            // txtEndereco
            this.txtEndereco.Location = new System.Drawing.Point(430, 198);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(180, 20);
            this.txtEndereco.TabIndex = 14;
            this.txtEndereco.MaxLength = 60;
            // lblNumero
            this.lblNumero.AutoSize = true;
            this.lblNumero.Location = new System.Drawing.Point(430, 224);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Text = "Número";
            // txtNumero
            this.txtNumero.Location = new System.Drawing.Point(430, 240);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(80, 20);
            this.txtNumero.TabIndex = 15;
            this.txtNumero.MaxLength = 10;
            // lblComplemento
            this.lblComplemento.AutoSize = true;
            this.lblComplemento.Location = new System.Drawing.Point(430, 266);
            this.lblComplemento.Name = "lblComplemento";
            this.lblComplemento.Text = "Complemento";
            // txtComplemento
            this.txtComplemento.Location = new System.Drawing.Point(430, 282);
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.Size = new System.Drawing.Size(180, 20);
            this.txtComplemento.TabIndex = 16;
            this.txtComplemento.MaxLength = 40;
            // lblBairro
            this.lblBairro.AutoSize = true;
            this.lblBairro.Location = new System.Drawing.Point(430, 308);
            this.lblBairro.Name = "lblBairro";
            this.lblBairro.Text = "Bairro";
            // txtBairro
            this.txtBairro.Location = new System.Drawing.Point(430, 324);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Size = new System.Drawing.Size(180, 20);
            this.txtBairro.TabIndex = 17;
            this.txtBairro.MaxLength = 40;
            // lblCep
            this.lblCep.AutoSize = true;
            this.lblCep.Location = new System.Drawing.Point(430, 350);
            this.lblCep.Name = "lblCep";
            this.lblCep.Text = "CEP";
            // txtCep
            this.txtCep.Location = new System.Drawing.Point(430, 366);
            this.txtCep.Name = "txtCep";
            this.txtCep.Size = new System.Drawing.Size(90, 20);
            this.txtCep.TabIndex = 18;
            this.txtCep.MaxLength = 9;
            // lblFkCodCida
            this.lblFkCodCida.AutoSize = true;
            this.lblFkCodCida.Location = new System.Drawing.Point(620, 14);
            this.lblFkCodCida.Name = "lblFkCodCida";
            this.lblFkCodCida.Text = "Código da Cidade";
            // txtFkCodCida
            this.txtFkCodCida.Location = new System.Drawing.Point(620, 30);
            this.txtFkCodCida.Name = "txtFkCodCida";
            this.txtFkCodCida.Size = new System.Drawing.Size(90, 20);
            this.txtFkCodCida.TabIndex = 19;
            this.txtFkCodCida.MaxLength = 10;
            // lblDdd
            this.lblDdd.AutoSize = true;
            this.lblDdd.Location = new System.Drawing.Point(620, 56);
            this.lblDdd.Name = "lblDdd";
            this.lblDdd.Text = "DDD";
            // txtDdd
            this.txtDdd.Location = new System.Drawing.Point(620, 72);
            this.txtDdd.Name = "txtDdd";
            this.txtDdd.Size = new System.Drawing.Size(50, 20);
            this.txtDdd.TabIndex = 20;
            this.txtDdd.MaxLength = 3;
            // lblTelefone
            this.lblTelefone.AutoSize = true;
            this.lblTelefone.Location = new System.Drawing.Point(620, 98);
            this.lblTelefone.Name = "lblTelefone";
            this.lblTelefone.Text = "Telefone";
            // txtTelefone
            this.txtTelefone.Location = new System.Drawing.Point(620, 114);
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.Size = new System.Drawing.Size(120, 20);
            this.txtTelefone.TabIndex = 21;
            this.txtTelefone.MaxLength = 15;
            // lblEmail
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(620, 140);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Text = "E-mail";
            // txtEmail
            this.txtEmail.Location = new System.Drawing.Point(620, 156);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(180, 20);
            this.txtEmail.TabIndex = 22;
            this.txtEmail.MaxLength = 80;
            // lblContato
            this.lblContato.AutoSize = true;
            this.lblContato.Location = new System.Drawing.Point(620, 182);
            this.lblContato.Name = "lblContato";
            this.lblContato.Text = "Contato";
            // txtContato
            this.txtContato.Location = new System.Drawing.Point(620, 198);
            this.txtContato.Name = "txtContato";
            this.txtContato.Size = new System.Drawing.Size(180, 20);
            this.txtContato.TabIndex = 23;
            this.txtContato.MaxLength = 40;
            // lblSite
            this.lblSite.AutoSize = true;
            this.lblSite.Location = new System.Drawing.Point(620, 224);
            this.lblSite.Name = "lblSite";
            this.lblSite.Text = "Site";
            // txtSite
            this.txtSite.Location = new System.Drawing.Point(620, 240);
            this.txtSite.Name = "txtSite";
            this.txtSite.Size = new System.Drawing.Size(180, 20);
            this.txtSite.TabIndex = 24;
            this.txtSite.MaxLength = 80;
            // lblObs
            this.lblObs.AutoSize = true;
            this.lblObs.Location = new System.Drawing.Point(620, 266);
            this.lblObs.Name = "lblObs";
            this.lblObs.Text = "Observação";
            // txtObs
            this.txtObs.Location = new System.Drawing.Point(620, 282);
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(180, 20);
            this.txtObs.TabIndex = 25;
            this.txtObs.MaxLength = 200;
            // chkOptanteSimples
            this.chkOptanteSimples.AutoSize = true;
            this.chkOptanteSimples.Location = new System.Drawing.Point(620, 324);
            this.chkOptanteSimples.Name = "chkOptanteSimples";
            this.chkOptanteSimples.TabIndex = 26;
            this.chkOptanteSimples.Text = "Optante pelo Simples";
            this.chkOptanteSimples.UseVisualStyleBackColor = true;
            // chkDesativado
            this.chkDesativado.AutoSize = true;
            this.chkDesativado.Location = new System.Drawing.Point(620, 366);
            this.chkDesativado.Name = "chkDesativado";
            this.chkDesativado.TabIndex = 27;
            this.chkDesativado.Text = "Desativado";
            this.chkDesativado.UseVisualStyleBackColor = true;
            // dtgLista
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodForn,
            this.colNomeFantForn,
            this.colCnpjForn});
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
            this.colCodForn.DataPropertyName = "cod_forn";
            this.colCodForn.HeaderText = "Código";
            this.colCodForn.Name = "cod_forn";
            this.colCodForn.ReadOnly = true;
            this.colCodForn.Width = 60;
            this.colNomeFantForn.DataPropertyName = "nome_fant_forn";
            this.colNomeFantForn.HeaderText = "Fornecedor";
            this.colNomeFantForn.Name = "nome_fant_forn";
            this.colNomeFantForn.ReadOnly = true;
            this.colNomeFantForn.Width = 200;
            this.colCnpjForn.DataPropertyName = "cnpj_forn";
            this.colCnpjForn.HeaderText = "CNPJ";
            this.colCnpjForn.Name = "cnpj_forn";
            this.colCnpjForn.ReadOnly = true;
            this.colCnpjForn.Width = 110;
            // FrmFornecedor
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 542);
            this.Controls.Add(this.lblFiltro);
            this.Controls.Add(this.txtFiltro);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.lblRazaoSocForn);
            this.Controls.Add(this.txtRazaoSocForn);
            this.Controls.Add(this.lblNomeFantForn);
            this.Controls.Add(this.txtNomeFantForn);
            this.Controls.Add(this.lblCnpjForn);
            this.Controls.Add(this.txtCnpjForn);
            this.Controls.Add(this.lblIeForn);
            this.Controls.Add(this.txtIeForn);
            this.Controls.Add(this.lblEndereco);
            this.Controls.Add(this.txtEndereco);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.lblComplemento);
            this.Controls.Add(this.txtComplemento);
            this.Controls.Add(this.lblBairro);
            this.Controls.Add(this.txtBairro);
            this.Controls.Add(this.lblCep);
            this.Controls.Add(this.txtCep);
            this.Controls.Add(this.lblFkCodCida);
            this.Controls.Add(this.txtFkCodCida);
            this.Controls.Add(this.lblDdd);
            this.Controls.Add(this.txtDdd);
            this.Controls.Add(this.lblTelefone);
            this.Controls.Add(this.txtTelefone);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblContato);
            this.Controls.Add(this.txtContato);
            this.Controls.Add(this.lblSite);
            this.Controls.Add(this.txtSite);
            this.Controls.Add(this.lblObs);
            this.Controls.Add(this.txtObs);
            this.Controls.Add(this.chkOptanteSimples);
            this.Controls.Add(this.chkDesativado);
            this.Controls.Add(this.dtgLista);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.btnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmFornecedor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Fornecedores";
            this.Load += new System.EventHandler(this.FrmFornecedor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFiltro;
        private System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label lblRazaoSocForn;
        private System.Windows.Forms.TextBox txtRazaoSocForn;
        private System.Windows.Forms.Label lblNomeFantForn;
        private System.Windows.Forms.TextBox txtNomeFantForn;
        private System.Windows.Forms.Label lblCnpjForn;
        private System.Windows.Forms.TextBox txtCnpjForn;
        private System.Windows.Forms.Label lblIeForn;
        private System.Windows.Forms.TextBox txtIeForn;
        private System.Windows.Forms.Label lblEndereco;
        private System.Windows.Forms.TextBox txtEndereco;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.Label lblComplemento;
        private System.Windows.Forms.TextBox txtComplemento;
        private System.Windows.Forms.Label lblBairro;
        private System.Windows.Forms.TextBox txtBairro;
        private System.Windows.Forms.Label lblCep;
        private System.Windows.Forms.TextBox txtCep;
        private System.Windows.Forms.Label lblFkCodCida;
        private System.Windows.Forms.TextBox txtFkCodCida;
        private System.Windows.Forms.Label lblDdd;
        private System.Windows.Forms.TextBox txtDdd;
        private System.Windows.Forms.Label lblTelefone;
        private System.Windows.Forms.TextBox txtTelefone;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblContato;
        private System.Windows.Forms.TextBox txtContato;
        private System.Windows.Forms.Label lblSite;
        private System.Windows.Forms.TextBox txtSite;
        private System.Windows.Forms.Label lblObs;
        private System.Windows.Forms.TextBox txtObs;
        private System.Windows.Forms.CheckBox chkOptanteSimples;
        private System.Windows.Forms.CheckBox chkDesativado;
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodForn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeFantForn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCnpjForn;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnSair;
    }
}
