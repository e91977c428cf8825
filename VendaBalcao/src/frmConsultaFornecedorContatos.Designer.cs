namespace VendaBalcao
{
    partial class frmConsultaFornecedorContatos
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
            this.lblNomeContato = new System.Windows.Forms.Label();
            this.txtNomeContato = new System.Windows.Forms.TextBox();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnSelecionar = new System.Windows.Forms.Button();
            this.btnVoltar = new System.Windows.Forms.Button();
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.cod_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ddd_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.telefone_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.email_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ativo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNomeContato
            // 
            this.lblNomeContato.AutoSize = true;
            this.lblNomeContato.Location = new System.Drawing.Point(12, 9);
            this.lblNomeContato.Name = "lblNomeContato";
            this.lblNomeContato.Text = "Nome do Contato";
            // 
            // txtNomeContato
            // 
            this.txtNomeContato.Location = new System.Drawing.Point(12, 28);
            this.txtNomeContato.Name = "txtNomeContato";
            this.txtNomeContato.Size = new System.Drawing.Size(300, 20);
            this.txtNomeContato.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFiltro_KeyDown);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Location = new System.Drawing.Point(322, 24);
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
            // cod_contato
            // 
            this.cod_contato.DataPropertyName = "cod_contato";
            this.cod_contato.HeaderText = "Código";
            this.cod_contato.Name = "cod_contato";
            this.cod_contato.ReadOnly = true;
            this.cod_contato.Width = 60;
            // 
            // nome_contato
            // 
            this.nome_contato.DataPropertyName = "nome_contato";
            this.nome_contato.HeaderText = "Nome";
            this.nome_contato.Name = "nome_contato";
            this.nome_contato.ReadOnly = true;
            this.nome_contato.Width = 260;
            // 
            // ddd_contato
            // 
            this.ddd_contato.DataPropertyName = "ddd_contato";
            this.ddd_contato.HeaderText = "DDD";
            this.ddd_contato.Name = "ddd_contato";
            this.ddd_contato.ReadOnly = true;
            this.ddd_contato.Width = 50;
            // 
            // telefone_contato
            // 
            this.telefone_contato.DataPropertyName = "telefone_contato";
            this.telefone_contato.HeaderText = "Telefone";
            this.telefone_contato.Name = "telefone_contato";
            this.telefone_contato.ReadOnly = true;
            this.telefone_contato.Width = 120;
            // 
            // email_contato
            // 
            this.email_contato.DataPropertyName = "email_contato";
            this.email_contato.HeaderText = "E-mail";
            this.email_contato.Name = "email_contato";
            this.email_contato.ReadOnly = true;
            this.email_contato.Width = 230;
            // 
            // ativo
            // 
            this.ativo.DataPropertyName = "ativo";
            this.ativo.HeaderText = "Ativo";
            this.ativo.Name = "ativo";
            this.ativo.ReadOnly = true;
            this.ativo.Width = 50;
            // 
            // dtgLista
            // 
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dtgLista.AutoGenerateColumns = false;
            this.dtgLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cod_contato,
            this.nome_contato,
            this.ddd_contato,
            this.telefone_contato,
            this.email_contato,
            this.ativo});
            this.dtgLista.Location = new System.Drawing.Point(12, 60);
            this.dtgLista.MultiSelect = false;
            this.dtgLista.Name = "dtgLista";
            this.dtgLista.ReadOnly = true;
            this.dtgLista.RowHeadersVisible = false;
            this.dtgLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgLista.Size = new System.Drawing.Size(776, 330);
            this.dtgLista.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgLista_CellDoubleClick);
            // 
            // frmConsultaFornecedorContatos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 440);
            this.Controls.Add(this.lblNomeContato);
            this.Controls.Add(this.txtNomeContato);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.btnSelecionar);
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.dtgLista);
            this.Name = "frmConsultaFornecedorContatos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Contatos do Fornecedor";
            this.Load += new System.EventHandler(this.frmConsultaFornecedorContatos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblNomeContato;
        private System.Windows.Forms.TextBox txtNomeContato;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Button btnSelecionar;
        private System.Windows.Forms.Button btnVoltar;
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_contato;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_contato;
        private System.Windows.Forms.DataGridViewTextBoxColumn ddd_contato;
        private System.Windows.Forms.DataGridViewTextBoxColumn telefone_contato;
        private System.Windows.Forms.DataGridViewTextBoxColumn email_contato;
        private System.Windows.Forms.DataGridViewTextBoxColumn ativo;
    }
}
