namespace VendaBalcao
{
    partial class frmConsultaCliente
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
            this.lblCpfCnpj = new System.Windows.Forms.Label();
            this.txtCpfCnpj = new System.Windows.Forms.TextBox();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnSelecionar = new System.Windows.Forms.Button();
            this.btnVoltar = new System.Windows.Forms.Button();
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.cod_clie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_fant_clie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.razao_soc_clie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cpf_cnpj_clie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uf_com = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            // lblCpfCnpj
            // 
            this.lblCpfCnpj.AutoSize = true;
            this.lblCpfCnpj.Location = new System.Drawing.Point(322, 9);
            this.lblCpfCnpj.Name = "lblCpfCnpj";
            this.lblCpfCnpj.Text = "CPF / CNPJ";
            // 
            // txtCpfCnpj
            // 
            this.txtCpfCnpj.Location = new System.Drawing.Point(322, 28);
            this.txtCpfCnpj.Name = "txtCpfCnpj";
            this.txtCpfCnpj.Size = new System.Drawing.Size(150, 20);
            this.txtCpfCnpj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFiltro_KeyDown);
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
            // cod_clie
            // 
            this.cod_clie.DataPropertyName = "cod_clie";
            this.cod_clie.HeaderText = "Código";
            this.cod_clie.Name = "cod_clie";
            this.cod_clie.ReadOnly = true;
            this.cod_clie.Width = 60;
            // 
            // nome_fant_clie
            // 
            this.nome_fant_clie.DataPropertyName = "nome_fant_clie";
            this.nome_fant_clie.HeaderText = "Nome Fantasia";
            this.nome_fant_clie.Name = "nome_fant_clie";
            this.nome_fant_clie.ReadOnly = true;
            this.nome_fant_clie.Width = 230;
            // 
            // razao_soc_clie
            // 
            this.razao_soc_clie.DataPropertyName = "razao_soc_clie";
            this.razao_soc_clie.HeaderText = "Razão Social";
            this.razao_soc_clie.Name = "razao_soc_clie";
            this.razao_soc_clie.ReadOnly = true;
            this.razao_soc_clie.Width = 250;
            // 
            // cpf_cnpj_clie
            // 
            this.cpf_cnpj_clie.DataPropertyName = "cpf_cnpj_clie";
            this.cpf_cnpj_clie.HeaderText = "CPF / CNPJ";
            this.cpf_cnpj_clie.Name = "cpf_cnpj_clie";
            this.cpf_cnpj_clie.ReadOnly = true;
            this.cpf_cnpj_clie.Width = 130;
            // 
            // uf_com
            // 
            this.uf_com.DataPropertyName = "uf_com";
            this.uf_com.HeaderText = "UF";
            this.uf_com.Name = "uf_com";
            this.uf_com.ReadOnly = true;
            this.uf_com.Width = 40;
            // 
            // dtgLista
            // 
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dtgLista.AutoGenerateColumns = false;
            this.dtgLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cod_clie,
            this.nome_fant_clie,
            this.razao_soc_clie,
            this.cpf_cnpj_clie,
            this.uf_com});
            this.dtgLista.Location = new System.Drawing.Point(12, 60);
            this.dtgLista.MultiSelect = false;
            this.dtgLista.Name = "dtgLista";
            this.dtgLista.ReadOnly = true;
            this.dtgLista.RowHeadersVisible = false;
            this.dtgLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgLista.Size = new System.Drawing.Size(776, 330);
            this.dtgLista.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgLista_CellDoubleClick);
            // 
            // frmConsultaCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 440);
            this.Controls.Add(this.lblNomeFantasia);
            this.Controls.Add(this.txtNomeFantasia);
            this.Controls.Add(this.lblCpfCnpj);
            this.Controls.Add(this.txtCpfCnpj);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.btnSelecionar);
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.dtgLista);
            this.Name = "frmConsultaCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pesquisa de Cliente";
            this.Load += new System.EventHandler(this.frmConsultaCliente_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblNomeFantasia;
        private System.Windows.Forms.TextBox txtNomeFantasia;
        private System.Windows.Forms.Label lblCpfCnpj;
        private System.Windows.Forms.TextBox txtCpfCnpj;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Button btnSelecionar;
        private System.Windows.Forms.Button btnVoltar;
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_clie;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_fant_clie;
        private System.Windows.Forms.DataGridViewTextBoxColumn razao_soc_clie;
        private System.Windows.Forms.DataGridViewTextBoxColumn cpf_cnpj_clie;
        private System.Windows.Forms.DataGridViewTextBoxColumn uf_com;
    }
}
