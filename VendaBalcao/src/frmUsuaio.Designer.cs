namespace VendaBalcao
{
    partial class frmUsuaio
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
            this.lblLoginUser = new System.Windows.Forms.Label();
            this.txtLoginUser = new System.Windows.Forms.TextBox();
            this.lblNomeUser = new System.Windows.Forms.Label();
            this.txtNomeUser = new System.Windows.Forms.TextBox();
            this.lblPasswordUser = new System.Windows.Forms.Label();
            this.txtPasswordUser = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.chkCriacaoPedido = new System.Windows.Forms.CheckBox();
            this.chkCriacaoCotacao = new System.Windows.Forms.CheckBox();
            this.chkCriacaoItemVenda = new System.Windows.Forms.CheckBox();
            this.chkMaster = new System.Windows.Forms.CheckBox();
            this.chkAtivo = new System.Windows.Forms.CheckBox();
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.colLoginUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomeUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.lblFiltro.Text = "Login";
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
            // lblLoginUser
            this.lblLoginUser.AutoSize = true;
            this.lblLoginUser.Location = new System.Drawing.Point(430, 14);
            this.lblLoginUser.Name = "lblLoginUser";
            this.lblLoginUser.Text = "Login";
            // txtLoginUser
            this.txtLoginUser.Location = new System.Drawing.Point(430, 30);
            this.txtLoginUser.Name = "txtLoginUser";
            this.txtLoginUser.Size = new System.Drawing.Size(160, 20);
            this.txtLoginUser.TabIndex = 10;
            this.txtLoginUser.MaxLength = 20;
            // lblNomeUser
            this.lblNomeUser.AutoSize = true;
            this.lblNomeUser.Location = new System.Drawing.Point(430, 56);
            this.lblNomeUser.Name = "lblNomeUser";
            this.lblNomeUser.Text = "Nome";
            // txtNomeUser
            this.txtNomeUser.Location = new System.Drawing.Point(430, 72);
            this.txtNomeUser.Name = "txtNomeUser";
            this.txtNomeUser.Size = new System.Drawing.Size(370, 20);
            this.txtNomeUser.TabIndex = 11;
            this.txtNomeUser.MaxLength = 60;
            // lblPasswordUser
            this.lblPasswordUser.AutoSize = true;
            this.lblPasswordUser.Location = new System.Drawing.Point(430, 98);
            this.lblPasswordUser.Name = "lblPasswordUser";
            this.lblPasswordUser.Text = "Senha";
            // txtPasswordUser
            this.txtPasswordUser.Location = new System.Drawing.Point(430, 114);
            this.txtPasswordUser.Name = "txtPasswordUser";
            this.txtPasswordUser.Size = new System.Drawing.Size(160, 20);
            this.txtPasswordUser.TabIndex = 12;
            this.txtPasswordUser.MaxLength = 20;
            this.txtPasswordUser.PasswordChar = '*';
            // lblEmail
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(430, 140);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Text = "E-mail";
            // txtEmail
            this.txtEmail.Location = new System.Drawing.Point(430, 156);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(370, 20);
            this.txtEmail.TabIndex = 13;
            this.txtEmail.MaxLength = 80;
            // chkCriacaoPedido
            this.chkCriacaoPedido.AutoSize = true;
            this.chkCriacaoPedido.Location = new System.Drawing.Point(430, 198);
            this.chkCriacaoPedido.Name = "chkCriacaoPedido";
            this.chkCriacaoPedido.TabIndex = 14;
            this.chkCriacaoPedido.Text = "Pode criar pedidos";
            this.chkCriacaoPedido.UseVisualStyleBackColor = true;
            // chkCriacaoCotacao
            this.chkCriacaoCotacao.AutoSize = true;
            this.chkCriacaoCotacao.Location = new System.Drawing.Point(430, 240);
            this.chkCriacaoCotacao.Name = "chkCriacaoCotacao";
            this.chkCriacaoCotacao.TabIndex = 15;
            this.chkCriacaoCotacao.Text = "Pode criar cotações";
            this.chkCriacaoCotacao.UseVisualStyleBackColor = true;
            // chkCriacaoItemVenda
            this.chkCriacaoItemVenda.AutoSize = true;
            this.chkCriacaoItemVenda.Location = new System.Drawing.Point(430, 282);
            this.chkCriacaoItemVenda.Name = "chkCriacaoItemVenda";
            this.chkCriacaoItemVenda.TabIndex = 16;
            this.chkCriacaoItemVenda.Text = "Pode incluir itens de venda";
            this.chkCriacaoItemVenda.UseVisualStyleBackColor = true;
            // chkMaster
            this.chkMaster.AutoSize = true;
            this.chkMaster.Location = new System.Drawing.Point(430, 324);
            this.chkMaster.Name = "chkMaster";
            this.chkMaster.TabIndex = 17;
            this.chkMaster.Text = "Usuário master";
            this.chkMaster.UseVisualStyleBackColor = true;
            // chkAtivo
            this.chkAtivo.AutoSize = true;
            this.chkAtivo.Location = new System.Drawing.Point(430, 366);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.TabIndex = 18;
            this.chkAtivo.Text = "Ativo";
            this.chkAtivo.UseVisualStyleBackColor = true;
            // dtgLista
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLoginUser,
            this.colNomeUser,
            this.colAtivo});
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
            this.colLoginUser.DataPropertyName = "login_user";
            this.colLoginUser.HeaderText = "Login";
            this.colLoginUser.Name = "login_user";
            this.colLoginUser.ReadOnly = true;
            this.colLoginUser.Width = 100;
            this.colNomeUser.DataPropertyName = "nome_user";
            this.colNomeUser.HeaderText = "Nome";
            this.colNomeUser.Name = "nome_user";
            this.colNomeUser.ReadOnly = true;
            this.colNomeUser.Width = 190;
            this.colAtivo.DataPropertyName = "ativo";
            this.colAtivo.HeaderText = "Ativo";
            this.colAtivo.Name = "ativo";
            this.colAtivo.ReadOnly = true;
            this.colAtivo.Width = 40;
            // frmUsuaio
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 542);
            this.Controls.Add(this.lblFiltro);
            this.Controls.Add(this.txtFiltro);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.lblLoginUser);
            this.Controls.Add(this.txtLoginUser);
            this.Controls.Add(this.lblNomeUser);
            this.Controls.Add(this.txtNomeUser);
            this.Controls.Add(this.lblPasswordUser);
            this.Controls.Add(this.txtPasswordUser);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.chkCriacaoPedido);
            this.Controls.Add(this.chkCriacaoCotacao);
            this.Controls.Add(this.chkCriacaoItemVenda);
            this.Controls.Add(this.chkMaster);
            this.Controls.Add(this.chkAtivo);
            this.Controls.Add(this.dtgLista);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.btnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmUsuaio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Usuários";
            this.Load += new System.EventHandler(this.frmUsuaio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFiltro;
        private System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label lblLoginUser;
        private System.Windows.Forms.TextBox txtLoginUser;
        private System.Windows.Forms.Label lblNomeUser;
        private System.Windows.Forms.TextBox txtNomeUser;
        private System.Windows.Forms.Label lblPasswordUser;
        private System.Windows.Forms.TextBox txtPasswordUser;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.CheckBox chkCriacaoPedido;
        private System.Windows.Forms.CheckBox chkCriacaoCotacao;
        private System.Windows.Forms.CheckBox chkCriacaoItemVenda;
        private System.Windows.Forms.CheckBox chkMaster;
        private System.Windows.Forms.CheckBox chkAtivo;
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoginUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtivo;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnSair;
    }
}
