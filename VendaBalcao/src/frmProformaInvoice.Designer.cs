namespace VendaBalcao
{
    partial class frmProformaInvoice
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
            this.lblNumrProforma = new System.Windows.Forms.Label();
            this.txtNumrProforma = new System.Windows.Forms.TextBox();
            this.lblStatusDesc = new System.Windows.Forms.Label();
            this.lblCodCliente = new System.Windows.Forms.Label();
            this.txtCodCliente = new System.Windows.Forms.TextBox();
            this.lblCodFornecedor = new System.Windows.Forms.Label();
            this.txtCodFornecedor = new System.Windows.Forms.TextBox();
            this.lblEmissao = new System.Windows.Forms.Label();
            this.dtpEmissao = new System.Windows.Forms.DateTimePicker();
            this.lblValidade = new System.Windows.Forms.Label();
            this.dtpValidade = new System.Windows.Forms.DateTimePicker();
            this.lblPrazoEntrega = new System.Windows.Forms.Label();
            this.txtPrazoEntrega = new System.Windows.Forms.TextBox();
            this.lblFrete = new System.Windows.Forms.Label();
            this.txtFrete = new System.Windows.Forms.TextBox();
            this.lblSeguro = new System.Windows.Forms.Label();
            this.txtSeguro = new System.Windows.Forms.TextBox();
            this.lblOutrasDesp = new System.Windows.Forms.Label();
            this.txtOutrasDesp = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.lblObservacao = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.btnNovo = new System.Windows.Forms.Button();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnEfetivar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.dtgItens = new System.Windows.Forms.DataGridView();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.dtpDataIni = new System.Windows.Forms.DateTimePicker();
            this.lblAte = new System.Windows.Forms.Label();
            this.dtpDataFim = new System.Windows.Forms.DateTimePicker();
            this.dtgProformas = new System.Windows.Forms.DataGridView();
            this.colNumrProforma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDtEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRazaoSocClie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRazaoSocForn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDtValidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalProforma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatusDsc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgProformas)).BeginInit();
            this.SuspendLayout();
            // lblNumrProforma
            this.lblNumrProforma.Location = new System.Drawing.Point(12, 15);
            this.lblNumrProforma.Name = "lblNumrProforma";
            this.lblNumrProforma.AutoSize = true;
            this.lblNumrProforma.Text = "Nº Proforma";
            // txtNumrProforma
            this.txtNumrProforma.Location = new System.Drawing.Point(100, 12);
            this.txtNumrProforma.Name = "txtNumrProforma";
            this.txtNumrProforma.Size = new System.Drawing.Size(100, 20);
            // lblStatusDesc
            this.lblStatusDesc.Location = new System.Drawing.Point(210, 15);
            this.lblStatusDesc.Name = "lblStatusDesc";
            this.lblStatusDesc.AutoSize = true;
            this.lblStatusDesc.Text = "";
            // lblCodCliente
            this.lblCodCliente.Location = new System.Drawing.Point(12, 45);
            this.lblCodCliente.Name = "lblCodCliente";
            this.lblCodCliente.AutoSize = true;
            this.lblCodCliente.Text = "Cód. Cliente";
            // txtCodCliente
            this.txtCodCliente.Location = new System.Drawing.Point(100, 42);
            this.txtCodCliente.Name = "txtCodCliente";
            this.txtCodCliente.Size = new System.Drawing.Size(80, 20);
            // lblCodFornecedor
            this.lblCodFornecedor.Location = new System.Drawing.Point(200, 45);
            this.lblCodFornecedor.Name = "lblCodFornecedor";
            this.lblCodFornecedor.AutoSize = true;
            this.lblCodFornecedor.Text = "Cód. Fornecedor";
            // txtCodFornecedor
            this.txtCodFornecedor.Location = new System.Drawing.Point(300, 42);
            this.txtCodFornecedor.Name = "txtCodFornecedor";
            this.txtCodFornecedor.Size = new System.Drawing.Size(80, 20);
            // lblEmissao
            this.lblEmissao.Location = new System.Drawing.Point(12, 75);
            this.lblEmissao.Name = "lblEmissao";
            this.lblEmissao.AutoSize = true;
            this.lblEmissao.Text = "Emissão";
            // dtpEmissao
            this.dtpEmissao.Location = new System.Drawing.Point(100, 72);
            this.dtpEmissao.Name = "dtpEmissao";
            this.dtpEmissao.Size = new System.Drawing.Size(100, 20);
            this.dtpEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // lblValidade
            this.lblValidade.Location = new System.Drawing.Point(220, 75);
            this.lblValidade.Name = "lblValidade";
            this.lblValidade.AutoSize = true;
            this.lblValidade.Text = "Validade";
            // dtpValidade
            this.dtpValidade.Location = new System.Drawing.Point(300, 72);
            this.dtpValidade.Name = "dtpValidade";
            this.dtpValidade.Size = new System.Drawing.Size(100, 20);
            this.dtpValidade.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // lblPrazoEntrega
            this.lblPrazoEntrega.Location = new System.Drawing.Point(420, 75);
            this.lblPrazoEntrega.Name = "lblPrazoEntrega";
            this.lblPrazoEntrega.AutoSize = true;
            this.lblPrazoEntrega.Text = "Prazo de entrega:";
            // txtPrazoEntrega
            this.txtPrazoEntrega.Location = new System.Drawing.Point(510, 72);
            this.txtPrazoEntrega.Name = "txtPrazoEntrega";
            this.txtPrazoEntrega.Size = new System.Drawing.Size(120, 20);
            // lblFrete
            this.lblFrete.Location = new System.Drawing.Point(12, 105);
            this.lblFrete.Name = "lblFrete";
            this.lblFrete.AutoSize = true;
            this.lblFrete.Text = "Frete";
            // txtFrete
            this.txtFrete.Location = new System.Drawing.Point(100, 102);
            this.txtFrete.Name = "txtFrete";
            this.txtFrete.Size = new System.Drawing.Size(80, 20);
            // lblSeguro
            this.lblSeguro.Location = new System.Drawing.Point(200, 105);
            this.lblSeguro.Name = "lblSeguro";
            this.lblSeguro.AutoSize = true;
            this.lblSeguro.Text = "Seguro";
            // txtSeguro
            this.txtSeguro.Location = new System.Drawing.Point(300, 102);
            this.txtSeguro.Name = "txtSeguro";
            this.txtSeguro.Size = new System.Drawing.Size(80, 20);
            // lblOutrasDesp
            this.lblOutrasDesp.Location = new System.Drawing.Point(420, 105);
            this.lblOutrasDesp.Name = "lblOutrasDesp";
            this.lblOutrasDesp.AutoSize = true;
            this.lblOutrasDesp.Text = "Outras Desp.";
            // txtOutrasDesp
            this.txtOutrasDesp.Location = new System.Drawing.Point(510, 102);
            this.txtOutrasDesp.Name = "txtOutrasDesp";
            this.txtOutrasDesp.Size = new System.Drawing.Size(80, 20);
            // lblTotal
            this.lblTotal.Location = new System.Drawing.Point(610, 105);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.AutoSize = true;
            this.lblTotal.Text = "Total";
            // txtTotal
            this.txtTotal.Location = new System.Drawing.Point(650, 102);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(100, 20);
            this.txtTotal.ReadOnly = true;
            // lblObservacao
            this.lblObservacao.Location = new System.Drawing.Point(12, 135);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.AutoSize = true;
            this.lblObservacao.Text = "Observação";
            // txtObservacao
            this.txtObservacao.Location = new System.Drawing.Point(100, 132);
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(490, 20);
            // btnNovo
            this.btnNovo.Location = new System.Drawing.Point(420, 10);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(90, 25);
            this.btnNovo.Text = "Novo";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // btnPesquisar
            this.btnPesquisar.Location = new System.Drawing.Point(515, 10);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(90, 25);
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // btnSalvar
            this.btnSalvar.Location = new System.Drawing.Point(610, 10);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 25);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // btnEfetivar
            this.btnEfetivar.Location = new System.Drawing.Point(420, 40);
            this.btnEfetivar.Name = "btnEfetivar";
            this.btnEfetivar.Size = new System.Drawing.Size(90, 25);
            this.btnEfetivar.Text = "Efetivar";
            this.btnEfetivar.Click += new System.EventHandler(this.btnEfetivar_Click);
            // btnCancelar
            this.btnCancelar.Location = new System.Drawing.Point(515, 40);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(90, 25);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // btnImprimir
            this.btnImprimir.Location = new System.Drawing.Point(610, 40);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(90, 25);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // dtgItens
            this.dtgItens.Location = new System.Drawing.Point(12, 165);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.Size = new System.Drawing.Size(796, 180);
            this.dtgItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgItens.AllowUserToAddRows = true;
            this.dtgItens.ReadOnly = false;
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            // lblPeriodo
            this.lblPeriodo.Location = new System.Drawing.Point(12, 358);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.Text = "Emitidas de";
            // dtpDataIni
            this.dtpDataIni.Location = new System.Drawing.Point(100, 355);
            this.dtpDataIni.Name = "dtpDataIni";
            this.dtpDataIni.Size = new System.Drawing.Size(100, 20);
            this.dtpDataIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // lblAte
            this.lblAte.Location = new System.Drawing.Point(210, 358);
            this.lblAte.Name = "lblAte";
            this.lblAte.AutoSize = true;
            this.lblAte.Text = "até";
            // dtpDataFim
            this.dtpDataFim.Location = new System.Drawing.Point(240, 355);
            this.dtpDataFim.Name = "dtpDataFim";
            this.dtpDataFim.Size = new System.Drawing.Size(100, 20);
            this.dtpDataFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // dtgProformas
            this.dtgProformas.Location = new System.Drawing.Point(12, 385);
            this.dtgProformas.Name = "dtgProformas";
            this.dtgProformas.Size = new System.Drawing.Size(796, 203);
            this.dtgProformas.AllowUserToAddRows = false;
            this.dtgProformas.ReadOnly = true;
            this.dtgProformas.AutoGenerateColumns = false;
            this.dtgProformas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNumrProforma, this.colDtEmissao, this.colRazaoSocClie, this.colRazaoSocForn, this.colDtValidade, this.colTotalProforma, this.colStatusDsc});
            this.colNumrProforma.DataPropertyName = "numr_proforma";
            this.colNumrProforma.HeaderText = "Nº Proforma";
            this.colNumrProforma.Name = "colNumrProforma";
            this.colNumrProforma.Width = 80;
            this.colDtEmissao.DataPropertyName = "dt_emissao";
            this.colDtEmissao.HeaderText = "Emissão";
            this.colDtEmissao.Name = "colDtEmissao";
            this.colDtEmissao.Width = 75;
            this.colRazaoSocClie.DataPropertyName = "razao_soc_clie";
            this.colRazaoSocClie.HeaderText = "Cliente";
            this.colRazaoSocClie.Name = "colRazaoSocClie";
            this.colRazaoSocClie.Width = 180;
            this.colRazaoSocForn.DataPropertyName = "razao_soc_forn";
            this.colRazaoSocForn.HeaderText = "Fornecedor";
            this.colRazaoSocForn.Name = "colRazaoSocForn";
            this.colRazaoSocForn.Width = 180;
            this.colDtValidade.DataPropertyName = "dt_validade";
            this.colDtValidade.HeaderText = "Validade";
            this.colDtValidade.Name = "colDtValidade";
            this.colDtValidade.Width = 75;
            this.colTotalProforma.DataPropertyName = "total_proforma";
            this.colTotalProforma.HeaderText = "Total";
            this.colTotalProforma.Name = "colTotalProforma";
            this.colTotalProforma.Width = 80;
            this.colStatusDsc.DataPropertyName = "status_dsc";
            this.colStatusDsc.HeaderText = "Status";
            this.colStatusDsc.Name = "colStatusDsc";
            this.colStatusDsc.Width = 80;
            this.dtgProformas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgProformas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgProformas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgProformas_CellDoubleClick);
            // frmProformaInvoice
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 600);
            this.Controls.Add(this.lblNumrProforma);
            this.Controls.Add(this.txtNumrProforma);
            this.Controls.Add(this.lblStatusDesc);
            this.Controls.Add(this.lblCodCliente);
            this.Controls.Add(this.txtCodCliente);
            this.Controls.Add(this.lblCodFornecedor);
            this.Controls.Add(this.txtCodFornecedor);
            this.Controls.Add(this.lblEmissao);
            this.Controls.Add(this.dtpEmissao);
            this.Controls.Add(this.lblValidade);
            this.Controls.Add(this.dtpValidade);
            this.Controls.Add(this.lblPrazoEntrega);
            this.Controls.Add(this.txtPrazoEntrega);
            this.Controls.Add(this.lblFrete);
            this.Controls.Add(this.txtFrete);
            this.Controls.Add(this.lblSeguro);
            this.Controls.Add(this.txtSeguro);
            this.Controls.Add(this.lblOutrasDesp);
            this.Controls.Add(this.txtOutrasDesp);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.lblObservacao);
            this.Controls.Add(this.txtObservacao);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnEfetivar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.dtgItens);
            this.Controls.Add(this.lblPeriodo);
            this.Controls.Add(this.dtpDataIni);
            this.Controls.Add(this.lblAte);
            this.Controls.Add(this.dtpDataFim);
            this.Controls.Add(this.dtgProformas);
            this.Name = "frmProformaInvoice";
            this.Text = "Proforma Invoice";
            this.Load += new System.EventHandler(this.frmProformaInvoice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgProformas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblNumrProforma;
        private System.Windows.Forms.TextBox txtNumrProforma;
        private System.Windows.Forms.Label lblStatusDesc;
        private System.Windows.Forms.Label lblCodCliente;
        private System.Windows.Forms.TextBox txtCodCliente;
        private System.Windows.Forms.Label lblCodFornecedor;
        private System.Windows.Forms.TextBox txtCodFornecedor;
        private System.Windows.Forms.Label lblEmissao;
        private System.Windows.Forms.DateTimePicker dtpEmissao;
        private System.Windows.Forms.Label lblValidade;
        private System.Windows.Forms.DateTimePicker dtpValidade;
        private System.Windows.Forms.Label lblPrazoEntrega;
        private System.Windows.Forms.TextBox txtPrazoEntrega;
        private System.Windows.Forms.Label lblFrete;
        private System.Windows.Forms.TextBox txtFrete;
        private System.Windows.Forms.Label lblSeguro;
        private System.Windows.Forms.TextBox txtSeguro;
        private System.Windows.Forms.Label lblOutrasDesp;
        private System.Windows.Forms.TextBox txtOutrasDesp;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label lblObservacao;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnEfetivar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.DataGridView dtgItens;
        private System.Windows.Forms.Label lblPeriodo;
        private System.Windows.Forms.DateTimePicker dtpDataIni;
        private System.Windows.Forms.Label lblAte;
        private System.Windows.Forms.DateTimePicker dtpDataFim;
        private System.Windows.Forms.DataGridView dtgProformas;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumrProforma;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDtEmissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRazaoSocClie;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRazaoSocForn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDtValidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalProforma;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatusDsc;
    }
}
