namespace VendaBalcao
{
    partial class frmOrdemProducaoLista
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
            this.components = new System.ComponentModel.Container();
            this.lbl_txtNumrOP = new System.Windows.Forms.Label();
            this.txtNumrOP = new System.Windows.Forms.TextBox();
            this.lbl_dtpDtCriacaoIni = new System.Windows.Forms.Label();
            this.dtpDtCriacaoIni = new System.Windows.Forms.DateTimePicker();
            this.lbl_dtpDtCriacaoFim = new System.Windows.Forms.Label();
            this.dtpDtCriacaoFim = new System.Windows.Forms.DateTimePicker();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnSelecionar = new System.Windows.Forms.Button();
            this.dtgOP = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dtgOP)).BeginInit();
            this.SuspendLayout();
            this.lbl_txtNumrOP.AutoSize = true;
            this.lbl_txtNumrOP.Location = new System.Drawing.Point(12, 10);
            this.lbl_txtNumrOP.Name = "lbl_txtNumrOP";
            this.lbl_txtNumrOP.Text = "Nº OP";
            this.Controls.Add(this.lbl_txtNumrOP);
            this.txtNumrOP.Location = new System.Drawing.Point(12, 28);
            this.txtNumrOP.Name = "txtNumrOP";
            this.txtNumrOP.Size = new System.Drawing.Size(200, 22);
            this.Controls.Add(this.txtNumrOP);
            this.lbl_dtpDtCriacaoIni.AutoSize = true;
            this.lbl_dtpDtCriacaoIni.Location = new System.Drawing.Point(432, 10);
            this.lbl_dtpDtCriacaoIni.Name = "lbl_dtpDtCriacaoIni";
            this.lbl_dtpDtCriacaoIni.Text = "Criação de";
            this.Controls.Add(this.lbl_dtpDtCriacaoIni);
            this.dtpDtCriacaoIni.Location = new System.Drawing.Point(432, 28);
            this.dtpDtCriacaoIni.Name = "dtpDtCriacaoIni";
            this.dtpDtCriacaoIni.Size = new System.Drawing.Size(130, 22);
            this.dtpDtCriacaoIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Controls.Add(this.dtpDtCriacaoIni);
            this.lbl_dtpDtCriacaoFim.AutoSize = true;
            this.lbl_dtpDtCriacaoFim.Location = new System.Drawing.Point(572, 10);
            this.lbl_dtpDtCriacaoFim.Name = "lbl_dtpDtCriacaoFim";
            this.lbl_dtpDtCriacaoFim.Text = "até";
            this.Controls.Add(this.lbl_dtpDtCriacaoFim);
            this.dtpDtCriacaoFim.Location = new System.Drawing.Point(572, 28);
            this.dtpDtCriacaoFim.Name = "dtpDtCriacaoFim";
            this.dtpDtCriacaoFim.Size = new System.Drawing.Size(130, 22);
            this.dtpDtCriacaoFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Controls.Add(this.dtpDtCriacaoFim);
            this.btnPesquisar.Location = new System.Drawing.Point(12, 58);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(110, 26);
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.Controls.Add(this.btnPesquisar);
            this.btnSelecionar.Location = new System.Drawing.Point(132, 58);
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.Size = new System.Drawing.Size(110, 26);
            this.btnSelecionar.Text = "Selecionar";
            this.btnSelecionar.UseVisualStyleBackColor = true;
            this.Controls.Add(this.btnSelecionar);
            this.dtgOP.AllowUserToAddRows = false;
            this.dtgOP.AllowUserToDeleteRows = false;
            this.dtgOP.AutoGenerateColumns = false;
            this.dtgOP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgOP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgOP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgOP.Location = new System.Drawing.Point(12, 92);
            this.dtgOP.Name = "dtgOP";
            this.dtgOP.Size = new System.Drawing.Size(876, 408);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgOP_numr_op = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgOP_numr_op.Name = "numr_op";
            col_dtgOP_numr_op.DataPropertyName = "numr_op";
            col_dtgOP_numr_op.HeaderText = "Nº OP";
            col_dtgOP_numr_op.ReadOnly = true;
            this.dtgOP.Columns.Add(col_dtgOP_numr_op);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgOP_dt_criacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgOP_dt_criacao.Name = "dt_criacao";
            col_dtgOP_dt_criacao.DataPropertyName = "dt_criacao";
            col_dtgOP_dt_criacao.HeaderText = "Criação";
            col_dtgOP_dt_criacao.ReadOnly = true;
            this.dtgOP.Columns.Add(col_dtgOP_dt_criacao);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgOP_nome_fant_clie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgOP_nome_fant_clie.Name = "nome_fant_clie";
            col_dtgOP_nome_fant_clie.DataPropertyName = "nome_fant_clie";
            col_dtgOP_nome_fant_clie.HeaderText = "Cliente";
            col_dtgOP_nome_fant_clie.ReadOnly = true;
            this.dtgOP.Columns.Add(col_dtgOP_nome_fant_clie);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgOP_lote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgOP_lote.Name = "lote";
            col_dtgOP_lote.DataPropertyName = "lote";
            col_dtgOP_lote.HeaderText = "Lote";
            col_dtgOP_lote.ReadOnly = true;
            this.dtgOP.Columns.Add(col_dtgOP_lote);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgOP_status_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgOP_status_desc.Name = "status_desc";
            col_dtgOP_status_desc.DataPropertyName = "status_desc";
            col_dtgOP_status_desc.HeaderText = "Status";
            col_dtgOP_status_desc.ReadOnly = true;
            this.dtgOP.Columns.Add(col_dtgOP_status_desc);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgOP_observacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgOP_observacao.Name = "observacao";
            col_dtgOP_observacao.DataPropertyName = "observacao";
            col_dtgOP_observacao.HeaderText = "Observação";
            col_dtgOP_observacao.ReadOnly = true;
            this.dtgOP.Columns.Add(col_dtgOP_observacao);
            this.Controls.Add(this.dtgOP);
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            this.btnSelecionar.Click += new System.EventHandler(this.btnSelecionar_Click);
            this.dtgOP.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgOP_CellDoubleClick);
            this.Load += new System.EventHandler(this.frmOrdemProducaoLista_Load);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Name = "frmOrdemProducaoLista";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ordens de Produção";
            ((System.ComponentModel.ISupportInitialize)(this.dtgOP)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_txtNumrOP;
        private System.Windows.Forms.TextBox txtNumrOP;
        private System.Windows.Forms.Label lbl_dtpDtCriacaoIni;
        private System.Windows.Forms.DateTimePicker dtpDtCriacaoIni;
        private System.Windows.Forms.Label lbl_dtpDtCriacaoFim;
        private System.Windows.Forms.DateTimePicker dtpDtCriacaoFim;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Button btnSelecionar;
        private System.Windows.Forms.DataGridView dtgOP;
    }
}

