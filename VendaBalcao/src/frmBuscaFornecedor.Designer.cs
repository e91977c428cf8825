namespace VendaBalcao
{
    partial class frmBuscaFornecedor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblNomeFantasia = new System.Windows.Forms.Label();
            this.txtNomeFantasia = new System.Windows.Forms.TextBox();
            this.lblCnpj = new System.Windows.Forms.Label();
            this.txtCnpj = new System.Windows.Forms.TextBox();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnSelecionar = new System.Windows.Forms.Button();
            this.btnVoltar = new System.Windows.Forms.Button();
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.cod_forn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_fant_forn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.razao_soc_forn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cnpj_forn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNomeFantasia
            // 
            this.lblNomeFantasia.AutoSize = true;
            this.lblNomeFantasia.Location = new System.Drawing.Point(12, 9);
            this.lblNomeFantasia.Name = "lblNomeFantasia";
            this.lblNomeFantasia.Text = "Nome Fantasia / Razão Social";
            // 
            // txtNomeFantasia
            // 
            this.txtNomeFantasia.Location = new System.Drawing.Point(12, 28);
            this.txtNomeFantasia.Name = "txtNomeFantasia";
            this.txtNomeFantasia.Size = new System.Drawing.Size(300, 20);
            this.txtNomeFantasia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFiltro_KeyDown);
            // 
            // lblCnpj
            // 
            this.lblCnpj.AutoSize = true;
            this.lblCnpj.Location = new System.Drawing.Point(322, 9);
            this.lblCnpj.Name = "lblCnpj";
            this.lblCnpj.Text = "CNPJ / CPF";
            // 
            // txtCnpj
            // 
            this.txtCnpj.Location = new System.Drawing.Point(322, 28);
            this.txtCnpj.Name = "txtCnpj";
            this.txtCnpj.Size = new System.Drawing.Size(150, 20);
            this.txtCnpj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFiltro_KeyDown);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Location = new System.Drawing.Point(482, 24);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(100, 28);
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // btnSelecionar
            // 
            this.btnSelecionar.Location = new System.Drawing.Point(12, 400);
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.Size = new System.Drawing.Size(100, 28);
            this.btnSelecionar.Text = "Selecionar";
            this.btnSelecionar.UseVisualStyleBackColor = true;
            this.btnSelecionar.Click += new System.EventHandler(this.btnSelecionar_Click);
            this.btnSelecionar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // btnVoltar
            // 
            this.btnVoltar.Location = new System.Drawing.Point(122, 400);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(100, 28);
            this.btnVoltar.Text = "Voltar";
            this.btnVoltar.UseVisualStyleBackColor = true;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            this.btnVoltar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // cod_forn
            // 
            this.cod_forn.DataPropertyName = "cod_forn";
            this.cod_forn.HeaderText = "Código";
            this.cod_forn.Name = "cod_forn";
            this.cod_forn.ReadOnly = true;
            this.cod_forn.Width = 60;
            // 
            // nome_fant_forn
            // 
            this.nome_fant_forn.DataPropertyName = "nome_fant_forn";
            this.nome_fant_forn.HeaderText = "Nome Fantasia";
            this.nome_fant_forn.Name = "nome_fant_forn";
            this.nome_fant_forn.ReadOnly = true;
            this.nome_fant_forn.Width = 230;
            // 
            // razao_soc_forn
            // 
            this.razao_soc_forn.DataPropertyName = "razao_soc_forn";
            this.razao_soc_forn.HeaderText = "Razão Social";
            this.razao_soc_forn.Name = "razao_soc_forn";
            this.razao_soc_forn.ReadOnly = true;
            this.razao_soc_forn.Width = 250;
            // 
            // cnpj_forn
            // 
            this.cnpj_forn.DataPropertyName = "cnpj_forn";
            this.cnpj_forn.HeaderText = "CNPJ / CPF";
            this.cnpj_forn.Name = "cnpj_forn";
            this.cnpj_forn.ReadOnly = true;
            this.cnpj_forn.Width = 130;
            // 
            // uf
            // 
            this.uf.DataPropertyName = "uf";
            this.uf.HeaderText = "UF";
            this.uf.Name = "uf";
            this.uf.ReadOnly = true;
            this.uf.Width = 40;
            // 
            // dtgLista
            // 
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dtgLista.AutoGenerateColumns = false;
            this.dtgLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cod_forn,
            this.nome_fant_forn,
            this.razao_soc_forn,
            this.cnpj_forn,
            this.uf});
            this.dtgLista.Location = new System.Drawing.Point(12, 60);
            this.dtgLista.MultiSelect = false;
            this.dtgLista.Name = "dtgLista";
            this.dtgLista.ReadOnly = true;
            this.dtgLista.RowHeadersVisible = false;
            this.dtgLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgLista.Size = new System.Drawing.Size(776, 330);
            this.dtgLista.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgLista_CellDoubleClick);
            // 
            // frmBuscaFornecedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 440);
            this.Controls.Add(this.lblNomeFantasia);
            this.Controls.Add(this.txtNomeFantasia);
            this.Controls.Add(this.lblCnpj);
            this.Controls.Add(this.txtCnpj);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.btnSelecionar);
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.dtgLista);
            this.Name = "frmBuscaFornecedor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pesquisa de Fornecedor";
            this.Load += new System.EventHandler(this.frmBuscaFornecedor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblNomeFantasia;
        private System.Windows.Forms.TextBox txtNomeFantasia;
        private System.Windows.Forms.Label lblCnpj;
        private System.Windows.Forms.TextBox txtCnpj;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Button btnSelecionar;
        private System.Windows.Forms.Button btnVoltar;
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_forn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_fant_forn;
        private System.Windows.Forms.DataGridViewTextBoxColumn razao_soc_forn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnpj_forn;
        private System.Windows.Forms.DataGridViewTextBoxColumn uf;
    }
}
