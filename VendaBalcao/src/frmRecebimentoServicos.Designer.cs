namespace VendaBalcao
{
    partial class frmRecebimentoServicos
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
            this.lblCodFornecedor = new System.Windows.Forms.Label();
            this.txtCodFornecedor = new System.Windows.Forms.TextBox();
            this.lblNF = new System.Windows.Forms.Label();
            this.txtNF = new System.Windows.Forms.TextBox();
            this.lblSerie = new System.Windows.Forms.Label();
            this.txtSerie = new System.Windows.Forms.TextBox();
            this.lblDscServico = new System.Windows.Forms.Label();
            this.txtDscServico = new System.Windows.Forms.TextBox();
            this.lblEmissao = new System.Windows.Forms.Label();
            this.dtpEmissao = new System.Windows.Forms.DateTimePicker();
            this.lblVencimento = new System.Windows.Forms.Label();
            this.dtpVencimento = new System.Windows.Forms.DateTimePicker();
            this.lblCodPgto = new System.Windows.Forms.Label();
            this.txtCodPgto = new System.Windows.Forms.TextBox();
            this.lblVlrNota = new System.Windows.Forms.Label();
            this.txtVlrNota = new System.Windows.Forms.TextBox();
            this.lblAliqIss = new System.Windows.Forms.Label();
            this.txtAliqIss = new System.Windows.Forms.TextBox();
            this.lblVlrIss = new System.Windows.Forms.Label();
            this.txtVlrIss = new System.Windows.Forms.TextBox();
            this.lblVlrIssRetido = new System.Windows.Forms.Label();
            this.txtVlrIssRetido = new System.Windows.Forms.TextBox();
            this.lblVlrIrrf = new System.Windows.Forms.Label();
            this.txtVlrIrrf = new System.Windows.Forms.TextBox();
            this.lblVlrPis = new System.Windows.Forms.Label();
            this.txtVlrPis = new System.Windows.Forms.TextBox();
            this.lblVlrCofins = new System.Windows.Forms.Label();
            this.txtVlrCofins = new System.Windows.Forms.TextBox();
            this.lblVlrCsll = new System.Windows.Forms.Label();
            this.txtVlrCsll = new System.Windows.Forms.TextBox();
            this.lblVlrInss = new System.Windows.Forms.Label();
            this.txtVlrInss = new System.Windows.Forms.TextBox();
            this.lblVlrLiquido = new System.Windows.Forms.Label();
            this.txtVlrLiquido = new System.Windows.Forms.TextBox();
            this.btnNovo = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.dtpDataIni = new System.Windows.Forms.DateTimePicker();
            this.lblAte = new System.Windows.Forms.Label();
            this.dtpDataFim = new System.Windows.Forms.DateTimePicker();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.dtgServicos = new System.Windows.Forms.DataGridView();
            this.colIdRecbto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSerie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodForn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDscServico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDtEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVlrNota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVlrIss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVlrLiqNota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtgServicos)).BeginInit();
            this.SuspendLayout();
            // lblId
            this.lblId.Location = new System.Drawing.Point(12, 15);
            this.lblId.Name = "lblId";
            this.lblId.AutoSize = true;
            this.lblId.Text = "Nº";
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
            // lblCodFornecedor
            this.lblCodFornecedor.Location = new System.Drawing.Point(12, 45);
            this.lblCodFornecedor.Name = "lblCodFornecedor";
            this.lblCodFornecedor.AutoSize = true;
            this.lblCodFornecedor.Text = "Cód. Fornecedor";
            // txtCodFornecedor
            this.txtCodFornecedor.Location = new System.Drawing.Point(110, 42);
            this.txtCodFornecedor.Name = "txtCodFornecedor";
            this.txtCodFornecedor.Size = new System.Drawing.Size(80, 20);
            // lblNF
            this.lblNF.Location = new System.Drawing.Point(210, 45);
            this.lblNF.Name = "lblNF";
            this.lblNF.AutoSize = true;
            this.lblNF.Text = "NF";
            // txtNF
            this.txtNF.Location = new System.Drawing.Point(240, 42);
            this.txtNF.Name = "txtNF";
            this.txtNF.Size = new System.Drawing.Size(80, 20);
            // lblSerie
            this.lblSerie.Location = new System.Drawing.Point(330, 45);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.AutoSize = true;
            this.lblSerie.Text = "Série";
            // txtSerie
            this.txtSerie.Location = new System.Drawing.Point(370, 42);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(40, 20);
            // lblDscServico
            this.lblDscServico.Location = new System.Drawing.Point(12, 75);
            this.lblDscServico.Name = "lblDscServico";
            this.lblDscServico.AutoSize = true;
            this.lblDscServico.Text = "Serviço";
            // txtDscServico
            this.txtDscServico.Location = new System.Drawing.Point(110, 72);
            this.txtDscServico.Name = "txtDscServico";
            this.txtDscServico.Size = new System.Drawing.Size(400, 20);
            // lblEmissao
            this.lblEmissao.Location = new System.Drawing.Point(12, 105);
            this.lblEmissao.Name = "lblEmissao";
            this.lblEmissao.AutoSize = true;
            this.lblEmissao.Text = "Emissão";
            // dtpEmissao
            this.dtpEmissao.Location = new System.Drawing.Point(110, 102);
            this.dtpEmissao.Name = "dtpEmissao";
            this.dtpEmissao.Size = new System.Drawing.Size(100, 20);
            this.dtpEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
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
            // lblVlrNota
            this.lblVlrNota.Location = new System.Drawing.Point(12, 138);
            this.lblVlrNota.Name = "lblVlrNota";
            this.lblVlrNota.AutoSize = true;
            this.lblVlrNota.Text = "Valor Nota";
            // txtVlrNota
            this.txtVlrNota.Location = new System.Drawing.Point(82, 135);
            this.txtVlrNota.Name = "txtVlrNota";
            this.txtVlrNota.Size = new System.Drawing.Size(80, 20);
            this.txtVlrNota.Leave += new System.EventHandler(this.txtValor_Leave);
            // lblAliqIss
            this.lblAliqIss.Location = new System.Drawing.Point(180, 138);
            this.lblAliqIss.Name = "lblAliqIss";
            this.lblAliqIss.AutoSize = true;
            this.lblAliqIss.Text = "Alíq. ISS";
            // txtAliqIss
            this.txtAliqIss.Location = new System.Drawing.Point(250, 135);
            this.txtAliqIss.Name = "txtAliqIss";
            this.txtAliqIss.Size = new System.Drawing.Size(80, 20);
            this.txtAliqIss.Leave += new System.EventHandler(this.txtValor_Leave);
            // lblVlrIss
            this.lblVlrIss.Location = new System.Drawing.Point(350, 138);
            this.lblVlrIss.Name = "lblVlrIss";
            this.lblVlrIss.AutoSize = true;
            this.lblVlrIss.Text = "ISS";
            // txtVlrIss
            this.txtVlrIss.Location = new System.Drawing.Point(420, 135);
            this.txtVlrIss.Name = "txtVlrIss";
            this.txtVlrIss.Size = new System.Drawing.Size(80, 20);
            this.txtVlrIss.ReadOnly = true;
            // lblVlrIssRetido
            this.lblVlrIssRetido.Location = new System.Drawing.Point(520, 138);
            this.lblVlrIssRetido.Name = "lblVlrIssRetido";
            this.lblVlrIssRetido.AutoSize = true;
            this.lblVlrIssRetido.Text = "ISS Retido";
            // txtVlrIssRetido
            this.txtVlrIssRetido.Location = new System.Drawing.Point(590, 135);
            this.txtVlrIssRetido.Name = "txtVlrIssRetido";
            this.txtVlrIssRetido.Size = new System.Drawing.Size(80, 20);
            this.txtVlrIssRetido.Leave += new System.EventHandler(this.txtValor_Leave);
            // lblVlrIrrf
            this.lblVlrIrrf.Location = new System.Drawing.Point(12, 168);
            this.lblVlrIrrf.Name = "lblVlrIrrf";
            this.lblVlrIrrf.AutoSize = true;
            this.lblVlrIrrf.Text = "IRRF";
            // txtVlrIrrf
            this.txtVlrIrrf.Location = new System.Drawing.Point(82, 165);
            this.txtVlrIrrf.Name = "txtVlrIrrf";
            this.txtVlrIrrf.Size = new System.Drawing.Size(80, 20);
            this.txtVlrIrrf.Leave += new System.EventHandler(this.txtValor_Leave);
            // lblVlrPis
            this.lblVlrPis.Location = new System.Drawing.Point(180, 168);
            this.lblVlrPis.Name = "lblVlrPis";
            this.lblVlrPis.AutoSize = true;
            this.lblVlrPis.Text = "PIS";
            // txtVlrPis
            this.txtVlrPis.Location = new System.Drawing.Point(250, 165);
            this.txtVlrPis.Name = "txtVlrPis";
            this.txtVlrPis.Size = new System.Drawing.Size(80, 20);
            this.txtVlrPis.Leave += new System.EventHandler(this.txtValor_Leave);
            // lblVlrCofins
            this.lblVlrCofins.Location = new System.Drawing.Point(350, 168);
            this.lblVlrCofins.Name = "lblVlrCofins";
            this.lblVlrCofins.AutoSize = true;
            this.lblVlrCofins.Text = "COFINS";
            // txtVlrCofins
            this.txtVlrCofins.Location = new System.Drawing.Point(420, 165);
            this.txtVlrCofins.Name = "txtVlrCofins";
            this.txtVlrCofins.Size = new System.Drawing.Size(80, 20);
            this.txtVlrCofins.Leave += new System.EventHandler(this.txtValor_Leave);
            // lblVlrCsll
            this.lblVlrCsll.Location = new System.Drawing.Point(520, 168);
            this.lblVlrCsll.Name = "lblVlrCsll";
            this.lblVlrCsll.AutoSize = true;
            this.lblVlrCsll.Text = "CSLL";
            // txtVlrCsll
            this.txtVlrCsll.Location = new System.Drawing.Point(590, 165);
            this.txtVlrCsll.Name = "txtVlrCsll";
            this.txtVlrCsll.Size = new System.Drawing.Size(80, 20);
            this.txtVlrCsll.Leave += new System.EventHandler(this.txtValor_Leave);
            // lblVlrInss
            this.lblVlrInss.Location = new System.Drawing.Point(12, 198);
            this.lblVlrInss.Name = "lblVlrInss";
            this.lblVlrInss.AutoSize = true;
            this.lblVlrInss.Text = "INSS";
            // txtVlrInss
            this.txtVlrInss.Location = new System.Drawing.Point(82, 195);
            this.txtVlrInss.Name = "txtVlrInss";
            this.txtVlrInss.Size = new System.Drawing.Size(80, 20);
            this.txtVlrInss.Leave += new System.EventHandler(this.txtValor_Leave);
            // lblVlrLiquido
            this.lblVlrLiquido.Location = new System.Drawing.Point(180, 198);
            this.lblVlrLiquido.Name = "lblVlrLiquido";
            this.lblVlrLiquido.AutoSize = true;
            this.lblVlrLiquido.Text = "Líquido";
            // txtVlrLiquido
            this.txtVlrLiquido.Location = new System.Drawing.Point(250, 195);
            this.txtVlrLiquido.Name = "txtVlrLiquido";
            this.txtVlrLiquido.Size = new System.Drawing.Size(80, 20);
            this.txtVlrLiquido.ReadOnly = true;
            // btnNovo
            this.btnNovo.Location = new System.Drawing.Point(600, 10);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(90, 25);
            this.btnNovo.Text = "Novo";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // btnSalvar
            this.btnSalvar.Location = new System.Drawing.Point(700, 10);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 25);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // btnCancelar
            this.btnCancelar.Location = new System.Drawing.Point(600, 40);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(90, 25);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // lblPeriodo
            this.lblPeriodo.Location = new System.Drawing.Point(12, 233);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.Text = "Emitidas de";
            // dtpDataIni
            this.dtpDataIni.Location = new System.Drawing.Point(110, 230);
            this.dtpDataIni.Name = "dtpDataIni";
            this.dtpDataIni.Size = new System.Drawing.Size(100, 20);
            this.dtpDataIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // lblAte
            this.lblAte.Location = new System.Drawing.Point(220, 233);
            this.lblAte.Name = "lblAte";
            this.lblAte.AutoSize = true;
            this.lblAte.Text = "até";
            // dtpDataFim
            this.dtpDataFim.Location = new System.Drawing.Point(250, 230);
            this.dtpDataFim.Name = "dtpDataFim";
            this.dtpDataFim.Size = new System.Drawing.Size(100, 20);
            this.dtpDataFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // btnPesquisar
            this.btnPesquisar.Location = new System.Drawing.Point(360, 228);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(90, 25);
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // dtgServicos
            this.dtgServicos.Location = new System.Drawing.Point(12, 260);
            this.dtgServicos.Name = "dtgServicos";
            this.dtgServicos.Size = new System.Drawing.Size(776, 288);
            this.dtgServicos.AllowUserToAddRows = false;
            this.dtgServicos.ReadOnly = true;
            this.dtgServicos.AutoGenerateColumns = false;
            this.dtgServicos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIdRecbto, this.colNf, this.colSerie, this.colCodForn, this.colDscServico, this.colDtEmissao, this.colVlrNota, this.colVlrIss, this.colVlrLiqNota, this.colStatus});
            this.colIdRecbto.DataPropertyName = "id_recbto_serv";
            this.colIdRecbto.HeaderText = "Nº";
            this.colIdRecbto.Name = "colIdRecbto";
            this.colIdRecbto.Width = 50;
            this.colNf.DataPropertyName = "nf";
            this.colNf.HeaderText = "NF";
            this.colNf.Name = "colNf";
            this.colNf.Width = 70;
            this.colSerie.DataPropertyName = "serie";
            this.colSerie.HeaderText = "Série";
            this.colSerie.Name = "colSerie";
            this.colSerie.Width = 45;
            this.colCodForn.DataPropertyName = "fk_cod_forn";
            this.colCodForn.HeaderText = "Cód. fornecedor";
            this.colCodForn.Name = "colCodForn";
            this.colCodForn.Width = 100;
            this.colDscServico.DataPropertyName = "dsc_servico";
            this.colDscServico.HeaderText = "Serviço";
            this.colDscServico.Name = "colDscServico";
            this.colDscServico.Width = 200;
            this.colDtEmissao.DataPropertyName = "dt_emissao";
            this.colDtEmissao.HeaderText = "Emissão";
            this.colDtEmissao.Name = "colDtEmissao";
            this.colDtEmissao.Width = 75;
            this.colVlrNota.DataPropertyName = "vlr_nota";
            this.colVlrNota.HeaderText = "Valor da nota";
            this.colVlrNota.Name = "colVlrNota";
            this.colVlrNota.Width = 85;
            this.colVlrIss.DataPropertyName = "vlr_iss";
            this.colVlrIss.HeaderText = "ISS";
            this.colVlrIss.Name = "colVlrIss";
            this.colVlrIss.Width = 70;
            this.colVlrLiqNota.DataPropertyName = "vlr_liq_nota";
            this.colVlrLiqNota.HeaderText = "Líquido";
            this.colVlrLiqNota.Name = "colVlrLiqNota";
            this.colVlrLiqNota.Width = 80;
            this.colStatus.DataPropertyName = "status";
            this.colStatus.HeaderText = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Width = 60;
            this.dtgServicos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgServicos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgServicos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgServicos_CellDoubleClick);
            // frmRecebimentoServicos
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.lblId);
            this.Controls.Add(this.txtId);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblCodFornecedor);
            this.Controls.Add(this.txtCodFornecedor);
            this.Controls.Add(this.lblNF);
            this.Controls.Add(this.txtNF);
            this.Controls.Add(this.lblSerie);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.lblDscServico);
            this.Controls.Add(this.txtDscServico);
            this.Controls.Add(this.lblEmissao);
            this.Controls.Add(this.dtpEmissao);
            this.Controls.Add(this.lblVencimento);
            this.Controls.Add(this.dtpVencimento);
            this.Controls.Add(this.lblCodPgto);
            this.Controls.Add(this.txtCodPgto);
            this.Controls.Add(this.lblVlrNota);
            this.Controls.Add(this.txtVlrNota);
            this.Controls.Add(this.lblAliqIss);
            this.Controls.Add(this.txtAliqIss);
            this.Controls.Add(this.lblVlrIss);
            this.Controls.Add(this.txtVlrIss);
            this.Controls.Add(this.lblVlrIssRetido);
            this.Controls.Add(this.txtVlrIssRetido);
            this.Controls.Add(this.lblVlrIrrf);
            this.Controls.Add(this.txtVlrIrrf);
            this.Controls.Add(this.lblVlrPis);
            this.Controls.Add(this.txtVlrPis);
            this.Controls.Add(this.lblVlrCofins);
            this.Controls.Add(this.txtVlrCofins);
            this.Controls.Add(this.lblVlrCsll);
            this.Controls.Add(this.txtVlrCsll);
            this.Controls.Add(this.lblVlrInss);
            this.Controls.Add(this.txtVlrInss);
            this.Controls.Add(this.lblVlrLiquido);
            this.Controls.Add(this.txtVlrLiquido);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.lblPeriodo);
            this.Controls.Add(this.dtpDataIni);
            this.Controls.Add(this.lblAte);
            this.Controls.Add(this.dtpDataFim);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.dtgServicos);
            this.Name = "frmRecebimentoServicos";
            this.Text = "Serviços Tomados";
            this.Load += new System.EventHandler(this.frmRecebimentoServicos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgServicos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblId;
        private System.Windows.Forms.TextBox txtId;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblCodFornecedor;
        private System.Windows.Forms.TextBox txtCodFornecedor;
        private System.Windows.Forms.Label lblNF;
        private System.Windows.Forms.TextBox txtNF;
        private System.Windows.Forms.Label lblSerie;
        private System.Windows.Forms.TextBox txtSerie;
        private System.Windows.Forms.Label lblDscServico;
        private System.Windows.Forms.TextBox txtDscServico;
        private System.Windows.Forms.Label lblEmissao;
        private System.Windows.Forms.DateTimePicker dtpEmissao;
        private System.Windows.Forms.Label lblVencimento;
        private System.Windows.Forms.DateTimePicker dtpVencimento;
        private System.Windows.Forms.Label lblCodPgto;
        private System.Windows.Forms.TextBox txtCodPgto;
        private System.Windows.Forms.Label lblVlrNota;
        private System.Windows.Forms.TextBox txtVlrNota;
        private System.Windows.Forms.Label lblAliqIss;
        private System.Windows.Forms.TextBox txtAliqIss;
        private System.Windows.Forms.Label lblVlrIss;
        private System.Windows.Forms.TextBox txtVlrIss;
        private System.Windows.Forms.Label lblVlrIssRetido;
        private System.Windows.Forms.TextBox txtVlrIssRetido;
        private System.Windows.Forms.Label lblVlrIrrf;
        private System.Windows.Forms.TextBox txtVlrIrrf;
        private System.Windows.Forms.Label lblVlrPis;
        private System.Windows.Forms.TextBox txtVlrPis;
        private System.Windows.Forms.Label lblVlrCofins;
        private System.Windows.Forms.TextBox txtVlrCofins;
        private System.Windows.Forms.Label lblVlrCsll;
        private System.Windows.Forms.TextBox txtVlrCsll;
        private System.Windows.Forms.Label lblVlrInss;
        private System.Windows.Forms.TextBox txtVlrInss;
        private System.Windows.Forms.Label lblVlrLiquido;
        private System.Windows.Forms.TextBox txtVlrLiquido;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Label lblPeriodo;
        private System.Windows.Forms.DateTimePicker dtpDataIni;
        private System.Windows.Forms.Label lblAte;
        private System.Windows.Forms.DateTimePicker dtpDataFim;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.DataGridView dtgServicos;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdRecbto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNf;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSerie;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodForn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDscServico;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDtEmissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVlrNota;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVlrIss;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVlrLiqNota;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
    }
}
