namespace VendaBalcao
{
    partial class frmPlanejamentoFinanceiro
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblCodPlanFin = new System.Windows.Forms.Label();
            this.txtCodPlanFin = new System.Windows.Forms.TextBox();
            this.lblNomePlanFin = new System.Windows.Forms.Label();
            this.txtNomePlanFin = new System.Windows.Forms.TextBox();
            this.btnNovo = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnExcluir = new System.Windows.Forms.Button();
            this.dtgPlanejamento = new System.Windows.Forms.DataGridView();
            this.lblItens = new System.Windows.Forms.Label();
            this.dtgItens = new System.Windows.Forms.DataGridView();
            this.colItemTipoDoc = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colItemPeriodo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItemValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPlanejamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.SuspendLayout();
            // lblCodPlanFin
            this.lblCodPlanFin.Location = new System.Drawing.Point(12, 15);
            this.lblCodPlanFin.Name = "lblCodPlanFin";
            this.lblCodPlanFin.AutoSize = true;
            this.lblCodPlanFin.Text = "Código";
            // txtCodPlanFin
            this.txtCodPlanFin.Location = new System.Drawing.Point(80, 12);
            this.txtCodPlanFin.Name = "txtCodPlanFin";
            this.txtCodPlanFin.Size = new System.Drawing.Size(60, 20);
            this.txtCodPlanFin.ReadOnly = true;
            // lblNomePlanFin
            this.lblNomePlanFin.Location = new System.Drawing.Point(12, 45);
            this.lblNomePlanFin.Name = "lblNomePlanFin";
            this.lblNomePlanFin.AutoSize = true;
            this.lblNomePlanFin.Text = "Nome";
            // txtNomePlanFin
            this.txtNomePlanFin.Location = new System.Drawing.Point(80, 42);
            this.txtNomePlanFin.Name = "txtNomePlanFin";
            this.txtNomePlanFin.Size = new System.Drawing.Size(250, 20);
            // btnNovo
            this.btnNovo.Location = new System.Drawing.Point(350, 10);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(90, 25);
            this.btnNovo.Text = "Novo";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // btnSalvar
            this.btnSalvar.Location = new System.Drawing.Point(350, 40);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 25);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // btnPesquisar
            this.btnPesquisar.Location = new System.Drawing.Point(450, 10);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(90, 25);
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // btnExcluir
            this.btnExcluir.Location = new System.Drawing.Point(450, 40);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(90, 25);
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // dtgPlanejamento
            this.dtgPlanejamento.Location = new System.Drawing.Point(12, 80);
            this.dtgPlanejamento.Name = "dtgPlanejamento";
            this.dtgPlanejamento.Size = new System.Drawing.Size(536, 170);
            this.dtgPlanejamento.AllowUserToAddRows = false;
            this.dtgPlanejamento.ReadOnly = true;
            this.dtgPlanejamento.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgPlanejamento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgPlanejamento.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgPlanejamento_CellDoubleClick);
            // lblItens
            this.lblItens.Location = new System.Drawing.Point(12, 262);
            this.lblItens.Name = "lblItens";
            this.lblItens.AutoSize = true;
            this.lblItens.Text = "Itens: valor planejado por tipo de documento e mês";
            // dtgItens
            this.dtgItens.Location = new System.Drawing.Point(12, 280);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.Size = new System.Drawing.Size(536, 288);
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colItemTipoDoc,
            this.colItemPeriodo,
            this.colItemValor});
            // colItemTipoDoc
            this.colItemTipoDoc.Name = "cod_tipo_doc";
            this.colItemTipoDoc.HeaderText = "Tipo de Documento";
            this.colItemTipoDoc.DisplayMember = "dsc_tipo_doc";
            this.colItemTipoDoc.ValueMember = "dsc_tipo_doc";
            this.colItemTipoDoc.Width = 250;
            // colItemPeriodo
            this.colItemPeriodo.Name = "periodo";
            this.colItemPeriodo.HeaderText = "Mês (MM/aaaa)";
            this.colItemPeriodo.Width = 110;
            // colItemValor
            this.colItemValor.Name = "valor_por_mes";
            this.colItemValor.HeaderText = "Valor";
            this.colItemValor.Width = 110;
            // frmPlanejamentoFinanceiro
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 580);
            this.Controls.Add(this.lblCodPlanFin);
            this.Controls.Add(this.txtCodPlanFin);
            this.Controls.Add(this.lblNomePlanFin);
            this.Controls.Add(this.txtNomePlanFin);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.dtgPlanejamento);
            this.Controls.Add(this.lblItens);
            this.Controls.Add(this.dtgItens);
            this.Name = "frmPlanejamentoFinanceiro";
            this.Text = "Planejamento Financeiro";
            this.Load += new System.EventHandler(this.frmPlanejamentoFinanceiro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgPlanejamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCodPlanFin;
        private System.Windows.Forms.TextBox txtCodPlanFin;
        private System.Windows.Forms.Label lblNomePlanFin;
        private System.Windows.Forms.TextBox txtNomePlanFin;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.DataGridView dtgPlanejamento;
        private System.Windows.Forms.Label lblItens;
        private System.Windows.Forms.DataGridView dtgItens;
        private System.Windows.Forms.DataGridViewComboBoxColumn colItemTipoDoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemPeriodo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemValor;
    }
}
