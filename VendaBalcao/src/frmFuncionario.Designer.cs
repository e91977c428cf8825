namespace VendaBalcao
{
    partial class frmFuncionario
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
            this.lblNomeFunc = new System.Windows.Forms.Label();
            this.txtNomeFunc = new System.Windows.Forms.TextBox();
            this.lblCpfCnpjFunc = new System.Windows.Forms.Label();
            this.txtCpfCnpjFunc = new System.Windows.Forms.TextBox();
            this.lblRgFunc = new System.Windows.Forms.Label();
            this.txtRgFunc = new System.Windows.Forms.TextBox();
            this.lblOrgaoEmissor = new System.Windows.Forms.Label();
            this.txtOrgaoEmissor = new System.Windows.Forms.TextBox();
            this.lblProfissao = new System.Windows.Forms.Label();
            this.txtProfissao = new System.Windows.Forms.TextBox();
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
            this.lblDddTelefone = new System.Windows.Forms.Label();
            this.txtDddTelefone = new System.Windows.Forms.TextBox();
            this.lblTelefone = new System.Windows.Forms.Label();
            this.txtTelefone = new System.Windows.Forms.TextBox();
            this.lblDddCelular = new System.Windows.Forms.Label();
            this.txtDddCelular = new System.Windows.Forms.TextBox();
            this.lblCelular = new System.Windows.Forms.Label();
            this.txtCelular = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.chkAtivo = new System.Windows.Forms.CheckBox();
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.colCodFunc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomeFunc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCpfCnpjFunc = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            // lblNomeFunc
            this.lblNomeFunc.AutoSize = true;
            this.lblNomeFunc.Location = new System.Drawing.Point(430, 14);
            this.lblNomeFunc.Name = "lblNomeFunc";
            this.lblNomeFunc.Text = "Nome";
            // txtNomeFunc
            this.txtNomeFunc.Location = new System.Drawing.Point(430, 30);
            this.txtNomeFunc.Name = "txtNomeFunc";
            this.txtNomeFunc.Size = new System.Drawing.Size(180, 20);
            this.txtNomeFunc.TabIndex = 10;
            this.txtNomeFunc.MaxLength = 60;
            // lblCpfCnpjFunc
            this.lblCpfCnpjFunc.AutoSize = true;
            this.lblCpfCnpjFunc.Location = new System.Drawing.Point(430, 56);
            this.lblCpfCnpjFunc.Name = "lblCpfCnpjFunc";
            this.lblCpfCnpjFunc.Text = "CPF";
            // txtCpfCnpjFunc
            this.txtCpfCnpjFunc.Location = new System.Drawing.Point(430, 72);
            this.txtCpfCnpjFunc.Name = "txtCpfCnpjFunc";
            this.txtCpfCnpjFunc.Size = new System.Drawing.Size(140, 20);
            this.txtCpfCnpjFunc.TabIndex = 11;
            this.txtCpfCnpjFunc.MaxLength = 18;
            // lblRgFunc
            this.lblRgFunc.AutoSize = true;
            this.lblRgFunc.Location = new System.Drawing.Point(430, 98);
            this.lblRgFunc.Name = "lblRgFunc";
            this.lblRgFunc.Text = "RG";
            // txtRgFunc
            this.txtRgFunc.Location = new System.Drawing.Point(430, 114);
            this.txtRgFunc.Name = "txtRgFunc";
            this.txtRgFunc.Size = new System.Drawing.Size(140, 20);
            this.txtRgFunc.TabIndex = 12;
            this.txtRgFunc.MaxLength = 20;
            // lblOrgaoEmissor
            this.lblOrgaoEmissor.AutoSize = true;
            this.lblOrgaoEmissor.Location = new System.Drawing.Point(430, 140);
            this.lblOrgaoEmissor.Name = "lblOrgaoEmissor";
            this.lblOrgaoEmissor.Text = "Órgão Emissor";
            // txtOrgaoEmissor
            this.txtOrgaoEmissor.Location = new System.Drawing.Point(430, 156);
            this.txtOrgaoEmissor.Name = "txtOrgaoEmissor";
            this.txtOrgaoEmissor.Size = new System.Drawing.Size(80, 20);
            this.txtOrgaoEmissor.TabIndex = 13;
            this.txtOrgaoEmissor.MaxLength = 10;
            // lblProfissao
            this.lblProfissao.AutoSize = true;
            this.lblProfissao.Location = new System.Drawing.Point(430, 182);
            this.lblProfissao.Name = "lblProfissao";
            this.lblProfissao.Text = "Profissão";
            // txtProfissao
            this.txtProfissao.Location = new System.Drawing.Point(430, 198);
            this.txtProfissao.Name = "txtProfissao";
            this.txtProfissao.Size = new System.Drawing.Size(180, 20);
            this.txtProfissao.TabIndex = 14;
            this.txtProfissao.MaxLength = 40;
            // lblEndereco
            this.lblEndereco.AutoSize = true;
            this.lblEndereco.Location = new System.Drawing.Point(430, 224);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Text = "Endereço";
            // txtEndereco
            this.txtEndereco.Location = new System.Drawing.Point(430, 240);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(180, 20);
            this.txtEndereco.TabIndex = 15;
            this.txtEndereco.MaxLength = 60;
            // lblNumero
            this.lblNumero.AutoSize = true;
            this.lblNumero.Location = new System.Drawing.Point(430, 266);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Text = "Número";
            // txtNumero
            this.txtNumero.Location = new System.Drawing.Point(430, 282);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(80, 20);
            this.txtNumero.TabIndex = 16;
            this.txtNumero.MaxLength = 10;
            // lblComplemento
            this.lblComplemento.AutoSize = true;
            this.lblComplemento.Location = new System.Drawing.Point(430, 308);
            this.lblComplemento.Name = "lblComplemento";
            this.lblComplemento.Text = "Complemento";
            // txtComplemento
            this.txtComplemento.Location = new System.Drawing.Point(430, 324);
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.Size = new System.Drawing.Size(180, 20);
            this.txtComplemento.TabIndex = 17;
            this.txtComplemento.MaxLength = 40;
            // lblBairro
            this.lblBairro.AutoSize = true;
            this.lblBairro.Location = new System.Drawing.Point(430, 350);
            this.lblBairro.Name = "lblBairro";
            this.lblBairro.Text = "Bairro";
            // txtBairro
            this.txtBairro.Location = new System.Drawing.Point(430, 366);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Size = new System.Drawing.Size(180, 20);
            this.txtBairro.TabIndex = 18;
            this.txtBairro.MaxLength = 40;
            // lblCep
            this.lblCep.AutoSize = true;
            this.lblCep.Location = new System.Drawing.Point(620, 14);
            this.lblCep.Name = "lblCep";
            this.lblCep.Text = "CEP";
            // txtCep
            this.txtCep.Location = new System.Drawing.Point(620, 30);
            this.txtCep.Name = "txtCep";
            this.txtCep.Size = new System.Drawing.Size(90, 20);
            this.txtCep.TabIndex = 19;
            this.txtCep.MaxLength = 9;
            // lblFkCodCida
            this.lblFkCodCida.AutoSize = true;
            this.lblFkCodCida.Location = new System.Drawing.Point(620, 56);
            this.lblFkCodCida.Name = "lblFkCodCida";
            this.lblFkCodCida.Text = "Código da Cidade";
            // txtFkCodCida
            this.txtFkCodCida.Location = new System.Drawing.Point(620, 72);
            this.txtFkCodCida.Name = "txtFkCodCida";
            this.txtFkCodCida.Size = new System.Drawing.Size(90, 20);
            this.txtFkCodCida.TabIndex = 20;
            this.txtFkCodCida.MaxLength = 10;
            // lblDddTelefone
            this.lblDddTelefone.AutoSize = true;
            this.lblDddTelefone.Location = new System.Drawing.Point(620, 98);
            this.lblDddTelefone.Name = "lblDddTelefone";
            this.lblDddTelefone.Text = "DDD";
            // txtDddTelefone
            this.txtDddTelefone.Location = new System.Drawing.Point(620, 114);
            this.txtDddTelefone.Name = "txtDddTelefone";
            this.txtDddTelefone.Size = new System.Drawing.Size(50, 20);
            this.txtDddTelefone.TabIndex = 21;
            this.txtDddTelefone.MaxLength = 3;
            // lblTelefone
            this.lblTelefone.AutoSize = true;
            this.lblTelefone.Location = new System.Drawing.Point(620, 140);
            this.lblTelefone.Name = "lblTelefone";
            this.lblTelefone.Text = "Telefone";
            // txtTelefone
            this.txtTelefone.Location = new System.Drawing.Point(620, 156);
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.Size = new System.Drawing.Size(120, 20);
            this.txtTelefone.TabIndex = 22;
            this.txtTelefone.MaxLength = 15;
            // lblDddCelular
            this.lblDddCelular.AutoSize = true;
            this.lblDddCelular.Location = new System.Drawing.Point(620, 182);
            this.lblDddCelular.Name = "lblDddCelular";
            this.lblDddCelular.Text = "DDD/Celular:";
            // txtDddCelular
            this.txtDddCelular.Location = new System.Drawing.Point(620, 198);
            this.txtDddCelular.Name = "txtDddCelular";
            this.txtDddCelular.Size = new System.Drawing.Size(50, 20);
            this.txtDddCelular.TabIndex = 23;
            this.txtDddCelular.MaxLength = 3;
            // lblCelular
            this.lblCelular.AutoSize = true;
            this.lblCelular.Location = new System.Drawing.Point(620, 224);
            this.lblCelular.Name = "lblCelular";
            this.lblCelular.Text = "Celular";
            // txtCelular
            this.txtCelular.Location = new System.Drawing.Point(620, 240);
            this.txtCelular.Name = "txtCelular";
            this.txtCelular.Size = new System.Drawing.Size(120, 20);
            this.txtCelular.TabIndex = 24;
            this.txtCelular.MaxLength = 15;
            // lblEmail
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(620, 266);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Text = "E-mail";
            // txtEmail
            this.txtEmail.Location = new System.Drawing.Point(620, 282);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(180, 20);
            this.txtEmail.TabIndex = 25;
            this.txtEmail.MaxLength = 80;
            // chkAtivo
            this.chkAtivo.AutoSize = true;
            this.chkAtivo.Location = new System.Drawing.Point(620, 324);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.TabIndex = 26;
            this.chkAtivo.Text = "Ativo";
            this.chkAtivo.UseVisualStyleBackColor = true;
            // dtgLista
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodFunc,
            this.colNomeFunc,
            this.colCpfCnpjFunc});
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
            this.colCodFunc.DataPropertyName = "cod_func";
            this.colCodFunc.HeaderText = "Código";
            this.colCodFunc.Name = "cod_func";
            this.colCodFunc.ReadOnly = true;
            this.colCodFunc.Width = 60;
            this.colNomeFunc.DataPropertyName = "nome_func";
            this.colNomeFunc.HeaderText = "Funcionário";
            this.colNomeFunc.Name = "nome_func";
            this.colNomeFunc.ReadOnly = true;
            this.colNomeFunc.Width = 200;
            this.colCpfCnpjFunc.DataPropertyName = "cpf_cnpj_func";
            this.colCpfCnpjFunc.HeaderText = "CPF";
            this.colCpfCnpjFunc.Name = "cpf_cnpj_func";
            this.colCpfCnpjFunc.ReadOnly = true;
            this.colCpfCnpjFunc.Width = 110;
            // frmFuncionario
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 542);
            this.Controls.Add(this.lblFiltro);
            this.Controls.Add(this.txtFiltro);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.lblNomeFunc);
            this.Controls.Add(this.txtNomeFunc);
            this.Controls.Add(this.lblCpfCnpjFunc);
            this.Controls.Add(this.txtCpfCnpjFunc);
            this.Controls.Add(this.lblRgFunc);
            this.Controls.Add(this.txtRgFunc);
            this.Controls.Add(this.lblOrgaoEmissor);
            this.Controls.Add(this.txtOrgaoEmissor);
            this.Controls.Add(this.lblProfissao);
            this.Controls.Add(this.txtProfissao);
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
            this.Controls.Add(this.lblDddTelefone);
            this.Controls.Add(this.txtDddTelefone);
            this.Controls.Add(this.lblTelefone);
            this.Controls.Add(this.txtTelefone);
            this.Controls.Add(this.lblDddCelular);
            this.Controls.Add(this.txtDddCelular);
            this.Controls.Add(this.lblCelular);
            this.Controls.Add(this.txtCelular);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.chkAtivo);
            this.Controls.Add(this.dtgLista);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.btnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmFuncionario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Funcionários";
            this.Load += new System.EventHandler(this.frmFuncionario_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFiltro;
        private System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label lblNomeFunc;
        private System.Windows.Forms.TextBox txtNomeFunc;
        private System.Windows.Forms.Label lblCpfCnpjFunc;
        private System.Windows.Forms.TextBox txtCpfCnpjFunc;
        private System.Windows.Forms.Label lblRgFunc;
        private System.Windows.Forms.TextBox txtRgFunc;
        private System.Windows.Forms.Label lblOrgaoEmissor;
        private System.Windows.Forms.TextBox txtOrgaoEmissor;
        private System.Windows.Forms.Label lblProfissao;
        private System.Windows.Forms.TextBox txtProfissao;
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
        private System.Windows.Forms.Label lblDddTelefone;
        private System.Windows.Forms.TextBox txtDddTelefone;
        private System.Windows.Forms.Label lblTelefone;
        private System.Windows.Forms.TextBox txtTelefone;
        private System.Windows.Forms.Label lblDddCelular;
        private System.Windows.Forms.TextBox txtDddCelular;
        private System.Windows.Forms.Label lblCelular;
        private System.Windows.Forms.TextBox txtCelular;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.CheckBox chkAtivo;
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodFunc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeFunc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCpfCnpjFunc;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnSair;
    }
}
