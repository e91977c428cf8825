namespace VendaBalcao
{
    partial class frmServico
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
            this.lblCodServico = new System.Windows.Forms.Label();
            this.txtCodServico = new System.Windows.Forms.TextBox();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.lblUnitario = new System.Windows.Forms.Label();
            this.txtUnitario = new System.Windows.Forms.TextBox();
            this.lblFkIdListaServico = new System.Windows.Forms.Label();
            this.cboFkIdListaServico = new System.Windows.Forms.ComboBox();
            this.lblCodTributMunicip = new System.Windows.Forms.Label();
            this.txtCodTributMunicip = new System.Windows.Forms.TextBox();
            this.lblPercIss = new System.Windows.Forms.Label();
            this.txtPercIss = new System.Windows.Forms.TextBox();
            this.lblPercPis = new System.Windows.Forms.Label();
            this.txtPercPis = new System.Windows.Forms.TextBox();
            this.lblPercCofins = new System.Windows.Forms.Label();
            this.txtPercCofins = new System.Windows.Forms.TextBox();
            this.lblPercIssRet = new System.Windows.Forms.Label();
            this.txtPercIssRet = new System.Windows.Forms.TextBox();
            this.lblPercPisRet = new System.Windows.Forms.Label();
            this.txtPercPisRet = new System.Windows.Forms.TextBox();
            this.lblPercCofinsRet = new System.Windows.Forms.Label();
            this.txtPercCofinsRet = new System.Windows.Forms.TextBox();
            this.lblPercCsllRet = new System.Windows.Forms.Label();
            this.txtPercCsllRet = new System.Windows.Forms.TextBox();
            this.lblPercIrpjRet = new System.Windows.Forms.Label();
            this.txtPercIrpjRet = new System.Windows.Forms.TextBox();
            this.lblPercInssRet = new System.Windows.Forms.Label();
            this.txtPercInssRet = new System.Windows.Forms.TextBox();
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.colCodServico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            // lblCodServico
            this.lblCodServico.AutoSize = true;
            this.lblCodServico.Location = new System.Drawing.Point(430, 14);
            this.lblCodServico.Name = "lblCodServico";
            this.lblCodServico.Text = "Código do Serviço";
            // txtCodServico
            this.txtCodServico.Location = new System.Drawing.Point(430, 30);
            this.txtCodServico.Name = "txtCodServico";
            this.txtCodServico.Size = new System.Drawing.Size(120, 20);
            this.txtCodServico.TabIndex = 10;
            this.txtCodServico.MaxLength = 20;
            // lblDescricao
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(430, 56);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Text = "Descrição";
            // txtDescricao
            this.txtDescricao.Location = new System.Drawing.Point(430, 72);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(180, 20);
            this.txtDescricao.TabIndex = 11;
            this.txtDescricao.MaxLength = 100;
            // lblUnitario
            this.lblUnitario.AutoSize = true;
            this.lblUnitario.Location = new System.Drawing.Point(430, 98);
            this.lblUnitario.Name = "lblUnitario";
            this.lblUnitario.Text = "Valor Unitário";
            // txtUnitario
            this.txtUnitario.Location = new System.Drawing.Point(430, 114);
            this.txtUnitario.Name = "txtUnitario";
            this.txtUnitario.Size = new System.Drawing.Size(100, 20);
            this.txtUnitario.TabIndex = 12;
            // lblFkIdListaServico
            this.lblFkIdListaServico.AutoSize = true;
            this.lblFkIdListaServico.Location = new System.Drawing.Point(430, 140);
            this.lblFkIdListaServico.Name = "lblFkIdListaServico";
            this.lblFkIdListaServico.Text = "Item da Lista de Serviços";
            // cboFkIdListaServico
            this.cboFkIdListaServico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFkIdListaServico.Location = new System.Drawing.Point(430, 156);
            this.cboFkIdListaServico.Name = "cboFkIdListaServico";
            this.cboFkIdListaServico.Size = new System.Drawing.Size(180, 21);
            this.cboFkIdListaServico.TabIndex = 13;
            // lblCodTributMunicip
            this.lblCodTributMunicip.AutoSize = true;
            this.lblCodTributMunicip.Location = new System.Drawing.Point(430, 182);
            this.lblCodTributMunicip.Name = "lblCodTributMunicip";
            this.lblCodTributMunicip.Text = "Código Tributação Municipal";
            // txtCodTributMunicip
            this.txtCodTributMunicip.Location = new System.Drawing.Point(430, 198);
            this.txtCodTributMunicip.Name = "txtCodTributMunicip";
            this.txtCodTributMunicip.Size = new System.Drawing.Size(120, 20);
            this.txtCodTributMunicip.TabIndex = 14;
            this.txtCodTributMunicip.MaxLength = 20;
            // lblPercIss
            this.lblPercIss.AutoSize = true;
            this.lblPercIss.Location = new System.Drawing.Point(430, 224);
            this.lblPercIss.Name = "lblPercIss";
            this.lblPercIss.Text = "ISS (%)";
            // txtPercIss
            this.txtPercIss.Location = new System.Drawing.Point(430, 240);
            this.txtPercIss.Name = "txtPercIss";
            this.txtPercIss.Size = new System.Drawing.Size(70, 20);
            this.txtPercIss.TabIndex = 15;
            // lblPercPis
            this.lblPercPis.AutoSize = true;
            this.lblPercPis.Location = new System.Drawing.Point(430, 266);
            this.lblPercPis.Name = "lblPercPis";
            this.lblPercPis.Text = "PIS (%)";
            // txtPercPis
            this.txtPercPis.Location = new System.Drawing.Point(430, 282);
            this.txtPercPis.Name = "txtPercPis";
            this.txtPercPis.Size = new System.Drawing.Size(70, 20);
            this.txtPercPis.TabIndex = 16;
            // lblPercCofins
            this.lblPercCofins.AutoSize = true;
            this.lblPercCofins.Location = new System.Drawing.Point(620, 14);
            this.lblPercCofins.Name = "lblPercCofins";
            this.lblPercCofins.Text = "COFINS (%)";
            // txtPercCofins
            this.txtPercCofins.Location = new System.Drawing.Point(620, 30);
            this.txtPercCofins.Name = "txtPercCofins";
            this.txtPercCofins.Size = new System.Drawing.Size(70, 20);
            this.txtPercCofins.TabIndex = 17;
            // lblPercIssRet
            this.lblPercIssRet.AutoSize = true;
            this.lblPercIssRet.Location = new System.Drawing.Point(620, 56);
            this.lblPercIssRet.Name = "lblPercIssRet";
            this.lblPercIssRet.Text = "ISS retido (%)";
            // txtPercIssRet
            this.txtPercIssRet.Location = new System.Drawing.Point(620, 72);
            this.txtPercIssRet.Name = "txtPercIssRet";
            this.txtPercIssRet.Size = new System.Drawing.Size(70, 20);
            this.txtPercIssRet.TabIndex = 18;
            // lblPercPisRet
            this.lblPercPisRet.AutoSize = true;
            this.lblPercPisRet.Location = new System.Drawing.Point(620, 98);
            this.lblPercPisRet.Name = "lblPercPisRet";
            this.lblPercPisRet.Text = "PIS retido (%)";
            // txtPercPisRet
            this.txtPercPisRet.Location = new System.Drawing.Point(620, 114);
            this.txtPercPisRet.Name = "txtPercPisRet";
            this.txtPercPisRet.Size = new System.Drawing.Size(70, 20);
            this.txtPercPisRet.TabIndex = 19;
            // lblPercCofinsRet
            this.lblPercCofinsRet.AutoSize = true;
            this.lblPercCofinsRet.Location = new System.Drawing.Point(620, 140);
            this.lblPercCofinsRet.Name = "lblPercCofinsRet";
            this.lblPercCofinsRet.Text = "COFINS retido (%)";
            // txtPercCofinsRet
            this.txtPercCofinsRet.Location = new System.Drawing.Point(620, 156);
            this.txtPercCofinsRet.Name = "txtPercCofinsRet";
            this.txtPercCofinsRet.Size = new System.Drawing.Size(70, 20);
            this.txtPercCofinsRet.TabIndex = 20;
            // lblPercCsllRet
            this.lblPercCsllRet.AutoSize = true;
            this.lblPercCsllRet.Location = new System.Drawing.Point(620, 182);
            this.lblPercCsllRet.Name = "lblPercCsllRet";
            this.lblPercCsllRet.Text = "CSLL retido (%)";
            // txtPercCsllRet
            this.txtPercCsllRet.Location = new System.Drawing.Point(620, 198);
            this.txtPercCsllRet.Name = "txtPercCsllRet";
            this.txtPercCsllRet.Size = new System.Drawing.Size(70, 20);
            this.txtPercCsllRet.TabIndex = 21;
            // lblPercIrpjRet
            this.lblPercIrpjRet.AutoSize = true;
            this.lblPercIrpjRet.Location = new System.Drawing.Point(620, 224);
            this.lblPercIrpjRet.Name = "lblPercIrpjRet";
            this.lblPercIrpjRet.Text = "IRPJ retido (%)";
            // txtPercIrpjRet
            this.txtPercIrpjRet.Location = new System.Drawing.Point(620, 240);
            this.txtPercIrpjRet.Name = "txtPercIrpjRet";
            this.txtPercIrpjRet.Size = new System.Drawing.Size(70, 20);
            this.txtPercIrpjRet.TabIndex = 22;
            // lblPercInssRet
            this.lblPercInssRet.AutoSize = true;
            this.lblPercInssRet.Location = new System.Drawing.Point(620, 266);
            this.lblPercInssRet.Name = "lblPercInssRet";
            this.lblPercInssRet.Text = "INSS retido (%)";
            // txtPercInssRet
            this.txtPercInssRet.Location = new System.Drawing.Point(620, 282);
            this.txtPercInssRet.Name = "txtPercInssRet";
            this.txtPercInssRet.Size = new System.Drawing.Size(70, 20);
            this.txtPercInssRet.TabIndex = 23;
            // dtgLista
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodServico,
            this.colDescricao,
            this.colUnitario});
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
            this.colCodServico.DataPropertyName = "cod_servico";
            this.colCodServico.HeaderText = "Código";
            this.colCodServico.Name = "cod_servico";
            this.colCodServico.ReadOnly = true;
            this.colCodServico.Width = 70;
            this.colDescricao.DataPropertyName = "descricao";
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "descricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.Width = 210;
            this.colUnitario.DataPropertyName = "unitario";
            this.colUnitario.HeaderText = "Unitário";
            this.colUnitario.Name = "unitario";
            this.colUnitario.ReadOnly = true;
            this.colUnitario.Width = 80;
            // frmServico
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 542);
            this.Controls.Add(this.lblFiltro);
            this.Controls.Add(this.txtFiltro);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.lblCodServico);
            this.Controls.Add(this.txtCodServico);
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.lblUnitario);
            this.Controls.Add(this.txtUnitario);
            this.Controls.Add(this.lblFkIdListaServico);
            this.Controls.Add(this.cboFkIdListaServico);
            this.Controls.Add(this.lblCodTributMunicip);
            this.Controls.Add(this.txtCodTributMunicip);
            this.Controls.Add(this.lblPercIss);
            this.Controls.Add(this.txtPercIss);
            this.Controls.Add(this.lblPercPis);
            this.Controls.Add(this.txtPercPis);
            this.Controls.Add(this.lblPercCofins);
            this.Controls.Add(this.txtPercCofins);
            this.Controls.Add(this.lblPercIssRet);
            this.Controls.Add(this.txtPercIssRet);
            this.Controls.Add(this.lblPercPisRet);
            this.Controls.Add(this.txtPercPisRet);
            this.Controls.Add(this.lblPercCofinsRet);
            this.Controls.Add(this.txtPercCofinsRet);
            this.Controls.Add(this.lblPercCsllRet);
            this.Controls.Add(this.txtPercCsllRet);
            this.Controls.Add(this.lblPercIrpjRet);
            this.Controls.Add(this.txtPercIrpjRet);
            this.Controls.Add(this.lblPercInssRet);
            this.Controls.Add(this.txtPercInssRet);
            this.Controls.Add(this.dtgLista);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.btnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmServico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Serviços";
            this.Load += new System.EventHandler(this.frmServico_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFiltro;
        private System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label lblCodServico;
        private System.Windows.Forms.TextBox txtCodServico;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Label lblUnitario;
        private System.Windows.Forms.TextBox txtUnitario;
        private System.Windows.Forms.Label lblFkIdListaServico;
        private System.Windows.Forms.ComboBox cboFkIdListaServico;
        private System.Windows.Forms.Label lblCodTributMunicip;
        private System.Windows.Forms.TextBox txtCodTributMunicip;
        private System.Windows.Forms.Label lblPercIss;
        private System.Windows.Forms.TextBox txtPercIss;
        private System.Windows.Forms.Label lblPercPis;
        private System.Windows.Forms.TextBox txtPercPis;
        private System.Windows.Forms.Label lblPercCofins;
        private System.Windows.Forms.TextBox txtPercCofins;
        private System.Windows.Forms.Label lblPercIssRet;
        private System.Windows.Forms.TextBox txtPercIssRet;
        private System.Windows.Forms.Label lblPercPisRet;
        private System.Windows.Forms.TextBox txtPercPisRet;
        private System.Windows.Forms.Label lblPercCofinsRet;
        private System.Windows.Forms.TextBox txtPercCofinsRet;
        private System.Windows.Forms.Label lblPercCsllRet;
        private System.Windows.Forms.TextBox txtPercCsllRet;
        private System.Windows.Forms.Label lblPercIrpjRet;
        private System.Windows.Forms.TextBox txtPercIrpjRet;
        private System.Windows.Forms.Label lblPercInssRet;
        private System.Windows.Forms.TextBox txtPercInssRet;
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodServico;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnitario;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnSair;
    }
}
