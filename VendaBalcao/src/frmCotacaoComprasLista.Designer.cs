namespace VendaBalcao
{
    partial class frmCotacaoComprasLista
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
            this.lbl_txtCodCotacao = new System.Windows.Forms.Label();
            this.txtCodCotacao = new System.Windows.Forms.TextBox();
            this.lbl_cboStatus = new System.Windows.Forms.Label();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.lbl_dtpDtCriacaoIni = new System.Windows.Forms.Label();
            this.dtpDtCriacaoIni = new System.Windows.Forms.DateTimePicker();
            this.lbl_dtpDtCriacaoFim = new System.Windows.Forms.Label();
            this.dtpDtCriacaoFim = new System.Windows.Forms.DateTimePicker();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnSelecionar = new System.Windows.Forms.Button();
            this.dtgCotacao = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCotacao)).BeginInit();
            this.SuspendLayout();
            this.lbl_txtCodCotacao.AutoSize = true;
            this.lbl_txtCodCotacao.Location = new System.Drawing.Point(12, 10);
            this.lbl_txtCodCotacao.Name = "lbl_txtCodCotacao";
            this.lbl_txtCodCotacao.Text = "Cotação";
            this.Controls.Add(this.lbl_txtCodCotacao);
            this.txtCodCotacao.Location = new System.Drawing.Point(12, 28);
            this.txtCodCotacao.Name = "txtCodCotacao";
            this.txtCodCotacao.Size = new System.Drawing.Size(200, 22);
            this.Controls.Add(this.txtCodCotacao);
            this.lbl_cboStatus.AutoSize = true;
            this.lbl_cboStatus.Location = new System.Drawing.Point(222, 10);
            this.lbl_cboStatus.Name = "lbl_cboStatus";
            this.lbl_cboStatus.Text = "Status";
            this.Controls.Add(this.lbl_cboStatus);
            this.cboStatus.Location = new System.Drawing.Point(222, 28);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(200, 22);
            this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Controls.Add(this.cboStatus);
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
            this.dtgCotacao.AllowUserToAddRows = false;
            this.dtgCotacao.AllowUserToDeleteRows = false;
            this.dtgCotacao.AutoGenerateColumns = false;
            this.dtgCotacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgCotacao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCotacao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgCotacao.Location = new System.Drawing.Point(12, 92);
            this.dtgCotacao.Name = "dtgCotacao";
            this.dtgCotacao.Size = new System.Drawing.Size(876, 408);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgCotacao_cod_cotacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgCotacao_cod_cotacao.Name = "cod_cotacao";
            col_dtgCotacao_cod_cotacao.DataPropertyName = "cod_cotacao";
            col_dtgCotacao_cod_cotacao.HeaderText = "Cotação";
            col_dtgCotacao_cod_cotacao.ReadOnly = true;
            this.dtgCotacao.Columns.Add(col_dtgCotacao_cod_cotacao);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgCotacao_data_criacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgCotacao_data_criacao.Name = "data_criacao";
            col_dtgCotacao_data_criacao.DataPropertyName = "data_criacao";
            col_dtgCotacao_data_criacao.HeaderText = "Criação";
            col_dtgCotacao_data_criacao.ReadOnly = true;
            this.dtgCotacao.Columns.Add(col_dtgCotacao_data_criacao);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgCotacao_desc_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgCotacao_desc_status.Name = "desc_status";
            col_dtgCotacao_desc_status.DataPropertyName = "desc_status";
            col_dtgCotacao_desc_status.HeaderText = "Status";
            col_dtgCotacao_desc_status.ReadOnly = true;
            this.dtgCotacao.Columns.Add(col_dtgCotacao_desc_status);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgCotacao_criado_por = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgCotacao_criado_por.Name = "criado_por";
            col_dtgCotacao_criado_por.DataPropertyName = "criado_por";
            col_dtgCotacao_criado_por.HeaderText = "Criado por";
            col_dtgCotacao_criado_por.ReadOnly = true;
            this.dtgCotacao.Columns.Add(col_dtgCotacao_criado_por);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgCotacao_observacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgCotacao_observacao.Name = "observacao";
            col_dtgCotacao_observacao.DataPropertyName = "observacao";
            col_dtgCotacao_observacao.HeaderText = "Observação";
            col_dtgCotacao_observacao.ReadOnly = true;
            this.dtgCotacao.Columns.Add(col_dtgCotacao_observacao);
            this.Controls.Add(this.dtgCotacao);
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            this.btnSelecionar.Click += new System.EventHandler(this.btnSelecionar_Click);
            this.dtgCotacao.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgCotacao_CellDoubleClick);
            this.Load += new System.EventHandler(this.frmCotacaoComprasLista_Load);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Name = "frmCotacaoComprasLista";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cotações de Compras";
            ((System.ComponentModel.ISupportInitialize)(this.dtgCotacao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_txtCodCotacao;
        private System.Windows.Forms.TextBox txtCodCotacao;
        private System.Windows.Forms.Label lbl_cboStatus;
        private System.Windows.Forms.ComboBox cboStatus;
        private System.Windows.Forms.Label lbl_dtpDtCriacaoIni;
        private System.Windows.Forms.DateTimePicker dtpDtCriacaoIni;
        private System.Windows.Forms.Label lbl_dtpDtCriacaoFim;
        private System.Windows.Forms.DateTimePicker dtpDtCriacaoFim;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Button btnSelecionar;
        private System.Windows.Forms.DataGridView dtgCotacao;
    }
}
