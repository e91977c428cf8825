// Designer part: the controls the form's code uses, laid out plainly.
namespace VendaBalcao
{
    partial class frmCheques
    {

        /// <summary>
        /// Builds the three-tab cheque form: cheque entry, payables and receivables. Each tab has
        /// its own grid, whose columns bind by DataPropertyName, and every control event is
        /// connected to a handler on the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSair = new System.Windows.Forms.Button();
            this.btnLimpar = new System.Windows.Forms.Button();
            this.btnNovo = new System.Windows.Forms.Button();
            this.tabControleCheques = new System.Windows.Forms.TabControl();
            this.tabDadosCheque = new System.Windows.Forms.TabPage();
            this.lblEmpConsulta = new System.Windows.Forms.Label();
            this.cboTipoCheque = new System.Windows.Forms.ComboBox();
            this.txtContaDigito = new System.Windows.Forms.TextBox();
            this.txtAgencia = new System.Windows.Forms.TextBox();
            this.txtValor = new System.Windows.Forms.TextBox();
            this.txtTitular = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNumCheque = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnAdicionarCheque = new System.Windows.Forms.Button();
            this.dtGrdInclusaoCheques = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.lblTotalCheques = new System.Windows.Forms.Label();
            this.tabContasPagar = new System.Windows.Forms.TabPage();
            this.tabContasReceber = new System.Windows.Forms.TabPage();
            this.txtFornecedorFiltro = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtNFPagarFiltro = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.btnPesqContasPagar = new System.Windows.Forms.Button();
            this.dtGrdPesqLancto = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.legendaOrcamentoGroupBox = new System.Windows.Forms.GroupBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label26 = new System.Windows.Forms.Label();
            this.pcbStatusEncerrado = new System.Windows.Forms.PictureBox();
            this.lblStatusEncerrado = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblTotalTitulosPagar = new System.Windows.Forms.Label();
            this.lblSaldoPagar = new System.Windows.Forms.Label();
            this.lblTotalChequesPagto = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtNFRec = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtTituloReceber = new System.Windows.Forms.TextBox();
            this.txtClienteRecFiltro = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dtGrdContasReceber = new System.Windows.Forms.DataGridView();
            this.label38 = new System.Windows.Forms.Label();
            this.txtDataCheque = new System.Windows.Forms.MaskedTextBox();
            this.txtDocumento = new System.Windows.Forms.MaskedTextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtDocFornecedorFiltro = new System.Windows.Forms.TextBox();
            this.btnPesqFornecedor = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.txtDtVctoFiltroAte = new System.Windows.Forms.MaskedTextBox();
            this.lblVctoConsulta = new System.Windows.Forms.Label();
            this.txtDtVctoFiltroDe = new System.Windows.Forms.MaskedTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cboEmpresa = new System.Windows.Forms.ComboBox();
            this.txtAgenciaDigito = new System.Windows.Forms.TextBox();
            this.txtConta = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cboEmpContasPagar = new System.Windows.Forms.ComboBox();
            this.btnPesqTitulosVinc = new System.Windows.Forms.Button();
            this.btnPesqFuncionario = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.txtCpfFuncFiltro = new System.Windows.Forms.TextBox();
            this.txtFuncionarioFiltro = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.btnPesqTipoDocto = new System.Windows.Forms.Button();
            this.txtTipoDoctoFiltro = new System.Windows.Forms.TextBox();
            this.txtTelefone = new System.Windows.Forms.MaskedTextBox();
            this.txtDDD = new System.Windows.Forms.MaskedTextBox();
            this.chkUsarSaldo = new System.Windows.Forms.CheckBox();
            this.chkMarcarTodos = new System.Windows.Forms.CheckBox();
            this.Tipo = new System.Windows.Forms.Label();
            this.cboTipo = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.txtDepositante1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDepositante = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDataDeposito1 = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDataDeposito = new System.Windows.Forms.MaskedTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtComplemento = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.cboDevolvido1 = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cboDevolvido = new System.Windows.Forms.ComboBox();
            this.label85 = new System.Windows.Forms.Label();
            this.cboBanco = new System.Windows.Forms.ComboBox();
            this.rdbPrimeiroDep = new System.Windows.Forms.RadioButton();
            this.rdbSegundoDep = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.lblTotalTitulosRec = new System.Windows.Forms.Label();
            this.lblSaldoRec = new System.Windows.Forms.Label();
            this.lblTotalChequesRec = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.cboTipoClienteRec = new System.Windows.Forms.ComboBox();
            this.txtDocClienteRecFiltro = new System.Windows.Forms.MaskedTextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.cboEmpContasReceber = new System.Windows.Forms.ComboBox();
            this.btnPesqRecVinc = new System.Windows.Forms.Button();
            this.btnPesqRec = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.txtDtVctoRecAte = new System.Windows.Forms.MaskedTextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtDtVctoRecDe = new System.Windows.Forms.MaskedTextBox();
            this.btnPesqContas = new System.Windows.Forms.Button();
            this.btnPesqCliente = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label33 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.label34 = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.label35 = new System.Windows.Forms.Label();
            this.chkUsarSaldoRec = new System.Windows.Forms.CheckBox();
            this.chkPendentesPagar = new System.Windows.Forms.CheckBox();
            this.lblDescTotalTitCP = new System.Windows.Forms.Label();
            this.lblTotalTituloCQ = new System.Windows.Forms.Label();
            this.btnVincular = new System.Windows.Forms.Button();
            this.lblDescSaldo = new System.Windows.Forms.Label();
            this.lblSaldoCQ = new System.Windows.Forms.Label();
            this.txtJuro = new System.Windows.Forms.TextBox();
            this.txtJuroCred = new System.Windows.Forms.TextBox();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.ckJuroCredor = new System.Windows.Forms.CheckBox();
            this.ckJuroFornecedor = new System.Windows.Forms.CheckBox();
            this.checkpagamento = new System.Windows.Forms.CheckBox();
            this.txtNomeFuncLanctoFiltro = new System.Windows.Forms.TextBox();
            this.txtCpfFuncLanctoFiltro = new System.Windows.Forms.TextBox();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnPesquisarContasPagar = new System.Windows.Forms.Button();
            this.selecionar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_banco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dig_agencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dig_conta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.depositante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dsc_empresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.editarCheque = new System.Windows.Forms.DataGridViewImageColumn();
            this.removerCheque = new System.Windows.Forms.DataGridViewImageColumn();
            this.id_cheque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cod_emp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataDeposito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.depositante0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.devolvido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_deposito1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.depositante01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.devolvido1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.complemento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_seq_banco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flagEstornadoDev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_contas_pagar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.baixar_pagto = new System.Windows.Forms.DataGridViewImageColumn();
            this.valor_pago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nf_pagar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nro_parc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor_pagar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_forn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_vencto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nro_titulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_cod_forn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status_lancto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cod_dupl_lancto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_cod_emp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.boleto_recebido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lcto_id_cta_pagar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lcto_qtde_de = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lcto_qtde_ate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flagEstornado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lcto_fk_cheque_grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel_contas_receber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.baixar_rec = new System.Windows.Forms.DataGridViewImageColumn();
            this.valor_baixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.parcela_lancto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor_receber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_clie_doc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_vencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numr_dupl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_cod_clie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtde_parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cod_dupl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_id_tipo_pagto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_cta_receber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_cheque_grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdInclusaoCheques)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdPesqLancto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdContasReceber)).BeginInit();
            this.SuspendLayout();
            // btnSair
            this.btnSair.Name = "btnSair";
            this.btnSair.Location = new System.Drawing.Point(8, 8);
            this.btnSair.Size = new System.Drawing.Size(110, 25);
            this.btnSair.Text = "Sair";
            // btnLimpar
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Location = new System.Drawing.Point(124, 8);
            this.btnLimpar.Size = new System.Drawing.Size(110, 25);
            this.btnLimpar.Text = "Limpar";
            // btnNovo
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Location = new System.Drawing.Point(240, 8);
            this.btnNovo.Size = new System.Drawing.Size(110, 25);
            this.btnNovo.Text = "Novo";
            // tabControleCheques
            this.tabControleCheques.Name = "tabControleCheques";
            this.tabControleCheques.Dock = System.Windows.Forms.DockStyle.Fill;
            // tabDadosCheque
            this.tabDadosCheque.Name = "tabDadosCheque";
            this.tabDadosCheque.Text = "Dados do Cheque";
            this.tabDadosCheque.AutoScroll = true;
            this.tabDadosCheque.UseVisualStyleBackColor = true;
            // lblEmpConsulta
            this.lblEmpConsulta.Name = "lblEmpConsulta";
            this.lblEmpConsulta.Location = new System.Drawing.Point(8, 463);
            this.lblEmpConsulta.Size = new System.Drawing.Size(61, 15);
            this.lblEmpConsulta.Text = "Empresa:";
            // cboTipoCheque
            this.cboTipoCheque.Name = "cboTipoCheque";
            this.cboTipoCheque.Location = new System.Drawing.Point(553, 8);
            this.cboTipoCheque.Size = new System.Drawing.Size(150, 21);
            // txtContaDigito
            this.txtContaDigito.Name = "txtContaDigito";
            this.txtContaDigito.Location = new System.Drawing.Point(811, 8);
            this.txtContaDigito.Size = new System.Drawing.Size(150, 20);
            // txtAgencia
            this.txtAgencia.Name = "txtAgencia";
            this.txtAgencia.Location = new System.Drawing.Point(75, 39);
            this.txtAgencia.Size = new System.Drawing.Size(150, 20);
            // txtValor
            this.txtValor.Name = "txtValor";
            this.txtValor.Location = new System.Drawing.Point(284, 39);
            this.txtValor.Size = new System.Drawing.Size(150, 20);
            // txtTitular
            this.txtTitular.Name = "txtTitular";
            this.txtTitular.Location = new System.Drawing.Point(507, 39);
            this.txtTitular.Size = new System.Drawing.Size(150, 20);
            // label23
            this.label23.Name = "label23";
            this.label23.Location = new System.Drawing.Point(663, 39);
            this.label23.Size = new System.Drawing.Size(40, 15);
            this.label23.Text = "";
            // label22
            this.label22.Name = "label22";
            this.label22.Location = new System.Drawing.Point(709, 39);
            this.label22.Size = new System.Drawing.Size(40, 15);
            this.label22.Text = "";
            // label13
            this.label13.Name = "label13";
            this.label13.Location = new System.Drawing.Point(755, 39);
            this.label13.Size = new System.Drawing.Size(40, 15);
            this.label13.Text = "";
            // label10
            this.label10.Name = "label10";
            this.label10.Location = new System.Drawing.Point(801, 39);
            this.label10.Size = new System.Drawing.Size(40, 15);
            this.label10.Text = "";
            // label9
            this.label9.Name = "label9";
            this.label9.Location = new System.Drawing.Point(847, 39);
            this.label9.Size = new System.Drawing.Size(40, 15);
            this.label9.Text = "";
            // label8
            this.label8.Name = "label8";
            this.label8.Location = new System.Drawing.Point(893, 39);
            this.label8.Size = new System.Drawing.Size(40, 15);
            this.label8.Text = "";
            // label2
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(939, 39);
            this.label2.Size = new System.Drawing.Size(40, 15);
            this.label2.Text = "";
            // label6
            this.label6.Name = "label6";
            this.label6.Location = new System.Drawing.Point(8, 65);
            this.label6.Size = new System.Drawing.Size(40, 15);
            this.label6.Text = "";
            // txtNumCheque
            this.txtNumCheque.Name = "txtNumCheque";
            this.txtNumCheque.Location = new System.Drawing.Point(142, 65);
            this.txtNumCheque.Size = new System.Drawing.Size(150, 20);
            // label11
            this.label11.Name = "label11";
            this.label11.Location = new System.Drawing.Point(298, 65);
            this.label11.Size = new System.Drawing.Size(40, 15);
            this.label11.Text = "";
            // btnAdicionarCheque
            this.btnAdicionarCheque.Name = "btnAdicionarCheque";
            this.btnAdicionarCheque.Location = new System.Drawing.Point(344, 65);
            this.btnAdicionarCheque.Size = new System.Drawing.Size(124, 25);
            this.btnAdicionarCheque.Text = "Adicionar cheque";
            // dtGrdInclusaoCheques
            this.dtGrdInclusaoCheques.Name = "dtGrdInclusaoCheques";
            this.dtGrdInclusaoCheques.Location = new System.Drawing.Point(8, 96);
            this.dtGrdInclusaoCheques.Size = new System.Drawing.Size(950, 200);
            this.dtGrdInclusaoCheques.AllowUserToAddRows = false;
            this.dtGrdInclusaoCheques.AllowUserToDeleteRows = false;
            this.dtGrdInclusaoCheques.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.selecionar.Name = "selecionar";
            this.selecionar.DataPropertyName = "selecionar";
            this.selecionar.HeaderText = "Selecionar";
            this.valor.Name = "valor";
            this.valor.DataPropertyName = "valor";
            this.valor.HeaderText = "Valor";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.DataPropertyName = "num_cheque";
            this.dataGridViewTextBoxColumn1.HeaderText = "Nº cheque";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.DataPropertyName = "data_cheque";
            this.dataGridViewTextBoxColumn5.HeaderText = "Data";
            this.nome_banco.Name = "nome_banco";
            this.nome_banco.DataPropertyName = "nome_banco";
            this.nome_banco.HeaderText = "Banco";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.DataPropertyName = "agencia";
            this.dataGridViewTextBoxColumn3.HeaderText = "Agência";
            this.dig_agencia.Name = "dig_agencia";
            this.dig_agencia.DataPropertyName = "dig_agencia";
            this.dig_agencia.HeaderText = "Dígito agência";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.DataPropertyName = "conta";
            this.dataGridViewTextBoxColumn4.HeaderText = "Conta";
            this.dig_conta.Name = "dig_conta";
            this.dig_conta.DataPropertyName = "dig_conta";
            this.dig_conta.HeaderText = "Dígito conta";
            this.depositante.Name = "depositante";
            this.depositante.DataPropertyName = "depositante";
            this.depositante.HeaderText = "Depositante";
            this.dsc_empresa.Name = "dsc_empresa";
            this.dsc_empresa.DataPropertyName = "dsc_empresa";
            this.dsc_empresa.HeaderText = "Empresa";
            this.editarCheque.Name = "editarCheque";
            this.editarCheque.DataPropertyName = "editarCheque";
            this.editarCheque.HeaderText = "Editar";
            this.editarCheque.Width = 30;
            this.removerCheque.Name = "removerCheque";
            this.removerCheque.DataPropertyName = "removerCheque";
            this.removerCheque.HeaderText = "Remover";
            this.removerCheque.Width = 30;
            this.id_cheque.Name = "id_cheque";
            this.id_cheque.DataPropertyName = "id";
            this.id_cheque.HeaderText = "Cheque";
            this.cod_emp.Name = "cod_emp";
            this.cod_emp.DataPropertyName = "fk_cod_emp";
            this.cod_emp.HeaderText = "Empresa";
            this.dataDeposito.Name = "dataDeposito";
            this.dataDeposito.DataPropertyName = "data_Deposito";
            this.dataDeposito.HeaderText = "Data do depósito";
            this.depositante0.Name = "depositante0";
            this.depositante0.DataPropertyName = "depositante";
            this.depositante0.HeaderText = "Depositante";
            this.devolvido.Name = "devolvido";
            this.devolvido.DataPropertyName = "devolvido";
            this.devolvido.HeaderText = "Devolvido";
            this.data_deposito1.Name = "data_deposito1";
            this.data_deposito1.DataPropertyName = "data_Deposito1";
            this.data_deposito1.HeaderText = "Data do depósito (2º)";
            this.depositante01.Name = "depositante01";
            this.depositante01.DataPropertyName = "depositante1";
            this.depositante01.HeaderText = "Depositante (2º)";
            this.devolvido1.Name = "devolvido1";
            this.devolvido1.DataPropertyName = "devolvido1";
            this.devolvido1.HeaderText = "Devolvido (2º)";
            this.complemento.Name = "complemento";
            this.complemento.DataPropertyName = "complemento";
            this.complemento.HeaderText = "Complemento";
            this.fk_seq_banco.Name = "fk_seq_banco";
            this.fk_seq_banco.DataPropertyName = "fk_seq_banco";
            this.fk_seq_banco.HeaderText = "Banco";
            this.flagEstornadoDev.Name = "flagEstornadoDev";
            this.flagEstornadoDev.DataPropertyName = "flagEstornadoDev";
            this.flagEstornadoDev.HeaderText = "Estornado (devolução)";
            this.dtGrdInclusaoCheques.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.selecionar,
                this.valor,
                this.dataGridViewTextBoxColumn1,
                this.dataGridViewTextBoxColumn5,
                this.nome_banco,
                this.dataGridViewTextBoxColumn3,
                this.dig_agencia,
                this.dataGridViewTextBoxColumn4,
                this.dig_conta,
                this.depositante,
                this.dsc_empresa,
                this.editarCheque,
                this.removerCheque,
                this.id_cheque,
                this.cod_emp,
                this.dataDeposito,
                this.depositante0,
                this.devolvido,
                this.data_deposito1,
                this.depositante01,
                this.devolvido1,
                this.complemento,
                this.fk_seq_banco,
                this.flagEstornadoDev});
            // panel1
            this.panel1.Name = "panel1";
            this.panel1.Location = new System.Drawing.Point(8, 302);
            this.panel1.Size = new System.Drawing.Size(300, 40);
            // label12
            this.label12.Name = "label12";
            this.label12.Location = new System.Drawing.Point(314, 302);
            this.label12.Size = new System.Drawing.Size(110, 15);
            this.label12.Text = "Total dos cheques:";
            // lblTotalCheques
            this.lblTotalCheques.Name = "lblTotalCheques";
            this.lblTotalCheques.Location = new System.Drawing.Point(430, 302);
            this.lblTotalCheques.Size = new System.Drawing.Size(103, 15);
            this.lblTotalCheques.Text = "0,00";
            // tabContasPagar
            this.tabContasPagar.Name = "tabContasPagar";
            this.tabContasPagar.Text = "Contas a Pagar";
            this.tabContasPagar.AutoScroll = true;
            this.tabContasPagar.UseVisualStyleBackColor = true;
            // tabContasReceber
            this.tabContasReceber.Name = "tabContasReceber";
            this.tabContasReceber.Text = "Contas a Receber";
            this.tabContasReceber.AutoScroll = true;
            this.tabContasReceber.UseVisualStyleBackColor = true;
            // txtFornecedorFiltro
            this.txtFornecedorFiltro.Name = "txtFornecedorFiltro";
            this.txtFornecedorFiltro.Location = new System.Drawing.Point(145, 8);
            this.txtFornecedorFiltro.Size = new System.Drawing.Size(150, 20);
            // label17
            this.label17.Name = "label17";
            this.label17.Location = new System.Drawing.Point(469, 302);
            this.label17.Size = new System.Drawing.Size(40, 15);
            this.label17.Text = "";
            // txtNFPagarFiltro
            this.txtNFPagarFiltro.Name = "txtNFPagarFiltro";
            this.txtNFPagarFiltro.Location = new System.Drawing.Point(417, 8);
            this.txtNFPagarFiltro.Size = new System.Drawing.Size(150, 20);
            // label21
            this.label21.Name = "label21";
            this.label21.Location = new System.Drawing.Point(515, 302);
            this.label21.Size = new System.Drawing.Size(40, 15);
            this.label21.Text = "";
            // label24
            this.label24.Name = "label24";
            this.label24.Location = new System.Drawing.Point(561, 302);
            this.label24.Size = new System.Drawing.Size(40, 15);
            this.label24.Text = "";
            // btnPesqContasPagar
            this.btnPesqContasPagar.Name = "btnPesqContasPagar";
            this.btnPesqContasPagar.Location = new System.Drawing.Point(573, 8);
            this.btnPesqContasPagar.Size = new System.Drawing.Size(131, 25);
            this.btnPesqContasPagar.Text = "Pesquisar";
            // dtGrdPesqLancto
            this.dtGrdPesqLancto.Name = "dtGrdPesqLancto";
            this.dtGrdPesqLancto.Location = new System.Drawing.Point(8, 39);
            this.dtGrdPesqLancto.Size = new System.Drawing.Size(950, 200);
            this.dtGrdPesqLancto.AllowUserToAddRows = false;
            this.dtGrdPesqLancto.AllowUserToDeleteRows = false;
            this.dtGrdPesqLancto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sel_contas_pagar.Name = "sel_contas_pagar";
            this.sel_contas_pagar.DataPropertyName = "selecionar";
            this.sel_contas_pagar.HeaderText = "Selecionar";
            this.baixar_pagto.Name = "baixar_pagto";
            this.baixar_pagto.DataPropertyName = "baixar_pagto";
            this.baixar_pagto.HeaderText = "Baixar pagamento";
            this.baixar_pagto.Width = 30;
            this.valor_pago.Name = "valor_pago";
            this.valor_pago.DataPropertyName = "valor_pago";
            this.valor_pago.HeaderText = "Valor pago";
            this.nf_pagar.Name = "nf_pagar";
            this.nf_pagar.DataPropertyName = "fk_nf";
            this.nf_pagar.HeaderText = "NF a pagar";
            this.nro_parc.Name = "nro_parc";
            this.nro_parc.DataPropertyName = "parcela";
            this.nro_parc.HeaderText = "Parcela";
            this.valor_pagar.Name = "valor_pagar";
            this.valor_pagar.DataPropertyName = "valor_pagar";
            this.valor_pagar.HeaderText = "Valor a pagar";
            this.nome_forn.Name = "nome_forn";
            this.nome_forn.DataPropertyName = "nome_fant_forn";
            this.nome_forn.HeaderText = "Fornecedor";
            this.dt_vencto.Name = "dt_vencto";
            this.dt_vencto.DataPropertyName = "data_vencimento";
            this.dt_vencto.HeaderText = "Vencimento";
            this.nro_titulo.Name = "nro_titulo";
            this.nro_titulo.DataPropertyName = "numr_dupl";
            this.nro_titulo.HeaderText = "Título";
            this.fk_cod_forn.Name = "fk_cod_forn";
            this.fk_cod_forn.DataPropertyName = "fk_cod_forn";
            this.fk_cod_forn.HeaderText = "Fornecedor";
            this.status_lancto.Name = "status_lancto";
            this.status_lancto.DataPropertyName = "status";
            this.status_lancto.HeaderText = "Status";
            this.cod_dupl_lancto.Name = "cod_dupl_lancto";
            this.cod_dupl_lancto.DataPropertyName = "cod_dupl";
            this.cod_dupl_lancto.HeaderText = "Duplicata";
            this.fk_cod_emp.Name = "fk_cod_emp";
            this.fk_cod_emp.DataPropertyName = "fk_cod_emp";
            this.fk_cod_emp.HeaderText = "Empresa";
            this.boleto_recebido.Name = "boleto_recebido";
            this.boleto_recebido.DataPropertyName = "boleto_recebido";
            this.boleto_recebido.HeaderText = "Boleto recebido";
            this.lcto_id_cta_pagar.Name = "lcto_id_cta_pagar";
            this.lcto_id_cta_pagar.DataPropertyName = "id_cta_pagar";
            this.lcto_id_cta_pagar.HeaderText = "Conta a pagar";
            this.lcto_qtde_de.Name = "lcto_qtde_de";
            this.lcto_qtde_de.DataPropertyName = "qtde_de";
            this.lcto_qtde_de.HeaderText = "Qtde de";
            this.lcto_qtde_ate.Name = "lcto_qtde_ate";
            this.lcto_qtde_ate.DataPropertyName = "qtde_ate";
            this.lcto_qtde_ate.HeaderText = "Qtde até";
            this.flagEstornado.Name = "flagEstornado";
            this.flagEstornado.DataPropertyName = "flagEstornado";
            this.flagEstornado.HeaderText = "Estornado";
            this.lcto_fk_cheque_grupo.Name = "lcto_fk_cheque_grupo";
            this.lcto_fk_cheque_grupo.DataPropertyName = "fk_cheque_grupo";
            this.lcto_fk_cheque_grupo.HeaderText = "Grupo de cheques";
            var col_dtGrdPesqLancto_fk_cheque_grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqLancto_fk_cheque_grupo.Name = "fk_cheque_grupo";
            col_dtGrdPesqLancto_fk_cheque_grupo.DataPropertyName = "fk_cheque_grupo";
            col_dtGrdPesqLancto_fk_cheque_grupo.HeaderText = "Grupo de cheques";
            var col_dtGrdPesqLancto_valor_adicional = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqLancto_valor_adicional.Name = "valor_adicional";
            col_dtGrdPesqLancto_valor_adicional.DataPropertyName = "valor_adicional";
            col_dtGrdPesqLancto_valor_adicional.HeaderText = "Valor adicional";
            var col_dtGrdPesqLancto_valor_juros = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqLancto_valor_juros.Name = "valor_juros";
            col_dtGrdPesqLancto_valor_juros.DataPropertyName = "valor_juros";
            col_dtGrdPesqLancto_valor_juros.HeaderText = "Juros";
            var col_dtGrdPesqLancto_valor_desconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqLancto_valor_desconto.Name = "valor_desconto";
            col_dtGrdPesqLancto_valor_desconto.DataPropertyName = "valor_desconto";
            col_dtGrdPesqLancto_valor_desconto.HeaderText = "Valor desconto";
            var col_dtGrdPesqLancto_valor_titulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqLancto_valor_titulo.Name = "valor_titulo";
            col_dtGrdPesqLancto_valor_titulo.DataPropertyName = "valor_titulo";
            col_dtGrdPesqLancto_valor_titulo.HeaderText = "Valor do título";
            var col_dtGrdPesqLancto_id_cheque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqLancto_id_cheque.Name = "id_cheque";
            col_dtGrdPesqLancto_id_cheque.DataPropertyName = "fk_id_cheque";
            col_dtGrdPesqLancto_id_cheque.HeaderText = "Cheque";
            var col_dtGrdPesqLancto_cod_pessoa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqLancto_cod_pessoa.Name = "cod_pessoa";
            col_dtGrdPesqLancto_cod_pessoa.DataPropertyName = "cod_pessoa";
            col_dtGrdPesqLancto_cod_pessoa.HeaderText = "Código";
            var col_dtGrdPesqLancto_lcto_id_conta_fin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdPesqLancto_lcto_id_conta_fin.Name = "lcto_id_conta_fin";
            col_dtGrdPesqLancto_lcto_id_conta_fin.DataPropertyName = "lcto_id_conta_fin";
            col_dtGrdPesqLancto_lcto_id_conta_fin.HeaderText = "Lcto id Conta fin";
            this.dtGrdPesqLancto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.sel_contas_pagar,
                this.baixar_pagto,
                this.valor_pago,
                this.nf_pagar,
                this.nro_parc,
                this.valor_pagar,
                this.nome_forn,
                this.dt_vencto,
                this.nro_titulo,
                this.fk_cod_forn,
                this.status_lancto,
                this.cod_dupl_lancto,
                this.fk_cod_emp,
                this.boleto_recebido,
                this.lcto_id_cta_pagar,
                this.lcto_qtde_de,
                this.lcto_qtde_ate,
                this.flagEstornado,
                this.lcto_fk_cheque_grupo,
                col_dtGrdPesqLancto_fk_cheque_grupo,
                col_dtGrdPesqLancto_valor_adicional,
                col_dtGrdPesqLancto_valor_juros,
                col_dtGrdPesqLancto_valor_desconto,
                col_dtGrdPesqLancto_valor_titulo,
                col_dtGrdPesqLancto_id_cheque,
                col_dtGrdPesqLancto_cod_pessoa,
                col_dtGrdPesqLancto_lcto_id_conta_fin});
            // panel3
            this.panel3.Name = "panel3";
            this.panel3.Location = new System.Drawing.Point(607, 302);
            this.panel3.Size = new System.Drawing.Size(300, 40);
            // legendaOrcamentoGroupBox
            this.legendaOrcamentoGroupBox.Name = "legendaOrcamentoGroupBox";
            this.legendaOrcamentoGroupBox.Location = new System.Drawing.Point(8, 348);
            this.legendaOrcamentoGroupBox.Size = new System.Drawing.Size(300, 60);
            this.legendaOrcamentoGroupBox.Text = "Legenda";
            // pictureBox4
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Location = new System.Drawing.Point(314, 348);
            this.pictureBox4.Size = new System.Drawing.Size(20, 20);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // label26
            this.label26.Name = "label26";
            this.label26.Location = new System.Drawing.Point(340, 348);
            this.label26.Size = new System.Drawing.Size(40, 15);
            this.label26.Text = "";
            // pcbStatusEncerrado
            this.pcbStatusEncerrado.Name = "pcbStatusEncerrado";
            this.pcbStatusEncerrado.Location = new System.Drawing.Point(386, 348);
            this.pcbStatusEncerrado.Size = new System.Drawing.Size(20, 20);
            this.pcbStatusEncerrado.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // lblStatusEncerrado
            this.lblStatusEncerrado.Name = "lblStatusEncerrado";
            this.lblStatusEncerrado.Location = new System.Drawing.Point(412, 348);
            this.lblStatusEncerrado.Size = new System.Drawing.Size(124, 15);
            this.lblStatusEncerrado.Text = "Encerrado";
            // groupBox3
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Location = new System.Drawing.Point(542, 348);
            this.groupBox3.Size = new System.Drawing.Size(300, 60);
            this.groupBox3.Text = "";
            this.groupBox3.Visible = false;
            // lblTotalTitulosPagar
            this.lblTotalTitulosPagar.Name = "lblTotalTitulosPagar";
            this.lblTotalTitulosPagar.Location = new System.Drawing.Point(8, 245);
            this.lblTotalTitulosPagar.Size = new System.Drawing.Size(145, 15);
            this.lblTotalTitulosPagar.Text = "Total dos títulos:";
            // lblSaldoPagar
            this.lblSaldoPagar.Name = "lblSaldoPagar";
            this.lblSaldoPagar.Location = new System.Drawing.Point(159, 245);
            this.lblSaldoPagar.Size = new System.Drawing.Size(89, 15);
            this.lblSaldoPagar.Text = "Saldo:";
            // lblTotalChequesPagto
            this.lblTotalChequesPagto.Name = "lblTotalChequesPagto";
            this.lblTotalChequesPagto.Location = new System.Drawing.Point(254, 245);
            this.lblTotalChequesPagto.Size = new System.Drawing.Size(145, 15);
            this.lblTotalChequesPagto.Text = "Total dos cheques:";
            // label18
            this.label18.Name = "label18";
            this.label18.Location = new System.Drawing.Point(848, 348);
            this.label18.Size = new System.Drawing.Size(40, 15);
            this.label18.Text = "";
            // txtNFRec
            this.txtNFRec.Name = "txtNFRec";
            this.txtNFRec.Location = new System.Drawing.Point(61, 8);
            this.txtNFRec.Size = new System.Drawing.Size(150, 20);
            // label19
            this.label19.Name = "label19";
            this.label19.Location = new System.Drawing.Point(894, 348);
            this.label19.Size = new System.Drawing.Size(40, 15);
            this.label19.Text = "";
            // txtTituloReceber
            this.txtTituloReceber.Name = "txtTituloReceber";
            this.txtTituloReceber.Location = new System.Drawing.Point(333, 8);
            this.txtTituloReceber.Size = new System.Drawing.Size(150, 20);
            // txtClienteRecFiltro
            this.txtClienteRecFiltro.Name = "txtClienteRecFiltro";
            this.txtClienteRecFiltro.Location = new System.Drawing.Point(633, 8);
            this.txtClienteRecFiltro.Size = new System.Drawing.Size(150, 20);
            // label30
            this.label30.Name = "label30";
            this.label30.Location = new System.Drawing.Point(940, 348);
            this.label30.Size = new System.Drawing.Size(40, 15);
            this.label30.Text = "";
            // label31
            this.label31.Name = "label31";
            this.label31.Location = new System.Drawing.Point(8, 414);
            this.label31.Size = new System.Drawing.Size(40, 15);
            this.label31.Text = "";
            // panel4
            this.panel4.Name = "panel4";
            this.panel4.Location = new System.Drawing.Point(54, 414);
            this.panel4.Size = new System.Drawing.Size(300, 40);
            // dtGrdContasReceber
            this.dtGrdContasReceber.Name = "dtGrdContasReceber";
            this.dtGrdContasReceber.Location = new System.Drawing.Point(8, 34);
            this.dtGrdContasReceber.Size = new System.Drawing.Size(950, 200);
            this.dtGrdContasReceber.AllowUserToAddRows = false;
            this.dtGrdContasReceber.AllowUserToDeleteRows = false;
            this.dtGrdContasReceber.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sel_contas_receber.Name = "sel_contas_receber";
            this.sel_contas_receber.DataPropertyName = "selecionar";
            this.sel_contas_receber.HeaderText = "Selecionar";
            this.baixar_rec.Name = "baixar_rec";
            this.baixar_rec.DataPropertyName = "baixar_rec";
            this.baixar_rec.HeaderText = "Baixar";
            this.baixar_rec.Width = 30;
            this.valor_baixa.Name = "valor_baixa";
            this.valor_baixa.DataPropertyName = "valor_baixa";
            this.valor_baixa.HeaderText = "Valor";
            this.parcela_lancto.Name = "parcela_lancto";
            this.parcela_lancto.DataPropertyName = "parcela";
            this.parcela_lancto.HeaderText = "Parcela";
            this.valor_receber.Name = "valor_receber";
            this.valor_receber.DataPropertyName = "valor_receber";
            this.valor_receber.HeaderText = "Valor a receber";
            this.nome_clie_doc.Name = "nome_clie_doc";
            this.nome_clie_doc.DataPropertyName = "nome_clie_doc";
            this.nome_clie_doc.HeaderText = "Cliente";
            this.data_vencimento.Name = "data_vencimento";
            this.data_vencimento.DataPropertyName = "data_vencimento";
            this.data_vencimento.HeaderText = "Vencimento";
            this.numr_dupl.Name = "numr_dupl";
            this.numr_dupl.DataPropertyName = "numr_dupl";
            this.numr_dupl.HeaderText = "Duplicata";
            this.fk_cod_clie.Name = "fk_cod_clie";
            this.fk_cod_clie.DataPropertyName = "fk_cod_clie";
            this.fk_cod_clie.HeaderText = "Cliente";
            this.qtde_parcelas.Name = "qtde_parcelas";
            this.qtde_parcelas.DataPropertyName = "qtde_parcelas";
            this.qtde_parcelas.HeaderText = "Parcelas";
            this.cod_dupl.Name = "cod_dupl";
            this.cod_dupl.DataPropertyName = "cod_dupl";
            this.cod_dupl.HeaderText = "Duplicata";
            this.status.Name = "status";
            this.status.DataPropertyName = "status";
            this.status.HeaderText = "Status";
            this.fk_id_tipo_pagto.Name = "fk_id_tipo_pagto";
            this.fk_id_tipo_pagto.DataPropertyName = "fk_id_tipo_pagto";
            this.fk_id_tipo_pagto.HeaderText = "Tipo de pagamento";
            this.id_cta_receber.Name = "id_cta_receber";
            this.id_cta_receber.DataPropertyName = "id_cta_receber";
            this.id_cta_receber.HeaderText = "Conta a receber";
            this.fk_cheque_grupo.Name = "fk_cheque_grupo";
            this.fk_cheque_grupo.DataPropertyName = "fk_cheque_grupo";
            this.fk_cheque_grupo.HeaderText = "Grupo de cheques";
            var col_dtGrdContasReceber_valor_parcial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdContasReceber_valor_parcial.Name = "valor_parcial";
            col_dtGrdContasReceber_valor_parcial.DataPropertyName = "valor_parcial";
            col_dtGrdContasReceber_valor_parcial.HeaderText = "Valor parcial";
            var col_dtGrdContasReceber_valor_titulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdContasReceber_valor_titulo.Name = "valor_titulo";
            col_dtGrdContasReceber_valor_titulo.DataPropertyName = "valor_titulo";
            col_dtGrdContasReceber_valor_titulo.HeaderText = "Valor do título";
            var col_dtGrdContasReceber_id_cheque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdContasReceber_id_cheque.Name = "id_cheque";
            col_dtGrdContasReceber_id_cheque.DataPropertyName = "id_cheque";
            col_dtGrdContasReceber_id_cheque.HeaderText = "Cheque";
            var col_dtGrdContasReceber_cod_pessoa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdContasReceber_cod_pessoa.Name = "cod_pessoa";
            col_dtGrdContasReceber_cod_pessoa.DataPropertyName = "cod_pessoa";
            col_dtGrdContasReceber_cod_pessoa.HeaderText = "Código";
            var col_dtGrdContasReceber_Id_Bill_Code_Fin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtGrdContasReceber_Id_Bill_Code_Fin.Name = "Id_Bill_Code_Fin";
            col_dtGrdContasReceber_Id_Bill_Code_Fin.DataPropertyName = "Id_Bill_Code_Fin";
            col_dtGrdContasReceber_Id_Bill_Code_Fin.HeaderText = "Id_Bill_Code_Fin";
            this.dtGrdContasReceber.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.sel_contas_receber,
                this.baixar_rec,
                this.valor_baixa,
                this.parcela_lancto,
                this.valor_receber,
                this.nome_clie_doc,
                this.data_vencimento,
                this.numr_dupl,
                this.fk_cod_clie,
                this.qtde_parcelas,
                this.cod_dupl,
                this.status,
                this.fk_id_tipo_pagto,
                this.id_cta_receber,
                this.fk_cheque_grupo,
                col_dtGrdContasReceber_valor_parcial,
                col_dtGrdContasReceber_valor_titulo,
                col_dtGrdContasReceber_id_cheque,
                col_dtGrdContasReceber_cod_pessoa,
                col_dtGrdContasReceber_Id_Bill_Code_Fin});
            // label38
            this.label38.Name = "label38";
            this.label38.Location = new System.Drawing.Point(360, 414);
            this.label38.Size = new System.Drawing.Size(40, 15);
            this.label38.Text = "";
            // txtDataCheque
            this.txtDataCheque.Name = "txtDataCheque";
            this.txtDataCheque.Location = new System.Drawing.Point(501, 414);
            this.txtDataCheque.Size = new System.Drawing.Size(90, 20);
            this.txtDataCheque.Mask = "00/00/0000";
            this.txtDataCheque.ValidatingType = typeof(System.DateTime);
            // txtDocumento
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Location = new System.Drawing.Point(678, 414);
            this.txtDocumento.Size = new System.Drawing.Size(90, 20);
            // label41
            this.label41.Name = "label41";
            this.label41.Location = new System.Drawing.Point(774, 414);
            this.label41.Size = new System.Drawing.Size(40, 15);
            this.label41.Text = "";
            // txtDocFornecedorFiltro
            this.txtDocFornecedorFiltro.Name = "txtDocFornecedorFiltro";
            this.txtDocFornecedorFiltro.Location = new System.Drawing.Point(570, 245);
            this.txtDocFornecedorFiltro.Size = new System.Drawing.Size(150, 20);
            // btnPesqFornecedor
            this.btnPesqFornecedor.Name = "btnPesqFornecedor";
            this.btnPesqFornecedor.Location = new System.Drawing.Point(726, 245);
            this.btnPesqFornecedor.Size = new System.Drawing.Size(117, 25);
            this.btnPesqFornecedor.Text = "Pesq. fornecedor";
            // label42
            this.label42.Name = "label42";
            this.label42.Location = new System.Drawing.Point(820, 414);
            this.label42.Size = new System.Drawing.Size(40, 15);
            this.label42.Text = "";
            // txtDtVctoFiltroAte
            this.txtDtVctoFiltroAte.Name = "txtDtVctoFiltroAte";
            this.txtDtVctoFiltroAte.Location = new System.Drawing.Point(131, 276);
            this.txtDtVctoFiltroAte.Size = new System.Drawing.Size(90, 20);
            this.txtDtVctoFiltroAte.Mask = "00/00/0000";
            this.txtDtVctoFiltroAte.ValidatingType = typeof(System.DateTime);
            // lblVctoConsulta
            this.lblVctoConsulta.Name = "lblVctoConsulta";
            this.lblVctoConsulta.Location = new System.Drawing.Point(227, 276);
            this.lblVctoConsulta.Size = new System.Drawing.Size(103, 15);
            this.lblVctoConsulta.Text = "Vencimento:";
            this.lblVctoConsulta.Visible = false;
            // txtDtVctoFiltroDe
            this.txtDtVctoFiltroDe.Name = "txtDtVctoFiltroDe";
            this.txtDtVctoFiltroDe.Location = new System.Drawing.Point(452, 276);
            this.txtDtVctoFiltroDe.Size = new System.Drawing.Size(90, 20);
            this.txtDtVctoFiltroDe.Mask = "00/00/0000";
            this.txtDtVctoFiltroDe.ValidatingType = typeof(System.DateTime);
            // label15
            this.label15.Name = "label15";
            this.label15.Location = new System.Drawing.Point(866, 414);
            this.label15.Size = new System.Drawing.Size(40, 15);
            this.label15.Text = "";
            // cboEmpresa
            this.cboEmpresa.Name = "cboEmpresa";
            this.cboEmpresa.Location = new System.Drawing.Point(75, 460);
            this.cboEmpresa.Size = new System.Drawing.Size(150, 21);
            // txtAgenciaDigito
            this.txtAgenciaDigito.Name = "txtAgenciaDigito";
            this.txtAgenciaDigito.Location = new System.Drawing.Point(347, 460);
            this.txtAgenciaDigito.Size = new System.Drawing.Size(150, 20);
            // txtConta
            this.txtConta.Name = "txtConta";
            this.txtConta.Location = new System.Drawing.Point(556, 460);
            this.txtConta.Size = new System.Drawing.Size(150, 20);
            // label27
            this.label27.Name = "label27";
            this.label27.Location = new System.Drawing.Point(712, 460);
            this.label27.Size = new System.Drawing.Size(40, 15);
            this.label27.Text = "";
            // cboEmpContasPagar
            this.cboEmpContasPagar.Name = "cboEmpContasPagar";
            this.cboEmpContasPagar.Location = new System.Drawing.Point(678, 276);
            this.cboEmpContasPagar.Size = new System.Drawing.Size(150, 21);
            // btnPesqTitulosVinc
            this.btnPesqTitulosVinc.Name = "btnPesqTitulosVinc";
            this.btnPesqTitulosVinc.Location = new System.Drawing.Point(834, 276);
            this.btnPesqTitulosVinc.Size = new System.Drawing.Size(131, 25);
            this.btnPesqTitulosVinc.Text = "Títulos vinculados";
            // btnPesqFuncionario
            this.btnPesqFuncionario.Name = "btnPesqFuncionario";
            this.btnPesqFuncionario.Location = new System.Drawing.Point(8, 307);
            this.btnPesqFuncionario.Size = new System.Drawing.Size(124, 25);
            this.btnPesqFuncionario.Text = "Pesq. funcionário";
            // label43
            this.label43.Name = "label43";
            this.label43.Location = new System.Drawing.Point(758, 460);
            this.label43.Size = new System.Drawing.Size(40, 15);
            this.label43.Text = "";
            // txtCpfFuncFiltro
            this.txtCpfFuncFiltro.Name = "txtCpfFuncFiltro";
            this.txtCpfFuncFiltro.Location = new System.Drawing.Point(261, 307);
            this.txtCpfFuncFiltro.Size = new System.Drawing.Size(150, 20);
            // txtFuncionarioFiltro
            this.txtFuncionarioFiltro.Name = "txtFuncionarioFiltro";
            this.txtFuncionarioFiltro.Location = new System.Drawing.Point(561, 307);
            this.txtFuncionarioFiltro.Size = new System.Drawing.Size(150, 20);
            // label44
            this.label44.Name = "label44";
            this.label44.Location = new System.Drawing.Point(804, 460);
            this.label44.Size = new System.Drawing.Size(40, 15);
            this.label44.Text = "";
            // label45
            this.label45.Name = "label45";
            this.label45.Location = new System.Drawing.Point(850, 460);
            this.label45.Size = new System.Drawing.Size(40, 15);
            this.label45.Text = "";
            // btnPesqTipoDocto
            this.btnPesqTipoDocto.Name = "btnPesqTipoDocto";
            this.btnPesqTipoDocto.Location = new System.Drawing.Point(717, 307);
            this.btnPesqTipoDocto.Size = new System.Drawing.Size(117, 25);
            this.btnPesqTipoDocto.Text = "Pesq. tipo docto.";
            // txtTipoDoctoFiltro
            this.txtTipoDoctoFiltro.Name = "txtTipoDoctoFiltro";
            this.txtTipoDoctoFiltro.Location = new System.Drawing.Point(145, 338);
            this.txtTipoDoctoFiltro.Size = new System.Drawing.Size(150, 20);
            // txtTelefone
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.Location = new System.Drawing.Point(82, 487);
            this.txtTelefone.Size = new System.Drawing.Size(90, 20);
            // txtDDD
            this.txtDDD.Name = "txtDDD";
            this.txtDDD.Mask = "(00)";
            this.txtDDD.Location = new System.Drawing.Point(224, 487);
            this.txtDDD.Size = new System.Drawing.Size(90, 20);
            // chkUsarSaldo
            this.chkUsarSaldo.Name = "chkUsarSaldo";
            this.chkUsarSaldo.Location = new System.Drawing.Point(301, 338);
            this.chkUsarSaldo.Size = new System.Drawing.Size(100, 20);
            this.chkUsarSaldo.Text = "Usar saldo";
            // chkMarcarTodos
            this.chkMarcarTodos.Name = "chkMarcarTodos";
            this.chkMarcarTodos.Location = new System.Drawing.Point(407, 338);
            this.chkMarcarTodos.Size = new System.Drawing.Size(114, 20);
            this.chkMarcarTodos.Text = "Marcar todos";
            // Tipo
            this.Tipo.Name = "Tipo";
            this.Tipo.Location = new System.Drawing.Point(320, 487);
            this.Tipo.Size = new System.Drawing.Size(46, 15);
            this.Tipo.Text = "Pessoa:";
            // cboTipo
            this.cboTipo.Name = "cboTipo";
            this.cboTipo.Items.AddRange(new object[] { "Física", "Jurídica" });
            this.cboTipo.Location = new System.Drawing.Point(366, 487);
            this.cboTipo.Size = new System.Drawing.Size(150, 21);
            // label54
            this.label54.Name = "label54";
            this.label54.Location = new System.Drawing.Point(522, 487);
            this.label54.Size = new System.Drawing.Size(40, 15);
            this.label54.Text = "";
            // label56
            this.label56.Name = "label56";
            this.label56.Location = new System.Drawing.Point(568, 487);
            this.label56.Size = new System.Drawing.Size(40, 15);
            this.label56.Text = "";
            // label57
            this.label57.Name = "label57";
            this.label57.Location = new System.Drawing.Point(614, 487);
            this.label57.Size = new System.Drawing.Size(40, 15);
            this.label57.Text = "";
            // label55
            this.label55.Name = "label55";
            this.label55.Location = new System.Drawing.Point(660, 487);
            this.label55.Size = new System.Drawing.Size(40, 15);
            this.label55.Text = "";
            // btnPesquisar
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Location = new System.Drawing.Point(706, 487);
            this.btnPesquisar.Size = new System.Drawing.Size(110, 25);
            this.btnPesquisar.Text = "Pesquisar";
            // txtDepositante1
            this.txtDepositante1.Name = "txtDepositante1";
            this.txtDepositante1.Location = new System.Drawing.Point(110, 518);
            this.txtDepositante1.Size = new System.Drawing.Size(150, 20);
            // label1
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(266, 518);
            this.label1.Size = new System.Drawing.Size(40, 15);
            this.label1.Text = "";
            // txtDepositante
            this.txtDepositante.Name = "txtDepositante";
            this.txtDepositante.Location = new System.Drawing.Point(407, 518);
            this.txtDepositante.Size = new System.Drawing.Size(150, 20);
            // label3
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(563, 518);
            this.label3.Size = new System.Drawing.Size(40, 15);
            this.label3.Text = "";
            // label5
            this.label5.Name = "label5";
            this.label5.Location = new System.Drawing.Point(609, 518);
            this.label5.Size = new System.Drawing.Size(40, 15);
            this.label5.Text = "";
            // txtDataDeposito1
            this.txtDataDeposito1.Name = "txtDataDeposito1";
            this.txtDataDeposito1.Location = new System.Drawing.Point(771, 518);
            this.txtDataDeposito1.Size = new System.Drawing.Size(90, 20);
            this.txtDataDeposito1.Mask = "00/00/0000";
            this.txtDataDeposito1.ValidatingType = typeof(System.DateTime);
            // label7
            this.label7.Name = "label7";
            this.label7.Location = new System.Drawing.Point(867, 518);
            this.label7.Size = new System.Drawing.Size(40, 15);
            this.label7.Text = "";
            // txtDataDeposito
            this.txtDataDeposito.Name = "txtDataDeposito";
            this.txtDataDeposito.Location = new System.Drawing.Point(117, 544);
            this.txtDataDeposito.Size = new System.Drawing.Size(90, 20);
            this.txtDataDeposito.Mask = "00/00/0000";
            this.txtDataDeposito.ValidatingType = typeof(System.DateTime);
            // label16
            this.label16.Name = "label16";
            this.label16.Location = new System.Drawing.Point(213, 544);
            this.label16.Size = new System.Drawing.Size(40, 15);
            this.label16.Text = "";
            // txtComplemento
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.Location = new System.Drawing.Point(354, 544);
            this.txtComplemento.Size = new System.Drawing.Size(150, 20);
            // label29
            this.label29.Name = "label29";
            this.label29.Location = new System.Drawing.Point(510, 544);
            this.label29.Size = new System.Drawing.Size(40, 15);
            this.label29.Text = "";
            // cboDevolvido1
            this.cboDevolvido1.Name = "cboDevolvido1";
            this.cboDevolvido1.Items.AddRange(new object[] { "Não", "Sim" });
            this.cboDevolvido1.Location = new System.Drawing.Point(644, 544);
            this.cboDevolvido1.Size = new System.Drawing.Size(150, 21);
            // label25
            this.label25.Name = "label25";
            this.label25.Location = new System.Drawing.Point(800, 544);
            this.label25.Size = new System.Drawing.Size(40, 15);
            this.label25.Text = "";
            // cboDevolvido
            this.cboDevolvido.Name = "cboDevolvido";
            this.cboDevolvido.Items.AddRange(new object[] { "Não", "Sim" });
            this.cboDevolvido.Location = new System.Drawing.Point(89, 571);
            this.cboDevolvido.Size = new System.Drawing.Size(150, 21);
            // label85
            this.label85.Name = "label85";
            this.label85.Location = new System.Drawing.Point(245, 571);
            this.label85.Size = new System.Drawing.Size(40, 15);
            this.label85.Text = "";
            // cboBanco
            this.cboBanco.Name = "cboBanco";
            this.cboBanco.Location = new System.Drawing.Point(344, 571);
            this.cboBanco.Size = new System.Drawing.Size(150, 21);
            // rdbPrimeiroDep
            this.rdbPrimeiroDep.Name = "rdbPrimeiroDep";
            this.rdbPrimeiroDep.Location = new System.Drawing.Point(500, 571);
            this.rdbPrimeiroDep.Size = new System.Drawing.Size(114, 20);
            this.rdbPrimeiroDep.Text = "1º depósito";
            // rdbSegundoDep
            this.rdbSegundoDep.Name = "rdbSegundoDep";
            this.rdbSegundoDep.Location = new System.Drawing.Point(620, 571);
            this.rdbSegundoDep.Size = new System.Drawing.Size(107, 20);
            this.rdbSegundoDep.Text = "2º depósito";
            // groupBox1
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Location = new System.Drawing.Point(8, 598);
            this.groupBox1.Size = new System.Drawing.Size(300, 60);
            this.groupBox1.Text = "";
            this.groupBox1.Visible = false;
            // label14
            this.label14.Name = "label14";
            this.label14.Location = new System.Drawing.Point(314, 598);
            this.label14.Size = new System.Drawing.Size(40, 15);
            this.label14.Text = "";
            // label20
            this.label20.Name = "label20";
            this.label20.Location = new System.Drawing.Point(360, 598);
            this.label20.Size = new System.Drawing.Size(40, 15);
            this.label20.Text = "";
            // label28
            this.label28.Name = "label28";
            this.label28.Location = new System.Drawing.Point(406, 598);
            this.label28.Size = new System.Drawing.Size(40, 15);
            this.label28.Text = "";
            // lblTotalTitulosRec
            this.lblTotalTitulosRec.Name = "lblTotalTitulosRec";
            this.lblTotalTitulosRec.Location = new System.Drawing.Point(8, 240);
            this.lblTotalTitulosRec.Size = new System.Drawing.Size(131, 15);
            this.lblTotalTitulosRec.Text = "Total dos títulos:";
            // lblSaldoRec
            this.lblSaldoRec.Name = "lblSaldoRec";
            this.lblSaldoRec.Location = new System.Drawing.Point(145, 240);
            this.lblSaldoRec.Size = new System.Drawing.Size(75, 15);
            this.lblSaldoRec.Text = "Saldo:";
            // lblTotalChequesRec
            this.lblTotalChequesRec.Name = "lblTotalChequesRec";
            this.lblTotalChequesRec.Location = new System.Drawing.Point(226, 240);
            this.lblTotalChequesRec.Size = new System.Drawing.Size(131, 15);
            this.lblTotalChequesRec.Text = "Total dos cheques:";
            // label39
            this.label39.Name = "label39";
            this.label39.Location = new System.Drawing.Point(452, 598);
            this.label39.Size = new System.Drawing.Size(40, 15);
            this.label39.Text = "";
            // cboTipoClienteRec
            this.cboTipoClienteRec.Name = "cboTipoClienteRec";
            this.cboTipoClienteRec.Location = new System.Drawing.Point(493, 240);
            this.cboTipoClienteRec.Size = new System.Drawing.Size(150, 21);
            this.cboTipoClienteRec.Items.AddRange(new object[] { "Física", "Jurídica" });
            // txtDocClienteRecFiltro
            this.txtDocClienteRecFiltro.Name = "txtDocClienteRecFiltro";
            this.txtDocClienteRecFiltro.Location = new System.Drawing.Point(821, 240);
            this.txtDocClienteRecFiltro.Size = new System.Drawing.Size(90, 20);
            // label40
            this.label40.Name = "label40";
            this.label40.Location = new System.Drawing.Point(498, 598);
            this.label40.Size = new System.Drawing.Size(40, 15);
            this.label40.Text = "";
            // label46
            this.label46.Name = "label46";
            this.label46.Location = new System.Drawing.Point(544, 598);
            this.label46.Size = new System.Drawing.Size(40, 15);
            this.label46.Text = "";
            // cboEmpContasReceber
            this.cboEmpContasReceber.Name = "cboEmpContasReceber";
            this.cboEmpContasReceber.Location = new System.Drawing.Point(152, 267);
            this.cboEmpContasReceber.Size = new System.Drawing.Size(150, 21);
            // btnPesqRecVinc
            this.btnPesqRecVinc.Name = "btnPesqRecVinc";
            this.btnPesqRecVinc.Location = new System.Drawing.Point(308, 267);
            this.btnPesqRecVinc.Size = new System.Drawing.Size(110, 25);
            this.btnPesqRecVinc.Text = "Títulos vinculados";
            // btnPesqRec
            this.btnPesqRec.Name = "btnPesqRec";
            this.btnPesqRec.Location = new System.Drawing.Point(424, 267);
            this.btnPesqRec.Size = new System.Drawing.Size(110, 25);
            this.btnPesqRec.Text = "Pesquisar";
            // label47
            this.label47.Name = "label47";
            this.label47.Location = new System.Drawing.Point(590, 598);
            this.label47.Size = new System.Drawing.Size(40, 15);
            this.label47.Text = "";
            // txtDtVctoRecAte
            this.txtDtVctoRecAte.Name = "txtDtVctoRecAte";
            this.txtDtVctoRecAte.Location = new System.Drawing.Point(642, 267);
            this.txtDtVctoRecAte.Size = new System.Drawing.Size(90, 20);
            this.txtDtVctoRecAte.Mask = "00/00/0000";
            this.txtDtVctoRecAte.ValidatingType = typeof(System.DateTime);
            // label48
            this.label48.Name = "label48";
            this.label48.Location = new System.Drawing.Point(636, 598);
            this.label48.Size = new System.Drawing.Size(40, 15);
            this.label48.Text = "";
            // txtDtVctoRecDe
            this.txtDtVctoRecDe.Name = "txtDtVctoRecDe";
            this.txtDtVctoRecDe.Location = new System.Drawing.Point(833, 267);
            this.txtDtVctoRecDe.Size = new System.Drawing.Size(90, 20);
            this.txtDtVctoRecDe.Mask = "00/00/0000";
            this.txtDtVctoRecDe.ValidatingType = typeof(System.DateTime);
            // btnPesqContas
            this.btnPesqContas.Name = "btnPesqContas";
            this.btnPesqContas.Location = new System.Drawing.Point(682, 598);
            this.btnPesqContas.Size = new System.Drawing.Size(110, 25);
            this.btnPesqContas.Text = "Pesquisar";
            // btnPesqCliente
            this.btnPesqCliente.Name = "btnPesqCliente";
            this.btnPesqCliente.Location = new System.Drawing.Point(8, 298);
            this.btnPesqCliente.Size = new System.Drawing.Size(110, 25);
            this.btnPesqCliente.Text = "Pesq. cliente";
            // label37
            this.label37.Name = "label37";
            this.label37.Location = new System.Drawing.Point(798, 598);
            this.label37.Size = new System.Drawing.Size(40, 15);
            this.label37.Text = "";
            // pictureBox5
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Location = new System.Drawing.Point(844, 598);
            this.pictureBox5.Size = new System.Drawing.Size(20, 20);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // label4
            this.label4.Name = "label4";
            this.label4.Location = new System.Drawing.Point(870, 598);
            this.label4.Size = new System.Drawing.Size(40, 15);
            this.label4.Text = "";
            // pictureBox3
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Location = new System.Drawing.Point(916, 598);
            this.pictureBox3.Size = new System.Drawing.Size(20, 20);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // groupBox2
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Location = new System.Drawing.Point(8, 664);
            this.groupBox2.Size = new System.Drawing.Size(300, 60);
            this.groupBox2.Text = "";
            this.groupBox2.Visible = false;
            // label32
            this.label32.Name = "label32";
            this.label32.Location = new System.Drawing.Point(314, 664);
            this.label32.Size = new System.Drawing.Size(40, 15);
            this.label32.Text = "";
            // pictureBox1
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Location = new System.Drawing.Point(360, 664);
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // label33
            this.label33.Name = "label33";
            this.label33.Location = new System.Drawing.Point(386, 664);
            this.label33.Size = new System.Drawing.Size(40, 15);
            this.label33.Text = "";
            // pictureBox2
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Location = new System.Drawing.Point(432, 664);
            this.pictureBox2.Size = new System.Drawing.Size(20, 20);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // pictureBox6
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Location = new System.Drawing.Point(458, 664);
            this.pictureBox6.Size = new System.Drawing.Size(20, 20);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // label34
            this.label34.Name = "label34";
            this.label34.Location = new System.Drawing.Point(484, 664);
            this.label34.Size = new System.Drawing.Size(40, 15);
            this.label34.Text = "";
            // pictureBox7
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Location = new System.Drawing.Point(530, 664);
            this.pictureBox7.Size = new System.Drawing.Size(20, 20);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // label35
            this.label35.Name = "label35";
            this.label35.Location = new System.Drawing.Point(556, 664);
            this.label35.Size = new System.Drawing.Size(40, 15);
            this.label35.Text = "";
            // chkUsarSaldoRec
            this.chkUsarSaldoRec.Name = "chkUsarSaldoRec";
            this.chkUsarSaldoRec.Location = new System.Drawing.Point(124, 298);
            this.chkUsarSaldoRec.Size = new System.Drawing.Size(128, 20);
            this.chkUsarSaldoRec.Text = "Usar saldo";
            // chkPendentesPagar
            this.chkPendentesPagar.Name = "chkPendentesPagar";
            this.chkPendentesPagar.Location = new System.Drawing.Point(527, 338);
            this.chkPendentesPagar.Size = new System.Drawing.Size(135, 20);
            this.chkPendentesPagar.Text = "Somente pendentes";
            // lblDescTotalTitCP
            this.lblDescTotalTitCP.Name = "lblDescTotalTitCP";
            this.lblDescTotalTitCP.Location = new System.Drawing.Point(668, 338);
            this.lblDescTotalTitCP.Size = new System.Drawing.Size(131, 15);
            this.lblDescTotalTitCP.Text = "Total dos títulos:";
            // lblTotalTituloCQ
            this.lblTotalTituloCQ.Name = "lblTotalTituloCQ";
            this.lblTotalTituloCQ.Location = new System.Drawing.Point(602, 664);
            this.lblTotalTituloCQ.Size = new System.Drawing.Size(117, 15);
            this.lblTotalTituloCQ.Text = "0,00";
            // btnVincular
            this.btnVincular.Name = "btnVincular";
            this.btnVincular.Location = new System.Drawing.Point(805, 338);
            this.btnVincular.Size = new System.Drawing.Size(110, 25);
            this.btnVincular.Text = "Vincular";
            // lblDescSaldo
            this.lblDescSaldo.Name = "lblDescSaldo";
            this.lblDescSaldo.Location = new System.Drawing.Point(725, 664);
            this.lblDescSaldo.Size = new System.Drawing.Size(82, 15);
            this.lblDescSaldo.Text = "Saldo:";
            // lblSaldoCQ
            this.lblSaldoCQ.Name = "lblSaldoCQ";
            this.lblSaldoCQ.Location = new System.Drawing.Point(813, 664);
            this.lblSaldoCQ.Size = new System.Drawing.Size(68, 15);
            this.lblSaldoCQ.Text = "0,00";
            // txtJuro
            this.txtJuro.Name = "txtJuro";
            this.txtJuro.Location = new System.Drawing.Point(54, 369);
            this.txtJuro.Size = new System.Drawing.Size(150, 20);
            // txtJuroCred
            this.txtJuroCred.Name = "txtJuroCred";
            this.txtJuroCred.Location = new System.Drawing.Point(339, 298);
            this.txtJuroCred.Size = new System.Drawing.Size(150, 20);
            // txtObservacao
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Location = new System.Drawing.Point(96, 730);
            this.txtObservacao.Size = new System.Drawing.Size(150, 20);
            // ckJuroCredor
            this.ckJuroCredor.Name = "ckJuroCredor";
            this.ckJuroCredor.Location = new System.Drawing.Point(495, 298);
            this.ckJuroCredor.Size = new System.Drawing.Size(107, 20);
            this.ckJuroCredor.Text = "Juro Credor";
            // ckJuroFornecedor
            this.ckJuroFornecedor.Name = "ckJuroFornecedor";
            this.ckJuroFornecedor.Location = new System.Drawing.Point(210, 369);
            this.ckJuroFornecedor.Size = new System.Drawing.Size(135, 20);
            this.ckJuroFornecedor.Text = "Juro Fornecedor";
            // checkpagamento
            this.checkpagamento.Name = "checkpagamento";
            this.checkpagamento.Location = new System.Drawing.Point(351, 369);
            this.checkpagamento.Size = new System.Drawing.Size(134, 20);
            this.checkpagamento.Text = "Quitar sem acréscimo";
            // txtNomeFuncLanctoFiltro
            this.txtNomeFuncLanctoFiltro.Name = "txtNomeFuncLanctoFiltro";
            this.txtNomeFuncLanctoFiltro.Location = new System.Drawing.Point(664, 369);
            this.txtNomeFuncLanctoFiltro.Size = new System.Drawing.Size(150, 20);
            // txtCpfFuncLanctoFiltro
            this.txtCpfFuncLanctoFiltro.Name = "txtCpfFuncLanctoFiltro";
            this.txtCpfFuncLanctoFiltro.Location = new System.Drawing.Point(180, 395);
            this.txtCpfFuncLanctoFiltro.Size = new System.Drawing.Size(150, 20);
            // btnSalvar
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Location = new System.Drawing.Point(252, 730);
            this.btnSalvar.Size = new System.Drawing.Size(110, 25);
            this.btnSalvar.Text = "Salvar";
            // btnPesquisarContasPagar
            this.btnPesquisarContasPagar.Name = "btnPesquisarContasPagar";
            this.btnPesquisarContasPagar.Location = new System.Drawing.Point(336, 395);
            this.btnPesquisarContasPagar.Size = new System.Drawing.Size(166, 25);
            this.btnPesquisarContasPagar.Text = "Pesquisar";
            var cap_cboTipoCheque = new System.Windows.Forms.Label();
            cap_cboTipoCheque.Location = new System.Drawing.Point(454, 11);
            cap_cboTipoCheque.Size = new System.Drawing.Size(93, 15);
            cap_cboTipoCheque.Text = "Tipo de cheque:";
            var cap_txtContaDigito = new System.Windows.Forms.Label();
            cap_txtContaDigito.Location = new System.Drawing.Point(709, 11);
            cap_txtContaDigito.Size = new System.Drawing.Size(100, 15);
            cap_txtContaDigito.Text = "Dígito da conta:";
            var cap_txtAgencia = new System.Windows.Forms.Label();
            cap_txtAgencia.Location = new System.Drawing.Point(8, 42);
            cap_txtAgencia.Size = new System.Drawing.Size(61, 15);
            cap_txtAgencia.Text = "Agência:";
            var cap_txtValor = new System.Windows.Forms.Label();
            cap_txtValor.Location = new System.Drawing.Point(231, 42);
            cap_txtValor.Size = new System.Drawing.Size(47, 15);
            cap_txtValor.Text = "Valor:";
            var cap_txtTitular = new System.Windows.Forms.Label();
            cap_txtTitular.Location = new System.Drawing.Point(440, 42);
            cap_txtTitular.Size = new System.Drawing.Size(61, 15);
            cap_txtTitular.Text = "Titular:";
            var cap_txtNumCheque = new System.Windows.Forms.Label();
            cap_txtNumCheque.Location = new System.Drawing.Point(54, 68);
            cap_txtNumCheque.Size = new System.Drawing.Size(82, 15);
            cap_txtNumCheque.Text = "Nº do cheque:";
            var cap_txtDataCheque = new System.Windows.Forms.Label();
            cap_txtDataCheque.Location = new System.Drawing.Point(402, 417);
            cap_txtDataCheque.Size = new System.Drawing.Size(93, 15);
            cap_txtDataCheque.Text = "Data do cheque:";
            var cap_txtDocumento = new System.Windows.Forms.Label();
            cap_txtDocumento.Location = new System.Drawing.Point(597, 417);
            cap_txtDocumento.Size = new System.Drawing.Size(75, 15);
            cap_txtDocumento.Text = "CNPJ/CPF:";
            var cap_cboEmpresa = new System.Windows.Forms.Label();
            cap_cboEmpresa.Location = new System.Drawing.Point(8, 463);
            cap_cboEmpresa.Size = new System.Drawing.Size(61, 15);
            cap_cboEmpresa.Text = "Empresa:";
            var cap_txtAgenciaDigito = new System.Windows.Forms.Label();
            cap_txtAgenciaDigito.Location = new System.Drawing.Point(231, 463);
            cap_txtAgenciaDigito.Size = new System.Drawing.Size(110, 15);
            cap_txtAgenciaDigito.Text = "Dígito da agência:";
            var cap_txtConta = new System.Windows.Forms.Label();
            cap_txtConta.Location = new System.Drawing.Point(503, 463);
            cap_txtConta.Size = new System.Drawing.Size(47, 15);
            cap_txtConta.Text = "Conta:";
            var cap_txtTelefone = new System.Windows.Forms.Label();
            cap_txtTelefone.Location = new System.Drawing.Point(8, 490);
            cap_txtTelefone.Size = new System.Drawing.Size(68, 15);
            cap_txtTelefone.Text = "Telefone:";
            var cap_txtDDD = new System.Windows.Forms.Label();
            cap_txtDDD.Location = new System.Drawing.Point(178, 490);
            cap_txtDDD.Size = new System.Drawing.Size(40, 15);
            cap_txtDDD.Text = "DDD:";
            var cap_txtDepositante1 = new System.Windows.Forms.Label();
            cap_txtDepositante1.Location = new System.Drawing.Point(2, 521);
            cap_txtDepositante1.Size = new System.Drawing.Size(102, 15);
            cap_txtDepositante1.Text = "Depositante (2º):";
            var cap_txtDepositante = new System.Windows.Forms.Label();
            cap_txtDepositante.Location = new System.Drawing.Point(312, 521);
            cap_txtDepositante.Size = new System.Drawing.Size(89, 15);
            cap_txtDepositante.Text = "Depositante:";
            var cap_txtDataDeposito1 = new System.Windows.Forms.Label();
            cap_txtDataDeposito1.Location = new System.Drawing.Point(655, 521);
            cap_txtDataDeposito1.Size = new System.Drawing.Size(110, 15);
            cap_txtDataDeposito1.Text = "Depósito (2º):";
            var cap_txtDataDeposito = new System.Windows.Forms.Label();
            cap_txtDataDeposito.Location = new System.Drawing.Point(6, 547);
            cap_txtDataDeposito.Size = new System.Drawing.Size(105, 15);
            cap_txtDataDeposito.Text = "Data do depósito:";
            var cap_txtComplemento = new System.Windows.Forms.Label();
            cap_txtComplemento.Location = new System.Drawing.Point(259, 547);
            cap_txtComplemento.Size = new System.Drawing.Size(89, 15);
            cap_txtComplemento.Text = "Complemento:";
            var cap_cboDevolvido1 = new System.Windows.Forms.Label();
            cap_cboDevolvido1.Location = new System.Drawing.Point(556, 547);
            cap_cboDevolvido1.Size = new System.Drawing.Size(82, 15);
            cap_cboDevolvido1.Text = "Devolv. (2º):";
            var cap_cboDevolvido = new System.Windows.Forms.Label();
            cap_cboDevolvido.Location = new System.Drawing.Point(8, 574);
            cap_cboDevolvido.Size = new System.Drawing.Size(75, 15);
            cap_cboDevolvido.Text = "Devolvido:";
            var cap_cboBanco = new System.Windows.Forms.Label();
            cap_cboBanco.Location = new System.Drawing.Point(291, 574);
            cap_cboBanco.Size = new System.Drawing.Size(47, 15);
            cap_cboBanco.Text = "Banco:";
            var cap_txtObservacao = new System.Windows.Forms.Label();
            cap_txtObservacao.Location = new System.Drawing.Point(8, 733);
            cap_txtObservacao.Size = new System.Drawing.Size(82, 15);
            cap_txtObservacao.Text = "Observação:";
            var cap_txtFornecedorFiltro = new System.Windows.Forms.Label();
            cap_txtFornecedorFiltro.Location = new System.Drawing.Point(8, 11);
            cap_txtFornecedorFiltro.Size = new System.Drawing.Size(131, 15);
            cap_txtFornecedorFiltro.Text = "Fornecedor:";
            var cap_txtNFPagarFiltro = new System.Windows.Forms.Label();
            cap_txtNFPagarFiltro.Location = new System.Drawing.Point(301, 11);
            cap_txtNFPagarFiltro.Size = new System.Drawing.Size(110, 15);
            cap_txtNFPagarFiltro.Text = "NF:";
            var cap_txtDocFornecedorFiltro = new System.Windows.Forms.Label();
            cap_txtDocFornecedorFiltro.Location = new System.Drawing.Point(405, 248);
            cap_txtDocFornecedorFiltro.Size = new System.Drawing.Size(159, 15);
            cap_txtDocFornecedorFiltro.Text = "CNPJ/CPF:";
            var cap_txtDtVctoFiltroAte = new System.Windows.Forms.Label();
            cap_txtDtVctoFiltroAte.Location = new System.Drawing.Point(8, 279);
            cap_txtDtVctoFiltroAte.Size = new System.Drawing.Size(117, 15);
            cap_txtDtVctoFiltroAte.Text = "Vencimento até:";
            var cap_txtDtVctoFiltroDe = new System.Windows.Forms.Label();
            cap_txtDtVctoFiltroDe.Location = new System.Drawing.Point(336, 279);
            cap_txtDtVctoFiltroDe.Size = new System.Drawing.Size(110, 15);
            cap_txtDtVctoFiltroDe.Text = "Vencimento de:";
            var cap_cboEmpContasPagar = new System.Windows.Forms.Label();
            cap_cboEmpContasPagar.Location = new System.Drawing.Point(548, 279);
            cap_cboEmpContasPagar.Size = new System.Drawing.Size(124, 15);
            cap_cboEmpContasPagar.Text = "Empresa:";
            var cap_txtCpfFuncFiltro = new System.Windows.Forms.Label();
            cap_txtCpfFuncFiltro.Location = new System.Drawing.Point(138, 310);
            cap_txtCpfFuncFiltro.Size = new System.Drawing.Size(117, 15);
            cap_txtCpfFuncFiltro.Text = "CPF:";
            var cap_txtFuncionarioFiltro = new System.Windows.Forms.Label();
            cap_txtFuncionarioFiltro.Location = new System.Drawing.Point(417, 310);
            cap_txtFuncionarioFiltro.Size = new System.Drawing.Size(138, 15);
            cap_txtFuncionarioFiltro.Text = "Funcionário:";
            var cap_txtTipoDoctoFiltro = new System.Windows.Forms.Label();
            cap_txtTipoDoctoFiltro.Location = new System.Drawing.Point(8, 341);
            cap_txtTipoDoctoFiltro.Size = new System.Drawing.Size(131, 15);
            cap_txtTipoDoctoFiltro.Text = "Tipo de documento:";
            var cap_txtJuro = new System.Windows.Forms.Label();
            cap_txtJuro.Location = new System.Drawing.Point(8, 372);
            cap_txtJuro.Size = new System.Drawing.Size(40, 15);
            cap_txtJuro.Text = "Juros:";
            var cap_txtNomeFuncLanctoFiltro = new System.Windows.Forms.Label();
            cap_txtNomeFuncLanctoFiltro.Location = new System.Drawing.Point(485, 372);
            cap_txtNomeFuncLanctoFiltro.Size = new System.Drawing.Size(173, 15);
            cap_txtNomeFuncLanctoFiltro.Text = "Funcionário:";
            var cap_txtCpfFuncLanctoFiltro = new System.Windows.Forms.Label();
            cap_txtCpfFuncLanctoFiltro.Location = new System.Drawing.Point(8, 398);
            cap_txtCpfFuncLanctoFiltro.Size = new System.Drawing.Size(166, 15);
            cap_txtCpfFuncLanctoFiltro.Text = "CPF:";
            var cap_txtNFRec = new System.Windows.Forms.Label();
            cap_txtNFRec.Location = new System.Drawing.Point(8, 11);
            cap_txtNFRec.Size = new System.Drawing.Size(47, 15);
            cap_txtNFRec.Text = "NF:";
            var cap_txtTituloReceber = new System.Windows.Forms.Label();
            cap_txtTituloReceber.Location = new System.Drawing.Point(217, 11);
            cap_txtTituloReceber.Size = new System.Drawing.Size(110, 15);
            cap_txtTituloReceber.Text = "Título:";
            var cap_txtClienteRecFiltro = new System.Windows.Forms.Label();
            cap_txtClienteRecFiltro.Location = new System.Drawing.Point(489, 11);
            cap_txtClienteRecFiltro.Size = new System.Drawing.Size(138, 15);
            cap_txtClienteRecFiltro.Text = "Cliente:";
            var cap_cboTipoClienteRec = new System.Windows.Forms.Label();
            cap_cboTipoClienteRec.Location = new System.Drawing.Point(363, 243);
            cap_cboTipoClienteRec.Size = new System.Drawing.Size(124, 15);
            cap_cboTipoClienteRec.Text = "Tipo de cliente:";
            var cap_txtDocClienteRecFiltro = new System.Windows.Forms.Label();
            cap_txtDocClienteRecFiltro.Location = new System.Drawing.Point(649, 243);
            cap_txtDocClienteRecFiltro.Size = new System.Drawing.Size(166, 15);
            cap_txtDocClienteRecFiltro.Text = "CNPJ/CPF:";
            var cap_cboEmpContasReceber = new System.Windows.Forms.Label();
            cap_cboEmpContasReceber.Location = new System.Drawing.Point(8, 270);
            cap_cboEmpContasReceber.Size = new System.Drawing.Size(138, 15);
            cap_cboEmpContasReceber.Text = "Empresa:";
            var cap_txtDtVctoRecAte = new System.Windows.Forms.Label();
            cap_txtDtVctoRecAte.Location = new System.Drawing.Point(540, 270);
            cap_txtDtVctoRecAte.Size = new System.Drawing.Size(96, 15);
            cap_txtDtVctoRecAte.Text = "Vencimento até:";
            var cap_txtDtVctoRecDe = new System.Windows.Forms.Label();
            cap_txtDtVctoRecDe.Location = new System.Drawing.Point(738, 270);
            cap_txtDtVctoRecDe.Size = new System.Drawing.Size(89, 15);
            cap_txtDtVctoRecDe.Text = "Vencimento de:";
            var cap_txtJuroCred = new System.Windows.Forms.Label();
            cap_txtJuroCred.Location = new System.Drawing.Point(234, 301);
            cap_txtJuroCred.Size = new System.Drawing.Size(99, 15);
            cap_txtJuroCred.Text = "Juros (crédito):";
            this.tabDadosCheque.Controls.Add(this.btnSair);
            this.tabDadosCheque.Controls.Add(this.btnLimpar);
            this.tabDadosCheque.Controls.Add(this.btnNovo);
            this.tabDadosCheque.Controls.Add(this.lblEmpConsulta);
            this.tabDadosCheque.Controls.Add(cap_cboTipoCheque);
            this.tabDadosCheque.Controls.Add(this.cboTipoCheque);
            this.tabDadosCheque.Controls.Add(cap_txtContaDigito);
            this.tabDadosCheque.Controls.Add(this.txtContaDigito);
            this.tabDadosCheque.Controls.Add(cap_txtAgencia);
            this.tabDadosCheque.Controls.Add(this.txtAgencia);
            this.tabDadosCheque.Controls.Add(cap_txtValor);
            this.tabDadosCheque.Controls.Add(this.txtValor);
            this.tabDadosCheque.Controls.Add(cap_txtTitular);
            this.tabDadosCheque.Controls.Add(this.txtTitular);
            this.tabDadosCheque.Controls.Add(this.label23);
            this.tabDadosCheque.Controls.Add(this.label22);
            this.tabDadosCheque.Controls.Add(this.label13);
            this.tabDadosCheque.Controls.Add(this.label10);
            this.tabDadosCheque.Controls.Add(this.label9);
            this.tabDadosCheque.Controls.Add(this.label8);
            this.tabDadosCheque.Controls.Add(this.label2);
            this.tabDadosCheque.Controls.Add(this.label6);
            this.tabDadosCheque.Controls.Add(cap_txtNumCheque);
            this.tabDadosCheque.Controls.Add(this.txtNumCheque);
            this.tabDadosCheque.Controls.Add(this.label11);
            this.tabDadosCheque.Controls.Add(this.btnAdicionarCheque);
            this.tabDadosCheque.Controls.Add(this.dtGrdInclusaoCheques);
            this.tabDadosCheque.Controls.Add(this.panel1);
            this.tabDadosCheque.Controls.Add(this.label12);
            this.tabDadosCheque.Controls.Add(this.lblTotalCheques);
            this.tabDadosCheque.Controls.Add(this.label17);
            this.tabDadosCheque.Controls.Add(this.label21);
            this.tabDadosCheque.Controls.Add(this.label24);
            this.tabDadosCheque.Controls.Add(this.panel3);
            this.tabDadosCheque.Controls.Add(this.legendaOrcamentoGroupBox);
            this.tabDadosCheque.Controls.Add(this.pictureBox4);
            this.tabDadosCheque.Controls.Add(this.label26);
            this.tabDadosCheque.Controls.Add(this.pcbStatusEncerrado);
            this.tabDadosCheque.Controls.Add(this.lblStatusEncerrado);
            this.tabDadosCheque.Controls.Add(this.groupBox3);
            this.tabDadosCheque.Controls.Add(this.label18);
            this.tabDadosCheque.Controls.Add(this.label19);
            this.tabDadosCheque.Controls.Add(this.label30);
            this.tabDadosCheque.Controls.Add(this.label31);
            this.tabDadosCheque.Controls.Add(this.panel4);
            this.tabDadosCheque.Controls.Add(this.label38);
            this.tabDadosCheque.Controls.Add(cap_txtDataCheque);
            this.tabDadosCheque.Controls.Add(this.txtDataCheque);
            this.tabDadosCheque.Controls.Add(cap_txtDocumento);
            this.tabDadosCheque.Controls.Add(this.txtDocumento);
            this.tabDadosCheque.Controls.Add(this.label41);
            this.tabDadosCheque.Controls.Add(this.label42);
            this.tabDadosCheque.Controls.Add(this.label15);
            this.tabDadosCheque.Controls.Add(this.cboEmpresa);
            this.tabDadosCheque.Controls.Add(cap_txtAgenciaDigito);
            this.tabDadosCheque.Controls.Add(this.txtAgenciaDigito);
            this.tabDadosCheque.Controls.Add(cap_txtConta);
            this.tabDadosCheque.Controls.Add(this.txtConta);
            this.tabDadosCheque.Controls.Add(this.label27);
            this.tabDadosCheque.Controls.Add(this.label43);
            this.tabDadosCheque.Controls.Add(this.label44);
            this.tabDadosCheque.Controls.Add(this.label45);
            this.tabDadosCheque.Controls.Add(cap_txtTelefone);
            this.tabDadosCheque.Controls.Add(this.txtTelefone);
            this.tabDadosCheque.Controls.Add(cap_txtDDD);
            this.tabDadosCheque.Controls.Add(this.txtDDD);
            this.tabDadosCheque.Controls.Add(this.Tipo);
            this.tabDadosCheque.Controls.Add(this.cboTipo);
            this.tabDadosCheque.Controls.Add(this.label54);
            this.tabDadosCheque.Controls.Add(this.label56);
            this.tabDadosCheque.Controls.Add(this.label57);
            this.tabDadosCheque.Controls.Add(this.label55);
            this.tabDadosCheque.Controls.Add(this.btnPesquisar);
            this.tabDadosCheque.Controls.Add(cap_txtDepositante1);
            this.tabDadosCheque.Controls.Add(this.txtDepositante1);
            this.tabDadosCheque.Controls.Add(this.label1);
            this.tabDadosCheque.Controls.Add(cap_txtDepositante);
            this.tabDadosCheque.Controls.Add(this.txtDepositante);
            this.tabDadosCheque.Controls.Add(this.label3);
            this.tabDadosCheque.Controls.Add(this.label5);
            this.tabDadosCheque.Controls.Add(cap_txtDataDeposito1);
            this.tabDadosCheque.Controls.Add(this.txtDataDeposito1);
            this.tabDadosCheque.Controls.Add(this.label7);
            this.tabDadosCheque.Controls.Add(cap_txtDataDeposito);
            this.tabDadosCheque.Controls.Add(this.txtDataDeposito);
            this.tabDadosCheque.Controls.Add(this.label16);
            this.tabDadosCheque.Controls.Add(cap_txtComplemento);
            this.tabDadosCheque.Controls.Add(this.txtComplemento);
            this.tabDadosCheque.Controls.Add(this.label29);
            this.tabDadosCheque.Controls.Add(cap_cboDevolvido1);
            this.tabDadosCheque.Controls.Add(this.cboDevolvido1);
            this.tabDadosCheque.Controls.Add(this.label25);
            this.tabDadosCheque.Controls.Add(cap_cboDevolvido);
            this.tabDadosCheque.Controls.Add(this.cboDevolvido);
            this.tabDadosCheque.Controls.Add(this.label85);
            this.tabDadosCheque.Controls.Add(cap_cboBanco);
            this.tabDadosCheque.Controls.Add(this.cboBanco);
            this.tabDadosCheque.Controls.Add(this.rdbPrimeiroDep);
            this.tabDadosCheque.Controls.Add(this.rdbSegundoDep);
            this.tabDadosCheque.Controls.Add(this.groupBox1);
            this.tabDadosCheque.Controls.Add(this.label14);
            this.tabDadosCheque.Controls.Add(this.label20);
            this.tabDadosCheque.Controls.Add(this.label28);
            this.tabDadosCheque.Controls.Add(this.label39);
            this.tabDadosCheque.Controls.Add(this.label40);
            this.tabDadosCheque.Controls.Add(this.label46);
            this.tabDadosCheque.Controls.Add(this.label47);
            this.tabDadosCheque.Controls.Add(this.label48);
            this.tabDadosCheque.Controls.Add(this.btnPesqContas);
            this.tabDadosCheque.Controls.Add(this.label37);
            this.tabDadosCheque.Controls.Add(this.pictureBox5);
            this.tabDadosCheque.Controls.Add(this.label4);
            this.tabDadosCheque.Controls.Add(this.pictureBox3);
            this.tabDadosCheque.Controls.Add(this.groupBox2);
            this.tabDadosCheque.Controls.Add(this.label32);
            this.tabDadosCheque.Controls.Add(this.pictureBox1);
            this.tabDadosCheque.Controls.Add(this.label33);
            this.tabDadosCheque.Controls.Add(this.pictureBox2);
            this.tabDadosCheque.Controls.Add(this.pictureBox6);
            this.tabDadosCheque.Controls.Add(this.label34);
            this.tabDadosCheque.Controls.Add(this.pictureBox7);
            this.tabDadosCheque.Controls.Add(this.label35);
            this.tabDadosCheque.Controls.Add(this.lblTotalTituloCQ);
            this.tabDadosCheque.Controls.Add(this.lblDescSaldo);
            this.tabDadosCheque.Controls.Add(this.lblSaldoCQ);
            this.tabDadosCheque.Controls.Add(cap_txtObservacao);
            this.tabDadosCheque.Controls.Add(this.txtObservacao);
            this.tabDadosCheque.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.tabControleCheques);
            this.tabControleCheques.Controls.Add(this.tabDadosCheque);
            this.tabControleCheques.Controls.Add(this.tabContasPagar);
            this.tabControleCheques.Controls.Add(this.tabContasReceber);
            this.tabContasPagar.Controls.Add(cap_txtFornecedorFiltro);
            this.tabContasPagar.Controls.Add(this.txtFornecedorFiltro);
            this.tabContasPagar.Controls.Add(cap_txtNFPagarFiltro);
            this.tabContasPagar.Controls.Add(this.txtNFPagarFiltro);
            this.tabContasPagar.Controls.Add(this.btnPesqContasPagar);
            this.tabContasPagar.Controls.Add(this.dtGrdPesqLancto);
            this.tabContasPagar.Controls.Add(this.lblTotalTitulosPagar);
            this.tabContasPagar.Controls.Add(this.lblSaldoPagar);
            this.tabContasPagar.Controls.Add(this.lblTotalChequesPagto);
            this.tabContasPagar.Controls.Add(cap_txtDocFornecedorFiltro);
            this.tabContasPagar.Controls.Add(this.txtDocFornecedorFiltro);
            this.tabContasPagar.Controls.Add(this.btnPesqFornecedor);
            this.tabContasPagar.Controls.Add(cap_txtDtVctoFiltroAte);
            this.tabContasPagar.Controls.Add(this.txtDtVctoFiltroAte);
            this.tabContasPagar.Controls.Add(this.lblVctoConsulta);
            this.tabContasPagar.Controls.Add(cap_txtDtVctoFiltroDe);
            this.tabContasPagar.Controls.Add(this.txtDtVctoFiltroDe);
            this.tabContasPagar.Controls.Add(cap_cboEmpContasPagar);
            this.tabContasPagar.Controls.Add(this.cboEmpContasPagar);
            this.tabContasPagar.Controls.Add(this.btnPesqTitulosVinc);
            this.tabContasPagar.Controls.Add(this.btnPesqFuncionario);
            this.tabContasPagar.Controls.Add(cap_txtCpfFuncFiltro);
            this.tabContasPagar.Controls.Add(this.txtCpfFuncFiltro);
            this.tabContasPagar.Controls.Add(cap_txtFuncionarioFiltro);
            this.tabContasPagar.Controls.Add(this.txtFuncionarioFiltro);
            this.tabContasPagar.Controls.Add(this.btnPesqTipoDocto);
            this.tabContasPagar.Controls.Add(cap_txtTipoDoctoFiltro);
            this.tabContasPagar.Controls.Add(this.txtTipoDoctoFiltro);
            this.tabContasPagar.Controls.Add(this.chkUsarSaldo);
            this.tabContasPagar.Controls.Add(this.chkMarcarTodos);
            this.tabContasPagar.Controls.Add(this.chkPendentesPagar);
            this.tabContasPagar.Controls.Add(this.lblDescTotalTitCP);
            this.tabContasPagar.Controls.Add(this.btnVincular);
            this.tabContasPagar.Controls.Add(cap_txtJuro);
            this.tabContasPagar.Controls.Add(this.txtJuro);
            this.tabContasPagar.Controls.Add(this.ckJuroFornecedor);
            this.tabContasPagar.Controls.Add(this.checkpagamento);
            this.tabContasPagar.Controls.Add(cap_txtNomeFuncLanctoFiltro);
            this.tabContasPagar.Controls.Add(this.txtNomeFuncLanctoFiltro);
            this.tabContasPagar.Controls.Add(cap_txtCpfFuncLanctoFiltro);
            this.tabContasPagar.Controls.Add(this.txtCpfFuncLanctoFiltro);
            this.tabContasPagar.Controls.Add(this.btnPesquisarContasPagar);
            this.tabContasReceber.Controls.Add(cap_txtNFRec);
            this.tabContasReceber.Controls.Add(this.txtNFRec);
            this.tabContasReceber.Controls.Add(cap_txtTituloReceber);
            this.tabContasReceber.Controls.Add(this.txtTituloReceber);
            this.tabContasReceber.Controls.Add(cap_txtClienteRecFiltro);
            this.tabContasReceber.Controls.Add(this.txtClienteRecFiltro);
            this.tabContasReceber.Controls.Add(this.dtGrdContasReceber);
            this.tabContasReceber.Controls.Add(this.lblTotalTitulosRec);
            this.tabContasReceber.Controls.Add(this.lblSaldoRec);
            this.tabContasReceber.Controls.Add(this.lblTotalChequesRec);
            this.tabContasReceber.Controls.Add(cap_cboTipoClienteRec);
            this.tabContasReceber.Controls.Add(this.cboTipoClienteRec);
            this.tabContasReceber.Controls.Add(cap_txtDocClienteRecFiltro);
            this.tabContasReceber.Controls.Add(this.txtDocClienteRecFiltro);
            this.tabContasReceber.Controls.Add(cap_cboEmpContasReceber);
            this.tabContasReceber.Controls.Add(this.cboEmpContasReceber);
            this.tabContasReceber.Controls.Add(this.btnPesqRecVinc);
            this.tabContasReceber.Controls.Add(this.btnPesqRec);
            this.tabContasReceber.Controls.Add(cap_txtDtVctoRecAte);
            this.tabContasReceber.Controls.Add(this.txtDtVctoRecAte);
            this.tabContasReceber.Controls.Add(cap_txtDtVctoRecDe);
            this.tabContasReceber.Controls.Add(this.txtDtVctoRecDe);
            this.tabContasReceber.Controls.Add(this.btnPesqCliente);
            this.tabContasReceber.Controls.Add(this.chkUsarSaldoRec);
            this.tabContasReceber.Controls.Add(cap_txtJuroCred);
            this.tabContasReceber.Controls.Add(this.txtJuroCred);
            this.tabContasReceber.Controls.Add(this.ckJuroCredor);
            this.dtGrdContasReceber.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtGrdContasReceber_DataBindingComplete);
            this.dtGrdContasReceber.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dtGrdContasReceber_DataError);
            this.btnPesqRecVinc.Click += new System.EventHandler(this.btnPesqRecVinc_Click);
            this.dtGrdContasReceber.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtGrdContasReceber_CellContentClick);
            this.dtGrdContasReceber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtGrdContasReceber_KeyDown);
            this.dtGrdPesqLancto.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtGrdPesqLancto_CellContentClick);
            this.txtFornecedorFiltro.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFornecedorFiltro_KeyPress);
            this.txtDocFornecedorFiltro.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDocFornecedorFiltro_KeyPress);
            this.txtNomeFuncLanctoFiltro.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNomeFuncLanctoFiltro_KeyPress);
            this.txtCpfFuncLanctoFiltro.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCpfFuncLanctoFiltro_KeyPress);
            this.btnPesqFuncionario.Click += new System.EventHandler(this.btnPesqFuncionario_Click);
            this.btnPesqTipoDocto.Click += new System.EventHandler(this.btnPesqTipoDocto_Click);
            this.txtValor.Leave += new System.EventHandler(this.txtValor_Leave);
            this.tabControleCheques.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControleCheques_Selected);
            this.btnPesqTitulosVinc.Click += new System.EventHandler(this.btnPesqTitulosVinc_Click);
            this.chkUsarSaldo.CheckedChanged += new System.EventHandler(this.chkUsarSaldo_CheckedChanged);
            this.cboEmpContasPagar.SelectedValueChanged += new System.EventHandler(this.cboEmpContasPagar_SelectedValueChanged);
            this.cboEmpContasReceber.SelectedValueChanged += new System.EventHandler(this.cboEmpContasReceber_SelectedValueChanged);
            this.chkUsarSaldoRec.CheckedChanged += new System.EventHandler(this.chkUsarSaldoRec_CheckedChanged);
            this.chkMarcarTodos.CheckedChanged += new System.EventHandler(this.chkMarcarTodos_CheckedChanged);
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            this.dtGrdInclusaoCheques.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dtGrdInclusaoCheques_DataError);
            this.dtGrdPesqLancto.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dtGrdPesqLancto_DataError);
            this.dtGrdInclusaoCheques.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtGrdInclusaoCheques_KeyDown);
            this.dtGrdPesqLancto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtGrdPesqLancto_KeyDown);
            this.cboTipo.SelectedIndexChanged += new System.EventHandler(this.cboTipo_SelectedIndexChanged);
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            this.btnPesqContas.Click += new System.EventHandler(this.btnPesqContas_Click);
            this.cboTipoCheque.SelectedIndexChanged += new System.EventHandler(this.cboTipoCheque_SelectedIndexChanged);
            this.txtFornecedorFiltro.Leave += new System.EventHandler(this.txtFornecedorFiltro_Leave);
            this.txtDocFornecedorFiltro.Leave += new System.EventHandler(this.txtDocFornecedorFiltro_Leave);
            this.txtFuncionarioFiltro.Leave += new System.EventHandler(this.txtFuncionarioFiltro_Leave);
            this.txtCpfFuncFiltro.Leave += new System.EventHandler(this.txtCpfFuncFiltro_Leave);
            this.cboEmpresa.SelectedIndexChanged += new System.EventHandler(this.cboEmpresa_SelectedIndexChanged);
            this.dtGrdInclusaoCheques.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtGrdInclusaoCheques_CellContentDoubleClick);
            this.txtTelefone.Leave += new System.EventHandler(this.txtTelefone_Leave);
            this.txtTipoDoctoFiltro.Leave += new System.EventHandler(this.txtTipoDoctoFiltro_Leave);
            this.btnPesqCliente.Click += new System.EventHandler(this.btnPesqCliente_Click);
            this.txtClienteRecFiltro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClienteRecFiltro_KeyDown);
            this.txtDocClienteRecFiltro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDocClienteRecFiltro_KeyDown);
            this.btnPesqRec.Click += new System.EventHandler(this.btnPesqRec_Click);
            this.cboTipoClienteRec.SelectedIndexChanged += new System.EventHandler(this.cboTipoClienteRec_SelectedIndexChanged);
            this.Load += new System.EventHandler(this.frmCheques_Load);
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            this.btnAdicionarCheque.Click += new System.EventHandler(this.btnAdicionarCheque_Click);
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            this.dtGrdInclusaoCheques.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtGrdInclusaoCheques_CellContentClick);
            this.dtGrdInclusaoCheques.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtGrdInclusaoCheques_DataBindingComplete);
            this.txtDocumento.Leave += new System.EventHandler(this.txtDocumento_Leave);
            this.btnPesqFornecedor.Click += new System.EventHandler(this.btnPesqFornecedor_Click);
            this.btnPesquisarContasPagar.Click += new System.EventHandler(this.btnPesquisarContasPagar_Click);
            this.btnPesqContasPagar.Click += new System.EventHandler(this.btnPesquisarContasPagar_Click);
            this.dtGrdPesqLancto.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtGrdPesqLancto_DataBindingComplete);
            // frmCheques
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Name = "frmCheques";
            this.Text = "Controle de Cheques";
            this.AutoScroll = true;
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdInclusaoCheques)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdPesqLancto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrdContasReceber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Controls whose values and events the form's code uses.
        /// </summary>
        private System.Windows.Forms.TextBox txtJuro;
        private System.Windows.Forms.TextBox txtJuroCred;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.CheckBox ckJuroCredor;
        private System.Windows.Forms.CheckBox ckJuroFornecedor;
        private System.Windows.Forms.CheckBox checkpagamento;
        private System.Windows.Forms.TextBox txtNomeFuncLanctoFiltro;
        private System.Windows.Forms.TextBox txtCpfFuncLanctoFiltro;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnPesquisarContasPagar;
    }
}
