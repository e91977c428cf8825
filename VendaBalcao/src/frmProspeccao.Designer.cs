namespace VendaBalcao
{
    partial class frmProspeccao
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
            this.lblNomeProspeccao = new System.Windows.Forms.Label();
            this.txtNomeProspeccao = new System.Windows.Forms.TextBox();
            this.lblRazaoSocialProspeccao = new System.Windows.Forms.Label();
            this.txtRazaoSocialProspeccao = new System.Windows.Forms.TextBox();
            this.lblTipoProspeccao = new System.Windows.Forms.Label();
            this.cboTipoProspeccao = new System.Windows.Forms.ComboBox();
            this.lblCpfCnpjProspeccao = new System.Windows.Forms.Label();
            this.txtCpfCnpjProspeccao = new System.Windows.Forms.TextBox();
            this.lblRgIeProspeccao = new System.Windows.Forms.Label();
            this.txtRgIeProspeccao = new System.Windows.Forms.TextBox();
            this.lblContatoProspeccao = new System.Windows.Forms.Label();
            this.txtContatoProspeccao = new System.Windows.Forms.TextBox();
            this.lblEndereco = new System.Windows.Forms.Label();
            this.txtEndereco = new System.Windows.Forms.TextBox();
            this.lblNumero = new System.Windows.Forms.Label();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.lblBairro = new System.Windows.Forms.Label();
            this.txtBairro = new System.Windows.Forms.TextBox();
            this.lblCep = new System.Windows.Forms.Label();
            this.txtCep = new System.Windows.Forms.TextBox();
            this.lblFkCodCidade = new System.Windows.Forms.Label();
            this.txtFkCodCidade = new System.Windows.Forms.TextBox();
            this.lblUf = new System.Windows.Forms.Label();
            this.cboUf = new System.Windows.Forms.ComboBox();
            this.lblDdd1 = new System.Windows.Forms.Label();
            this.txtDdd1 = new System.Windows.Forms.TextBox();
            this.lblTelefone1 = new System.Windows.Forms.Label();
            this.txtTelefone1 = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblObservacao = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.chkAtivo = new System.Windows.Forms.CheckBox();
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.colCodProspeccao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomeProspeccao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTelefone1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.lblFiltro.Text = "Razão Social";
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
            // lblNomeProspeccao
            this.lblNomeProspeccao.AutoSize = true;
            this.lblNomeProspeccao.Location = new System.Drawing.Point(430, 14);
            this.lblNomeProspeccao.Name = "lblNomeProspeccao";
            this.lblNomeProspeccao.Text = "Nome";
            // txtNomeProspeccao
            this.txtNomeProspeccao.Location = new System.Drawing.Point(430, 30);
            this.txtNomeProspeccao.Name = "txtNomeProspeccao";
            this.txtNomeProspeccao.Size = new System.Drawing.Size(180, 20);
            this.txtNomeProspeccao.TabIndex = 10;
            this.txtNomeProspeccao.MaxLength = 60;
            // lblRazaoSocialProspeccao
            this.lblRazaoSocialProspeccao.AutoSize = true;
            this.lblRazaoSocialProspeccao.Location = new System.Drawing.Point(430, 56);
            this.lblRazaoSocialProspeccao.Name = "lblRazaoSocialProspeccao";
            this.lblRazaoSocialProspeccao.Text = "Razão Social";
            // txtRazaoSocialProspeccao
            this.txtRazaoSocialProspeccao.Location = new System.Drawing.Point(430, 72);
            this.txtRazaoSocialProspeccao.Name = "txtRazaoSocialProspeccao";
            this.txtRazaoSocialProspeccao.Size = new System.Drawing.Size(180, 20);
            this.txtRazaoSocialProspeccao.TabIndex = 11;
            this.txtRazaoSocialProspeccao.MaxLength = 60;
            // lblTipoProspeccao
            this.lblTipoProspeccao.AutoSize = true;
            this.lblTipoProspeccao.Location = new System.Drawing.Point(430, 98);
            this.lblTipoProspeccao.Name = "lblTipoProspeccao";
            this.lblTipoProspeccao.Text = "Pessoa";
            // cboTipoProspeccao
            this.cboTipoProspeccao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoProspeccao.Location = new System.Drawing.Point(430, 114);
            this.cboTipoProspeccao.Name = "cboTipoProspeccao";
            this.cboTipoProspeccao.Size = new System.Drawing.Size(120, 21);
            this.cboTipoProspeccao.TabIndex = 12;
            // lblCpfCnpjProspeccao
            this.lblCpfCnpjProspeccao.AutoSize = true;
            this.lblCpfCnpjProspeccao.Location = new System.Drawing.Point(430, 140);
            this.lblCpfCnpjProspeccao.Name = "lblCpfCnpjProspeccao";
            this.lblCpfCnpjProspeccao.Text = "CPF / CNPJ";
            // txtCpfCnpjProspeccao
            this.txtCpfCnpjProspeccao.Location = new System.Drawing.Point(430, 156);
            this.txtCpfCnpjProspeccao.Name = "txtCpfCnpjProspeccao";
            this.txtCpfCnpjProspeccao.Size = new System.Drawing.Size(140, 20);
            this.txtCpfCnpjProspeccao.TabIndex = 13;
            this.txtCpfCnpjProspeccao.MaxLength = 18;
            // lblRgIeProspeccao
            this.lblRgIeProspeccao.AutoSize = true;
            this.lblRgIeProspeccao.Location = new System.Drawing.Point(430, 182);
            this.lblRgIeProspeccao.Name = "lblRgIeProspeccao";
            this.lblRgIeProspeccao.Text = "RG / Inscrição Estadual";
            // txtRgIeProspeccao
            this.txtRgIeProspeccao.Location = new System.Drawing.Point(430, 198);
            this.txtRgIeProspeccao.Name = "txtRgIeProspeccao";
            this.txtRgIeProspeccao.Size = new System.Drawing.Size(140, 20);
            this.txtRgIeProspeccao.TabIndex = 14;
            this.txtRgIeProspeccao.MaxLength = 20;
            // lblContatoProspeccao
            this.lblContatoProspeccao.AutoSize = true;
            this.lblContatoProspeccao.Location = new System.Drawing.Point(430, 224);
            this.lblContatoProspeccao.Name = "lblContatoProspeccao";
            this.lblContatoProspeccao.Text = "Contato";
            // txtContatoProspeccao
            this.txtContatoProspeccao.Location = new System.Drawing.Point(430, 240);
            this.txtContatoProspeccao.Name = "txtContatoProspeccao";
            this.txtContatoProspeccao.Size = new System.Drawing.Size(180, 20);
            this.txtContatoProspeccao.TabIndex = 15;
            this.txtContatoProspeccao.MaxLength = 40;
            // lblEndereco
            this.lblEndereco.AutoSize = true;
            this.lblEndereco.Location = new System.Drawing.Point(430, 266);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Text = "Endereço";
            // txtEndereco
            this.txtEndereco.Location = new System.Drawing.Point(430, 282);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(180, 20);
            this.txtEndereco.TabIndex = 16;
            this.txtEndereco.MaxLength = 60;
            // lblNumero
            this.lblNumero.AutoSize = true;
            this.lblNumero.Location = new System.Drawing.Point(430, 308);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Text = "Número";
            // txtNumero
            this.txtNumero.Location = new System.Drawing.Point(430, 324);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(80, 20);
            this.txtNumero.TabIndex = 17;
            this.txtNumero.MaxLength = 10;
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
            // lblFkCodCidade
            this.lblFkCodCidade.AutoSize = true;
            this.lblFkCodCidade.Location = new System.Drawing.Point(620, 56);
            this.lblFkCodCidade.Name = "lblFkCodCidade";
            this.lblFkCodCidade.Text = "Código da Cidade";
            // txtFkCodCidade
            this.txtFkCodCidade.Location = new System.Drawing.Point(620, 72);
            this.txtFkCodCidade.Name = "txtFkCodCidade";
            this.txtFkCodCidade.Size = new System.Drawing.Size(90, 20);
            this.txtFkCodCidade.TabIndex = 20;
            this.txtFkCodCidade.MaxLength = 10;
            // lblUf
            this.lblUf.AutoSize = true;
            this.lblUf.Location = new System.Drawing.Point(620, 98);
            this.lblUf.Name = "lblUf";
            this.lblUf.Text = "UF";
            // cboUf
            this.cboUf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUf.Location = new System.Drawing.Point(620, 114);
            this.cboUf.Name = "cboUf";
            this.cboUf.Size = new System.Drawing.Size(70, 21);
            this.cboUf.TabIndex = 21;
            // lblDdd1
            this.lblDdd1.AutoSize = true;
            this.lblDdd1.Location = new System.Drawing.Point(620, 140);
            this.lblDdd1.Name = "lblDdd1";
            this.lblDdd1.Text = "DDD";
            // txtDdd1
            this.txtDdd1.Location = new System.Drawing.Point(620, 156);
            this.txtDdd1.Name = "txtDdd1";
            this.txtDdd1.Size = new System.Drawing.Size(50, 20);
            this.txtDdd1.TabIndex = 22;
            this.txtDdd1.MaxLength = 3;
            // lblTelefone1
            this.lblTelefone1.AutoSize = true;
            this.lblTelefone1.Location = new System.Drawing.Point(620, 182);
            this.lblTelefone1.Name = "lblTelefone1";
            this.lblTelefone1.Text = "Telefone";
            // txtTelefone1
            this.txtTelefone1.Location = new System.Drawing.Point(620, 198);
            this.txtTelefone1.Name = "txtTelefone1";
            this.txtTelefone1.Size = new System.Drawing.Size(120, 20);
            this.txtTelefone1.TabIndex = 23;
            this.txtTelefone1.MaxLength = 15;
            // lblEmail
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(620, 224);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Text = "E-mail";
            // txtEmail
            this.txtEmail.Location = new System.Drawing.Point(620, 240);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(180, 20);
            this.txtEmail.TabIndex = 24;
            this.txtEmail.MaxLength = 80;
            // lblObservacao
            this.lblObservacao.AutoSize = true;
            this.lblObservacao.Location = new System.Drawing.Point(620, 266);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Text = "Observação";
            // txtObservacao
            this.txtObservacao.Location = new System.Drawing.Point(620, 282);
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(180, 20);
            this.txtObservacao.TabIndex = 25;
            this.txtObservacao.MaxLength = 500;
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
            this.colCodProspeccao,
            this.colNomeProspeccao,
            this.colTelefone1});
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
            this.colCodProspeccao.DataPropertyName = "CodProspeccao";
            this.colCodProspeccao.HeaderText = "Código";
            this.colCodProspeccao.Name = "CodProspeccao";
            this.colCodProspeccao.ReadOnly = true;
            this.colCodProspeccao.Width = 60;
            this.colNomeProspeccao.DataPropertyName = "NomeProspeccao";
            this.colNomeProspeccao.HeaderText = "Nome";
            this.colNomeProspeccao.Name = "NomeProspeccao";
            this.colNomeProspeccao.ReadOnly = true;
            this.colNomeProspeccao.Width = 200;
            this.colTelefone1.DataPropertyName = "Telefone1";
            this.colTelefone1.HeaderText = "Telefone";
            this.colTelefone1.Name = "Telefone1";
            this.colTelefone1.ReadOnly = true;
            this.colTelefone1.Width = 90;
            // frmProspeccao
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 542);
            this.Controls.Add(this.lblFiltro);
            this.Controls.Add(this.txtFiltro);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.lblNomeProspeccao);
            this.Controls.Add(this.txtNomeProspeccao);
            this.Controls.Add(this.lblRazaoSocialProspeccao);
            this.Controls.Add(this.txtRazaoSocialProspeccao);
            this.Controls.Add(this.lblTipoProspeccao);
            this.Controls.Add(this.cboTipoProspeccao);
            this.Controls.Add(this.lblCpfCnpjProspeccao);
            this.Controls.Add(this.txtCpfCnpjProspeccao);
            this.Controls.Add(this.lblRgIeProspeccao);
            this.Controls.Add(this.txtRgIeProspeccao);
            this.Controls.Add(this.lblContatoProspeccao);
            this.Controls.Add(this.txtContatoProspeccao);
            this.Controls.Add(this.lblEndereco);
            this.Controls.Add(this.txtEndereco);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.lblBairro);
            this.Controls.Add(this.txtBairro);
            this.Controls.Add(this.lblCep);
            this.Controls.Add(this.txtCep);
            this.Controls.Add(this.lblFkCodCidade);
            this.Controls.Add(this.txtFkCodCidade);
            this.Controls.Add(this.lblUf);
            this.Controls.Add(this.cboUf);
            this.Controls.Add(this.lblDdd1);
            this.Controls.Add(this.txtDdd1);
            this.Controls.Add(this.lblTelefone1);
            this.Controls.Add(this.txtTelefone1);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblObservacao);
            this.Controls.Add(this.txtObservacao);
            this.Controls.Add(this.chkAtivo);
            this.Controls.Add(this.dtgLista);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.btnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmProspeccao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Prospecção";
            this.Load += new System.EventHandler(this.frmProspeccao_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFiltro;
        private System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label lblNomeProspeccao;
        private System.Windows.Forms.TextBox txtNomeProspeccao;
        private System.Windows.Forms.Label lblRazaoSocialProspeccao;
        private System.Windows.Forms.TextBox txtRazaoSocialProspeccao;
        private System.Windows.Forms.Label lblTipoProspeccao;
        private System.Windows.Forms.ComboBox cboTipoProspeccao;
        private System.Windows.Forms.Label lblCpfCnpjProspeccao;
        private System.Windows.Forms.TextBox txtCpfCnpjProspeccao;
        private System.Windows.Forms.Label lblRgIeProspeccao;
        private System.Windows.Forms.TextBox txtRgIeProspeccao;
        private System.Windows.Forms.Label lblContatoProspeccao;
        private System.Windows.Forms.TextBox txtContatoProspeccao;
        private System.Windows.Forms.Label lblEndereco;
        private System.Windows.Forms.TextBox txtEndereco;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.Label lblBairro;
        private System.Windows.Forms.TextBox txtBairro;
        private System.Windows.Forms.Label lblCep;
        private System.Windows.Forms.TextBox txtCep;
        private System.Windows.Forms.Label lblFkCodCidade;
        private System.Windows.Forms.TextBox txtFkCodCidade;
        private System.Windows.Forms.Label lblUf;
        private System.Windows.Forms.ComboBox cboUf;
        private System.Windows.Forms.Label lblDdd1;
        private System.Windows.Forms.TextBox txtDdd1;
        private System.Windows.Forms.Label lblTelefone1;
        private System.Windows.Forms.TextBox txtTelefone1;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblObservacao;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.CheckBox chkAtivo;
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodProspeccao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeProspeccao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTelefone1;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnSair;
    }
}
