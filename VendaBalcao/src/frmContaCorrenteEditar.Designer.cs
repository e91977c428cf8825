// Designer part: the controls the form's code uses, laid out plainly.
namespace VendaBalcao
{
    partial class frmContaCorrenteEditar
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblDataEntrada = new System.Windows.Forms.Label();
            this.txtDataEntrada = new System.Windows.Forms.MaskedTextBox();
            this.lblEvento = new System.Windows.Forms.Label();
            this.cmbEvento = new System.Windows.Forms.ComboBox();
            this.lblValor = new System.Windows.Forms.Label();
            this.txtValor = new System.Windows.Forms.TextBox();
            this.lblDocumento = new System.Windows.Forms.Label();
            this.txtDocumento = new System.Windows.Forms.TextBox();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.lblBanco = new System.Windows.Forms.Label();
            this.cmbBanco = new System.Windows.Forms.ComboBox();
            this.lblFormaPagamento = new System.Windows.Forms.Label();
            this.cmbFormaPagamento = new System.Windows.Forms.ComboBox();
            this.lblCentroCusto = new System.Windows.Forms.Label();
            this.cmbCentroCusto = new System.Windows.Forms.ComboBox();
            this.lblSubCentroCusto = new System.Windows.Forms.Label();
            this.cmbSubCentroCusto = new System.Windows.Forms.ComboBox();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnExcluir = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblDataEntrada
            this.lblDataEntrada.Name = "lblDataEntrada";
            this.lblDataEntrada.Location = new System.Drawing.Point(8, 8);
            this.lblDataEntrada.Size = new System.Drawing.Size(96, 15);
            this.lblDataEntrada.Text = "Data de entrada:";
            // txtDataEntrada
            this.txtDataEntrada.Name = "txtDataEntrada";
            this.txtDataEntrada.Location = new System.Drawing.Point(110, 8);
            this.txtDataEntrada.Size = new System.Drawing.Size(90, 20);
            this.txtDataEntrada.Mask = "00/00/0000";
            this.txtDataEntrada.ValidatingType = typeof(System.DateTime);
            // lblEvento
            this.lblEvento.Name = "lblEvento";
            this.lblEvento.Location = new System.Drawing.Point(206, 8);
            this.lblEvento.Size = new System.Drawing.Size(54, 15);
            this.lblEvento.Text = "Evento";
            // cmbEvento
            this.cmbEvento.Name = "cmbEvento";
            this.cmbEvento.Location = new System.Drawing.Point(266, 8);
            this.cmbEvento.Size = new System.Drawing.Size(150, 21);
            this.cmbEvento.Items.AddRange(new object[] { "Entrada", "Saída" });
            // lblValor
            this.lblValor.Name = "lblValor";
            this.lblValor.Location = new System.Drawing.Point(8, 35);
            this.lblValor.Size = new System.Drawing.Size(47, 15);
            this.lblValor.Text = "Valor";
            // txtValor
            this.txtValor.Name = "txtValor";
            this.txtValor.Location = new System.Drawing.Point(61, 35);
            this.txtValor.Size = new System.Drawing.Size(150, 20);
            // lblDocumento
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Location = new System.Drawing.Point(217, 35);
            this.lblDocumento.Size = new System.Drawing.Size(75, 15);
            this.lblDocumento.Text = "Documento";
            // txtDocumento
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Location = new System.Drawing.Point(298, 35);
            this.txtDocumento.Size = new System.Drawing.Size(150, 20);
            this.txtDocumento.ReadOnly = true;
            // lblDescricao
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Location = new System.Drawing.Point(8, 61);
            this.lblDescricao.Size = new System.Drawing.Size(75, 15);
            this.lblDescricao.Text = "Descrição";
            // txtDescricao
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Location = new System.Drawing.Point(89, 61);
            this.txtDescricao.Size = new System.Drawing.Size(150, 20);
            // lblBanco
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Location = new System.Drawing.Point(245, 61);
            this.lblBanco.Size = new System.Drawing.Size(47, 15);
            this.lblBanco.Text = "Banco";
            // cmbBanco
            this.cmbBanco.Name = "cmbBanco";
            this.cmbBanco.Location = new System.Drawing.Point(298, 61);
            this.cmbBanco.Size = new System.Drawing.Size(150, 21);
            // lblFormaPagamento
            this.lblFormaPagamento.Name = "lblFormaPagamento";
            this.lblFormaPagamento.Location = new System.Drawing.Point(8, 88);
            this.lblFormaPagamento.Size = new System.Drawing.Size(117, 15);
            this.lblFormaPagamento.Text = "Forma de pagamento:";
            // cmbFormaPagamento
            this.cmbFormaPagamento.Name = "cmbFormaPagamento";
            this.cmbFormaPagamento.Location = new System.Drawing.Point(131, 88);
            this.cmbFormaPagamento.Size = new System.Drawing.Size(150, 21);
            // lblCentroCusto
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Location = new System.Drawing.Point(287, 88);
            this.lblCentroCusto.Size = new System.Drawing.Size(96, 15);
            this.lblCentroCusto.Text = "Centro de custo:";
            // cmbCentroCusto
            this.cmbCentroCusto.Name = "cmbCentroCusto";
            this.cmbCentroCusto.Location = new System.Drawing.Point(389, 88);
            this.cmbCentroCusto.Size = new System.Drawing.Size(150, 21);
            // lblSubCentroCusto
            this.lblSubCentroCusto.Name = "lblSubCentroCusto";
            this.lblSubCentroCusto.Location = new System.Drawing.Point(8, 115);
            this.lblSubCentroCusto.Size = new System.Drawing.Size(124, 15);
            this.lblSubCentroCusto.Text = "Subcentro de custo:";
            // cmbSubCentroCusto
            this.cmbSubCentroCusto.Name = "cmbSubCentroCusto";
            this.cmbSubCentroCusto.Location = new System.Drawing.Point(138, 115);
            this.cmbSubCentroCusto.Size = new System.Drawing.Size(150, 21);
            // btnSalvar
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Location = new System.Drawing.Point(294, 115);
            this.btnSalvar.Size = new System.Drawing.Size(110, 25);
            this.btnSalvar.Text = "Salvar";
            // btnExcluir
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Location = new System.Drawing.Point(410, 115);
            this.btnExcluir.Size = new System.Drawing.Size(110, 25);
            this.btnExcluir.Text = "Excluir";
            // btnSair
            this.btnSair.Name = "btnSair";
            this.btnSair.Location = new System.Drawing.Point(8, 146);
            this.btnSair.Size = new System.Drawing.Size(110, 25);
            this.btnSair.Text = "Sair";
            this.Controls.Add(this.lblDataEntrada);
            this.Controls.Add(this.txtDataEntrada);
            this.Controls.Add(this.lblEvento);
            this.Controls.Add(this.cmbEvento);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.lblDocumento);
            this.Controls.Add(this.txtDocumento);
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.lblBanco);
            this.Controls.Add(this.cmbBanco);
            this.Controls.Add(this.lblFormaPagamento);
            this.Controls.Add(this.cmbFormaPagamento);
            this.Controls.Add(this.lblCentroCusto);
            this.Controls.Add(this.cmbCentroCusto);
            this.Controls.Add(this.lblSubCentroCusto);
            this.Controls.Add(this.cmbSubCentroCusto);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.btnSair);
            this.cmbCentroCusto.SelectionChangeCommitted += new System.EventHandler(this.cmbCentroCusto_SelectionChangeCommitted);
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // frmContaCorrenteEditar
            this.ClientSize = new System.Drawing.Size(560, 200);
            this.Name = "frmContaCorrenteEditar";
            this.Text = "Editar Lançamento - Conta Corrente";
            this.AutoScroll = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDataEntrada;
        private System.Windows.Forms.MaskedTextBox txtDataEntrada;
        private System.Windows.Forms.Label lblEvento;
        private System.Windows.Forms.ComboBox cmbEvento;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.TextBox txtValor;
        private System.Windows.Forms.Label lblDocumento;
        private System.Windows.Forms.TextBox txtDocumento;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Label lblBanco;
        private System.Windows.Forms.ComboBox cmbBanco;
        private System.Windows.Forms.Label lblFormaPagamento;
        private System.Windows.Forms.ComboBox cmbFormaPagamento;
        private System.Windows.Forms.Label lblCentroCusto;
        private System.Windows.Forms.ComboBox cmbCentroCusto;
        private System.Windows.Forms.Label lblSubCentroCusto;
        private System.Windows.Forms.ComboBox cmbSubCentroCusto;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnSair;
    }
}
