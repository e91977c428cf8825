// Designer part: the controls the form's code uses, laid out plainly.
namespace VendaBalcao
{
    partial class frmContasPagarBaixa
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.txtTitulo = new System.Windows.Forms.TextBox();
            this.lblFornecedor = new System.Windows.Forms.Label();
            this.txtFornecedor = new System.Windows.Forms.TextBox();
            this.lblNF = new System.Windows.Forms.Label();
            this.txtNF = new System.Windows.Forms.TextBox();
            this.lblDataVencimento = new System.Windows.Forms.Label();
            this.txtDataVencimento = new System.Windows.Forms.MaskedTextBox();
            this.lblValorPagar = new System.Windows.Forms.Label();
            this.txtValorPagar = new System.Windows.Forms.TextBox();
            this.lblDataPagamento = new System.Windows.Forms.Label();
            this.txtDataPagamento = new System.Windows.Forms.MaskedTextBox();
            this.lblValorPago = new System.Windows.Forms.Label();
            this.txtValorPago = new System.Windows.Forms.TextBox();
            this.lblJuros = new System.Windows.Forms.Label();
            this.txtJuros = new System.Windows.Forms.TextBox();
            this.lblMulta = new System.Windows.Forms.Label();
            this.txtMulta = new System.Windows.Forms.TextBox();
            this.lblBanco = new System.Windows.Forms.Label();
            this.cmbBanco = new System.Windows.Forms.ComboBox();
            this.lblFormaPagto = new System.Windows.Forms.Label();
            this.cboFormaPagto = new System.Windows.Forms.ComboBox();
            this.lblNumCheque = new System.Windows.Forms.Label();
            this.txtNumCheque = new System.Windows.Forms.TextBox();
            this.chkLiquidarTitulo = new System.Windows.Forms.CheckBox();
            this.lblNovoVencimento = new System.Windows.Forms.Label();
            this.txtNovoVencimento = new System.Windows.Forms.MaskedTextBox();
            this.lblObs = new System.Windows.Forms.Label();
            this.txtObs = new System.Windows.Forms.TextBox();
            this.btnBaixar = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblTitulo
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Location = new System.Drawing.Point(8, 8);
            this.lblTitulo.Size = new System.Drawing.Size(54, 15);
            this.lblTitulo.Text = "Título";
            // txtTitulo
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.Location = new System.Drawing.Point(68, 8);
            this.txtTitulo.Size = new System.Drawing.Size(150, 20);
            // lblFornecedor
            this.lblFornecedor.Name = "lblFornecedor";
            this.lblFornecedor.Location = new System.Drawing.Point(224, 8);
            this.lblFornecedor.Size = new System.Drawing.Size(82, 15);
            this.lblFornecedor.Text = "Fornecedor";
            // txtFornecedor
            this.txtFornecedor.Name = "txtFornecedor";
            this.txtFornecedor.Location = new System.Drawing.Point(312, 8);
            this.txtFornecedor.Size = new System.Drawing.Size(150, 20);
            // lblNF
            this.lblNF.Name = "lblNF";
            this.lblNF.Location = new System.Drawing.Point(8, 34);
            this.lblNF.Size = new System.Drawing.Size(40, 15);
            this.lblNF.Text = "NF";
            // txtNF
            this.txtNF.Name = "txtNF";
            this.txtNF.Location = new System.Drawing.Point(54, 34);
            this.txtNF.Size = new System.Drawing.Size(150, 20);
            // lblDataVencimento
            this.lblDataVencimento.Name = "lblDataVencimento";
            this.lblDataVencimento.Location = new System.Drawing.Point(210, 34);
            this.lblDataVencimento.Size = new System.Drawing.Size(117, 15);
            this.lblDataVencimento.Text = "Vencimento:";
            // txtDataVencimento
            this.txtDataVencimento.Name = "txtDataVencimento";
            this.txtDataVencimento.Location = new System.Drawing.Point(333, 34);
            this.txtDataVencimento.Size = new System.Drawing.Size(90, 20);
            this.txtDataVencimento.Mask = "00/00/0000";
            this.txtDataVencimento.ValidatingType = typeof(System.DateTime);
            // lblValorPagar
            this.lblValorPagar.Name = "lblValorPagar";
            this.lblValorPagar.Location = new System.Drawing.Point(8, 60);
            this.lblValorPagar.Size = new System.Drawing.Size(89, 15);
            this.lblValorPagar.Text = "Valor a pagar:";
            // txtValorPagar
            this.txtValorPagar.Name = "txtValorPagar";
            this.txtValorPagar.Location = new System.Drawing.Point(103, 60);
            this.txtValorPagar.Size = new System.Drawing.Size(150, 20);
            // lblDataPagamento
            this.lblDataPagamento.Name = "lblDataPagamento";
            this.lblDataPagamento.Location = new System.Drawing.Point(259, 60);
            this.lblDataPagamento.Size = new System.Drawing.Size(110, 15);
            this.lblDataPagamento.Text = "Data do pagamento:";
            // txtDataPagamento
            this.txtDataPagamento.Name = "txtDataPagamento";
            this.txtDataPagamento.Location = new System.Drawing.Point(375, 60);
            this.txtDataPagamento.Size = new System.Drawing.Size(90, 20);
            this.txtDataPagamento.Mask = "00/00/0000";
            this.txtDataPagamento.ValidatingType = typeof(System.DateTime);
            // lblValorPago
            this.lblValorPago.Name = "lblValorPago";
            this.lblValorPago.Location = new System.Drawing.Point(8, 86);
            this.lblValorPago.Size = new System.Drawing.Size(82, 15);
            this.lblValorPago.Text = "Valor pago:";
            // txtValorPago
            this.txtValorPago.Name = "txtValorPago";
            this.txtValorPago.Location = new System.Drawing.Point(96, 86);
            this.txtValorPago.Size = new System.Drawing.Size(150, 20);
            // lblJuros
            this.lblJuros.Name = "lblJuros";
            this.lblJuros.Location = new System.Drawing.Point(252, 86);
            this.lblJuros.Size = new System.Drawing.Size(47, 15);
            this.lblJuros.Text = "Juros";
            // txtJuros
            this.txtJuros.Name = "txtJuros";
            this.txtJuros.Location = new System.Drawing.Point(305, 86);
            this.txtJuros.Size = new System.Drawing.Size(150, 20);
            // lblMulta
            this.lblMulta.Name = "lblMulta";
            this.lblMulta.Location = new System.Drawing.Point(8, 112);
            this.lblMulta.Size = new System.Drawing.Size(47, 15);
            this.lblMulta.Text = "Multa";
            // txtMulta
            this.txtMulta.Name = "txtMulta";
            this.txtMulta.Location = new System.Drawing.Point(61, 112);
            this.txtMulta.Size = new System.Drawing.Size(150, 20);
            // lblBanco
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Location = new System.Drawing.Point(217, 112);
            this.lblBanco.Size = new System.Drawing.Size(47, 15);
            this.lblBanco.Text = "Banco";
            // cmbBanco
            this.cmbBanco.Name = "cmbBanco";
            this.cmbBanco.Location = new System.Drawing.Point(270, 112);
            this.cmbBanco.Size = new System.Drawing.Size(150, 21);
            // lblFormaPagto
            this.lblFormaPagto.Name = "lblFormaPagto";
            this.lblFormaPagto.Location = new System.Drawing.Point(8, 139);
            this.lblFormaPagto.Size = new System.Drawing.Size(89, 15);
            this.lblFormaPagto.Text = "Forma de pagamento:";
            // cboFormaPagto
            this.cboFormaPagto.Name = "cboFormaPagto";
            this.cboFormaPagto.Location = new System.Drawing.Point(103, 139);
            this.cboFormaPagto.Size = new System.Drawing.Size(150, 21);
            // lblNumCheque
            this.lblNumCheque.Name = "lblNumCheque";
            this.lblNumCheque.Location = new System.Drawing.Point(259, 139);
            this.lblNumCheque.Size = new System.Drawing.Size(82, 15);
            this.lblNumCheque.Text = "Nº do cheque:";
            // txtNumCheque
            this.txtNumCheque.Name = "txtNumCheque";
            this.txtNumCheque.Location = new System.Drawing.Point(347, 139);
            this.txtNumCheque.Size = new System.Drawing.Size(150, 20);
            // chkLiquidarTitulo
            this.chkLiquidarTitulo.Name = "chkLiquidarTitulo";
            this.chkLiquidarTitulo.Location = new System.Drawing.Point(8, 166);
            this.chkLiquidarTitulo.Size = new System.Drawing.Size(135, 20);
            this.chkLiquidarTitulo.Text = "Liquidar título";
            // lblNovoVencimento
            this.lblNovoVencimento.Name = "lblNovoVencimento";
            this.lblNovoVencimento.Location = new System.Drawing.Point(149, 166);
            this.lblNovoVencimento.Size = new System.Drawing.Size(117, 15);
            this.lblNovoVencimento.Text = "Novo vencimento:";
            // txtNovoVencimento
            this.txtNovoVencimento.Name = "txtNovoVencimento";
            this.txtNovoVencimento.Location = new System.Drawing.Point(272, 166);
            this.txtNovoVencimento.Size = new System.Drawing.Size(90, 20);
            this.txtNovoVencimento.Mask = "00/00/0000";
            this.txtNovoVencimento.ValidatingType = typeof(System.DateTime);
            // lblObs
            this.lblObs.Name = "lblObs";
            this.lblObs.Location = new System.Drawing.Point(8, 192);
            this.lblObs.Size = new System.Drawing.Size(40, 15);
            this.lblObs.Text = "Obs";
            // txtObs
            this.txtObs.Name = "txtObs";
            this.txtObs.Location = new System.Drawing.Point(54, 192);
            this.txtObs.Size = new System.Drawing.Size(150, 20);
            // btnBaixar
            this.btnBaixar.Name = "btnBaixar";
            this.btnBaixar.Location = new System.Drawing.Point(210, 192);
            this.btnBaixar.Size = new System.Drawing.Size(110, 25);
            this.btnBaixar.Text = "Baixar";
            // btnSair
            this.btnSair.Name = "btnSair";
            this.btnSair.Location = new System.Drawing.Point(326, 192);
            this.btnSair.Size = new System.Drawing.Size(110, 25);
            this.btnSair.Text = "Sair";
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.txtTitulo);
            this.Controls.Add(this.lblFornecedor);
            this.Controls.Add(this.txtFornecedor);
            this.Controls.Add(this.lblNF);
            this.Controls.Add(this.txtNF);
            this.Controls.Add(this.lblDataVencimento);
            this.Controls.Add(this.txtDataVencimento);
            this.Controls.Add(this.lblValorPagar);
            this.Controls.Add(this.txtValorPagar);
            this.Controls.Add(this.lblDataPagamento);
            this.Controls.Add(this.txtDataPagamento);
            this.Controls.Add(this.lblValorPago);
            this.Controls.Add(this.txtValorPago);
            this.Controls.Add(this.lblJuros);
            this.Controls.Add(this.txtJuros);
            this.Controls.Add(this.lblMulta);
            this.Controls.Add(this.txtMulta);
            this.Controls.Add(this.lblBanco);
            this.Controls.Add(this.cmbBanco);
            this.Controls.Add(this.lblFormaPagto);
            this.Controls.Add(this.cboFormaPagto);
            this.Controls.Add(this.lblNumCheque);
            this.Controls.Add(this.txtNumCheque);
            this.Controls.Add(this.chkLiquidarTitulo);
            this.Controls.Add(this.lblNovoVencimento);
            this.Controls.Add(this.txtNovoVencimento);
            this.Controls.Add(this.lblObs);
            this.Controls.Add(this.txtObs);
            this.Controls.Add(this.btnBaixar);
            this.Controls.Add(this.btnSair);
            this.Load += new System.EventHandler(this.frmContasPagarBaixa_Load);
            this.btnBaixar.Click += new System.EventHandler(this.btnBaixar_Click);
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // frmContasPagarBaixa
            this.ClientSize = new System.Drawing.Size(560, 260);
            this.Name = "frmContasPagarBaixa";
            this.Text = "Baixa de Título - Contas a Pagar";
            this.AutoScroll = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.TextBox txtTitulo;
        private System.Windows.Forms.Label lblFornecedor;
        private System.Windows.Forms.TextBox txtFornecedor;
        private System.Windows.Forms.Label lblNF;
        private System.Windows.Forms.TextBox txtNF;
        private System.Windows.Forms.Label lblDataVencimento;
        private System.Windows.Forms.MaskedTextBox txtDataVencimento;
        private System.Windows.Forms.Label lblValorPagar;
        private System.Windows.Forms.TextBox txtValorPagar;
        private System.Windows.Forms.Label lblDataPagamento;
        private System.Windows.Forms.MaskedTextBox txtDataPagamento;
        private System.Windows.Forms.Label lblValorPago;
        private System.Windows.Forms.TextBox txtValorPago;
        private System.Windows.Forms.Label lblJuros;
        private System.Windows.Forms.TextBox txtJuros;
        private System.Windows.Forms.Label lblMulta;
        private System.Windows.Forms.TextBox txtMulta;
        private System.Windows.Forms.Label lblBanco;
        private System.Windows.Forms.ComboBox cmbBanco;
        private System.Windows.Forms.Label lblFormaPagto;
        private System.Windows.Forms.ComboBox cboFormaPagto;
        private System.Windows.Forms.Label lblNumCheque;
        private System.Windows.Forms.TextBox txtNumCheque;
        private System.Windows.Forms.CheckBox chkLiquidarTitulo;
        private System.Windows.Forms.Label lblNovoVencimento;
        private System.Windows.Forms.MaskedTextBox txtNovoVencimento;
        private System.Windows.Forms.Label lblObs;
        private System.Windows.Forms.TextBox txtObs;
        private System.Windows.Forms.Button btnBaixar;
        private System.Windows.Forms.Button btnSair;
    }
}
