namespace VendaBalcao
{
    partial class frmEstoqueRastreamentoProduto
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
            this.lblCodProduto = new System.Windows.Forms.Label();
            this.txtCodProduto = new System.Windows.Forms.TextBox();
            this.lblLote = new System.Windows.Forms.Label();
            this.txtLote = new System.Windows.Forms.TextBox();
            this.lblNF = new System.Windows.Forms.Label();
            this.txtNF = new System.Windows.Forms.TextBox();
            this.lblCodFornecedor = new System.Windows.Forms.Label();
            this.txtCodFornecedor = new System.Windows.Forms.TextBox();
            this.lblCodCliente = new System.Windows.Forms.Label();
            this.txtCodCliente = new System.Windows.Forms.TextBox();
            this.chkPeriodo = new System.Windows.Forms.CheckBox();
            this.dtpDataIni = new System.Windows.Forms.DateTimePicker();
            this.lblAte = new System.Windows.Forms.Label();
            this.dtpDataFim = new System.Windows.Forms.DateTimePicker();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            this.dtgRastreamento = new System.Windows.Forms.DataGridView();
            this.colDtEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodProduto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomeProduto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTpMovimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEntradaSaida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVlrUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNfRecebida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFornecedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCriadoPor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtgRastreamento)).BeginInit();
            this.SuspendLayout();
            // lblCodProduto
            this.lblCodProduto.Location = new System.Drawing.Point(12, 15);
            this.lblCodProduto.Name = "lblCodProduto";
            this.lblCodProduto.AutoSize = true;
            this.lblCodProduto.Text = "Cód. Produto";
            // txtCodProduto
            this.txtCodProduto.Location = new System.Drawing.Point(100, 12);
            this.txtCodProduto.Name = "txtCodProduto";
            this.txtCodProduto.Size = new System.Drawing.Size(80, 20);
            // lblLote
            this.lblLote.Location = new System.Drawing.Point(200, 15);
            this.lblLote.Name = "lblLote";
            this.lblLote.AutoSize = true;
            this.lblLote.Text = "Lote";
            // txtLote
            this.txtLote.Location = new System.Drawing.Point(240, 12);
            this.txtLote.Name = "txtLote";
            this.txtLote.Size = new System.Drawing.Size(100, 20);
            // lblNF
            this.lblNF.Location = new System.Drawing.Point(360, 15);
            this.lblNF.Name = "lblNF";
            this.lblNF.AutoSize = true;
            this.lblNF.Text = "NF";
            // txtNF
            this.txtNF.Location = new System.Drawing.Point(390, 12);
            this.txtNF.Name = "txtNF";
            this.txtNF.Size = new System.Drawing.Size(80, 20);
            // lblCodFornecedor
            this.lblCodFornecedor.Location = new System.Drawing.Point(12, 45);
            this.lblCodFornecedor.Name = "lblCodFornecedor";
            this.lblCodFornecedor.AutoSize = true;
            this.lblCodFornecedor.Text = "Cód. Fornecedor";
            // txtCodFornecedor
            this.txtCodFornecedor.Location = new System.Drawing.Point(100, 42);
            this.txtCodFornecedor.Name = "txtCodFornecedor";
            this.txtCodFornecedor.Size = new System.Drawing.Size(80, 20);
            // lblCodCliente
            this.lblCodCliente.Location = new System.Drawing.Point(200, 45);
            this.lblCodCliente.Name = "lblCodCliente";
            this.lblCodCliente.AutoSize = true;
            this.lblCodCliente.Text = "Cód. Cliente";
            // txtCodCliente
            this.txtCodCliente.Location = new System.Drawing.Point(270, 42);
            this.txtCodCliente.Name = "txtCodCliente";
            this.txtCodCliente.Size = new System.Drawing.Size(80, 20);
            // chkPeriodo
            this.chkPeriodo.Location = new System.Drawing.Point(12, 75);
            this.chkPeriodo.Name = "chkPeriodo";
            this.chkPeriodo.AutoSize = true;
            this.chkPeriodo.Text = "Entrada de";
            // dtpDataIni
            this.dtpDataIni.Location = new System.Drawing.Point(100, 72);
            this.dtpDataIni.Name = "dtpDataIni";
            this.dtpDataIni.Size = new System.Drawing.Size(100, 20);
            this.dtpDataIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // lblAte
            this.lblAte.Location = new System.Drawing.Point(210, 75);
            this.lblAte.Name = "lblAte";
            this.lblAte.AutoSize = true;
            this.lblAte.Text = "até";
            // dtpDataFim
            this.dtpDataFim.Location = new System.Drawing.Point(240, 72);
            this.dtpDataFim.Name = "dtpDataFim";
            this.dtpDataFim.Size = new System.Drawing.Size(100, 20);
            this.dtpDataFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // btnPesquisar
            this.btnPesquisar.Location = new System.Drawing.Point(500, 10);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(90, 25);
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // btnImprimir
            this.btnImprimir.Location = new System.Drawing.Point(500, 40);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(90, 25);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // btnFechar
            this.btnFechar.Location = new System.Drawing.Point(500, 70);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(90, 25);
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // dtgRastreamento
            this.dtgRastreamento.Location = new System.Drawing.Point(12, 105);
            this.dtgRastreamento.Name = "dtgRastreamento";
            this.dtgRastreamento.Size = new System.Drawing.Size(736, 343);
            this.dtgRastreamento.AllowUserToAddRows = false;
            this.dtgRastreamento.ReadOnly = true;
            this.dtgRastreamento.AutoGenerateColumns = false;
            this.dtgRastreamento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDtEntrada, this.colCodProduto, this.colNomeProduto, this.colTpMovimento, this.colEntradaSaida, this.colQtde, this.colVlrUnitario, this.colLote, this.colValidade, this.colNfRecebida, this.colFornecedor, this.colCliente, this.colCriadoPor});
            this.colDtEntrada.DataPropertyName = "dt_entrada";
            this.colDtEntrada.HeaderText = "Data";
            this.colDtEntrada.Name = "colDtEntrada";
            this.colDtEntrada.Width = 75;
            this.colDtEntrada.DefaultCellStyle.Format = "d";
            this.colCodProduto.DataPropertyName = "cod_produto";
            this.colCodProduto.HeaderText = "Código";
            this.colCodProduto.Name = "colCodProduto";
            this.colCodProduto.Width = 80;
            this.colNomeProduto.DataPropertyName = "nome_produto";
            this.colNomeProduto.HeaderText = "Descrição";
            this.colNomeProduto.Name = "colNomeProduto";
            this.colNomeProduto.Width = 180;
            this.colTpMovimento.DataPropertyName = "tp_movimento";
            this.colTpMovimento.HeaderText = "Movimento";
            this.colTpMovimento.Name = "colTpMovimento";
            this.colTpMovimento.Width = 90;
            this.colEntradaSaida.DataPropertyName = "entrada_saida";
            this.colEntradaSaida.HeaderText = "E/S";
            this.colEntradaSaida.Name = "colEntradaSaida";
            this.colEntradaSaida.Width = 35;
            this.colQtde.DataPropertyName = "qtde";
            this.colQtde.HeaderText = "Qtde";
            this.colQtde.Name = "colQtde";
            this.colQtde.Width = 60;
            this.colQtde.DefaultCellStyle.Format = "N2";
            this.colVlrUnitario.DataPropertyName = "vlr_unitario";
            this.colVlrUnitario.HeaderText = "Vlr. Unitário";
            this.colVlrUnitario.Name = "colVlrUnitario";
            this.colVlrUnitario.Width = 75;
            this.colVlrUnitario.DefaultCellStyle.Format = "N2";
            this.colLote.DataPropertyName = "lote";
            this.colLote.HeaderText = "Lote";
            this.colLote.Name = "colLote";
            this.colLote.Width = 80;
            this.colValidade.DataPropertyName = "validade";
            this.colValidade.HeaderText = "Validade";
            this.colValidade.Name = "colValidade";
            this.colValidade.Width = 75;
            this.colValidade.DefaultCellStyle.Format = "d";
            this.colNfRecebida.DataPropertyName = "nf_recebida";
            this.colNfRecebida.HeaderText = "NF Recebida";
            this.colNfRecebida.Name = "colNfRecebida";
            this.colNfRecebida.Width = 75;
            this.colFornecedor.DataPropertyName = "nome_fant_forn";
            this.colFornecedor.HeaderText = "Fornecedor";
            this.colFornecedor.Name = "colFornecedor";
            this.colFornecedor.Width = 150;
            this.colCliente.DataPropertyName = "nome_fant_clie";
            this.colCliente.HeaderText = "Cliente";
            this.colCliente.Name = "colCliente";
            this.colCliente.Width = 150;
            this.colCriadoPor.DataPropertyName = "criado_por";
            this.colCriadoPor.HeaderText = "Criado por";
            this.colCriadoPor.Name = "colCriadoPor";
            this.colCriadoPor.Width = 80;
            this.dtgRastreamento.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgRastreamento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // frmEstoqueRastreamentoProduto
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.lblCodProduto);
            this.Controls.Add(this.txtCodProduto);
            this.Controls.Add(this.lblLote);
            this.Controls.Add(this.txtLote);
            this.Controls.Add(this.lblNF);
            this.Controls.Add(this.txtNF);
            this.Controls.Add(this.lblCodFornecedor);
            this.Controls.Add(this.txtCodFornecedor);
            this.Controls.Add(this.lblCodCliente);
            this.Controls.Add(this.txtCodCliente);
            this.Controls.Add(this.chkPeriodo);
            this.Controls.Add(this.dtpDataIni);
            this.Controls.Add(this.lblAte);
            this.Controls.Add(this.dtpDataFim);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.dtgRastreamento);
            this.Name = "frmEstoqueRastreamentoProduto";
            this.Text = "Rastreamento de Produto no Estoque";

            ((System.ComponentModel.ISupportInitialize)(this.dtgRastreamento)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCodProduto;
        private System.Windows.Forms.TextBox txtCodProduto;
        private System.Windows.Forms.Label lblLote;
        private System.Windows.Forms.TextBox txtLote;
        private System.Windows.Forms.Label lblNF;
        private System.Windows.Forms.TextBox txtNF;
        private System.Windows.Forms.Label lblCodFornecedor;
        private System.Windows.Forms.TextBox txtCodFornecedor;
        private System.Windows.Forms.Label lblCodCliente;
        private System.Windows.Forms.TextBox txtCodCliente;
        private System.Windows.Forms.CheckBox chkPeriodo;
        private System.Windows.Forms.DateTimePicker dtpDataIni;
        private System.Windows.Forms.Label lblAte;
        private System.Windows.Forms.DateTimePicker dtpDataFim;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnFechar;
        private System.Windows.Forms.DataGridView dtgRastreamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDtEntrada;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodProduto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeProduto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTpMovimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEntradaSaida;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtde;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVlrUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLote;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNfRecebida;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFornecedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCriadoPor;
    }
}
