namespace VendaBalcao
{
    partial class frmRecebimentoMercadoriaPMELista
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
            this.lbl_txtNF = new System.Windows.Forms.Label();
            this.txtNF = new System.Windows.Forms.TextBox();
            this.lbl_cboStatus = new System.Windows.Forms.Label();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.lbl_dtpEmissaoIni = new System.Windows.Forms.Label();
            this.dtpEmissaoIni = new System.Windows.Forms.DateTimePicker();
            this.lbl_dtpEmissaoFim = new System.Windows.Forms.Label();
            this.dtpEmissaoFim = new System.Windows.Forms.DateTimePicker();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnSelecionar = new System.Windows.Forms.Button();
            this.dtgRecebimentos = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dtgRecebimentos)).BeginInit();
            this.SuspendLayout();
            this.lbl_txtNF.AutoSize = true;
            this.lbl_txtNF.Location = new System.Drawing.Point(12, 10);
            this.lbl_txtNF.Name = "lbl_txtNF";
            this.lbl_txtNF.Text = "Nota Fiscal";
            this.Controls.Add(this.lbl_txtNF);
            this.txtNF.Location = new System.Drawing.Point(12, 28);
            this.txtNF.Name = "txtNF";
            this.txtNF.Size = new System.Drawing.Size(200, 22);
            this.Controls.Add(this.txtNF);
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
            this.lbl_dtpEmissaoIni.AutoSize = true;
            this.lbl_dtpEmissaoIni.Location = new System.Drawing.Point(432, 10);
            this.lbl_dtpEmissaoIni.Name = "lbl_dtpEmissaoIni";
            this.lbl_dtpEmissaoIni.Text = "Emissão de";
            this.Controls.Add(this.lbl_dtpEmissaoIni);
            this.dtpEmissaoIni.Location = new System.Drawing.Point(432, 28);
            this.dtpEmissaoIni.Name = "dtpEmissaoIni";
            this.dtpEmissaoIni.Size = new System.Drawing.Size(130, 22);
            this.dtpEmissaoIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Controls.Add(this.dtpEmissaoIni);
            this.lbl_dtpEmissaoFim.AutoSize = true;
            this.lbl_dtpEmissaoFim.Location = new System.Drawing.Point(572, 10);
            this.lbl_dtpEmissaoFim.Name = "lbl_dtpEmissaoFim";
            this.lbl_dtpEmissaoFim.Text = "até";
            this.Controls.Add(this.lbl_dtpEmissaoFim);
            this.dtpEmissaoFim.Location = new System.Drawing.Point(572, 28);
            this.dtpEmissaoFim.Name = "dtpEmissaoFim";
            this.dtpEmissaoFim.Size = new System.Drawing.Size(130, 22);
            this.dtpEmissaoFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Controls.Add(this.dtpEmissaoFim);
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
            this.dtgRecebimentos.AllowUserToAddRows = false;
            this.dtgRecebimentos.AllowUserToDeleteRows = false;
            this.dtgRecebimentos.AutoGenerateColumns = false;
            this.dtgRecebimentos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgRecebimentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgRecebimentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgRecebimentos.Location = new System.Drawing.Point(12, 92);
            this.dtgRecebimentos.Name = "dtgRecebimentos";
            this.dtgRecebimentos.Size = new System.Drawing.Size(876, 408);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgRecebimentos_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgRecebimentos_id.Name = "id";
            col_dtgRecebimentos_id.DataPropertyName = "id";
            col_dtgRecebimentos_id.HeaderText = "Id";
            col_dtgRecebimentos_id.ReadOnly = true;
            this.dtgRecebimentos.Columns.Add(col_dtgRecebimentos_id);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgRecebimentos_nf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgRecebimentos_nf.Name = "nf";
            col_dtgRecebimentos_nf.DataPropertyName = "nf";
            col_dtgRecebimentos_nf.HeaderText = "Nota Fiscal";
            col_dtgRecebimentos_nf.ReadOnly = true;
            this.dtgRecebimentos.Columns.Add(col_dtgRecebimentos_nf);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgRecebimentos_nome_fornecedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgRecebimentos_nome_fornecedor.Name = "nome_fornecedor";
            col_dtgRecebimentos_nome_fornecedor.DataPropertyName = "nome_fornecedor";
            col_dtgRecebimentos_nome_fornecedor.HeaderText = "Fornecedor";
            col_dtgRecebimentos_nome_fornecedor.ReadOnly = true;
            this.dtgRecebimentos.Columns.Add(col_dtgRecebimentos_nome_fornecedor);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgRecebimentos_emissao_nf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgRecebimentos_emissao_nf.Name = "emissao_nf";
            col_dtgRecebimentos_emissao_nf.DataPropertyName = "emissao_nf";
            col_dtgRecebimentos_emissao_nf.HeaderText = "Emissão";
            col_dtgRecebimentos_emissao_nf.ReadOnly = true;
            this.dtgRecebimentos.Columns.Add(col_dtgRecebimentos_emissao_nf);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgRecebimentos_dt_entrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgRecebimentos_dt_entrada.Name = "dt_entrada";
            col_dtgRecebimentos_dt_entrada.DataPropertyName = "dt_entrada";
            col_dtgRecebimentos_dt_entrada.HeaderText = "Entrada";
            col_dtgRecebimentos_dt_entrada.ReadOnly = true;
            this.dtgRecebimentos.Columns.Add(col_dtgRecebimentos_dt_entrada);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgRecebimentos_vlr_tot_nf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgRecebimentos_vlr_tot_nf.Name = "vlr_tot_nf";
            col_dtgRecebimentos_vlr_tot_nf.DataPropertyName = "vlr_tot_nf";
            col_dtgRecebimentos_vlr_tot_nf.HeaderText = "Total";
            col_dtgRecebimentos_vlr_tot_nf.ReadOnly = true;
            this.dtgRecebimentos.Columns.Add(col_dtgRecebimentos_vlr_tot_nf);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgRecebimentos_desc_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgRecebimentos_desc_status.Name = "desc_status";
            col_dtgRecebimentos_desc_status.DataPropertyName = "desc_status";
            col_dtgRecebimentos_desc_status.HeaderText = "Status";
            col_dtgRecebimentos_desc_status.ReadOnly = true;
            this.dtgRecebimentos.Columns.Add(col_dtgRecebimentos_desc_status);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgRecebimentos_fk_cod_forn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgRecebimentos_fk_cod_forn.Name = "fk_cod_forn";
            col_dtgRecebimentos_fk_cod_forn.DataPropertyName = "fk_cod_forn";
            col_dtgRecebimentos_fk_cod_forn.HeaderText = "Fornecedor";
            col_dtgRecebimentos_fk_cod_forn.ReadOnly = true;
            col_dtgRecebimentos_fk_cod_forn.Visible = false;
            this.dtgRecebimentos.Columns.Add(col_dtgRecebimentos_fk_cod_forn);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgRecebimentos_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgRecebimentos_status.Name = "status";
            col_dtgRecebimentos_status.DataPropertyName = "status";
            col_dtgRecebimentos_status.HeaderText = "Status";
            col_dtgRecebimentos_status.ReadOnly = true;
            col_dtgRecebimentos_status.Visible = false;
            this.dtgRecebimentos.Columns.Add(col_dtgRecebimentos_status);
            this.Controls.Add(this.dtgRecebimentos);
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            this.btnSelecionar.Click += new System.EventHandler(this.btnSelecionar_Click);
            this.dtgRecebimentos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgRecebimentos_CellDoubleClick);
            this.Load += new System.EventHandler(this.frmRecebimentoMercadoriaPMELista_Load);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Name = "frmRecebimentoMercadoriaPMELista";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Recebimentos de Mercadorias";
            ((System.ComponentModel.ISupportInitialize)(this.dtgRecebimentos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_txtNF;
        private System.Windows.Forms.TextBox txtNF;
        private System.Windows.Forms.Label lbl_cboStatus;
        private System.Windows.Forms.ComboBox cboStatus;
        private System.Windows.Forms.Label lbl_dtpEmissaoIni;
        private System.Windows.Forms.DateTimePicker dtpEmissaoIni;
        private System.Windows.Forms.Label lbl_dtpEmissaoFim;
        private System.Windows.Forms.DateTimePicker dtpEmissaoFim;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Button btnSelecionar;
        private System.Windows.Forms.DataGridView dtgRecebimentos;
    }
}
