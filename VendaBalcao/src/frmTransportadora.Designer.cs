namespace VendaBalcao
{
    partial class frmTransportadora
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
            this.lblCnpjTransp = new System.Windows.Forms.Label();
            this.txtCnpjTransp = new System.Windows.Forms.TextBox();
            this.lblRazaoSocTransp = new System.Windows.Forms.Label();
            this.txtRazaoSocTransp = new System.Windows.Forms.TextBox();
            this.lblNomeFantTransp = new System.Windows.Forms.Label();
            this.txtNomeFantTransp = new System.Windows.Forms.TextBox();
            this.lblIeTransp = new System.Windows.Forms.Label();
            this.txtIeTransp = new System.Windows.Forms.TextBox();
            this.lblEndereco = new System.Windows.Forms.Label();
            this.txtEndereco = new System.Windows.Forms.TextBox();
            this.lblNumero = new System.Windows.Forms.Label();
            this.txtNumero = new System.Windows.Forms.TextBox();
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
            this.lblObs = new System.Windows.Forms.Label();
            this.txtObs = new System.Windows.Forms.TextBox();
            this.chkDesativado = new System.Windows.Forms.CheckBox();
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.colCnpjTransp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomeFantTransp = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            // lblCnpjTransp
            this.lblCnpjTransp.AutoSize = true;
            this.lblCnpjTransp.Location = new System.Drawing.Point(430, 14);
            this.lblCnpjTransp.Name = "lblCnpjTransp";
            this.lblCnpjTransp.Text = "CNPJ";
            // txtCnpjTransp
            this.txtCnpjTransp.Location = new System.Drawing.Point(430, 30);
            this.txtCnpjTransp.Name = "txtCnpjTransp";
            this.txtCnpjTransp.Size = new System.Drawing.Size(140, 20);
            this.txtCnpjTransp.TabIndex = 10;
            this.txtCnpjTransp.MaxLength = 18;
            // lblRazaoSocTransp
            this.lblRazaoSocTransp.AutoSize = true;
            this.lblRazaoSocTransp.Location = new System.Drawing.Point(430, 56);
            this.lblRazaoSocTransp.Name = "lblRazaoSocTransp";
            this.lblRazaoSocTransp.Text = "Razão Social";
            // txtRazaoSocTransp
            this.txtRazaoSocTransp.Location = new System.Drawing.Point(430, 72);
            this.txtRazaoSocTransp.Name = "txtRazaoSocTransp";
            this.txtRazaoSocTransp.Size = new System.Drawing.Size(180, 20);
            this.txtRazaoSocTransp.TabIndex = 11;
            this.txtRazaoSocTransp.MaxLength = 60;
            // lblNomeFantTransp
            this.lblNomeFantTransp.AutoSize = true;
            this.lblNomeFantTransp.Location = new System.Drawing.Point(430, 98);
            this.lblNomeFantTransp.Name = "lblNomeFantTransp";
            this.lblNomeFantTransp.Text = "Nome Fantasia";
            // txtNomeFantTransp
            this.txtNomeFantTransp.Location = new System.Drawing.Point(430, 114);
            this.txtNomeFantTransp.Name = "txtNomeFantTransp";
            this.txtNomeFantTransp.Size = new System.Drawing.Size(180, 20);
            this.txtNomeFantTransp.TabIndex = 12;
            this.txtNomeFantTransp.MaxLength = 60;
            // lblIeTransp
            this.lblIeTransp.AutoSize = true;
            this.lblIeTransp.Location = new System.Drawing.Point(430, 140);
            this.lblIeTransp.Name = "lblIeTransp";
            this.lblIeTransp.Text = "Inscrição Estadual";
            // txtIeTransp
            this.txtIeTransp.Location = new System.Drawing.Point(430, 156);
            this.txtIeTransp.Name = "txtIeTransp";
            this.txtIeTransp.Size = new System.Drawing.Size(140, 20);
            this.txtIeTransp.TabIndex = 13;
            this.txtIeTransp.MaxLength = 20;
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
            // lblBairro
            this.lblBairro.AutoSize = true;
            this.lblBairro.Location = new System.Drawing.Point(430, 266);
            this.lblBairro.Name = "lblBairro";
            this.lblBairro.Text = "Bairro";
            // txtBairro
            this.txtBairro.Location = new System.Drawing.Point(430, 282);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Size = new System.Drawing.Size(180, 20);
            this.txtBairro.TabIndex = 16;
            this.txtBairro.MaxLength = 40;
            // lblCep
            this.lblCep.AutoSize = true;
            this.lblCep.Location = new System.Drawing.Point(430, 308);
            this.lblCep.Name = "lblCep";
            this.lblCep.Text = "CEP";
            // txtCep
            this.txtCep.Location = new System.Drawing.Point(430, 324);
            this.txtCep.Name = "txtCep";
            this.txtCep.Size = new System.Drawing.Size(90, 20);
            this.txtCep.TabIndex = 17;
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
            this.txtFkCodCida.TabIndex = 18;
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
            this.txtDdd.TabIndex = 19;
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
            this.txtTelefone.TabIndex = 20;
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
            this.txtEmail.TabIndex = 21;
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
            this.txtContato.TabIndex = 22;
            this.txtContato.MaxLength = 40;
            // lblObs
            this.lblObs.AutoSize = true;
            this.lblObs.Location = new System.Drawing.Point(620, 224);
            this.lblObs.Name = "lblObs";
            this.lblObs.Text = "Observação";
            // txtObs
            this.txtObs.Location = new System.Drawing.Point(620, 240);
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(180, 20);
            this.txtObs.TabIndex = 23;
            this.txtObs.MaxLength = 200;
            // chkDesativado
            this.chkDesativado.AutoSize = true;
            this.chkDesativado.Location = new System.Drawing.Point(620, 282);
            this.chkDesativado.Name = "chkDesativado";
            this.chkDesativado.TabIndex = 24;
            this.chkDesativado.Text = "Desativada";
            this.chkDesativado.UseVisualStyleBackColor = true;
            // dtgLista
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCnpjTransp,
            this.colNomeFantTransp});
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
            this.colCnpjTransp.DataPropertyName = "cnpj_transp";
            this.colCnpjTransp.HeaderText = "CNPJ";
            this.colCnpjTransp.Name = "cnpj_transp";
            this.colCnpjTransp.ReadOnly = true;
            this.colCnpjTransp.Width = 110;
            this.colNomeFantTransp.DataPropertyName = "nome_fant_transp";
            this.colNomeFantTransp.HeaderText = "Transportadora";
            this.colNomeFantTransp.Name = "nome_fant_transp";
            this.colNomeFantTransp.ReadOnly = true;
            this.colNomeFantTransp.Width = 210;
            // frmTransportadora
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 542);
            this.Controls.Add(this.lblFiltro);
            this.Controls.Add(this.txtFiltro);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.lblCnpjTransp);
            this.Controls.Add(this.txtCnpjTransp);
            this.Controls.Add(this.lblRazaoSocTransp);
            this.Controls.Add(this.txtRazaoSocTransp);
            this.Controls.Add(this.lblNomeFantTransp);
            this.Controls.Add(this.txtNomeFantTransp);
            this.Controls.Add(this.lblIeTransp);
            this.Controls.Add(this.txtIeTransp);
            this.Controls.Add(this.lblEndereco);
            this.Controls.Add(this.txtEndereco);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.txtNumero);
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
            this.Controls.Add(this.lblObs);
            this.Controls.Add(this.txtObs);
            this.Controls.Add(this.chkDesativado);
            this.Controls.Add(this.dtgLista);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.btnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmTransportadora";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Transportadoras";
            this.Load += new System.EventHandler(this.frmTransportadora_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFiltro;
        private System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label lblCnpjTransp;
        private System.Windows.Forms.TextBox txtCnpjTransp;
        private System.Windows.Forms.Label lblRazaoSocTransp;
        private System.Windows.Forms.TextBox txtRazaoSocTransp;
        private System.Windows.Forms.Label lblNomeFantTransp;
        private System.Windows.Forms.TextBox txtNomeFantTransp;
        private System.Windows.Forms.Label lblIeTransp;
        private System.Windows.Forms.TextBox txtIeTransp;
        private System.Windows.Forms.Label lblEndereco;
        private System.Windows.Forms.TextBox txtEndereco;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.TextBox txtNumero;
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
        private System.Windows.Forms.Label lblObs;
        private System.Windows.Forms.TextBox txtObs;
        private System.Windows.Forms.CheckBox chkDesativado;
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCnpjTransp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeFantTransp;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnSair;
    }
}
