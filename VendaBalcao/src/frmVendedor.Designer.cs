namespace VendaBalcao
{
    partial class frmVendedor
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
            this.lblNomeVendedor = new System.Windows.Forms.Label();
            this.txtNomeVendedor = new System.Windows.Forms.TextBox();
            this.lblNomeCompleto = new System.Windows.Forms.Label();
            this.txtNomeCompleto = new System.Windows.Forms.TextBox();
            this.lblCnpjRg = new System.Windows.Forms.Label();
            this.txtCnpjRg = new System.Windows.Forms.TextBox();
            this.lblIeRg = new System.Windows.Forms.Label();
            this.txtIeRg = new System.Windows.Forms.TextBox();
            this.lblEndereco = new System.Windows.Forms.Label();
            this.txtEndereco = new System.Windows.Forms.TextBox();
            this.lblNumero = new System.Windows.Forms.Label();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.lblBairro = new System.Windows.Forms.Label();
            this.txtBairro = new System.Windows.Forms.TextBox();
            this.lblCep = new System.Windows.Forms.Label();
            this.txtCep = new System.Windows.Forms.TextBox();
            this.lblDdd = new System.Windows.Forms.Label();
            this.txtDdd = new System.Windows.Forms.TextBox();
            this.lblTelefone = new System.Windows.Forms.Label();
            this.txtTelefone = new System.Windows.Forms.TextBox();
            this.lblDddCel = new System.Windows.Forms.Label();
            this.txtDddCel = new System.Windows.Forms.TextBox();
            this.lblTelefoneCel = new System.Windows.Forms.Label();
            this.txtTelefoneCel = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblTpComissao = new System.Windows.Forms.Label();
            this.cboTpComissao = new System.Windows.Forms.ComboBox();
            this.lblPercentComissao = new System.Windows.Forms.Label();
            this.txtPercentComissao = new System.Windows.Forms.TextBox();
            this.lblFkIdComissao = new System.Windows.Forms.Label();
            this.cboFkIdComissao = new System.Windows.Forms.ComboBox();
            this.chkGerente = new System.Windows.Forms.CheckBox();
            this.chkDesativado = new System.Windows.Forms.CheckBox();
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.colCodVendedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomeVendedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPercentComissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.lblFiltro.Text = "Nome";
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
            // lblNomeVendedor
            this.lblNomeVendedor.AutoSize = true;
            this.lblNomeVendedor.Location = new System.Drawing.Point(430, 14);
            this.lblNomeVendedor.Name = "lblNomeVendedor";
            this.lblNomeVendedor.Text = "Nome (apelido)";
            // txtNomeVendedor
            this.txtNomeVendedor.Location = new System.Drawing.Point(430, 30);
            this.txtNomeVendedor.Name = "txtNomeVendedor";
            this.txtNomeVendedor.Size = new System.Drawing.Size(180, 20);
            this.txtNomeVendedor.TabIndex = 10;
            this.txtNomeVendedor.MaxLength = 40;
            // lblNomeCompleto
            this.lblNomeCompleto.AutoSize = true;
            this.lblNomeCompleto.Location = new System.Drawing.Point(430, 56);
            this.lblNomeCompleto.Name = "lblNomeCompleto";
            this.lblNomeCompleto.Text = "Nome completo:";
            // txtNomeCompleto
            this.txtNomeCompleto.Location = new System.Drawing.Point(430, 72);
            this.txtNomeCompleto.Name = "txtNomeCompleto";
            this.txtNomeCompleto.Size = new System.Drawing.Size(180, 20);
            this.txtNomeCompleto.TabIndex = 11;
            this.txtNomeCompleto.MaxLength = 80;
            // lblCnpjRg
            this.lblCnpjRg.AutoSize = true;
            this.lblCnpjRg.Location = new System.Drawing.Point(430, 98);
            this.lblCnpjRg.Name = "lblCnpjRg";
            this.lblCnpjRg.Text = "CPF / CNPJ";
            // txtCnpjRg
            this.txtCnpjRg.Location = new System.Drawing.Point(430, 114);
            this.txtCnpjRg.Name = "txtCnpjRg";
            this.txtCnpjRg.Size = new System.Drawing.Size(140, 20);
            this.txtCnpjRg.TabIndex = 12;
            this.txtCnpjRg.MaxLength = 18;
            // lblIeRg
            this.lblIeRg.AutoSize = true;
            this.lblIeRg.Location = new System.Drawing.Point(430, 140);
            this.lblIeRg.Name = "lblIeRg";
            this.lblIeRg.Text = "RG / Inscrição Estadual";
            // txtIeRg
            this.txtIeRg.Location = new System.Drawing.Point(430, 156);
            this.txtIeRg.Name = "txtIeRg";
            this.txtIeRg.Size = new System.Drawing.Size(140, 20);
            this.txtIeRg.TabIndex = 13;
            this.txtIeRg.MaxLength = 20;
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
            // lblDdd
            this.lblDdd.AutoSize = true;
            this.lblDdd.Location = new System.Drawing.Point(430, 350);
            this.lblDdd.Name = "lblDdd";
            this.lblDdd.Text = "DDD";
            // txtDdd
            this.txtDdd.Location = new System.Drawing.Point(430, 366);
            this.txtDdd.Name = "txtDdd";
            this.txtDdd.Size = new System.Drawing.Size(50, 20);
            this.txtDdd.TabIndex = 18;
            this.txtDdd.MaxLength = 3;
            // lblTelefone
            this.lblTelefone.AutoSize = true;
            this.lblTelefone.Location = new System.Drawing.Point(620, 14);
            this.lblTelefone.Name = "lblTelefone";
            this.lblTelefone.Text = "Telefone";
            // txtTelefone
            this.txtTelefone.Location = new System.Drawing.Point(620, 30);
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.Size = new System.Drawing.Size(120, 20);
            this.txtTelefone.TabIndex = 19;
            this.txtTelefone.MaxLength = 15;
            // lblDddCel
            this.lblDddCel.AutoSize = true;
            this.lblDddCel.Location = new System.Drawing.Point(620, 56);
            this.lblDddCel.Name = "lblDddCel";
            this.lblDddCel.Text = "DDD Celular";
            // txtDddCel
            this.txtDddCel.Location = new System.Drawing.Point(620, 72);
            this.txtDddCel.Name = "txtDddCel";
            this.txtDddCel.Size = new System.Drawing.Size(50, 20);
            this.txtDddCel.TabIndex = 20;
            this.txtDddCel.MaxLength = 3;
            // lblTelefoneCel
            this.lblTelefoneCel.AutoSize = true;
            this.lblTelefoneCel.Location = new System.Drawing.Point(620, 98);
            this.lblTelefoneCel.Name = "lblTelefoneCel";
            this.lblTelefoneCel.Text = "Celular";
            // txtTelefoneCel
            this.txtTelefoneCel.Location = new System.Drawing.Point(620, 114);
            this.txtTelefoneCel.Name = "txtTelefoneCel";
            this.txtTelefoneCel.Size = new System.Drawing.Size(120, 20);
            this.txtTelefoneCel.TabIndex = 21;
            this.txtTelefoneCel.MaxLength = 15;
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
            // lblTpComissao
            this.lblTpComissao.AutoSize = true;
            this.lblTpComissao.Location = new System.Drawing.Point(620, 182);
            this.lblTpComissao.Name = "lblTpComissao";
            this.lblTpComissao.Text = "Tipo de Comissão";
            // cboTpComissao
            this.cboTpComissao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTpComissao.Location = new System.Drawing.Point(620, 198);
            this.cboTpComissao.Name = "cboTpComissao";
            this.cboTpComissao.Size = new System.Drawing.Size(140, 21);
            this.cboTpComissao.TabIndex = 23;
            // lblPercentComissao
            this.lblPercentComissao.AutoSize = true;
            this.lblPercentComissao.Location = new System.Drawing.Point(620, 224);
            this.lblPercentComissao.Name = "lblPercentComissao";
            this.lblPercentComissao.Text = "Comissão (%)";
            // txtPercentComissao
            this.txtPercentComissao.Location = new System.Drawing.Point(620, 240);
            this.txtPercentComissao.Name = "txtPercentComissao";
            this.txtPercentComissao.Size = new System.Drawing.Size(80, 20);
            this.txtPercentComissao.TabIndex = 24;
            // lblFkIdComissao
            this.lblFkIdComissao.AutoSize = true;
            this.lblFkIdComissao.Location = new System.Drawing.Point(620, 266);
            this.lblFkIdComissao.Name = "lblFkIdComissao";
            this.lblFkIdComissao.Text = "Comissão por Faixa";
            // cboFkIdComissao
            this.cboFkIdComissao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFkIdComissao.Location = new System.Drawing.Point(620, 282);
            this.cboFkIdComissao.Name = "cboFkIdComissao";
            this.cboFkIdComissao.Size = new System.Drawing.Size(180, 21);
            this.cboFkIdComissao.TabIndex = 25;
            // chkGerente
            this.chkGerente.AutoSize = true;
            this.chkGerente.Location = new System.Drawing.Point(620, 324);
            this.chkGerente.Name = "chkGerente";
            this.chkGerente.TabIndex = 26;
            this.chkGerente.Text = "Gerente";
            this.chkGerente.UseVisualStyleBackColor = true;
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
            this.colCodVendedor,
            this.colNomeVendedor,
            this.colPercentComissao});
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
            this.colCodVendedor.DataPropertyName = "cod_vendedor";
            this.colCodVendedor.HeaderText = "Código";
            this.colCodVendedor.Name = "cod_vendedor";
            this.colCodVendedor.ReadOnly = true;
            this.colCodVendedor.Width = 60;
            this.colNomeVendedor.DataPropertyName = "nome_vendedor";
            this.colNomeVendedor.HeaderText = "Vendedor";
            this.colNomeVendedor.Name = "nome_vendedor";
            this.colNomeVendedor.ReadOnly = true;
            this.colNomeVendedor.Width = 200;
            this.colPercentComissao.DataPropertyName = "percent_comissao";
            this.colPercentComissao.HeaderText = "Comissão";
            this.colPercentComissao.Name = "percent_comissao";
            this.colPercentComissao.ReadOnly = true;
            this.colPercentComissao.Width = 70;
            // frmVendedor
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 542);
            this.Controls.Add(this.lblFiltro);
            this.Controls.Add(this.txtFiltro);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.lblNomeVendedor);
            this.Controls.Add(this.txtNomeVendedor);
            this.Controls.Add(this.lblNomeCompleto);
            this.Controls.Add(this.txtNomeCompleto);
            this.Controls.Add(this.lblCnpjRg);
            this.Controls.Add(this.txtCnpjRg);
            this.Controls.Add(this.lblIeRg);
            this.Controls.Add(this.txtIeRg);
            this.Controls.Add(this.lblEndereco);
            this.Controls.Add(this.txtEndereco);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.lblBairro);
            this.Controls.Add(this.txtBairro);
            this.Controls.Add(this.lblCep);
            this.Controls.Add(this.txtCep);
            this.Controls.Add(this.lblDdd);
            this.Controls.Add(this.txtDdd);
            this.Controls.Add(this.lblTelefone);
            this.Controls.Add(this.txtTelefone);
            this.Controls.Add(this.lblDddCel);
            this.Controls.Add(this.txtDddCel);
            this.Controls.Add(this.lblTelefoneCel);
            this.Controls.Add(this.txtTelefoneCel);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblTpComissao);
            this.Controls.Add(this.cboTpComissao);
            this.Controls.Add(this.lblPercentComissao);
            this.Controls.Add(this.txtPercentComissao);
            this.Controls.Add(this.lblFkIdComissao);
            this.Controls.Add(this.cboFkIdComissao);
            this.Controls.Add(this.chkGerente);
            this.Controls.Add(this.chkDesativado);
            this.Controls.Add(this.dtgLista);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.btnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmVendedor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Vendedores";
            this.Load += new System.EventHandler(this.frmVendedor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFiltro;
        private System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label lblNomeVendedor;
        private System.Windows.Forms.TextBox txtNomeVendedor;
        private System.Windows.Forms.Label lblNomeCompleto;
        private System.Windows.Forms.TextBox txtNomeCompleto;
        private System.Windows.Forms.Label lblCnpjRg;
        private System.Windows.Forms.TextBox txtCnpjRg;
        private System.Windows.Forms.Label lblIeRg;
        private System.Windows.Forms.TextBox txtIeRg;
        private System.Windows.Forms.Label lblEndereco;
        private System.Windows.Forms.TextBox txtEndereco;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.Label lblBairro;
        private System.Windows.Forms.TextBox txtBairro;
        private System.Windows.Forms.Label lblCep;
        private System.Windows.Forms.TextBox txtCep;
        private System.Windows.Forms.Label lblDdd;
        private System.Windows.Forms.TextBox txtDdd;
        private System.Windows.Forms.Label lblTelefone;
        private System.Windows.Forms.TextBox txtTelefone;
        private System.Windows.Forms.Label lblDddCel;
        private System.Windows.Forms.TextBox txtDddCel;
        private System.Windows.Forms.Label lblTelefoneCel;
        private System.Windows.Forms.TextBox txtTelefoneCel;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblTpComissao;
        private System.Windows.Forms.ComboBox cboTpComissao;
        private System.Windows.Forms.Label lblPercentComissao;
        private System.Windows.Forms.TextBox txtPercentComissao;
        private System.Windows.Forms.Label lblFkIdComissao;
        private System.Windows.Forms.ComboBox cboFkIdComissao;
        private System.Windows.Forms.CheckBox chkGerente;
        private System.Windows.Forms.CheckBox chkDesativado;
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodVendedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeVendedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPercentComissao;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnSair;
    }
}
