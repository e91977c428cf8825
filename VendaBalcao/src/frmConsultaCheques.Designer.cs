namespace VendaBalcao
{
    partial class frmConsultaCheques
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
            this.lblNumCheque = new System.Windows.Forms.Label();
            this.txtNumCheque = new System.Windows.Forms.TextBox();
            this.lblTitular = new System.Windows.Forms.Label();
            this.txtTitular = new System.Windows.Forms.TextBox();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnSelecionar = new System.Windows.Forms.Button();
            this.btnVoltar = new System.Windows.Forms.Button();
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.num_cheque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_banco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.titular = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_cheque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_cheque_grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNumCheque
            // 
            this.lblNumCheque.AutoSize = true;
            this.lblNumCheque.Location = new System.Drawing.Point(12, 9);
            this.lblNumCheque.Name = "lblNumCheque";
            this.lblNumCheque.Text = "Nº do Cheque";
            // 
            // txtNumCheque
            // 
            this.txtNumCheque.Location = new System.Drawing.Point(12, 28);
            this.txtNumCheque.Name = "txtNumCheque";
            this.txtNumCheque.Size = new System.Drawing.Size(100, 20);
            this.txtNumCheque.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFiltro_KeyDown);
            // 
            // lblTitular
            // 
            this.lblTitular.AutoSize = true;
            this.lblTitular.Location = new System.Drawing.Point(122, 9);
            this.lblTitular.Name = "lblTitular";
            this.lblTitular.Text = "Titular / Documento";
            // 
            // txtTitular
            // 
            this.txtTitular.Location = new System.Drawing.Point(122, 28);
            this.txtTitular.Name = "txtTitular";
            this.txtTitular.Size = new System.Drawing.Size(300, 20);
            this.txtTitular.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFiltro_KeyDown);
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
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "Id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // num_cheque
            // 
            this.num_cheque.DataPropertyName = "num_cheque";
            this.num_cheque.HeaderText = "Nº Cheque";
            this.num_cheque.Name = "num_cheque";
            this.num_cheque.ReadOnly = true;
            this.num_cheque.Width = 80;
            // 
            // nome_banco
            // 
            this.nome_banco.DataPropertyName = "nome_banco";
            this.nome_banco.HeaderText = "Banco";
            this.nome_banco.Name = "nome_banco";
            this.nome_banco.ReadOnly = true;
            this.nome_banco.Width = 120;
            // 
            // agencia
            // 
            this.agencia.DataPropertyName = "agencia";
            this.agencia.HeaderText = "Agência";
            this.agencia.Name = "agencia";
            this.agencia.ReadOnly = true;
            this.agencia.Width = 60;
            // 
            // conta
            // 
            this.conta.DataPropertyName = "conta";
            this.conta.HeaderText = "Conta";
            this.conta.Name = "conta";
            this.conta.ReadOnly = true;
            this.conta.Width = 80;
            // 
            // titular
            // 
            this.titular.DataPropertyName = "titular";
            this.titular.HeaderText = "Titular";
            this.titular.Name = "titular";
            this.titular.ReadOnly = true;
            this.titular.Width = 200;
            // 
            // documento
            // 
            this.documento.DataPropertyName = "documento";
            this.documento.HeaderText = "Documento";
            this.documento.Name = "documento";
            this.documento.ReadOnly = true;
            this.documento.Width = 110;
            // 
            // valor
            // 
            this.valor.DataPropertyName = "valor";
            this.valor.HeaderText = "Valor";
            this.valor.Name = "valor";
            this.valor.ReadOnly = true;
            this.valor.Width = 80;
            // 
            // data_cheque
            // 
            this.data_cheque.DataPropertyName = "data_cheque";
            this.data_cheque.HeaderText = "Data";
            this.data_cheque.Name = "data_cheque";
            this.data_cheque.ReadOnly = true;
            this.data_cheque.Width = 80;
            // 
            // fk_cheque_grupo
            // 
            this.fk_cheque_grupo.DataPropertyName = "fk_cheque_grupo";
            this.fk_cheque_grupo.HeaderText = "Grupo";
            this.fk_cheque_grupo.Name = "fk_cheque_grupo";
            this.fk_cheque_grupo.ReadOnly = true;
            this.fk_cheque_grupo.Width = 50;
            // 
            // dtgLista
            // 
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dtgLista.AutoGenerateColumns = false;
            this.dtgLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.num_cheque,
            this.nome_banco,
            this.agencia,
            this.conta,
            this.titular,
            this.documento,
            this.valor,
            this.data_cheque,
            this.fk_cheque_grupo});
            this.dtgLista.Location = new System.Drawing.Point(12, 60);
            this.dtgLista.MultiSelect = true;
            this.dtgLista.Name = "dtgLista";
            this.dtgLista.ReadOnly = true;
            this.dtgLista.RowHeadersVisible = false;
            this.dtgLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgLista.Size = new System.Drawing.Size(876, 330);
            this.dtgLista.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgLista_CellDoubleClick);
            // 
            // frmConsultaCheques
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 440);
            this.Controls.Add(this.lblNumCheque);
            this.Controls.Add(this.txtNumCheque);
            this.Controls.Add(this.lblTitular);
            this.Controls.Add(this.txtTitular);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.btnSelecionar);
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.dtgLista);
            this.Name = "frmConsultaCheques";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Consulta de Cheques";
            this.Load += new System.EventHandler(this.frmConsultaCheques_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblNumCheque;
        private System.Windows.Forms.TextBox txtNumCheque;
        private System.Windows.Forms.Label lblTitular;
        private System.Windows.Forms.TextBox txtTitular;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Button btnSelecionar;
        private System.Windows.Forms.Button btnVoltar;
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn num_cheque;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_banco;
        private System.Windows.Forms.DataGridViewTextBoxColumn agencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn conta;
        private System.Windows.Forms.DataGridViewTextBoxColumn titular;
        private System.Windows.Forms.DataGridViewTextBoxColumn documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_cheque;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_cheque_grupo;
    }
}
