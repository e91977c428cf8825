namespace VendaBalcao
{
    partial class frmReciboAluguel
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
            this.lblId = new System.Windows.Forms.Label();
            this.txtId = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblMovimentacao = new System.Windows.Forms.Label();
            this.cboMovimentacao = new System.Windows.Forms.ComboBox();
            this.lblCodClieForn = new System.Windows.Forms.Label();
            this.txtCodClieForn = new System.Windows.Forms.TextBox();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.lblCompetencia = new System.Windows.Forms.Label();
            this.dtpCompetencia = new System.Windows.Forms.DateTimePicker();
            this.lblVencimento = new System.Windows.Forms.Label();
            this.dtpVencimento = new System.Windows.Forms.DateTimePicker();
            this.lblCodPgto = new System.Windows.Forms.Label();
            this.txtCodPgto = new System.Windows.Forms.TextBox();
            this.lblValor = new System.Windows.Forms.Label();
            this.txtValor = new System.Windows.Forms.TextBox();
            this.chkReterImpostos = new System.Windows.Forms.CheckBox();
            this.lblAliqIrrf = new System.Windows.Forms.Label();
            this.txtAliqIrrf = new System.Windows.Forms.TextBox();
            this.lblVlrIrrf = new System.Windows.Forms.Label();
            this.txtVlrIrrf = new System.Windows.Forms.TextBox();
            this.lblVlrLiquido = new System.Windows.Forms.Label();
            this.txtVlrLiquido = new System.Windows.Forms.TextBox();
            this.btnNovo = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.dtpDataIni = new System.Windows.Forms.DateTimePicker();
            this.lblAte = new System.Windows.Forms.Label();
            this.dtpDataFim = new System.Windows.Forms.DateTimePicker();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.dtgRecibos = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dtgRecibos)).BeginInit();
            this.SuspendLayout();
            // lblId
            this.lblId.Location = new System.Drawing.Point(12, 15);
            this.lblId.Name = "lblId";
            this.lblId.AutoSize = true;
            this.lblId.Text = "Nº Recibo";
            // txtId
            this.txtId.Location = new System.Drawing.Point(110, 12);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(80, 20);
            this.txtId.ReadOnly = true;
            // lblStatus
            this.lblStatus.Location = new System.Drawing.Point(200, 15);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.AutoSize = true;
            this.lblStatus.Text = "";
            // lblMovimentacao
            this.lblMovimentacao.Location = new System.Drawing.Point(12, 45);
            this.lblMovimentacao.Name = "lblMovimentacao";
            this.lblMovimentacao.AutoSize = true;
            this.lblMovimentacao.Text = "Movimentação";
            // cboMovimentacao
            this.cboMovimentacao.Location = new System.Drawing.Point(110, 42);
            this.cboMovimentacao.Name = "cboMovimentacao";
            this.cboMovimentacao.Size = new System.Drawing.Size(200, 21);
            this.cboMovimentacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblCodClieForn
            this.lblCodClieForn.Location = new System.Drawing.Point(330, 45);
            this.lblCodClieForn.Name = "lblCodClieForn";
            this.lblCodClieForn.AutoSize = true;
            this.lblCodClieForn.Text = "Cód. Cliente/Forn.";
            // txtCodClieForn
            this.txtCodClieForn.Location = new System.Drawing.Point(440, 42);
            this.txtCodClieForn.Name = "txtCodClieForn";
            this.txtCodClieForn.Size = new System.Drawing.Size(80, 20);
            // lblDescricao
            this.lblDescricao.Location = new System.Drawing.Point(12, 75);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Text = "Descrição";
            // txtDescricao
            this.txtDescricao.Location = new System.Drawing.Point(110, 72);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(410, 20);
            // lblCompetencia
            this.lblCompetencia.Location = new System.Drawing.Point(12, 105);
            this.lblCompetencia.Name = "lblCompetencia";
            this.lblCompetencia.AutoSize = true;
            this.lblCompetencia.Text = "Competência";
            // dtpCompetencia
            this.dtpCompetencia.Location = new System.Drawing.Point(110, 102);
            this.dtpCompetencia.Name = "dtpCompetencia";
            this.dtpCompetencia.Size = new System.Drawing.Size(100, 20);
            this.dtpCompetencia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // lblVencimento
            this.lblVencimento.Location = new System.Drawing.Point(230, 105);
            this.lblVencimento.Name = "lblVencimento";
            this.lblVencimento.AutoSize = true;
            this.lblVencimento.Text = "Vencimento";
            // dtpVencimento
            this.dtpVencimento.Location = new System.Drawing.Point(310, 102);
            this.dtpVencimento.Name = "dtpVencimento";
            this.dtpVencimento.Size = new System.Drawing.Size(100, 20);
            this.dtpVencimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // lblCodPgto
            this.lblCodPgto.Location = new System.Drawing.Point(430, 105);
            this.lblCodPgto.Name = "lblCodPgto";
            this.lblCodPgto.AutoSize = true;
            this.lblCodPgto.Text = "Cond. Pgto";
            // txtCodPgto
            this.txtCodPgto.Location = new System.Drawing.Point(500, 102);
            this.txtCodPgto.Name = "txtCodPgto";
            this.txtCodPgto.Size = new System.Drawing.Size(60, 20);
            // lblValor
            this.lblValor.Location = new System.Drawing.Point(12, 135);
            this.lblValor.Name = "lblValor";
            this.lblValor.AutoSize = true;
            this.lblValor.Text = "Valor";
            // txtValor
            this.txtValor.Location = new System.Drawing.Point(110, 132);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(90, 20);
            this.txtValor.Leave += new System.EventHandler(this.txtValor_Leave);
            // chkReterImpostos
            this.chkReterImpostos.Location = new System.Drawing.Point(220, 135);
            this.chkReterImpostos.Name = "chkReterImpostos";
            this.chkReterImpostos.AutoSize = true;
            this.chkReterImpostos.Text = "Reter IRRF";
            this.chkReterImpostos.CheckedChanged += new System.EventHandler(this.chkReterImpostos_CheckedChanged);
            // lblAliqIrrf
            this.lblAliqIrrf.Location = new System.Drawing.Point(310, 135);
            this.lblAliqIrrf.Name = "lblAliqIrrf";
            this.lblAliqIrrf.AutoSize = true;
            this.lblAliqIrrf.Text = "Alíq. %";
            // txtAliqIrrf
            this.txtAliqIrrf.Location = new System.Drawing.Point(360, 132);
            this.txtAliqIrrf.Name = "txtAliqIrrf";
            this.txtAliqIrrf.Size = new System.Drawing.Size(60, 20);
            this.txtAliqIrrf.Leave += new System.EventHandler(this.txtAliqIrrf_Leave);
            this.txtAliqIrrf.Enabled = false;
            // lblVlrIrrf
            this.lblVlrIrrf.Location = new System.Drawing.Point(430, 135);
            this.lblVlrIrrf.Name = "lblVlrIrrf";
            this.lblVlrIrrf.AutoSize = true;
            this.lblVlrIrrf.Text = "IRRF";
            // txtVlrIrrf
            this.txtVlrIrrf.Location = new System.Drawing.Point(470, 132);
            this.txtVlrIrrf.Name = "txtVlrIrrf";
            this.txtVlrIrrf.Size = new System.Drawing.Size(80, 20);
            this.txtVlrIrrf.ReadOnly = true;
            // lblVlrLiquido
            this.lblVlrLiquido.Location = new System.Drawing.Point(560, 135);
            this.lblVlrLiquido.Name = "lblVlrLiquido";
            this.lblVlrLiquido.AutoSize = true;
            this.lblVlrLiquido.Text = "Líquido";
            // txtVlrLiquido
            this.txtVlrLiquido.Location = new System.Drawing.Point(610, 132);
            this.txtVlrLiquido.Name = "txtVlrLiquido";
            this.txtVlrLiquido.Size = new System.Drawing.Size(90, 20);
            this.txtVlrLiquido.ReadOnly = true;
            // btnNovo
            this.btnNovo.Location = new System.Drawing.Point(580, 10);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(90, 25);
            this.btnNovo.Text = "Novo";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // btnSalvar
            this.btnSalvar.Location = new System.Drawing.Point(680, 10);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 25);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // btnCancelar
            this.btnCancelar.Location = new System.Drawing.Point(580, 40);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(90, 25);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // btnImprimir
            this.btnImprimir.Location = new System.Drawing.Point(680, 40);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(90, 25);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // lblPeriodo
            this.lblPeriodo.Location = new System.Drawing.Point(12, 173);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.Text = "Criados de";
            // dtpDataIni
            this.dtpDataIni.Location = new System.Drawing.Point(110, 170);
            this.dtpDataIni.Name = "dtpDataIni";
            this.dtpDataIni.Size = new System.Drawing.Size(100, 20);
            this.dtpDataIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // lblAte
            this.lblAte.Location = new System.Drawing.Point(220, 173);
            this.lblAte.Name = "lblAte";
            this.lblAte.AutoSize = true;
            this.lblAte.Text = "até";
            // dtpDataFim
            this.dtpDataFim.Location = new System.Drawing.Point(250, 170);
            this.dtpDataFim.Name = "dtpDataFim";
            this.dtpDataFim.Size = new System.Drawing.Size(100, 20);
            this.dtpDataFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // btnPesquisar
            this.btnPesquisar.Location = new System.Drawing.Point(360, 168);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(90, 25);
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // dtgRecibos
            this.dtgRecibos.Location = new System.Drawing.Point(12, 200);
            this.dtgRecibos.Name = "dtgRecibos";
            this.dtgRecibos.Size = new System.Drawing.Size(776, 348);
            this.dtgRecibos.AllowUserToAddRows = false;
            this.dtgRecibos.ReadOnly = true;
            this.dtgRecibos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgRecibos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgRecibos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgRecibos_CellDoubleClick);
            // frmReciboAluguel
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.lblId);
            this.Controls.Add(this.txtId);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblMovimentacao);
            this.Controls.Add(this.cboMovimentacao);
            this.Controls.Add(this.lblCodClieForn);
            this.Controls.Add(this.txtCodClieForn);
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.lblCompetencia);
            this.Controls.Add(this.dtpCompetencia);
            this.Controls.Add(this.lblVencimento);
            this.Controls.Add(this.dtpVencimento);
            this.Controls.Add(this.lblCodPgto);
            this.Controls.Add(this.txtCodPgto);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.chkReterImpostos);
            this.Controls.Add(this.lblAliqIrrf);
            this.Controls.Add(this.txtAliqIrrf);
            this.Controls.Add(this.lblVlrIrrf);
            this.Controls.Add(this.txtVlrIrrf);
            this.Controls.Add(this.lblVlrLiquido);
            this.Controls.Add(this.txtVlrLiquido);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.lblPeriodo);
            this.Controls.Add(this.dtpDataIni);
            this.Controls.Add(this.lblAte);
            this.Controls.Add(this.dtpDataFim);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.dtgRecibos);
            this.Name = "frmReciboAluguel";
            this.Text = "Recibo de Aluguel";
            this.Load += new System.EventHandler(this.frmReciboAluguel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgRecibos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblId;
        private System.Windows.Forms.TextBox txtId;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblMovimentacao;
        private System.Windows.Forms.ComboBox cboMovimentacao;
        private System.Windows.Forms.Label lblCodClieForn;
        private System.Windows.Forms.TextBox txtCodClieForn;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Label lblCompetencia;
        private System.Windows.Forms.DateTimePicker dtpCompetencia;
        private System.Windows.Forms.Label lblVencimento;
        private System.Windows.Forms.DateTimePicker dtpVencimento;
        private System.Windows.Forms.Label lblCodPgto;
        private System.Windows.Forms.TextBox txtCodPgto;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.TextBox txtValor;
        private System.Windows.Forms.CheckBox chkReterImpostos;
        private System.Windows.Forms.Label lblAliqIrrf;
        private System.Windows.Forms.TextBox txtAliqIrrf;
        private System.Windows.Forms.Label lblVlrIrrf;
        private System.Windows.Forms.TextBox txtVlrIrrf;
        private System.Windows.Forms.Label lblVlrLiquido;
        private System.Windows.Forms.TextBox txtVlrLiquido;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Label lblPeriodo;
        private System.Windows.Forms.DateTimePicker dtpDataIni;
        private System.Windows.Forms.Label lblAte;
        private System.Windows.Forms.DateTimePicker dtpDataFim;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.DataGridView dtgRecibos;
    }
}
