namespace VendaBalcao
{
    partial class frmRequisicaoComprasLista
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
            this.lbl_txtCodRequisicao = new System.Windows.Forms.Label();
            this.txtCodRequisicao = new System.Windows.Forms.TextBox();
            this.lbl_cboStatus = new System.Windows.Forms.Label();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.lbl_dtpDtCriacaoIni = new System.Windows.Forms.Label();
            this.dtpDtCriacaoIni = new System.Windows.Forms.DateTimePicker();
            this.lbl_dtpDtCriacaoFim = new System.Windows.Forms.Label();
            this.dtpDtCriacaoFim = new System.Windows.Forms.DateTimePicker();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnSelecionar = new System.Windows.Forms.Button();
            this.dtgRequisicao = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dtgRequisicao)).BeginInit();
            this.SuspendLayout();
            this.lbl_txtCodRequisicao.AutoSize = true;
            this.lbl_txtCodRequisicao.Location = new System.Drawing.Point(12, 10);
            this.lbl_txtCodRequisicao.Name = "lbl_txtCodRequisicao";
            this.lbl_txtCodRequisicao.Text = "Requisição";
            this.Controls.Add(this.lbl_txtCodRequisicao);
            this.txtCodRequisicao.Location = new System.Drawing.Point(12, 28);
            this.txtCodRequisicao.Name = "txtCodRequisicao";
            this.txtCodRequisicao.Size = new System.Drawing.Size(200, 22);
            this.Controls.Add(this.txtCodRequisicao);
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
            this.dtgRequisicao.AllowUserToAddRows = false;
            this.dtgRequisicao.AllowUserToDeleteRows = false;
            this.dtgRequisicao.AutoGenerateColumns = false;
            this.dtgRequisicao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgRequisicao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgRequisicao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgRequisicao.Location = new System.Drawing.Point(12, 92);
            this.dtgRequisicao.Name = "dtgRequisicao";
            this.dtgRequisicao.Size = new System.Drawing.Size(876, 408);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgRequisicao_cod_requisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgRequisicao_cod_requisicao.Name = "cod_requisicao";
            col_dtgRequisicao_cod_requisicao.DataPropertyName = "cod_requisicao";
            col_dtgRequisicao_cod_requisicao.HeaderText = "Requisição";
            col_dtgRequisicao_cod_requisicao.ReadOnly = true;
            this.dtgRequisicao.Columns.Add(col_dtgRequisicao_cod_requisicao);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgRequisicao_dt_criacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgRequisicao_dt_criacao.Name = "dt_criacao";
            col_dtgRequisicao_dt_criacao.DataPropertyName = "dt_criacao";
            col_dtgRequisicao_dt_criacao.HeaderText = "Criação";
            col_dtgRequisicao_dt_criacao.ReadOnly = true;
            this.dtgRequisicao.Columns.Add(col_dtgRequisicao_dt_criacao);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgRequisicao_nome_func = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgRequisicao_nome_func.Name = "nome_func";
            col_dtgRequisicao_nome_func.DataPropertyName = "nome_func";
            col_dtgRequisicao_nome_func.HeaderText = "Funcionário";
            col_dtgRequisicao_nome_func.ReadOnly = true;
            this.dtgRequisicao.Columns.Add(col_dtgRequisicao_nome_func);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgRequisicao_status_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgRequisicao_status_desc.Name = "status_desc";
            col_dtgRequisicao_status_desc.DataPropertyName = "status_desc";
            col_dtgRequisicao_status_desc.HeaderText = "Status";
            col_dtgRequisicao_status_desc.ReadOnly = true;
            this.dtgRequisicao.Columns.Add(col_dtgRequisicao_status_desc);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgRequisicao_observacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgRequisicao_observacao.Name = "observacao";
            col_dtgRequisicao_observacao.DataPropertyName = "observacao";
            col_dtgRequisicao_observacao.HeaderText = "Observação";
            col_dtgRequisicao_observacao.ReadOnly = true;
            this.dtgRequisicao.Columns.Add(col_dtgRequisicao_observacao);
            this.Controls.Add(this.dtgRequisicao);
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            this.btnSelecionar.Click += new System.EventHandler(this.btnSelecionar_Click);
            this.dtgRequisicao.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgRequisicao_CellDoubleClick);
            this.Load += new System.EventHandler(this.frmRequisicaoComprasLista_Load);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Name = "frmRequisicaoComprasLista";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Requisições de Compras";
            ((System.ComponentModel.ISupportInitialize)(this.dtgRequisicao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_txtCodRequisicao;
        private System.Windows.Forms.TextBox txtCodRequisicao;
        private System.Windows.Forms.Label lbl_cboStatus;
        private System.Windows.Forms.ComboBox cboStatus;
        private System.Windows.Forms.Label lbl_dtpDtCriacaoIni;
        private System.Windows.Forms.DateTimePicker dtpDtCriacaoIni;
        private System.Windows.Forms.Label lbl_dtpDtCriacaoFim;
        private System.Windows.Forms.DateTimePicker dtpDtCriacaoFim;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Button btnSelecionar;
        private System.Windows.Forms.DataGridView dtgRequisicao;
    }
}
