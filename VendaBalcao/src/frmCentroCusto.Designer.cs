namespace VendaBalcao
{
    partial class frmCentroCusto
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
            this.lblCodCc = new System.Windows.Forms.Label();
            this.txtCodCc = new System.Windows.Forms.TextBox();
            this.lblNomeCc = new System.Windows.Forms.Label();
            this.txtNomeCc = new System.Windows.Forms.TextBox();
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
            this.lblContato = new System.Windows.Forms.Label();
            this.txtContato = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblObservacao = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.chkAtivo = new System.Windows.Forms.CheckBox();
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.colCodCc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomeCc = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            // lblCodCc
            this.lblCodCc.AutoSize = true;
            this.lblCodCc.Location = new System.Drawing.Point(430, 14);
            this.lblCodCc.Name = "lblCodCc";
            this.lblCodCc.Text = "Código";
            // txtCodCc
            this.txtCodCc.Location = new System.Drawing.Point(430, 30);
            this.txtCodCc.Name = "txtCodCc";
            this.txtCodCc.Size = new System.Drawing.Size(100, 20);
            this.txtCodCc.TabIndex = 10;
            this.txtCodCc.MaxLength = 10;
            // lblNomeCc
            this.lblNomeCc.AutoSize = true;
            this.lblNomeCc.Location = new System.Drawing.Point(430, 56);
            this.lblNomeCc.Name = "lblNomeCc";
            this.lblNomeCc.Text = "Nome do Centro de Custo";
            // txtNomeCc
            this.txtNomeCc.Location = new System.Drawing.Point(430, 72);
            this.txtNomeCc.Name = "txtNomeCc";
            this.txtNomeCc.Size = new System.Drawing.Size(180, 20);
            this.txtNomeCc.TabIndex = 11;
            this.txtNomeCc.MaxLength = 60;
            // lblEndereco
            this.lblEndereco.AutoSize = true;
            this.lblEndereco.Location = new System.Drawing.Point(430, 98);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Text = "Endereço";
            // txtEndereco
            this.txtEndereco.Location = new System.Drawing.Point(430, 114);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(180, 20);
            this.txtEndereco.TabIndex = 12;
            this.txtEndereco.MaxLength = 60;
            // lblNumero
            this.lblNumero.AutoSize = true;
            this.lblNumero.Location = new System.Drawing.Point(430, 140);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Text = "Número";
            // txtNumero
            this.txtNumero.Location = new System.Drawing.Point(430, 156);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(80, 20);
            this.txtNumero.TabIndex = 13;
            this.txtNumero.MaxLength = 10;
            // lblBairro
            this.lblBairro.AutoSize = true;
            this.lblBairro.Location = new System.Drawing.Point(430, 182);
            this.lblBairro.Name = "lblBairro";
            this.lblBairro.Text = "Bairro";
            // txtBairro
            this.txtBairro.Location = new System.Drawing.Point(430, 198);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Size = new System.Drawing.Size(180, 20);
            this.txtBairro.TabIndex = 14;
            this.txtBairro.MaxLength = 40;
            // lblCep
            this.lblCep.AutoSize = true;
            this.lblCep.Location = new System.Drawing.Point(430, 224);
            this.lblCep.Name = "lblCep";
            this.lblCep.Text = "CEP";
            // txtCep
            this.txtCep.Location = new System.Drawing.Point(430, 240);
            this.txtCep.Name = "txtCep";
            this.txtCep.Size = new System.Drawing.Size(90, 20);
            this.txtCep.TabIndex = 15;
            this.txtCep.MaxLength = 9;
            // lblDdd
            this.lblDdd.AutoSize = true;
            this.lblDdd.Location = new System.Drawing.Point(620, 14);
            this.lblDdd.Name = "lblDdd";
            this.lblDdd.Text = "DDD";
            // txtDdd
            this.txtDdd.Location = new System.Drawing.Point(620, 30);
            this.txtDdd.Name = "txtDdd";
            this.txtDdd.Size = new System.Drawing.Size(50, 20);
            this.txtDdd.TabIndex = 16;
            this.txtDdd.MaxLength = 3;
            // lblTelefone
            this.lblTelefone.AutoSize = true;
            this.lblTelefone.Location = new System.Drawing.Point(620, 56);
            this.lblTelefone.Name = "lblTelefone";
            this.lblTelefone.Text = "Telefone";
            // txtTelefone
            this.txtTelefone.Location = new System.Drawing.Point(620, 72);
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.Size = new System.Drawing.Size(120, 20);
            this.txtTelefone.TabIndex = 17;
            this.txtTelefone.MaxLength = 15;
            // lblContato
            this.lblContato.AutoSize = true;
            this.lblContato.Location = new System.Drawing.Point(620, 98);
            this.lblContato.Name = "lblContato";
            this.lblContato.Text = "Contato";
            // txtContato
            this.txtContato.Location = new System.Drawing.Point(620, 114);
            this.txtContato.Name = "txtContato";
            this.txtContato.Size = new System.Drawing.Size(180, 20);
            this.txtContato.TabIndex = 18;
            this.txtContato.MaxLength = 40;
            // lblEmail
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(620, 140);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Text = "E-mail";
            // txtEmail
            this.txtEmail.Location = new System.Drawing.Point(620, 156);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(180, 20);
            this.txtEmail.TabIndex = 19;
            this.txtEmail.MaxLength = 80;
            // lblObservacao
            this.lblObservacao.AutoSize = true;
            this.lblObservacao.Location = new System.Drawing.Point(620, 182);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Text = "Observação";
            // txtObservacao
            this.txtObservacao.Location = new System.Drawing.Point(620, 198);
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(180, 20);
            this.txtObservacao.TabIndex = 20;
            this.txtObservacao.MaxLength = 200;
            // chkAtivo
            this.chkAtivo.AutoSize = true;
            this.chkAtivo.Location = new System.Drawing.Point(620, 240);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.TabIndex = 21;
            this.chkAtivo.Text = "Ativo";
            this.chkAtivo.UseVisualStyleBackColor = true;
            // dtgLista
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodCc,
            this.colNomeCc,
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
            this.colCodCc.DataPropertyName = "cod_cc";
            this.colCodCc.HeaderText = "Código";
            this.colCodCc.Name = "cod_cc";
            this.colCodCc.ReadOnly = true;
            this.colCodCc.Width = 70;
            this.colNomeCc.DataPropertyName = "nome_cc";
            this.colNomeCc.HeaderText = "Centro de Custo";
            this.colNomeCc.Name = "nome_cc";
            this.colNomeCc.ReadOnly = true;
            this.colNomeCc.Width = 200;
            this.colAtivo.DataPropertyName = "ativo";
            this.colAtivo.HeaderText = "Ativo";
            this.colAtivo.Name = "ativo";
            this.colAtivo.ReadOnly = true;
            this.colAtivo.Width = 50;
            // frmCentroCusto
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 542);
            this.Controls.Add(this.lblFiltro);
            this.Controls.Add(this.txtFiltro);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.lblCodCc);
            this.Controls.Add(this.txtCodCc);
            this.Controls.Add(this.lblNomeCc);
            this.Controls.Add(this.txtNomeCc);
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
            this.Controls.Add(this.lblContato);
            this.Controls.Add(this.txtContato);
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
            this.Name = "frmCentroCusto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Centro de Custo";
            this.Load += new System.EventHandler(this.frmCentroCusto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFiltro;
        private System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label lblCodCc;
        private System.Windows.Forms.TextBox txtCodCc;
        private System.Windows.Forms.Label lblNomeCc;
        private System.Windows.Forms.TextBox txtNomeCc;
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
        private System.Windows.Forms.Label lblContato;
        private System.Windows.Forms.TextBox txtContato;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblObservacao;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.CheckBox chkAtivo;
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodCc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeCc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtivo;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnSair;
    }
}
