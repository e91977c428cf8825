namespace VendaBalcao
{
    partial class frmConsultaPlanoContas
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
            this.lblReduzida = new System.Windows.Forms.Label();
            this.txtReduzida = new System.Windows.Forms.TextBox();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnSelecionar = new System.Windows.Forms.Button();
            this.btnVoltar = new System.Windows.Forms.Button();
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.cod_seq_plano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.analitico_formatado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reduzida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.desc_conta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.natureza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).BeginInit();
            this.SuspendLayout();
            // 
            // lblReduzida
            // 
            this.lblReduzida.AutoSize = true;
            this.lblReduzida.Location = new System.Drawing.Point(12, 9);
            this.lblReduzida.Name = "lblReduzida";
            this.lblReduzida.Text = "Reduzida";
            // 
            // txtReduzida
            // 
            this.txtReduzida.Location = new System.Drawing.Point(12, 28);
            this.txtReduzida.Name = "txtReduzida";
            this.txtReduzida.Size = new System.Drawing.Size(100, 20);
            this.txtReduzida.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFiltro_KeyDown);
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(122, 9);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Text = "Descrição";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(122, 28);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(300, 20);
            this.txtDescricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFiltro_KeyDown);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Location = new System.Drawing.Point(432, 24);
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
            // cod_seq_plano
            // 
            this.cod_seq_plano.DataPropertyName = "cod_seq_plano";
            this.cod_seq_plano.HeaderText = "Seq.";
            this.cod_seq_plano.Name = "cod_seq_plano";
            this.cod_seq_plano.ReadOnly = true;
            this.cod_seq_plano.Visible = false;
            // 
            // analitico_formatado
            // 
            this.analitico_formatado.DataPropertyName = "analitico_formatado";
            this.analitico_formatado.HeaderText = "Conta";
            this.analitico_formatado.Name = "analitico_formatado";
            this.analitico_formatado.ReadOnly = true;
            this.analitico_formatado.Width = 150;
            // 
            // reduzida
            // 
            this.reduzida.DataPropertyName = "reduzida";
            this.reduzida.HeaderText = "Reduzida";
            this.reduzida.Name = "reduzida";
            this.reduzida.ReadOnly = true;
            this.reduzida.Width = 90;
            // 
            // desc_conta
            // 
            this.desc_conta.DataPropertyName = "desc_conta";
            this.desc_conta.HeaderText = "Descrição";
            this.desc_conta.Name = "desc_conta";
            this.desc_conta.ReadOnly = true;
            this.desc_conta.Width = 440;
            // 
            // natureza
            // 
            this.natureza.DataPropertyName = "natureza";
            this.natureza.HeaderText = "Natureza";
            this.natureza.Name = "natureza";
            this.natureza.ReadOnly = true;
            this.natureza.Width = 70;
            // 
            // dtgLista
            // 
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dtgLista.AutoGenerateColumns = false;
            this.dtgLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cod_seq_plano,
            this.analitico_formatado,
            this.reduzida,
            this.desc_conta,
            this.natureza});
            this.dtgLista.Location = new System.Drawing.Point(12, 60);
            this.dtgLista.MultiSelect = false;
            this.dtgLista.Name = "dtgLista";
            this.dtgLista.ReadOnly = true;
            this.dtgLista.RowHeadersVisible = false;
            this.dtgLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgLista.Size = new System.Drawing.Size(776, 330);
            this.dtgLista.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgLista_CellDoubleClick);
            // 
            // frmConsultaPlanoContas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 440);
            this.Controls.Add(this.lblReduzida);
            this.Controls.Add(this.txtReduzida);
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.btnSelecionar);
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.dtgLista);
            this.Name = "frmConsultaPlanoContas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pesquisa de Plano de Contas";
            this.Load += new System.EventHandler(this.frmConsultaPlanoContas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblReduzida;
        private System.Windows.Forms.TextBox txtReduzida;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Button btnSelecionar;
        private System.Windows.Forms.Button btnVoltar;
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_seq_plano;
        private System.Windows.Forms.DataGridViewTextBoxColumn analitico_formatado;
        private System.Windows.Forms.DataGridViewTextBoxColumn reduzida;
        private System.Windows.Forms.DataGridViewTextBoxColumn desc_conta;
        private System.Windows.Forms.DataGridViewTextBoxColumn natureza;
    }
}
