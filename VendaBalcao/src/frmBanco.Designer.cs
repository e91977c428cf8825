namespace VendaBalcao
{
    partial class frmBanco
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
            this.lblCodBanco = new System.Windows.Forms.Label();
            this.txtCodBanco = new System.Windows.Forms.TextBox();
            this.lblNomeBanco = new System.Windows.Forms.Label();
            this.txtNomeBanco = new System.Windows.Forms.TextBox();
            this.lblAgencia = new System.Windows.Forms.Label();
            this.txtAgencia = new System.Windows.Forms.TextBox();
            this.lblAgenciaDigito = new System.Windows.Forms.Label();
            this.txtAgenciaDigito = new System.Windows.Forms.TextBox();
            this.lblNomeAgencia = new System.Windows.Forms.Label();
            this.txtNomeAgencia = new System.Windows.Forms.TextBox();
            this.lblConta = new System.Windows.Forms.Label();
            this.txtConta = new System.Windows.Forms.TextBox();
            this.lblContaDigito = new System.Windows.Forms.Label();
            this.txtContaDigito = new System.Windows.Forms.TextBox();
            this.lblGerente = new System.Windows.Forms.Label();
            this.txtGerente = new System.Windows.Forms.TextBox();
            this.lblDdd = new System.Windows.Forms.Label();
            this.txtDdd = new System.Windows.Forms.TextBox();
            this.lblTelefone = new System.Windows.Forms.Label();
            this.txtTelefone = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblJuros = new System.Windows.Forms.Label();
            this.txtJuros = new System.Windows.Forms.TextBox();
            this.lblMulta = new System.Windows.Forms.Label();
            this.txtMulta = new System.Windows.Forms.TextBox();
            this.lblDiasProtesto = new System.Windows.Forms.Label();
            this.txtDiasProtesto = new System.Windows.Forms.TextBox();
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.colCodBanco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomeBanco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAgencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConta = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.lblFiltro.Text = "Nome do Banco";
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
            // lblCodBanco
            this.lblCodBanco.AutoSize = true;
            this.lblCodBanco.Location = new System.Drawing.Point(430, 14);
            this.lblCodBanco.Name = "lblCodBanco";
            this.lblCodBanco.Text = "Código do Banco";
            // txtCodBanco
            this.txtCodBanco.Location = new System.Drawing.Point(430, 30);
            this.txtCodBanco.Name = "txtCodBanco";
            this.txtCodBanco.Size = new System.Drawing.Size(60, 20);
            this.txtCodBanco.TabIndex = 10;
            this.txtCodBanco.MaxLength = 3;
            // lblNomeBanco
            this.lblNomeBanco.AutoSize = true;
            this.lblNomeBanco.Location = new System.Drawing.Point(430, 56);
            this.lblNomeBanco.Name = "lblNomeBanco";
            this.lblNomeBanco.Text = "Nome do Banco";
            // txtNomeBanco
            this.txtNomeBanco.Location = new System.Drawing.Point(430, 72);
            this.txtNomeBanco.Name = "txtNomeBanco";
            this.txtNomeBanco.Size = new System.Drawing.Size(180, 20);
            this.txtNomeBanco.TabIndex = 11;
            this.txtNomeBanco.MaxLength = 60;
            // lblAgencia
            this.lblAgencia.AutoSize = true;
            this.lblAgencia.Location = new System.Drawing.Point(430, 98);
            this.lblAgencia.Name = "lblAgencia";
            this.lblAgencia.Text = "Agência";
            // txtAgencia
            this.txtAgencia.Location = new System.Drawing.Point(430, 114);
            this.txtAgencia.Name = "txtAgencia";
            this.txtAgencia.Size = new System.Drawing.Size(100, 20);
            this.txtAgencia.TabIndex = 12;
            this.txtAgencia.MaxLength = 10;
            // lblAgenciaDigito
            this.lblAgenciaDigito.AutoSize = true;
            this.lblAgenciaDigito.Location = new System.Drawing.Point(430, 140);
            this.lblAgenciaDigito.Name = "lblAgenciaDigito";
            this.lblAgenciaDigito.Text = "Dígito Agência";
            // txtAgenciaDigito
            this.txtAgenciaDigito.Location = new System.Drawing.Point(430, 156);
            this.txtAgenciaDigito.Name = "txtAgenciaDigito";
            this.txtAgenciaDigito.Size = new System.Drawing.Size(40, 20);
            this.txtAgenciaDigito.TabIndex = 13;
            this.txtAgenciaDigito.MaxLength = 2;
            // lblNomeAgencia
            this.lblNomeAgencia.AutoSize = true;
            this.lblNomeAgencia.Location = new System.Drawing.Point(430, 182);
            this.lblNomeAgencia.Name = "lblNomeAgencia";
            this.lblNomeAgencia.Text = "Nome da Agência";
            // txtNomeAgencia
            this.txtNomeAgencia.Location = new System.Drawing.Point(430, 198);
            this.txtNomeAgencia.Name = "txtNomeAgencia";
            this.txtNomeAgencia.Size = new System.Drawing.Size(180, 20);
            this.txtNomeAgencia.TabIndex = 14;
            this.txtNomeAgencia.MaxLength = 60;
            // lblConta
            this.lblConta.AutoSize = true;
            this.lblConta.Location = new System.Drawing.Point(430, 224);
            this.lblConta.Name = "lblConta";
            this.lblConta.Text = "Conta";
            // txtConta
            this.txtConta.Location = new System.Drawing.Point(430, 240);
            this.txtConta.Name = "txtConta";
            this.txtConta.Size = new System.Drawing.Size(120, 20);
            this.txtConta.TabIndex = 15;
            this.txtConta.MaxLength = 15;
            // lblContaDigito
            this.lblContaDigito.AutoSize = true;
            this.lblContaDigito.Location = new System.Drawing.Point(430, 266);
            this.lblContaDigito.Name = "lblContaDigito";
            this.lblContaDigito.Text = "Dígito Conta";
            // txtContaDigito
            this.txtContaDigito.Location = new System.Drawing.Point(430, 282);
            this.txtContaDigito.Name = "txtContaDigito";
            this.txtContaDigito.Size = new System.Drawing.Size(40, 20);
            this.txtContaDigito.TabIndex = 16;
            this.txtContaDigito.MaxLength = 2;
            // lblGerente
            this.lblGerente.AutoSize = true;
            this.lblGerente.Location = new System.Drawing.Point(620, 14);
            this.lblGerente.Name = "lblGerente";
            this.lblGerente.Text = "Gerente";
            // txtGerente
            this.txtGerente.Location = new System.Drawing.Point(620, 30);
            this.txtGerente.Name = "txtGerente";
            this.txtGerente.Size = new System.Drawing.Size(180, 20);
            this.txtGerente.TabIndex = 17;
            this.txtGerente.MaxLength = 40;
            // lblDdd
            this.lblDdd.AutoSize = true;
            this.lblDdd.Location = new System.Drawing.Point(620, 56);
            this.lblDdd.Name = "lblDdd";
            this.lblDdd.Text = "DDD";
            // txtDdd
            this.txtDdd.Location = new System.Drawing.Point(620, 72);
            this.txtDdd.Name = "txtDdd";
            this.txtDdd.Size = new System.Drawing.Size(50, 20);
            this.txtDdd.TabIndex = 18;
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
            this.txtTelefone.TabIndex = 19;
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
            this.txtEmail.TabIndex = 20;
            this.txtEmail.MaxLength = 80;
            // lblJuros
            this.lblJuros.AutoSize = true;
            this.lblJuros.Location = new System.Drawing.Point(620, 182);
            this.lblJuros.Name = "lblJuros";
            this.lblJuros.Text = "Juros ao dia (%)";
            // txtJuros
            this.txtJuros.Location = new System.Drawing.Point(620, 198);
            this.txtJuros.Name = "txtJuros";
            this.txtJuros.Size = new System.Drawing.Size(80, 20);
            this.txtJuros.TabIndex = 21;
            // lblMulta
            this.lblMulta.AutoSize = true;
            this.lblMulta.Location = new System.Drawing.Point(620, 224);
            this.lblMulta.Name = "lblMulta";
            this.lblMulta.Text = "Multa (%)";
            // txtMulta
            this.txtMulta.Location = new System.Drawing.Point(620, 240);
            this.txtMulta.Name = "txtMulta";
            this.txtMulta.Size = new System.Drawing.Size(80, 20);
            this.txtMulta.TabIndex = 22;
            // lblDiasProtesto
            this.lblDiasProtesto.AutoSize = true;
            this.lblDiasProtesto.Location = new System.Drawing.Point(620, 266);
            this.lblDiasProtesto.Name = "lblDiasProtesto";
            this.lblDiasProtesto.Text = "Dias para protesto";
            // txtDiasProtesto
            this.txtDiasProtesto.Location = new System.Drawing.Point(620, 282);
            this.txtDiasProtesto.Name = "txtDiasProtesto";
            this.txtDiasProtesto.Size = new System.Drawing.Size(60, 20);
            this.txtDiasProtesto.TabIndex = 23;
            this.txtDiasProtesto.MaxLength = 3;
            // dtgLista
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodBanco,
            this.colNomeBanco,
            this.colAgencia,
            this.colConta});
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
            this.colCodBanco.DataPropertyName = "cod_banco";
            this.colCodBanco.HeaderText = "Banco";
            this.colCodBanco.Name = "cod_banco";
            this.colCodBanco.ReadOnly = true;
            this.colCodBanco.Width = 50;
            this.colNomeBanco.DataPropertyName = "nome_banco";
            this.colNomeBanco.HeaderText = "Nome";
            this.colNomeBanco.Name = "nome_banco";
            this.colNomeBanco.ReadOnly = true;
            this.colNomeBanco.Width = 150;
            this.colAgencia.DataPropertyName = "agencia";
            this.colAgencia.HeaderText = "Agência";
            this.colAgencia.Name = "agencia";
            this.colAgencia.ReadOnly = true;
            this.colAgencia.Width = 70;
            this.colConta.DataPropertyName = "conta";
            this.colConta.HeaderText = "Conta";
            this.colConta.Name = "conta";
            this.colConta.ReadOnly = true;
            this.colConta.Width = 90;
            // frmBanco
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 542);
            this.Controls.Add(this.lblFiltro);
            this.Controls.Add(this.txtFiltro);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.lblCodBanco);
            this.Controls.Add(this.txtCodBanco);
            this.Controls.Add(this.lblNomeBanco);
            this.Controls.Add(this.txtNomeBanco);
            this.Controls.Add(this.lblAgencia);
            this.Controls.Add(this.txtAgencia);
            this.Controls.Add(this.lblAgenciaDigito);
            this.Controls.Add(this.txtAgenciaDigito);
            this.Controls.Add(this.lblNomeAgencia);
            this.Controls.Add(this.txtNomeAgencia);
            this.Controls.Add(this.lblConta);
            this.Controls.Add(this.txtConta);
            this.Controls.Add(this.lblContaDigito);
            this.Controls.Add(this.txtContaDigito);
            this.Controls.Add(this.lblGerente);
            this.Controls.Add(this.txtGerente);
            this.Controls.Add(this.lblDdd);
            this.Controls.Add(this.txtDdd);
            this.Controls.Add(this.lblTelefone);
            this.Controls.Add(this.txtTelefone);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblJuros);
            this.Controls.Add(this.txtJuros);
            this.Controls.Add(this.lblMulta);
            this.Controls.Add(this.txtMulta);
            this.Controls.Add(this.lblDiasProtesto);
            this.Controls.Add(this.txtDiasProtesto);
            this.Controls.Add(this.dtgLista);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.btnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmBanco";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Bancos";
            this.Load += new System.EventHandler(this.frmBanco_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFiltro;
        private System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label lblCodBanco;
        private System.Windows.Forms.TextBox txtCodBanco;
        private System.Windows.Forms.Label lblNomeBanco;
        private System.Windows.Forms.TextBox txtNomeBanco;
        private System.Windows.Forms.Label lblAgencia;
        private System.Windows.Forms.TextBox txtAgencia;
        private System.Windows.Forms.Label lblAgenciaDigito;
        private System.Windows.Forms.TextBox txtAgenciaDigito;
        private System.Windows.Forms.Label lblNomeAgencia;
        private System.Windows.Forms.TextBox txtNomeAgencia;
        private System.Windows.Forms.Label lblConta;
        private System.Windows.Forms.TextBox txtConta;
        private System.Windows.Forms.Label lblContaDigito;
        private System.Windows.Forms.TextBox txtContaDigito;
        private System.Windows.Forms.Label lblGerente;
        private System.Windows.Forms.TextBox txtGerente;
        private System.Windows.Forms.Label lblDdd;
        private System.Windows.Forms.TextBox txtDdd;
        private System.Windows.Forms.Label lblTelefone;
        private System.Windows.Forms.TextBox txtTelefone;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblJuros;
        private System.Windows.Forms.TextBox txtJuros;
        private System.Windows.Forms.Label lblMulta;
        private System.Windows.Forms.TextBox txtMulta;
        private System.Windows.Forms.Label lblDiasProtesto;
        private System.Windows.Forms.TextBox txtDiasProtesto;
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodBanco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeBanco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAgencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConta;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnSair;
    }
}
