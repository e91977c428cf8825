namespace VendaBalcao
{
    partial class frmPlanoContas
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
            this.lblAnalitico = new System.Windows.Forms.Label();
            this.txtAnalitico = new System.Windows.Forms.TextBox();
            this.lblDescConta = new System.Windows.Forms.Label();
            this.txtDescConta = new System.Windows.Forms.TextBox();
            this.lblReduzida = new System.Windows.Forms.Label();
            this.txtReduzida = new System.Windows.Forms.TextBox();
            this.lblCodPlano = new System.Windows.Forms.Label();
            this.txtCodPlano = new System.Windows.Forms.TextBox();
            this.lblNivel = new System.Windows.Forms.Label();
            this.txtNivel = new System.Windows.Forms.TextBox();
            this.lblCodSeqPlanoPai = new System.Windows.Forms.Label();
            this.cboCodSeqPlanoPai = new System.Windows.Forms.ComboBox();
            this.lblNatureza = new System.Windows.Forms.Label();
            this.cboNatureza = new System.Windows.Forms.ComboBox();
            this.chkCaixa = new System.Windows.Forms.CheckBox();
            this.chkCusto = new System.Windows.Forms.CheckBox();
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.colAnalitico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescConta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReduzida = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.lblFiltro.Text = "Descrição";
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
            // lblAnalitico
            this.lblAnalitico.AutoSize = true;
            this.lblAnalitico.Location = new System.Drawing.Point(430, 14);
            this.lblAnalitico.Name = "lblAnalitico";
            this.lblAnalitico.Text = "Classificação (ex.: 1.1.01)";
            // txtAnalitico
            this.txtAnalitico.Location = new System.Drawing.Point(430, 30);
            this.txtAnalitico.Name = "txtAnalitico";
            this.txtAnalitico.Size = new System.Drawing.Size(160, 20);
            this.txtAnalitico.TabIndex = 10;
            this.txtAnalitico.MaxLength = 30;
            // lblDescConta
            this.lblDescConta.AutoSize = true;
            this.lblDescConta.Location = new System.Drawing.Point(430, 56);
            this.lblDescConta.Name = "lblDescConta";
            this.lblDescConta.Text = "Descrição da Conta";
            // txtDescConta
            this.txtDescConta.Location = new System.Drawing.Point(430, 72);
            this.txtDescConta.Name = "txtDescConta";
            this.txtDescConta.Size = new System.Drawing.Size(370, 20);
            this.txtDescConta.TabIndex = 11;
            this.txtDescConta.MaxLength = 60;
            // lblReduzida
            this.lblReduzida.AutoSize = true;
            this.lblReduzida.Location = new System.Drawing.Point(430, 98);
            this.lblReduzida.Name = "lblReduzida";
            this.lblReduzida.Text = "Reduzida";
            // txtReduzida
            this.txtReduzida.Location = new System.Drawing.Point(430, 114);
            this.txtReduzida.Name = "txtReduzida";
            this.txtReduzida.Size = new System.Drawing.Size(100, 20);
            this.txtReduzida.TabIndex = 12;
            this.txtReduzida.MaxLength = 10;
            // lblCodPlano
            this.lblCodPlano.AutoSize = true;
            this.lblCodPlano.Location = new System.Drawing.Point(430, 140);
            this.lblCodPlano.Name = "lblCodPlano";
            this.lblCodPlano.Text = "Código do Plano";
            // txtCodPlano
            this.txtCodPlano.Location = new System.Drawing.Point(430, 156);
            this.txtCodPlano.Name = "txtCodPlano";
            this.txtCodPlano.Size = new System.Drawing.Size(80, 20);
            this.txtCodPlano.TabIndex = 13;
            // lblNivel
            this.lblNivel.AutoSize = true;
            this.lblNivel.Location = new System.Drawing.Point(430, 182);
            this.lblNivel.Name = "lblNivel";
            this.lblNivel.Text = "Nível";
            // txtNivel
            this.txtNivel.Location = new System.Drawing.Point(430, 198);
            this.txtNivel.Name = "txtNivel";
            this.txtNivel.Size = new System.Drawing.Size(60, 20);
            this.txtNivel.TabIndex = 14;
            // lblCodSeqPlanoPai
            this.lblCodSeqPlanoPai.AutoSize = true;
            this.lblCodSeqPlanoPai.Location = new System.Drawing.Point(430, 224);
            this.lblCodSeqPlanoPai.Name = "lblCodSeqPlanoPai";
            this.lblCodSeqPlanoPai.Text = "Conta Superior";
            // cboCodSeqPlanoPai
            this.cboCodSeqPlanoPai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCodSeqPlanoPai.Location = new System.Drawing.Point(430, 240);
            this.cboCodSeqPlanoPai.Name = "cboCodSeqPlanoPai";
            this.cboCodSeqPlanoPai.Size = new System.Drawing.Size(370, 21);
            this.cboCodSeqPlanoPai.TabIndex = 15;
            // lblNatureza
            this.lblNatureza.AutoSize = true;
            this.lblNatureza.Location = new System.Drawing.Point(430, 266);
            this.lblNatureza.Name = "lblNatureza";
            this.lblNatureza.Text = "Natureza";
            // cboNatureza
            this.cboNatureza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNatureza.Location = new System.Drawing.Point(430, 282);
            this.cboNatureza.Name = "cboNatureza";
            this.cboNatureza.Size = new System.Drawing.Size(140, 21);
            this.cboNatureza.TabIndex = 16;
            // chkCaixa
            this.chkCaixa.AutoSize = true;
            this.chkCaixa.Location = new System.Drawing.Point(430, 324);
            this.chkCaixa.Name = "chkCaixa";
            this.chkCaixa.TabIndex = 17;
            this.chkCaixa.Text = "Conta de caixa";
            this.chkCaixa.UseVisualStyleBackColor = true;
            // chkCusto
            this.chkCusto.AutoSize = true;
            this.chkCusto.Location = new System.Drawing.Point(430, 366);
            this.chkCusto.Name = "chkCusto";
            this.chkCusto.TabIndex = 18;
            this.chkCusto.Text = "Conta de custo";
            this.chkCusto.UseVisualStyleBackColor = true;
            // dtgLista
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAnalitico,
            this.colDescConta,
            this.colReduzida});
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
            this.colAnalitico.DataPropertyName = "analitico";
            this.colAnalitico.HeaderText = "Conta";
            this.colAnalitico.Name = "analitico";
            this.colAnalitico.ReadOnly = true;
            this.colAnalitico.Width = 90;
            this.colDescConta.DataPropertyName = "desc_conta";
            this.colDescConta.HeaderText = "Descrição";
            this.colDescConta.Name = "desc_conta";
            this.colDescConta.ReadOnly = true;
            this.colDescConta.Width = 200;
            this.colReduzida.DataPropertyName = "reduzida";
            this.colReduzida.HeaderText = "Reduzida";
            this.colReduzida.Name = "reduzida";
            this.colReduzida.ReadOnly = true;
            this.colReduzida.Width = 70;
            // frmPlanoContas
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 542);
            this.Controls.Add(this.lblFiltro);
            this.Controls.Add(this.txtFiltro);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.lblAnalitico);
            this.Controls.Add(this.txtAnalitico);
            this.Controls.Add(this.lblDescConta);
            this.Controls.Add(this.txtDescConta);
            this.Controls.Add(this.lblReduzida);
            this.Controls.Add(this.txtReduzida);
            this.Controls.Add(this.lblCodPlano);
            this.Controls.Add(this.txtCodPlano);
            this.Controls.Add(this.lblNivel);
            this.Controls.Add(this.txtNivel);
            this.Controls.Add(this.lblCodSeqPlanoPai);
            this.Controls.Add(this.cboCodSeqPlanoPai);
            this.Controls.Add(this.lblNatureza);
            this.Controls.Add(this.cboNatureza);
            this.Controls.Add(this.chkCaixa);
            this.Controls.Add(this.chkCusto);
            this.Controls.Add(this.dtgLista);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.btnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmPlanoContas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Plano de Contas";
            this.Load += new System.EventHandler(this.frmPlanoContas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFiltro;
        private System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label lblAnalitico;
        private System.Windows.Forms.TextBox txtAnalitico;
        private System.Windows.Forms.Label lblDescConta;
        private System.Windows.Forms.TextBox txtDescConta;
        private System.Windows.Forms.Label lblReduzida;
        private System.Windows.Forms.TextBox txtReduzida;
        private System.Windows.Forms.Label lblCodPlano;
        private System.Windows.Forms.TextBox txtCodPlano;
        private System.Windows.Forms.Label lblNivel;
        private System.Windows.Forms.TextBox txtNivel;
        private System.Windows.Forms.Label lblCodSeqPlanoPai;
        private System.Windows.Forms.ComboBox cboCodSeqPlanoPai;
        private System.Windows.Forms.Label lblNatureza;
        private System.Windows.Forms.ComboBox cboNatureza;
        private System.Windows.Forms.CheckBox chkCaixa;
        private System.Windows.Forms.CheckBox chkCusto;
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnalitico;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescConta;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReduzida;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnSair;
    }
}
