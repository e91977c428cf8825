namespace VendaBalcao
{
    partial class frmMovimentaEstoque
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
            this.lblEntradaSaida = new System.Windows.Forms.Label();
            this.cboEntradaSaida = new System.Windows.Forms.ComboBox();
            this.lblQtde = new System.Windows.Forms.Label();
            this.txtQtde = new System.Windows.Forms.TextBox();
            this.lblVlrUnitario = new System.Windows.Forms.Label();
            this.txtVlrUnitario = new System.Windows.Forms.TextBox();
            this.lblLote = new System.Windows.Forms.Label();
            this.txtLote = new System.Windows.Forms.TextBox();
            this.lblMotivo = new System.Windows.Forms.Label();
            this.cboMotivo = new System.Windows.Forms.ComboBox();
            this.lblCentroCusto = new System.Windows.Forms.Label();
            this.cmbCentroCusto = new System.Windows.Forms.ComboBox();
            this.lblSubCentroCusto = new System.Windows.Forms.Label();
            this.cmbSubCentroCusto = new System.Windows.Forms.ComboBox();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.dtgEstoque = new System.Windows.Forms.DataGridView();
            this.colCodProduto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomeProduto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSaldoTerceiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReserva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDisponivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFabricacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNfRecebida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEstoque)).BeginInit();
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
            // lblEntradaSaida
            this.lblEntradaSaida.Location = new System.Drawing.Point(200, 15);
            this.lblEntradaSaida.Name = "lblEntradaSaida";
            this.lblEntradaSaida.AutoSize = true;
            this.lblEntradaSaida.Text = "Tipo";
            // cboEntradaSaida
            this.cboEntradaSaida.Location = new System.Drawing.Point(240, 12);
            this.cboEntradaSaida.Name = "cboEntradaSaida";
            this.cboEntradaSaida.Size = new System.Drawing.Size(110, 21);
            this.cboEntradaSaida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblQtde
            this.lblQtde.Location = new System.Drawing.Point(370, 15);
            this.lblQtde.Name = "lblQtde";
            this.lblQtde.AutoSize = true;
            this.lblQtde.Text = "Quantidade";
            // txtQtde
            this.txtQtde.Location = new System.Drawing.Point(440, 12);
            this.txtQtde.Name = "txtQtde";
            this.txtQtde.Size = new System.Drawing.Size(80, 20);
            // lblVlrUnitario
            this.lblVlrUnitario.Location = new System.Drawing.Point(12, 45);
            this.lblVlrUnitario.Name = "lblVlrUnitario";
            this.lblVlrUnitario.AutoSize = true;
            this.lblVlrUnitario.Text = "Vlr. Unitário";
            // txtVlrUnitario
            this.txtVlrUnitario.Location = new System.Drawing.Point(100, 42);
            this.txtVlrUnitario.Name = "txtVlrUnitario";
            this.txtVlrUnitario.Size = new System.Drawing.Size(80, 20);
            // lblLote
            this.lblLote.Location = new System.Drawing.Point(200, 45);
            this.lblLote.Name = "lblLote";
            this.lblLote.AutoSize = true;
            this.lblLote.Text = "Lote";
            // txtLote
            this.txtLote.Location = new System.Drawing.Point(240, 42);
            this.txtLote.Name = "txtLote";
            this.txtLote.Size = new System.Drawing.Size(110, 20);
            // lblMotivo
            this.lblMotivo.Location = new System.Drawing.Point(370, 45);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.AutoSize = true;
            this.lblMotivo.Text = "Motivo";
            // cboMotivo
            this.cboMotivo.Location = new System.Drawing.Point(440, 42);
            this.cboMotivo.Name = "cboMotivo";
            this.cboMotivo.Size = new System.Drawing.Size(180, 21);
            this.cboMotivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblCentroCusto
            this.lblCentroCusto.Location = new System.Drawing.Point(12, 75);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.AutoSize = true;
            this.lblCentroCusto.Text = "Centro de custo:";
            // cmbCentroCusto
            this.cmbCentroCusto.Location = new System.Drawing.Point(100, 72);
            this.cmbCentroCusto.Name = "cmbCentroCusto";
            this.cmbCentroCusto.Size = new System.Drawing.Size(180, 21);
            this.cmbCentroCusto.SelectionChangeCommitted += new System.EventHandler(this.cmbCentroCusto_SelectionChangeCommitted);
            this.cmbCentroCusto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblSubCentroCusto
            this.lblSubCentroCusto.Location = new System.Drawing.Point(300, 75);
            this.lblSubCentroCusto.Name = "lblSubCentroCusto";
            this.lblSubCentroCusto.AutoSize = true;
            this.lblSubCentroCusto.Text = "Sub Centro";
            // cmbSubCentroCusto
            this.cmbSubCentroCusto.Location = new System.Drawing.Point(370, 72);
            this.cmbSubCentroCusto.Name = "cmbSubCentroCusto";
            this.cmbSubCentroCusto.Size = new System.Drawing.Size(180, 21);
            this.cmbSubCentroCusto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // btnSalvar
            this.btnSalvar.Location = new System.Drawing.Point(650, 10);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 25);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // btnPesquisar
            this.btnPesquisar.Location = new System.Drawing.Point(650, 40);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(90, 25);
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // dtgEstoque
            this.dtgEstoque.Location = new System.Drawing.Point(12, 110);
            this.dtgEstoque.Name = "dtgEstoque";
            this.dtgEstoque.Size = new System.Drawing.Size(736, 358);
            this.dtgEstoque.AllowUserToAddRows = false;
            this.dtgEstoque.ReadOnly = true;
            this.dtgEstoque.AutoGenerateColumns = false;
            this.dtgEstoque.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodProduto, this.colNomeProduto, this.colUnidade, this.colLote, this.colSaldo, this.colSaldoTerceiro, this.colReserva, this.colDisponivel, this.colFabricacao, this.colValidade, this.colNfRecebida});
            this.colCodProduto.DataPropertyName = "cod_produto";
            this.colCodProduto.HeaderText = "Código";
            this.colCodProduto.Name = "colCodProduto";
            this.colCodProduto.Width = 80;
            this.colNomeProduto.DataPropertyName = "nome_produto";
            this.colNomeProduto.HeaderText = "Descrição";
            this.colNomeProduto.Name = "colNomeProduto";
            this.colNomeProduto.Width = 200;
            this.colUnidade.DataPropertyName = "fk_cod_unidade";
            this.colUnidade.HeaderText = "Unid.";
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.Width = 45;
            this.colLote.DataPropertyName = "lote";
            this.colLote.HeaderText = "Lote";
            this.colLote.Name = "colLote";
            this.colLote.Width = 80;
            this.colSaldo.DataPropertyName = "qtde";
            this.colSaldo.HeaderText = "Saldo";
            this.colSaldo.Name = "colSaldo";
            this.colSaldo.Width = 70;
            this.colSaldoTerceiro.DataPropertyName = "saldo_terceiro";
            this.colSaldoTerceiro.HeaderText = "Saldo Terceiros";
            this.colSaldoTerceiro.Name = "colSaldoTerceiro";
            this.colSaldoTerceiro.Width = 95;
            this.colReserva.DataPropertyName = "saldo_produto_reserva";
            this.colReserva.HeaderText = "Reservado";
            this.colReserva.Name = "colReserva";
            this.colReserva.Width = 70;
            this.colDisponivel.DataPropertyName = "saldo_produto_disponivel";
            this.colDisponivel.HeaderText = "Disponível";
            this.colDisponivel.Name = "colDisponivel";
            this.colDisponivel.Width = 70;
            this.colFabricacao.DataPropertyName = "fabricacao";
            this.colFabricacao.HeaderText = "Fabricação";
            this.colFabricacao.Name = "colFabricacao";
            this.colFabricacao.Width = 75;
            this.colValidade.DataPropertyName = "validade";
            this.colValidade.HeaderText = "Validade";
            this.colValidade.Name = "colValidade";
            this.colValidade.Width = 75;
            this.colNfRecebida.DataPropertyName = "nf_recebida";
            this.colNfRecebida.HeaderText = "NF Recebida";
            this.colNfRecebida.Name = "colNfRecebida";
            this.colNfRecebida.Width = 75;
            this.dtgEstoque.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgEstoque.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // frmMovimentaEstoque
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.lblCodProduto);
            this.Controls.Add(this.txtCodProduto);
            this.Controls.Add(this.lblEntradaSaida);
            this.Controls.Add(this.cboEntradaSaida);
            this.Controls.Add(this.lblQtde);
            this.Controls.Add(this.txtQtde);
            this.Controls.Add(this.lblVlrUnitario);
            this.Controls.Add(this.txtVlrUnitario);
            this.Controls.Add(this.lblLote);
            this.Controls.Add(this.txtLote);
            this.Controls.Add(this.lblMotivo);
            this.Controls.Add(this.cboMotivo);
            this.Controls.Add(this.lblCentroCusto);
            this.Controls.Add(this.cmbCentroCusto);
            this.Controls.Add(this.lblSubCentroCusto);
            this.Controls.Add(this.cmbSubCentroCusto);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.dtgEstoque);
            this.Name = "frmMovimentaEstoque";
            this.Text = "Acerto de Saldos de Produtos";
            this.Load += new System.EventHandler(this.frmMovimentaEstoque_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgEstoque)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCodProduto;
        private System.Windows.Forms.TextBox txtCodProduto;
        private System.Windows.Forms.Label lblEntradaSaida;
        private System.Windows.Forms.ComboBox cboEntradaSaida;
        private System.Windows.Forms.Label lblQtde;
        private System.Windows.Forms.TextBox txtQtde;
        private System.Windows.Forms.Label lblVlrUnitario;
        private System.Windows.Forms.TextBox txtVlrUnitario;
        private System.Windows.Forms.Label lblLote;
        private System.Windows.Forms.TextBox txtLote;
        private System.Windows.Forms.Label lblMotivo;
        private System.Windows.Forms.ComboBox cboMotivo;
        private System.Windows.Forms.Label lblCentroCusto;
        private System.Windows.Forms.ComboBox cmbCentroCusto;
        private System.Windows.Forms.Label lblSubCentroCusto;
        private System.Windows.Forms.ComboBox cmbSubCentroCusto;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.DataGridView dtgEstoque;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodProduto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeProduto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLote;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSaldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSaldoTerceiro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReserva;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDisponivel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFabricacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNfRecebida;
    }
}
