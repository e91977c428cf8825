namespace VendaBalcao
{
    partial class frmListaCusto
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
            this.lblNomeListaCusto = new System.Windows.Forms.Label();
            this.txtNomeListaCusto = new System.Windows.Forms.TextBox();
            this.lblAtualizarCadastro = new System.Windows.Forms.Label();
            this.cboAtualizarCadastro = new System.Windows.Forms.ComboBox();
            this.lblFkIdListaPreco = new System.Windows.Forms.Label();
            this.cboFkIdListaPreco = new System.Windows.Forms.ComboBox();
            this.lblPercVendaMed = new System.Windows.Forms.Label();
            this.txtPercVendaMed = new System.Windows.Forms.TextBox();
            this.lblPercVendaMax = new System.Windows.Forms.Label();
            this.txtPercVendaMax = new System.Windows.Forms.TextBox();
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.colCodListaCusto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomeListaCusto = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            // lblNomeListaCusto
            this.lblNomeListaCusto.AutoSize = true;
            this.lblNomeListaCusto.Location = new System.Drawing.Point(430, 14);
            this.lblNomeListaCusto.Name = "lblNomeListaCusto";
            this.lblNomeListaCusto.Text = "Nome da Lista de Custo";
            // txtNomeListaCusto
            this.txtNomeListaCusto.Location = new System.Drawing.Point(430, 30);
            this.txtNomeListaCusto.Name = "txtNomeListaCusto";
            this.txtNomeListaCusto.Size = new System.Drawing.Size(370, 20);
            this.txtNomeListaCusto.TabIndex = 10;
            this.txtNomeListaCusto.MaxLength = 60;
            // lblAtualizarCadastro
            this.lblAtualizarCadastro.AutoSize = true;
            this.lblAtualizarCadastro.Location = new System.Drawing.Point(430, 56);
            this.lblAtualizarCadastro.Name = "lblAtualizarCadastro";
            this.lblAtualizarCadastro.Text = "Atualizar";
            // cboAtualizarCadastro
            this.cboAtualizarCadastro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAtualizarCadastro.Location = new System.Drawing.Point(430, 72);
            this.cboAtualizarCadastro.Name = "cboAtualizarCadastro";
            this.cboAtualizarCadastro.Size = new System.Drawing.Size(180, 21);
            this.cboAtualizarCadastro.TabIndex = 11;
            // lblFkIdListaPreco
            this.lblFkIdListaPreco.AutoSize = true;
            this.lblFkIdListaPreco.Location = new System.Drawing.Point(430, 98);
            this.lblFkIdListaPreco.Name = "lblFkIdListaPreco";
            this.lblFkIdListaPreco.Text = "Lista de Preço";
            // cboFkIdListaPreco
            this.cboFkIdListaPreco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFkIdListaPreco.Location = new System.Drawing.Point(430, 114);
            this.cboFkIdListaPreco.Name = "cboFkIdListaPreco";
            this.cboFkIdListaPreco.Size = new System.Drawing.Size(370, 21);
            this.cboFkIdListaPreco.TabIndex = 12;
            // lblPercVendaMed
            this.lblPercVendaMed.AutoSize = true;
            this.lblPercVendaMed.Location = new System.Drawing.Point(430, 140);
            this.lblPercVendaMed.Name = "lblPercVendaMed";
            this.lblPercVendaMed.Text = "Margem de venda média (%)";
            // txtPercVendaMed
            this.txtPercVendaMed.Location = new System.Drawing.Point(430, 156);
            this.txtPercVendaMed.Name = "txtPercVendaMed";
            this.txtPercVendaMed.Size = new System.Drawing.Size(90, 20);
            this.txtPercVendaMed.TabIndex = 13;
            // lblPercVendaMax
            this.lblPercVendaMax.AutoSize = true;
            this.lblPercVendaMax.Location = new System.Drawing.Point(430, 182);
            this.lblPercVendaMax.Name = "lblPercVendaMax";
            this.lblPercVendaMax.Text = "Margem de venda máxima (%)";
            // txtPercVendaMax
            this.txtPercVendaMax.Location = new System.Drawing.Point(430, 198);
            this.txtPercVendaMax.Name = "txtPercVendaMax";
            this.txtPercVendaMax.Size = new System.Drawing.Size(90, 20);
            this.txtPercVendaMax.TabIndex = 14;
            // dtgLista
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodListaCusto,
            this.colNomeListaCusto});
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
            this.colCodListaCusto.DataPropertyName = "cod_lista_custo";
            this.colCodListaCusto.HeaderText = "Código";
            this.colCodListaCusto.Name = "cod_lista_custo";
            this.colCodListaCusto.ReadOnly = true;
            this.colCodListaCusto.Width = 60;
            this.colNomeListaCusto.DataPropertyName = "nome_lista_custo";
            this.colNomeListaCusto.HeaderText = "Lista de Custo";
            this.colNomeListaCusto.Name = "nome_lista_custo";
            this.colNomeListaCusto.ReadOnly = true;
            this.colNomeListaCusto.Width = 260;
            // frmListaCusto
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 542);
            this.Controls.Add(this.lblFiltro);
            this.Controls.Add(this.txtFiltro);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.lblNomeListaCusto);
            this.Controls.Add(this.txtNomeListaCusto);
            this.Controls.Add(this.lblAtualizarCadastro);
            this.Controls.Add(this.cboAtualizarCadastro);
            this.Controls.Add(this.lblFkIdListaPreco);
            this.Controls.Add(this.cboFkIdListaPreco);
            this.Controls.Add(this.lblPercVendaMed);
            this.Controls.Add(this.txtPercVendaMed);
            this.Controls.Add(this.lblPercVendaMax);
            this.Controls.Add(this.txtPercVendaMax);
            this.Controls.Add(this.dtgLista);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.btnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmListaCusto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Lista de Custo";
            this.Load += new System.EventHandler(this.frmListaCusto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFiltro;
        private System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label lblNomeListaCusto;
        private System.Windows.Forms.TextBox txtNomeListaCusto;
        private System.Windows.Forms.Label lblAtualizarCadastro;
        private System.Windows.Forms.ComboBox cboAtualizarCadastro;
        private System.Windows.Forms.Label lblFkIdListaPreco;
        private System.Windows.Forms.ComboBox cboFkIdListaPreco;
        private System.Windows.Forms.Label lblPercVendaMed;
        private System.Windows.Forms.TextBox txtPercVendaMed;
        private System.Windows.Forms.Label lblPercVendaMax;
        private System.Windows.Forms.TextBox txtPercVendaMax;
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodListaCusto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeListaCusto;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnSair;
    }
}
