namespace VendaBalcao
{
    partial class frmRecebimentoMercadoriaPMEDupl_New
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
            this.lbl_txtTotalNota = new System.Windows.Forms.Label();
            this.txtTotalNota = new System.Windows.Forms.TextBox();
            this.lbl_txtTotalDuplicatas = new System.Windows.Forms.Label();
            this.txtTotalDuplicatas = new System.Windows.Forms.TextBox();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.dtgDuplicatas = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDuplicatas)).BeginInit();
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
            this.lbl_txtTotalNota.AutoSize = true;
            this.lbl_txtTotalNota.Location = new System.Drawing.Point(222, 10);
            this.lbl_txtTotalNota.Name = "lbl_txtTotalNota";
            this.lbl_txtTotalNota.Text = "Total da Nota";
            this.Controls.Add(this.lbl_txtTotalNota);
            this.txtTotalNota.Location = new System.Drawing.Point(222, 28);
            this.txtTotalNota.Name = "txtTotalNota";
            this.txtTotalNota.Size = new System.Drawing.Size(200, 22);
            this.Controls.Add(this.txtTotalNota);
            this.lbl_txtTotalDuplicatas.AutoSize = true;
            this.lbl_txtTotalDuplicatas.Location = new System.Drawing.Point(432, 10);
            this.lbl_txtTotalDuplicatas.Name = "lbl_txtTotalDuplicatas";
            this.lbl_txtTotalDuplicatas.Text = "Total das Duplicatas";
            this.Controls.Add(this.lbl_txtTotalDuplicatas);
            this.txtTotalDuplicatas.Location = new System.Drawing.Point(432, 28);
            this.txtTotalDuplicatas.Name = "txtTotalDuplicatas";
            this.txtTotalDuplicatas.Size = new System.Drawing.Size(200, 22);
            this.Controls.Add(this.txtTotalDuplicatas);
            this.btnSalvar.Location = new System.Drawing.Point(12, 58);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(110, 26);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.Controls.Add(this.btnSalvar);
            this.btnSair.Location = new System.Drawing.Point(132, 58);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(110, 26);
            this.btnSair.Text = "Sair";
            this.btnSair.UseVisualStyleBackColor = true;
            this.Controls.Add(this.btnSair);
            this.dtgDuplicatas.AllowUserToAddRows = false;
            this.dtgDuplicatas.AllowUserToDeleteRows = false;
            this.dtgDuplicatas.AutoGenerateColumns = false;
            this.dtgDuplicatas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgDuplicatas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgDuplicatas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgDuplicatas.Location = new System.Drawing.Point(12, 92);
            this.dtgDuplicatas.Name = "dtgDuplicatas";
            this.dtgDuplicatas.Size = new System.Drawing.Size(616, 288);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgDuplicatas_numr_dupl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgDuplicatas_numr_dupl.Name = "numr_dupl";
            col_dtgDuplicatas_numr_dupl.DataPropertyName = "numr_dupl";
            col_dtgDuplicatas_numr_dupl.HeaderText = "Duplicata";
            col_dtgDuplicatas_numr_dupl.ReadOnly = false;
            this.dtgDuplicatas.Columns.Add(col_dtgDuplicatas_numr_dupl);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgDuplicatas_dt_vencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgDuplicatas_dt_vencimento.Name = "dt_vencimento";
            col_dtgDuplicatas_dt_vencimento.DataPropertyName = "dt_vencimento";
            col_dtgDuplicatas_dt_vencimento.HeaderText = "Vencimento";
            col_dtgDuplicatas_dt_vencimento.ReadOnly = false;
            this.dtgDuplicatas.Columns.Add(col_dtgDuplicatas_dt_vencimento);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgDuplicatas_valor_pagar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgDuplicatas_valor_pagar.Name = "valor_pagar";
            col_dtgDuplicatas_valor_pagar.DataPropertyName = "valor_pagar";
            col_dtgDuplicatas_valor_pagar.HeaderText = "Valor";
            col_dtgDuplicatas_valor_pagar.ReadOnly = false;
            this.dtgDuplicatas.Columns.Add(col_dtgDuplicatas_valor_pagar);
            this.Controls.Add(this.dtgDuplicatas);
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            this.dtgDuplicatas.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgDuplicatas_CellEndEdit);
            this.Load += new System.EventHandler(this.frmRecebimentoMercadoriaPMEDupl_New_Load);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Name = "frmRecebimentoMercadoriaPMEDupl_New";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Duplicatas do Recebimento";
            ((System.ComponentModel.ISupportInitialize)(this.dtgDuplicatas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_txtNF;
        private System.Windows.Forms.TextBox txtNF;
        private System.Windows.Forms.Label lbl_txtTotalNota;
        private System.Windows.Forms.TextBox txtTotalNota;
        private System.Windows.Forms.Label lbl_txtTotalDuplicatas;
        private System.Windows.Forms.TextBox txtTotalDuplicatas;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.DataGridView dtgDuplicatas;
    }
}
