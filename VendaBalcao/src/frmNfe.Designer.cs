namespace VendaBalcao
{
    partial class frmNfe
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
            this.lblNF = new System.Windows.Forms.Label();
            this.txtNF = new System.Windows.Forms.TextBox();
            this.lblSerie = new System.Windows.Forms.Label();
            this.txtSerie = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblCodCliente = new System.Windows.Forms.Label();
            this.txtCodCliente = new System.Windows.Forms.TextBox();
            this.lblCodPgto = new System.Windows.Forms.Label();
            this.txtCodPgto = new System.Windows.Forms.TextBox();
            this.lblCodTransp = new System.Windows.Forms.Label();
            this.txtCodTransp = new System.Windows.Forms.TextBox();
            this.lblRespFrete = new System.Windows.Forms.Label();
            this.cboRespFrete = new System.Windows.Forms.ComboBox();
            this.lblFrete = new System.Windows.Forms.Label();
            this.txtFrete = new System.Windows.Forms.TextBox();
            this.lblSeguro = new System.Windows.Forms.Label();
            this.txtSeguro = new System.Windows.Forms.TextBox();
            this.lblOutrasDesp = new System.Windows.Forms.Label();
            this.txtOutrasDesp = new System.Windows.Forms.TextBox();
            this.lblDesconto = new System.Windows.Forms.Label();
            this.txtDesconto = new System.Windows.Forms.TextBox();
            this.lblAdicionais = new System.Windows.Forms.Label();
            this.txtAdicionais = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.btnNovo = new System.Windows.Forms.Button();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnFinalizar = new System.Windows.Forms.Button();
            this.btnCancelarNfe = new System.Windows.Forms.Button();
            this.btnCartaCorrecao = new System.Windows.Forms.Button();
            this.dtgItens = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.SuspendLayout();
            // lblNF
            this.lblNF.Location = new System.Drawing.Point(12, 15);
            this.lblNF.Name = "lblNF";
            this.lblNF.AutoSize = true;
            this.lblNF.Text = "Nº NF";
            // txtNF
            this.txtNF.Location = new System.Drawing.Point(90, 12);
            this.txtNF.Name = "txtNF";
            this.txtNF.Size = new System.Drawing.Size(80, 20);
            // lblSerie
            this.lblSerie.Location = new System.Drawing.Point(185, 15);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.AutoSize = true;
            this.lblSerie.Text = "Série";
            // txtSerie
            this.txtSerie.Location = new System.Drawing.Point(225, 12);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(40, 20);
            // lblStatus
            this.lblStatus.Location = new System.Drawing.Point(280, 15);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.AutoSize = true;
            this.lblStatus.Text = "";
            // lblCodCliente
            this.lblCodCliente.Location = new System.Drawing.Point(12, 45);
            this.lblCodCliente.Name = "lblCodCliente";
            this.lblCodCliente.AutoSize = true;
            this.lblCodCliente.Text = "Cód. Cliente";
            // txtCodCliente
            this.txtCodCliente.Location = new System.Drawing.Point(90, 42);
            this.txtCodCliente.Name = "txtCodCliente";
            this.txtCodCliente.Size = new System.Drawing.Size(80, 20);
            // lblCodPgto
            this.lblCodPgto.Location = new System.Drawing.Point(185, 45);
            this.lblCodPgto.Name = "lblCodPgto";
            this.lblCodPgto.AutoSize = true;
            this.lblCodPgto.Text = "Cond. Pgto";
            // txtCodPgto
            this.txtCodPgto.Location = new System.Drawing.Point(250, 42);
            this.txtCodPgto.Name = "txtCodPgto";
            this.txtCodPgto.Size = new System.Drawing.Size(60, 20);
            // lblCodTransp
            this.lblCodTransp.Location = new System.Drawing.Point(325, 45);
            this.lblCodTransp.Name = "lblCodTransp";
            this.lblCodTransp.AutoSize = true;
            this.lblCodTransp.Text = "Transportadora";
            // txtCodTransp
            this.txtCodTransp.Location = new System.Drawing.Point(415, 42);
            this.txtCodTransp.Name = "txtCodTransp";
            this.txtCodTransp.Size = new System.Drawing.Size(60, 20);
            // lblRespFrete
            this.lblRespFrete.Location = new System.Drawing.Point(490, 45);
            this.lblRespFrete.Name = "lblRespFrete";
            this.lblRespFrete.AutoSize = true;
            this.lblRespFrete.Text = "Frete por";
            // cboRespFrete
            this.cboRespFrete.Location = new System.Drawing.Point(550, 42);
            this.cboRespFrete.Name = "cboRespFrete";
            this.cboRespFrete.Size = new System.Drawing.Size(150, 21);
            this.cboRespFrete.DropDownWidth = 130;
            this.cboRespFrete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblFrete
            this.lblFrete.Location = new System.Drawing.Point(12, 75);
            this.lblFrete.Name = "lblFrete";
            this.lblFrete.AutoSize = true;
            this.lblFrete.Text = "Frete";
            // txtFrete
            this.txtFrete.Location = new System.Drawing.Point(90, 72);
            this.txtFrete.Name = "txtFrete";
            this.txtFrete.Size = new System.Drawing.Size(80, 20);
            // lblSeguro
            this.lblSeguro.Location = new System.Drawing.Point(185, 75);
            this.lblSeguro.Name = "lblSeguro";
            this.lblSeguro.AutoSize = true;
            this.lblSeguro.Text = "Seguro";
            // txtSeguro
            this.txtSeguro.Location = new System.Drawing.Point(250, 72);
            this.txtSeguro.Name = "txtSeguro";
            this.txtSeguro.Size = new System.Drawing.Size(60, 20);
            // lblOutrasDesp
            this.lblOutrasDesp.Location = new System.Drawing.Point(325, 75);
            this.lblOutrasDesp.Name = "lblOutrasDesp";
            this.lblOutrasDesp.AutoSize = true;
            this.lblOutrasDesp.Text = "Outras Desp.";
            // txtOutrasDesp
            this.txtOutrasDesp.Location = new System.Drawing.Point(415, 72);
            this.txtOutrasDesp.Name = "txtOutrasDesp";
            this.txtOutrasDesp.Size = new System.Drawing.Size(60, 20);
            // lblDesconto
            this.lblDesconto.Location = new System.Drawing.Point(490, 75);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.AutoSize = true;
            this.lblDesconto.Text = "Desconto";
            // txtDesconto
            this.txtDesconto.Location = new System.Drawing.Point(550, 72);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.Size = new System.Drawing.Size(80, 20);
            // lblAdicionais
            this.lblAdicionais.Location = new System.Drawing.Point(12, 105);
            this.lblAdicionais.Name = "lblAdicionais";
            this.lblAdicionais.AutoSize = true;
            this.lblAdicionais.Text = "Inf. Adicionais";
            // txtAdicionais
            this.txtAdicionais.Location = new System.Drawing.Point(90, 102);
            this.txtAdicionais.Name = "txtAdicionais";
            this.txtAdicionais.Size = new System.Drawing.Size(540, 20);
            // lblTotal
            this.lblTotal.Location = new System.Drawing.Point(650, 105);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.AutoSize = true;
            this.lblTotal.Text = "Total NF";
            // txtTotal
            this.txtTotal.Location = new System.Drawing.Point(710, 102);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(110, 20);
            this.txtTotal.ReadOnly = true;
            // btnNovo
            this.btnNovo.Location = new System.Drawing.Point(820, 10);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(90, 25);
            this.btnNovo.Text = "Novo";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // btnPesquisar
            this.btnPesquisar.Location = new System.Drawing.Point(820, 40);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(90, 25);
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // btnSalvar
            this.btnSalvar.Location = new System.Drawing.Point(720, 10);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 25);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // btnFinalizar
            this.btnFinalizar.Location = new System.Drawing.Point(720, 40);
            this.btnFinalizar.Name = "btnFinalizar";
            this.btnFinalizar.Size = new System.Drawing.Size(90, 25);
            this.btnFinalizar.Text = "Finalizar";
            this.btnFinalizar.Click += new System.EventHandler(this.btnFinalizar_Click);
            // btnCancelarNfe
            this.btnCancelarNfe.Location = new System.Drawing.Point(820, 70);
            this.btnCancelarNfe.Name = "btnCancelarNfe";
            this.btnCancelarNfe.Size = new System.Drawing.Size(90, 25);
            this.btnCancelarNfe.Text = "Cancelar NF-e";
            this.btnCancelarNfe.Click += new System.EventHandler(this.btnCancelarNfe_Click);
            // btnCartaCorrecao
            this.btnCartaCorrecao.Location = new System.Drawing.Point(820, 100);
            this.btnCartaCorrecao.Name = "btnCartaCorrecao";
            this.btnCartaCorrecao.Size = new System.Drawing.Size(90, 25);
            this.btnCartaCorrecao.Text = "Carta Correção";
            this.btnCartaCorrecao.Click += new System.EventHandler(this.btnCartaCorrecao_Click);
            // dtgItens
            this.dtgItens.Location = new System.Drawing.Point(12, 135);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.Size = new System.Drawing.Size(916, 413);
            this.dtgItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgItens.AllowUserToAddRows = true;
            this.dtgItens.ReadOnly = false;
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            // frmNfe
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 560);
            this.Controls.Add(this.lblNF);
            this.Controls.Add(this.txtNF);
            this.Controls.Add(this.lblSerie);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblCodCliente);
            this.Controls.Add(this.txtCodCliente);
            this.Controls.Add(this.lblCodPgto);
            this.Controls.Add(this.txtCodPgto);
            this.Controls.Add(this.lblCodTransp);
            this.Controls.Add(this.txtCodTransp);
            this.Controls.Add(this.lblRespFrete);
            this.Controls.Add(this.cboRespFrete);
            this.Controls.Add(this.lblFrete);
            this.Controls.Add(this.txtFrete);
            this.Controls.Add(this.lblSeguro);
            this.Controls.Add(this.txtSeguro);
            this.Controls.Add(this.lblOutrasDesp);
            this.Controls.Add(this.txtOutrasDesp);
            this.Controls.Add(this.lblDesconto);
            this.Controls.Add(this.txtDesconto);
            this.Controls.Add(this.lblAdicionais);
            this.Controls.Add(this.txtAdicionais);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnFinalizar);
            this.Controls.Add(this.btnCancelarNfe);
            this.Controls.Add(this.btnCartaCorrecao);
            this.Controls.Add(this.dtgItens);
            this.Name = "frmNfe";
            this.Text = "Emissão";

            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblNF;
        private System.Windows.Forms.TextBox txtNF;
        private System.Windows.Forms.Label lblSerie;
        private System.Windows.Forms.TextBox txtSerie;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblCodCliente;
        private System.Windows.Forms.TextBox txtCodCliente;
        private System.Windows.Forms.Label lblCodPgto;
        private System.Windows.Forms.TextBox txtCodPgto;
        private System.Windows.Forms.Label lblCodTransp;
        private System.Windows.Forms.TextBox txtCodTransp;
        private System.Windows.Forms.Label lblRespFrete;
        private System.Windows.Forms.ComboBox cboRespFrete;
        private System.Windows.Forms.Label lblFrete;
        private System.Windows.Forms.TextBox txtFrete;
        private System.Windows.Forms.Label lblSeguro;
        private System.Windows.Forms.TextBox txtSeguro;
        private System.Windows.Forms.Label lblOutrasDesp;
        private System.Windows.Forms.TextBox txtOutrasDesp;
        private System.Windows.Forms.Label lblDesconto;
        private System.Windows.Forms.TextBox txtDesconto;
        private System.Windows.Forms.Label lblAdicionais;
        private System.Windows.Forms.TextBox txtAdicionais;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnFinalizar;
        private System.Windows.Forms.Button btnCancelarNfe;
        private System.Windows.Forms.Button btnCartaCorrecao;
        private System.Windows.Forms.DataGridView dtgItens;
    }
}
