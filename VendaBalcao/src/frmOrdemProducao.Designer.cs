namespace VendaBalcao
{
    partial class frmOrdemProducao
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
            this.lblNumrOp = new System.Windows.Forms.Label();
            this.txtNumrOp = new System.Windows.Forms.TextBox();
            this.lblStatusDesc = new System.Windows.Forms.Label();
            this.lblCodCliente = new System.Windows.Forms.Label();
            this.txtCodCliente = new System.Windows.Forms.TextBox();
            this.lblLote = new System.Windows.Forms.Label();
            this.txtLote = new System.Windows.Forms.TextBox();
            this.lblObservacao = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.btnNovo = new System.Windows.Forms.Button();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.dtgItens = new System.Windows.Forms.DataGridView();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.dtpDataIni = new System.Windows.Forms.DateTimePicker();
            this.lblAte = new System.Windows.Forms.Label();
            this.dtpDataFim = new System.Windows.Forms.DateTimePicker();
            this.dtgOps = new System.Windows.Forms.DataGridView();
            this.colNumrOp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDtCriacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomeFantClie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatusDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colObservacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgOps)).BeginInit();
            this.SuspendLayout();
            // lblNumrOp
            this.lblNumrOp.Location = new System.Drawing.Point(12, 15);
            this.lblNumrOp.Name = "lblNumrOp";
            this.lblNumrOp.AutoSize = true;
            this.lblNumrOp.Text = "Nº OP";
            // txtNumrOp
            this.txtNumrOp.Location = new System.Drawing.Point(90, 12);
            this.txtNumrOp.Name = "txtNumrOp";
            this.txtNumrOp.Size = new System.Drawing.Size(100, 20);
            // lblStatusDesc
            this.lblStatusDesc.Location = new System.Drawing.Point(200, 15);
            this.lblStatusDesc.Name = "lblStatusDesc";
            this.lblStatusDesc.AutoSize = true;
            this.lblStatusDesc.Text = "";
            // lblCodCliente
            this.lblCodCliente.Location = new System.Drawing.Point(12, 45);
            this.lblCodCliente.Name = "lblCodCliente";
            this.lblCodCliente.AutoSize = true;
            this.lblCodCliente.Text = "Cód. Cliente";
            // txtCodCliente
            this.txtCodCliente.Location = new System.Drawing.Point(90, 42);
            this.txtCodCliente.Name = "txtCodCliente";
            this.txtCodCliente.Size = new System.Drawing.Size(80, 20);
            // lblLote
            this.lblLote.Location = new System.Drawing.Point(190, 45);
            this.lblLote.Name = "lblLote";
            this.lblLote.AutoSize = true;
            this.lblLote.Text = "Lote";
            // txtLote
            this.txtLote.Location = new System.Drawing.Point(230, 42);
            this.txtLote.Name = "txtLote";
            this.txtLote.Size = new System.Drawing.Size(120, 20);
            // lblObservacao
            this.lblObservacao.Location = new System.Drawing.Point(12, 75);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.AutoSize = true;
            this.lblObservacao.Text = "Observação";
            // txtObservacao
            this.txtObservacao.Location = new System.Drawing.Point(90, 72);
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(400, 40);
            this.txtObservacao.Multiline = true;
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // btnNovo
            this.btnNovo.Location = new System.Drawing.Point(520, 10);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(90, 25);
            this.btnNovo.Text = "Novo";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // btnPesquisar
            this.btnPesquisar.Location = new System.Drawing.Point(620, 10);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(90, 25);
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // btnSalvar
            this.btnSalvar.Location = new System.Drawing.Point(520, 40);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 25);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // btnImprimir
            this.btnImprimir.Location = new System.Drawing.Point(620, 40);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(90, 25);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // dtgItens
            this.dtgItens.Location = new System.Drawing.Point(12, 120);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.Size = new System.Drawing.Size(756, 180);
            this.dtgItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgItens.AllowUserToAddRows = true;
            this.dtgItens.ReadOnly = false;
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            // lblPeriodo
            this.lblPeriodo.Location = new System.Drawing.Point(12, 313);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.Text = "OPs criadas de";
            // dtpDataIni
            this.dtpDataIni.Location = new System.Drawing.Point(110, 310);
            this.dtpDataIni.Name = "dtpDataIni";
            this.dtpDataIni.Size = new System.Drawing.Size(100, 20);
            this.dtpDataIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // lblAte
            this.lblAte.Location = new System.Drawing.Point(220, 313);
            this.lblAte.Name = "lblAte";
            this.lblAte.AutoSize = true;
            this.lblAte.Text = "até";
            // dtpDataFim
            this.dtpDataFim.Location = new System.Drawing.Point(250, 310);
            this.dtpDataFim.Name = "dtpDataFim";
            this.dtpDataFim.Size = new System.Drawing.Size(100, 20);
            this.dtpDataFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // dtgOps
            this.dtgOps.Location = new System.Drawing.Point(12, 340);
            this.dtgOps.Name = "dtgOps";
            this.dtgOps.Size = new System.Drawing.Size(756, 208);
            this.dtgOps.AllowUserToAddRows = false;
            this.dtgOps.ReadOnly = true;
            this.dtgOps.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgOps.AutoGenerateColumns = false;
            this.dtgOps.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNumrOp, this.colDtCriacao, this.colNomeFantClie, this.colLote, this.colStatusDesc, this.colObservacao});
            this.colNumrOp.DataPropertyName = "numr_op";
            this.colNumrOp.HeaderText = "Nº OP";
            this.colNumrOp.Name = "colNumrOp";
            this.colNumrOp.Width = 70;
            this.colDtCriacao.DataPropertyName = "dt_criacao";
            this.colDtCriacao.HeaderText = "Emissão";
            this.colDtCriacao.Name = "colDtCriacao";
            this.colDtCriacao.Width = 120;
            this.colNomeFantClie.DataPropertyName = "nome_fant_clie";
            this.colNomeFantClie.HeaderText = "Cliente";
            this.colNomeFantClie.Name = "colNomeFantClie";
            this.colNomeFantClie.Width = 200;
            this.colLote.DataPropertyName = "lote";
            this.colLote.HeaderText = "Lote";
            this.colLote.Name = "colLote";
            this.colLote.Width = 100;
            this.colStatusDesc.DataPropertyName = "status_desc";
            this.colStatusDesc.HeaderText = "Status";
            this.colStatusDesc.Name = "colStatusDesc";
            this.colStatusDesc.Width = 100;
            this.colObservacao.DataPropertyName = "observacao";
            this.colObservacao.HeaderText = "Observação";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Width = 150;
            this.dtgOps.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgOps.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgOps_CellDoubleClick);
            // frmOrdemProducao
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 560);
            this.Controls.Add(this.lblNumrOp);
            this.Controls.Add(this.txtNumrOp);
            this.Controls.Add(this.lblStatusDesc);
            this.Controls.Add(this.lblCodCliente);
            this.Controls.Add(this.txtCodCliente);
            this.Controls.Add(this.lblLote);
            this.Controls.Add(this.txtLote);
            this.Controls.Add(this.lblObservacao);
            this.Controls.Add(this.txtObservacao);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.dtgItens);
            this.Controls.Add(this.lblPeriodo);
            this.Controls.Add(this.dtpDataIni);
            this.Controls.Add(this.lblAte);
            this.Controls.Add(this.dtpDataFim);
            this.Controls.Add(this.dtgOps);
            this.Name = "frmOrdemProducao";
            this.Text = "Ordem de Produção";
            this.Load += new System.EventHandler(this.frmOrdemProducao_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgOps)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblNumrOp;
        private System.Windows.Forms.TextBox txtNumrOp;
        private System.Windows.Forms.Label lblStatusDesc;
        private System.Windows.Forms.Label lblCodCliente;
        private System.Windows.Forms.TextBox txtCodCliente;
        private System.Windows.Forms.Label lblLote;
        private System.Windows.Forms.TextBox txtLote;
        private System.Windows.Forms.Label lblObservacao;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.DataGridView dtgItens;
        private System.Windows.Forms.Label lblPeriodo;
        private System.Windows.Forms.DateTimePicker dtpDataIni;
        private System.Windows.Forms.Label lblAte;
        private System.Windows.Forms.DateTimePicker dtpDataFim;
        private System.Windows.Forms.DataGridView dtgOps;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumrOp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDtCriacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeFantClie;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLote;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatusDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colObservacao;
    }
}
