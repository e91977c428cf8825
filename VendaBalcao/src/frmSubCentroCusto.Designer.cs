namespace VendaBalcao
{
    partial class frmSubCentroCusto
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
            this.lblFiltro = new System.Windows.Forms.Label();
            this.txtFiltro = new System.Windows.Forms.TextBox();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.lblFkCodCc = new System.Windows.Forms.Label();
            this.cboFkCodCc = new System.Windows.Forms.ComboBox();
            this.lblSubCodCc = new System.Windows.Forms.Label();
            this.txtSubCodCc = new System.Windows.Forms.TextBox();
            this.lblNomeCc = new System.Windows.Forms.Label();
            this.txtNomeCc = new System.Windows.Forms.TextBox();
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.colFkCodCc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubCodCc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomeCc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnNovo = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnExcluir = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).BeginInit();
            this.SuspendLayout();
            // lblFiltro
            this.lblFiltro.AutoSize = true;
            this.lblFiltro.Location = new System.Drawing.Point(12, 12);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Text = "Nome";
            // txtFiltro
            this.txtFiltro.Location = new System.Drawing.Point(12, 30);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(290, 20);
            this.txtFiltro.TabIndex = 0;
            // btnPesquisar
            this.btnPesquisar.Location = new System.Drawing.Point(310, 28);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(100, 24);
            this.btnPesquisar.TabIndex = 1;
            this.btnPesquisar.Text = "&Pesquisar";
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // lblFkCodCc
            this.lblFkCodCc.AutoSize = true;
            this.lblFkCodCc.Location = new System.Drawing.Point(430, 14);
            this.lblFkCodCc.Name = "lblFkCodCc";
            this.lblFkCodCc.Text = "Centro de Custo";
            // cboFkCodCc
            this.cboFkCodCc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFkCodCc.Location = new System.Drawing.Point(430, 30);
            this.cboFkCodCc.Name = "cboFkCodCc";
            this.cboFkCodCc.Size = new System.Drawing.Size(370, 21);
            this.cboFkCodCc.TabIndex = 10;
            // lblSubCodCc
            this.lblSubCodCc.AutoSize = true;
            this.lblSubCodCc.Location = new System.Drawing.Point(430, 56);
            this.lblSubCodCc.Name = "lblSubCodCc";
            this.lblSubCodCc.Text = "Código do Sub-Centro";
            // txtSubCodCc
            this.txtSubCodCc.Location = new System.Drawing.Point(430, 72);
            this.txtSubCodCc.Name = "txtSubCodCc";
            this.txtSubCodCc.Size = new System.Drawing.Size(100, 20);
            this.txtSubCodCc.TabIndex = 11;
            this.txtSubCodCc.MaxLength = 10;
            // lblNomeCc
            this.lblNomeCc.AutoSize = true;
            this.lblNomeCc.Location = new System.Drawing.Point(430, 98);
            this.lblNomeCc.Name = "lblNomeCc";
            this.lblNomeCc.Text = "Nome do Sub-Centro";
            // txtNomeCc
            this.txtNomeCc.Location = new System.Drawing.Point(430, 114);
            this.txtNomeCc.Name = "txtNomeCc";
            this.txtNomeCc.Size = new System.Drawing.Size(370, 20);
            this.txtNomeCc.TabIndex = 12;
            this.txtNomeCc.MaxLength = 60;
            // dtgLista
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFkCodCc,
            this.colSubCodCc,
            this.colNomeCc});
            this.dtgLista.Location = new System.Drawing.Point(12, 62);
            this.dtgLista.MultiSelect = false;
            this.dtgLista.Name = "dtgLista";
            this.dtgLista.ReadOnly = true;
            this.dtgLista.RowHeadersWidth = 20;
            this.dtgLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgLista.Size = new System.Drawing.Size(400, 430);
            this.dtgLista.TabIndex = 2;
            this.dtgLista.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgLista_CellDoubleClick);
            // btnNovo
            this.btnNovo.Location = new System.Drawing.Point(12, 502);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(100, 28);
            this.btnNovo.TabIndex = 90;
            this.btnNovo.Text = "&Novo";
            this.btnNovo.UseVisualStyleBackColor = true;
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // btnSalvar
            this.btnSalvar.Location = new System.Drawing.Point(118, 502);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(100, 28);
            this.btnSalvar.TabIndex = 91;
            this.btnSalvar.Text = "&Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // btnExcluir
            this.btnExcluir.Location = new System.Drawing.Point(224, 502);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(100, 28);
            this.btnExcluir.TabIndex = 92;
            this.btnExcluir.Text = "&Excluir";
            this.btnExcluir.UseVisualStyleBackColor = true;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // btnSair
            this.btnSair.Location = new System.Drawing.Point(704, 502);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(100, 28);
            this.btnSair.TabIndex = 99;
            this.btnSair.Text = "Sai&r";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            this.colFkCodCc.DataPropertyName = "fk_cod_cc";
            this.colFkCodCc.HeaderText = "C. Custo";
            this.colFkCodCc.Name = "fk_cod_cc";
            this.colFkCodCc.ReadOnly = true;
            this.colFkCodCc.Width = 70;
            this.colSubCodCc.DataPropertyName = "sub_cod_cc";
            this.colSubCodCc.HeaderText = "Código";
            this.colSubCodCc.Name = "sub_cod_cc";
            this.colSubCodCc.ReadOnly = true;
            this.colSubCodCc.Width = 70;
            this.colNomeCc.DataPropertyName = "nome_cc";
            this.colNomeCc.HeaderText = "Sub-Centro de Custo";
            this.colNomeCc.Name = "nome_cc";
            this.colNomeCc.ReadOnly = true;
            this.colNomeCc.Width = 180;
            // frmSubCentroCusto
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 542);
            this.Controls.Add(this.lblFiltro);
            this.Controls.Add(this.txtFiltro);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.lblFkCodCc);
            this.Controls.Add(this.cboFkCodCc);
            this.Controls.Add(this.lblSubCodCc);
            this.Controls.Add(this.txtSubCodCc);
            this.Controls.Add(this.lblNomeCc);
            this.Controls.Add(this.txtNomeCc);
            this.Controls.Add(this.dtgLista);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.btnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmSubCentroCusto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Sub-Centro de Custo";
            this.Load += new System.EventHandler(this.frmSubCentroCusto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFiltro;
        private System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label lblFkCodCc;
        private System.Windows.Forms.ComboBox cboFkCodCc;
        private System.Windows.Forms.Label lblSubCodCc;
        private System.Windows.Forms.TextBox txtSubCodCc;
        private System.Windows.Forms.Label lblNomeCc;
        private System.Windows.Forms.TextBox txtNomeCc;
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFkCodCc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubCodCc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeCc;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnSair;
    }
}
