namespace VendaBalcao
{
    partial class frmTipoDocumento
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
            this.lblDscTipoDoc = new System.Windows.Forms.Label();
            this.txtDscTipoDoc = new System.Windows.Forms.TextBox();
            this.lblReceitaDespesa = new System.Windows.Forms.Label();
            this.cboReceitaDespesa = new System.Windows.Forms.ComboBox();
            this.lblFkCodTipoDoc = new System.Windows.Forms.Label();
            this.cboFkCodTipoDoc = new System.Windows.Forms.ComboBox();
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.colCodTipoDoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDscTipoDoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReceitaDespesa = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.lblFiltro.Text = "Descrição";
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
            // lblDscTipoDoc
            this.lblDscTipoDoc.AutoSize = true;
            this.lblDscTipoDoc.Location = new System.Drawing.Point(430, 14);
            this.lblDscTipoDoc.Name = "lblDscTipoDoc";
            this.lblDscTipoDoc.Text = "Descrição";
            // txtDscTipoDoc
            this.txtDscTipoDoc.Location = new System.Drawing.Point(430, 30);
            this.txtDscTipoDoc.Name = "txtDscTipoDoc";
            this.txtDscTipoDoc.Size = new System.Drawing.Size(370, 20);
            this.txtDscTipoDoc.TabIndex = 10;
            this.txtDscTipoDoc.MaxLength = 60;
            // lblReceitaDespesa
            this.lblReceitaDespesa.AutoSize = true;
            this.lblReceitaDespesa.Location = new System.Drawing.Point(430, 56);
            this.lblReceitaDespesa.Name = "lblReceitaDespesa";
            this.lblReceitaDespesa.Text = "Receita / Despesa";
            // cboReceitaDespesa
            this.cboReceitaDespesa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReceitaDespesa.Location = new System.Drawing.Point(430, 72);
            this.cboReceitaDespesa.Name = "cboReceitaDespesa";
            this.cboReceitaDespesa.Size = new System.Drawing.Size(140, 21);
            this.cboReceitaDespesa.TabIndex = 11;
            // lblFkCodTipoDoc
            this.lblFkCodTipoDoc.AutoSize = true;
            this.lblFkCodTipoDoc.Location = new System.Drawing.Point(430, 98);
            this.lblFkCodTipoDoc.Name = "lblFkCodTipoDoc";
            this.lblFkCodTipoDoc.Text = "Grupo (tipo superior)";
            // cboFkCodTipoDoc
            this.cboFkCodTipoDoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFkCodTipoDoc.Location = new System.Drawing.Point(430, 114);
            this.cboFkCodTipoDoc.Name = "cboFkCodTipoDoc";
            this.cboFkCodTipoDoc.Size = new System.Drawing.Size(370, 21);
            this.cboFkCodTipoDoc.TabIndex = 12;
            // dtgLista
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodTipoDoc,
            this.colDscTipoDoc,
            this.colReceitaDespesa});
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
            this.colCodTipoDoc.DataPropertyName = "cod_tipo_doc";
            this.colCodTipoDoc.HeaderText = "Código";
            this.colCodTipoDoc.Name = "cod_tipo_doc";
            this.colCodTipoDoc.ReadOnly = true;
            this.colCodTipoDoc.Width = 60;
            this.colDscTipoDoc.DataPropertyName = "dsc_tipo_doc";
            this.colDscTipoDoc.HeaderText = "Tipo de Documento";
            this.colDscTipoDoc.Name = "dsc_tipo_doc";
            this.colDscTipoDoc.ReadOnly = true;
            this.colDscTipoDoc.Width = 200;
            this.colReceitaDespesa.DataPropertyName = "receita_despesa";
            this.colReceitaDespesa.HeaderText = "R/D";
            this.colReceitaDespesa.Name = "receita_despesa";
            this.colReceitaDespesa.ReadOnly = true;
            this.colReceitaDespesa.Width = 40;
            // frmTipoDocumento
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 542);
            this.Controls.Add(this.lblFiltro);
            this.Controls.Add(this.txtFiltro);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.lblDscTipoDoc);
            this.Controls.Add(this.txtDscTipoDoc);
            this.Controls.Add(this.lblReceitaDespesa);
            this.Controls.Add(this.cboReceitaDespesa);
            this.Controls.Add(this.lblFkCodTipoDoc);
            this.Controls.Add(this.cboFkCodTipoDoc);
            this.Controls.Add(this.dtgLista);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.btnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmTipoDocumento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Tipos de Documento";
            this.Load += new System.EventHandler(this.frmTipoDocumento_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFiltro;
        private System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label lblDscTipoDoc;
        private System.Windows.Forms.TextBox txtDscTipoDoc;
        private System.Windows.Forms.Label lblReceitaDespesa;
        private System.Windows.Forms.ComboBox cboReceitaDespesa;
        private System.Windows.Forms.Label lblFkCodTipoDoc;
        private System.Windows.Forms.ComboBox cboFkCodTipoDoc;
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodTipoDoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDscTipoDoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReceitaDespesa;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnSair;
    }
}
