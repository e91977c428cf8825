// Designer part: the controls the form's code uses, laid out plainly.
namespace VendaBalcao
{
    partial class frmContasPagar2
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbEmpresaLancamento = new System.Windows.Forms.ComboBox();
            this.txtDtEmissao = new System.Windows.Forms.MaskedTextBox();
            this.cmbCentroDeCusto = new System.Windows.Forms.ComboBox();
            this.txtTitulo = new System.Windows.Forms.TextBox();
            this.txtValorTitulo = new System.Windows.Forms.TextBox();
            this.txtDtPrimeiroVencto = new System.Windows.Forms.MaskedTextBox();
            this.txtQtdeParcelas = new System.Windows.Forms.TextBox();
            this.dtgParcelas = new System.Windows.Forms.DataGridView();
            this.txtNotaFiscal = new System.Windows.Forms.TextBox();
            this.cmbSubCentroDeCusto = new System.Windows.Forms.ComboBox();
            this.cmbBancoLancamento = new System.Windows.Forms.ComboBox();
            this.txtObsLancamento = new System.Windows.Forms.TextBox();
            this.chkDebitoContaLancamento = new System.Windows.Forms.CheckBox();
            this.chkBoletoRecebidoLancamento = new System.Windows.Forms.CheckBox();
            this.lblCadastradoPor = new System.Windows.Forms.Label();
            this.dtgConsultaLancamento = new System.Windows.Forms.DataGridView();
            this.btnSalvaLancamento = new System.Windows.Forms.Button();
            this.btnNovoLancamento = new System.Windows.Forms.Button();
            this.btnLimparLancamento = new System.Windows.Forms.Button();
            this.cmbEmpresaConsulta = new System.Windows.Forms.ComboBox();
            this.txtTituloConsulta = new System.Windows.Forms.TextBox();
            this.txtNomeFornecedor = new System.Windows.Forms.TextBox();
            this.txtCnpjFornecedor = new System.Windows.Forms.TextBox();
            this.tbcContasPagar = new System.Windows.Forms.TabControl();
            this.lblAlteradoPor = new System.Windows.Forms.Label();
            this.txtCpfFuncionario = new System.Windows.Forms.TextBox();
            this.txtNomeFuncionario = new System.Windows.Forms.TextBox();
            this.txtDocumento = new System.Windows.Forms.TextBox();
            this.txtDescricaoContaLancamento = new System.Windows.Forms.TextBox();
            this.txtValorTotalTitulo = new System.Windows.Forms.TextBox();
            this.chkNotaRecebidaLancamento = new System.Windows.Forms.CheckBox();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.tabLancamento = new System.Windows.Forms.TabPage();
            this.btnPesquisarConsulta = new System.Windows.Forms.Button();
            this.btnPesqFornecedor = new System.Windows.Forms.Button();
            this.btnHistorico = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnGeraParcelas = new System.Windows.Forms.Button();
            this.fk_id_tipo_pagto = new System.Windows.Forms.DataGridViewComboBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtgParcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgConsultaLancamento)).BeginInit();
            this.SuspendLayout();
            // cmbEmpresaLancamento
            this.cmbEmpresaLancamento.Name = "cmbEmpresaLancamento";
            this.cmbEmpresaLancamento.Location = new System.Drawing.Point(152, 8);
            this.cmbEmpresaLancamento.Size = new System.Drawing.Size(150, 21);
            // txtDtEmissao
            this.txtDtEmissao.Name = "txtDtEmissao";
            this.txtDtEmissao.Location = new System.Drawing.Point(375, 8);
            this.txtDtEmissao.Size = new System.Drawing.Size(90, 20);
            this.txtDtEmissao.Mask = "00/00/0000";
            this.txtDtEmissao.ValidatingType = typeof(System.DateTime);
            // cmbCentroDeCusto
            this.cmbCentroDeCusto.Name = "cmbCentroDeCusto";
            this.cmbCentroDeCusto.Location = new System.Drawing.Point(594, 8);
            this.cmbCentroDeCusto.Size = new System.Drawing.Size(150, 21);
            // txtTitulo
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.Location = new System.Drawing.Point(810, 8);
            this.txtTitulo.Size = new System.Drawing.Size(150, 20);
            // txtValorTitulo
            this.txtValorTitulo.Name = "txtValorTitulo";
            this.txtValorTitulo.Location = new System.Drawing.Point(110, 35);
            this.txtValorTitulo.Size = new System.Drawing.Size(150, 20);
            // txtDtPrimeiroVencto
            this.txtDtPrimeiroVencto.Name = "txtDtPrimeiroVencto";
            this.txtDtPrimeiroVencto.Location = new System.Drawing.Point(389, 35);
            this.txtDtPrimeiroVencto.Size = new System.Drawing.Size(90, 20);
            this.txtDtPrimeiroVencto.Mask = "00/00/0000";
            this.txtDtPrimeiroVencto.ValidatingType = typeof(System.DateTime);
            // txtQtdeParcelas
            this.txtQtdeParcelas.Name = "txtQtdeParcelas";
            this.txtQtdeParcelas.Location = new System.Drawing.Point(594, 35);
            this.txtQtdeParcelas.Size = new System.Drawing.Size(150, 20);
            // dtgParcelas
            this.dtgParcelas.Name = "dtgParcelas";
            this.dtgParcelas.Location = new System.Drawing.Point(8, 61);
            this.dtgParcelas.Size = new System.Drawing.Size(950, 200);
            this.dtgParcelas.AllowUserToAddRows = false;
            this.dtgParcelas.AllowUserToDeleteRows = false;
            this.dtgParcelas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            var col_dtgParcelas_parcela_bx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_parcela_bx.Name = "parcela_bx";
            col_dtgParcelas_parcela_bx.DataPropertyName = "parcela";
            col_dtgParcelas_parcela_bx.HeaderText = "Parcela";
            var col_dtgParcelas_data_vencimento_bx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_data_vencimento_bx.Name = "data_vencimento_bx";
            col_dtgParcelas_data_vencimento_bx.DataPropertyName = "data_vencimento";
            col_dtgParcelas_data_vencimento_bx.HeaderText = "Vencimento";
            var col_dtgParcelas_valor_pagar_bx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_valor_pagar_bx.Name = "valor_pagar_bx";
            col_dtgParcelas_valor_pagar_bx.DataPropertyName = "valor_pagar";
            col_dtgParcelas_valor_pagar_bx.HeaderText = "Valor a pagar";
            var col_dtgParcelas_dsc_status_bx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_dsc_status_bx.Name = "dsc_status_bx";
            col_dtgParcelas_dsc_status_bx.DataPropertyName = "dsc_status";
            col_dtgParcelas_dsc_status_bx.HeaderText = "Status";
            var col_dtgParcelas_baixar = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtgParcelas_baixar.Name = "baixar";
            col_dtgParcelas_baixar.DataPropertyName = "baixar";
            col_dtgParcelas_baixar.HeaderText = "Baixar";
            col_dtgParcelas_baixar.Width = 30;
            var col_dtgParcelas_cancelar = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtgParcelas_cancelar.Name = "cancelar";
            col_dtgParcelas_cancelar.DataPropertyName = "cancelar";
            col_dtgParcelas_cancelar.HeaderText = "Cancelar";
            col_dtgParcelas_cancelar.Width = 30;
            var col_dtgParcelas_estornar = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtgParcelas_estornar.Name = "estornar";
            col_dtgParcelas_estornar.DataPropertyName = "estornar";
            col_dtgParcelas_estornar.HeaderText = "Estornar";
            col_dtgParcelas_estornar.Width = 30;
            var col_dtgParcelas_anexar = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtgParcelas_anexar.Name = "anexar";
            col_dtgParcelas_anexar.DataPropertyName = "anexar";
            col_dtgParcelas_anexar.HeaderText = "Anexar";
            col_dtgParcelas_anexar.Width = 30;
            this.fk_id_tipo_pagto.Name = "fk_id_tipo_pagto";
            this.fk_id_tipo_pagto.DataPropertyName = "fk_id_tipo_pagto";
            this.fk_id_tipo_pagto.HeaderText = "Tipo de pagamento";
            var col_dtgParcelas_boleto_recebido_img = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtgParcelas_boleto_recebido_img.Name = "boleto_recebido_img";
            col_dtgParcelas_boleto_recebido_img.DataPropertyName = "boleto_recebido_img";
            col_dtgParcelas_boleto_recebido_img.HeaderText = "Boleto recebido";
            col_dtgParcelas_boleto_recebido_img.Width = 30;
            var col_dtgParcelas_boleto_recebido_bx = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            col_dtgParcelas_boleto_recebido_bx.Name = "boleto_recebido_bx";
            col_dtgParcelas_boleto_recebido_bx.DataPropertyName = "boleto_recebido";
            col_dtgParcelas_boleto_recebido_bx.HeaderText = "Boleto recebido";
            var col_dtgParcelas_boleto_recebido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_boleto_recebido.Name = "boleto_recebido";
            col_dtgParcelas_boleto_recebido.DataPropertyName = "boleto_recebido";
            col_dtgParcelas_boleto_recebido.HeaderText = "Boleto recebido";
            col_dtgParcelas_boleto_recebido.Width = 30;
            var col_dtgParcelas_status_baixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_status_baixa.Name = "status_baixa";
            col_dtgParcelas_status_baixa.DataPropertyName = "status";
            col_dtgParcelas_status_baixa.HeaderText = "Status";
            var col_dtgParcelas_cod_dupl_bx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_cod_dupl_bx.Name = "cod_dupl_bx";
            col_dtgParcelas_cod_dupl_bx.DataPropertyName = "cod_dupl";
            col_dtgParcelas_cod_dupl_bx.HeaderText = "Duplicata";
            var col_dtgParcelas_numr_dupl_bx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_numr_dupl_bx.Name = "numr_dupl_bx";
            col_dtgParcelas_numr_dupl_bx.DataPropertyName = "numr_dupl";
            col_dtgParcelas_numr_dupl_bx.HeaderText = "Duplicata";
            var col_dtgParcelas_id_cta_pagar_bx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_id_cta_pagar_bx.Name = "id_cta_pagar_bx";
            col_dtgParcelas_id_cta_pagar_bx.DataPropertyName = "id_cta_pagar";
            col_dtgParcelas_id_cta_pagar_bx.HeaderText = "Conta a pagar";
            var col_dtgParcelas_fk_cheque_grupo_bx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_fk_cheque_grupo_bx.Name = "fk_cheque_grupo_bx";
            col_dtgParcelas_fk_cheque_grupo_bx.DataPropertyName = "fk_cheque_grupo";
            col_dtgParcelas_fk_cheque_grupo_bx.HeaderText = "Grupo de cheques";
            var col_dtgParcelas_fk_cod_plano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_fk_cod_plano.Name = "fk_cod_plano";
            col_dtgParcelas_fk_cod_plano.DataPropertyName = "fk_cod_plano";
            col_dtgParcelas_fk_cod_plano.HeaderText = "Plano de contas";
            var col_dtgParcelas_dt_vencto_bx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_dt_vencto_bx.Name = "dt_vencto_bx";
            col_dtgParcelas_dt_vencto_bx.DataPropertyName = "data_vencimento";
            col_dtgParcelas_dt_vencto_bx.HeaderText = "Vencimento";
            this.dtgParcelas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                col_dtgParcelas_parcela_bx,
                col_dtgParcelas_data_vencimento_bx,
                col_dtgParcelas_valor_pagar_bx,
                col_dtgParcelas_dsc_status_bx,
                col_dtgParcelas_baixar,
                col_dtgParcelas_cancelar,
                col_dtgParcelas_estornar,
                col_dtgParcelas_anexar,
                this.fk_id_tipo_pagto,
                col_dtgParcelas_boleto_recebido_img,
                col_dtgParcelas_boleto_recebido_bx,
                col_dtgParcelas_boleto_recebido,
                col_dtgParcelas_status_baixa,
                col_dtgParcelas_cod_dupl_bx,
                col_dtgParcelas_numr_dupl_bx,
                col_dtgParcelas_id_cta_pagar_bx,
                col_dtgParcelas_fk_cheque_grupo_bx,
                col_dtgParcelas_fk_cod_plano,
                col_dtgParcelas_dt_vencto_bx});
            // txtNotaFiscal
            this.txtNotaFiscal.Name = "txtNotaFiscal";
            this.txtNotaFiscal.Location = new System.Drawing.Point(103, 267);
            this.txtNotaFiscal.Size = new System.Drawing.Size(150, 20);
            // cmbSubCentroDeCusto
            this.cmbSubCentroDeCusto.Name = "cmbSubCentroDeCusto";
            this.cmbSubCentroDeCusto.Location = new System.Drawing.Point(410, 267);
            this.cmbSubCentroDeCusto.Size = new System.Drawing.Size(150, 21);
            // cmbBancoLancamento
            this.cmbBancoLancamento.Name = "cmbBancoLancamento";
            this.cmbBancoLancamento.Location = new System.Drawing.Point(696, 267);
            this.cmbBancoLancamento.Size = new System.Drawing.Size(150, 21);
            // txtObsLancamento
            this.txtObsLancamento.Name = "txtObsLancamento";
            this.txtObsLancamento.Location = new System.Drawing.Point(124, 294);
            this.txtObsLancamento.Size = new System.Drawing.Size(150, 20);
            // chkDebitoContaLancamento
            this.chkDebitoContaLancamento.Name = "chkDebitoContaLancamento";
            this.chkDebitoContaLancamento.Location = new System.Drawing.Point(280, 294);
            this.chkDebitoContaLancamento.Size = new System.Drawing.Size(191, 20);
            this.chkDebitoContaLancamento.Text = "Débito em conta";
            // chkBoletoRecebidoLancamento
            this.chkBoletoRecebidoLancamento.Name = "chkBoletoRecebidoLancamento";
            this.chkBoletoRecebidoLancamento.Location = new System.Drawing.Point(477, 294);
            this.chkBoletoRecebidoLancamento.Size = new System.Drawing.Size(212, 20);
            this.chkBoletoRecebidoLancamento.Text = "Boleto recebido";
            // lblCadastradoPor
            this.lblCadastradoPor.Name = "lblCadastradoPor";
            this.lblCadastradoPor.Location = new System.Drawing.Point(695, 294);
            this.lblCadastradoPor.Size = new System.Drawing.Size(110, 15);
            this.lblCadastradoPor.Text = "Cadastrado por";
            // dtgConsultaLancamento
            this.dtgConsultaLancamento.Name = "dtgConsultaLancamento";
            this.dtgConsultaLancamento.Location = new System.Drawing.Point(8, 8);
            this.dtgConsultaLancamento.Size = new System.Drawing.Size(950, 200);
            this.dtgConsultaLancamento.AllowUserToAddRows = false;
            this.dtgConsultaLancamento.AllowUserToDeleteRows = false;
            this.dtgConsultaLancamento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            var col_dtgConsultaLancamento_editar = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtgConsultaLancamento_editar.Name = "editar";
            col_dtgConsultaLancamento_editar.DataPropertyName = "editar";
            col_dtgConsultaLancamento_editar.HeaderText = "Editar";
            col_dtgConsultaLancamento_editar.Width = 30;
            var col_dtgConsultaLancamento_numr_dupl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConsultaLancamento_numr_dupl.Name = "numr_dupl";
            col_dtgConsultaLancamento_numr_dupl.DataPropertyName = "numr_dupl";
            col_dtgConsultaLancamento_numr_dupl.HeaderText = "Duplicata";
            var col_dtgConsultaLancamento_parcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConsultaLancamento_parcela.Name = "parcela";
            col_dtgConsultaLancamento_parcela.DataPropertyName = "parcela";
            col_dtgConsultaLancamento_parcela.HeaderText = "Parcela";
            var col_dtgConsultaLancamento_nome_forn_doc_func = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConsultaLancamento_nome_forn_doc_func.Name = "nome_forn_doc_func";
            col_dtgConsultaLancamento_nome_forn_doc_func.DataPropertyName = "nome_forn_doc_func";
            col_dtgConsultaLancamento_nome_forn_doc_func.HeaderText = "Fornecedor/funcionário";
            var col_dtgConsultaLancamento_fk_nf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConsultaLancamento_fk_nf.Name = "fk_nf";
            col_dtgConsultaLancamento_fk_nf.DataPropertyName = "fk_nf";
            col_dtgConsultaLancamento_fk_nf.HeaderText = "NF";
            var col_dtgConsultaLancamento_data_vencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConsultaLancamento_data_vencimento.Name = "data_vencimento";
            col_dtgConsultaLancamento_data_vencimento.DataPropertyName = "data_vencimento";
            col_dtgConsultaLancamento_data_vencimento.HeaderText = "Vencimento";
            var col_dtgConsultaLancamento_valor_pagar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConsultaLancamento_valor_pagar.Name = "valor_pagar";
            col_dtgConsultaLancamento_valor_pagar.DataPropertyName = "valor_pagar";
            col_dtgConsultaLancamento_valor_pagar.HeaderText = "Valor a pagar";
            var col_dtgConsultaLancamento_dsc_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConsultaLancamento_dsc_status.Name = "dsc_status";
            col_dtgConsultaLancamento_dsc_status.DataPropertyName = "dsc_status";
            col_dtgConsultaLancamento_dsc_status.HeaderText = "Status";
            var col_dtgConsultaLancamento_boleto_recebido_img = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtgConsultaLancamento_boleto_recebido_img.Name = "boleto_recebido_img";
            col_dtgConsultaLancamento_boleto_recebido_img.DataPropertyName = "boleto_recebido_img";
            col_dtgConsultaLancamento_boleto_recebido_img.HeaderText = "Boleto recebido";
            col_dtgConsultaLancamento_boleto_recebido_img.Width = 30;
            var col_dtgConsultaLancamento_fk_cod_emp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConsultaLancamento_fk_cod_emp.Name = "fk_cod_emp";
            col_dtgConsultaLancamento_fk_cod_emp.DataPropertyName = "fk_cod_emp";
            col_dtgConsultaLancamento_fk_cod_emp.HeaderText = "Empresa";
            var col_dtgConsultaLancamento_id_cta_pagar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConsultaLancamento_id_cta_pagar.Name = "id_cta_pagar";
            col_dtgConsultaLancamento_id_cta_pagar.DataPropertyName = "id_cta_pagar";
            col_dtgConsultaLancamento_id_cta_pagar.HeaderText = "Conta a pagar";
            var col_dtgConsultaLancamento_boleto_recebido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConsultaLancamento_boleto_recebido.Name = "boleto_recebido";
            col_dtgConsultaLancamento_boleto_recebido.DataPropertyName = "boleto_recebido";
            col_dtgConsultaLancamento_boleto_recebido.HeaderText = "Boleto recebido";
            col_dtgConsultaLancamento_boleto_recebido.Width = 30;
            var col_dtgConsultaLancamento_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConsultaLancamento_status.Name = "status";
            col_dtgConsultaLancamento_status.DataPropertyName = "status";
            col_dtgConsultaLancamento_status.HeaderText = "Status";
            this.dtgConsultaLancamento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                col_dtgConsultaLancamento_editar,
                col_dtgConsultaLancamento_numr_dupl,
                col_dtgConsultaLancamento_parcela,
                col_dtgConsultaLancamento_nome_forn_doc_func,
                col_dtgConsultaLancamento_fk_nf,
                col_dtgConsultaLancamento_data_vencimento,
                col_dtgConsultaLancamento_valor_pagar,
                col_dtgConsultaLancamento_dsc_status,
                col_dtgConsultaLancamento_boleto_recebido_img,
                col_dtgConsultaLancamento_fk_cod_emp,
                col_dtgConsultaLancamento_id_cta_pagar,
                col_dtgConsultaLancamento_boleto_recebido,
                col_dtgConsultaLancamento_status});
            // btnSalvaLancamento
            this.btnSalvaLancamento.Name = "btnSalvaLancamento";
            this.btnSalvaLancamento.Location = new System.Drawing.Point(811, 294);
            this.btnSalvaLancamento.Size = new System.Drawing.Size(124, 25);
            this.btnSalvaLancamento.Text = "Salvar";
            // btnNovoLancamento
            this.btnNovoLancamento.Name = "btnNovoLancamento";
            this.btnNovoLancamento.Location = new System.Drawing.Point(8, 325);
            this.btnNovoLancamento.Size = new System.Drawing.Size(117, 25);
            this.btnNovoLancamento.Text = "Novo";
            // btnLimparLancamento
            this.btnLimparLancamento.Name = "btnLimparLancamento";
            this.btnLimparLancamento.Location = new System.Drawing.Point(131, 325);
            this.btnLimparLancamento.Size = new System.Drawing.Size(131, 25);
            this.btnLimparLancamento.Text = "Limpar";
            // cmbEmpresaConsulta
            this.cmbEmpresaConsulta.Name = "cmbEmpresaConsulta";
            this.cmbEmpresaConsulta.Location = new System.Drawing.Point(138, 214);
            this.cmbEmpresaConsulta.Size = new System.Drawing.Size(150, 21);
            // txtTituloConsulta
            this.txtTituloConsulta.Name = "txtTituloConsulta";
            this.txtTituloConsulta.Location = new System.Drawing.Point(417, 214);
            this.txtTituloConsulta.Size = new System.Drawing.Size(150, 20);
            // txtNomeFornecedor
            this.txtNomeFornecedor.Name = "txtNomeFornecedor";
            this.txtNomeFornecedor.Location = new System.Drawing.Point(391, 325);
            this.txtNomeFornecedor.Size = new System.Drawing.Size(150, 20);
            // txtCnpjFornecedor
            this.txtCnpjFornecedor.Name = "txtCnpjFornecedor";
            this.txtCnpjFornecedor.Location = new System.Drawing.Point(670, 325);
            this.txtCnpjFornecedor.Size = new System.Drawing.Size(150, 20);
            // tbcContasPagar
            this.tbcContasPagar.Name = "tbcContasPagar";
            this.tbcContasPagar.Dock = System.Windows.Forms.DockStyle.Fill;
            // lblAlteradoPor
            this.lblAlteradoPor.Name = "lblAlteradoPor";
            this.lblAlteradoPor.Location = new System.Drawing.Point(826, 325);
            this.lblAlteradoPor.Size = new System.Drawing.Size(96, 15);
            this.lblAlteradoPor.Text = "Alterado por";
            // txtCpfFuncionario
            this.txtCpfFuncionario.Name = "txtCpfFuncionario";
            this.txtCpfFuncionario.Location = new System.Drawing.Point(131, 356);
            this.txtCpfFuncionario.Size = new System.Drawing.Size(150, 20);
            // txtNomeFuncionario
            this.txtNomeFuncionario.Name = "txtNomeFuncionario";
            this.txtNomeFuncionario.Location = new System.Drawing.Point(417, 356);
            this.txtNomeFuncionario.Size = new System.Drawing.Size(150, 20);
            // txtDocumento
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Location = new System.Drawing.Point(654, 356);
            this.txtDocumento.Size = new System.Drawing.Size(150, 20);
            // txtDescricaoContaLancamento
            this.txtDescricaoContaLancamento.Name = "txtDescricaoContaLancamento";
            this.txtDescricaoContaLancamento.Location = new System.Drawing.Point(208, 382);
            this.txtDescricaoContaLancamento.Size = new System.Drawing.Size(150, 20);
            // txtValorTotalTitulo
            this.txtValorTotalTitulo.Name = "txtValorTotalTitulo";
            this.txtValorTotalTitulo.Location = new System.Drawing.Point(508, 382);
            this.txtValorTotalTitulo.Size = new System.Drawing.Size(150, 20);
            // chkNotaRecebidaLancamento
            this.chkNotaRecebidaLancamento.Name = "chkNotaRecebidaLancamento";
            this.chkNotaRecebidaLancamento.Location = new System.Drawing.Point(664, 382);
            this.chkNotaRecebidaLancamento.Size = new System.Drawing.Size(198, 20);
            this.chkNotaRecebidaLancamento.Text = "Nota recebida";
            // tabConsulta
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.AutoScroll = true;
            this.tabConsulta.UseVisualStyleBackColor = true;
            // tabLancamento
            this.tabLancamento.Name = "tabLancamento";
            this.tabLancamento.Text = "Lançamento";
            this.tabLancamento.AutoScroll = true;
            this.tabLancamento.UseVisualStyleBackColor = true;
            // btnPesquisarConsulta
            this.btnPesquisarConsulta.Name = "btnPesquisarConsulta";
            this.btnPesquisarConsulta.Location = new System.Drawing.Point(573, 214);
            this.btnPesquisarConsulta.Size = new System.Drawing.Size(138, 25);
            this.btnPesquisarConsulta.Text = "Pesquisar";
            // btnPesqFornecedor
            this.btnPesqFornecedor.Name = "btnPesqFornecedor";
            this.btnPesqFornecedor.Location = new System.Drawing.Point(8, 408);
            this.btnPesqFornecedor.Size = new System.Drawing.Size(117, 25);
            this.btnPesqFornecedor.Text = "...";
            // btnHistorico
            this.btnHistorico.Name = "btnHistorico";
            this.btnHistorico.Location = new System.Drawing.Point(131, 408);
            this.btnHistorico.Size = new System.Drawing.Size(110, 25);
            this.btnHistorico.Text = "Histórico";
            // btnImprimir
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Location = new System.Drawing.Point(247, 408);
            this.btnImprimir.Size = new System.Drawing.Size(110, 25);
            this.btnImprimir.Text = "Imprimir";
            // btnGeraParcelas
            this.btnGeraParcelas.Name = "btnGeraParcelas";
            this.btnGeraParcelas.Location = new System.Drawing.Point(363, 408);
            this.btnGeraParcelas.Size = new System.Drawing.Size(110, 25);
            this.btnGeraParcelas.Text = "Gerar parcelas";
            var cap_cmbEmpresaLancamento = new System.Windows.Forms.Label();
            cap_cmbEmpresaLancamento.Location = new System.Drawing.Point(8, 11);
            cap_cmbEmpresaLancamento.Size = new System.Drawing.Size(138, 15);
            cap_cmbEmpresaLancamento.Text = "Empresa:";
            var cap_txtDtEmissao = new System.Windows.Forms.Label();
            cap_txtDtEmissao.Location = new System.Drawing.Point(308, 11);
            cap_txtDtEmissao.Size = new System.Drawing.Size(61, 15);
            cap_txtDtEmissao.Text = "Emissão:";
            var cap_cmbCentroDeCusto = new System.Windows.Forms.Label();
            cap_cmbCentroDeCusto.Location = new System.Drawing.Point(471, 11);
            cap_cmbCentroDeCusto.Size = new System.Drawing.Size(117, 15);
            cap_cmbCentroDeCusto.Text = "Centro de custo:";
            var cap_txtTitulo = new System.Windows.Forms.Label();
            cap_txtTitulo.Location = new System.Drawing.Point(750, 11);
            cap_txtTitulo.Size = new System.Drawing.Size(54, 15);
            cap_txtTitulo.Text = "Título:";
            var cap_txtValorTitulo = new System.Windows.Forms.Label();
            cap_txtValorTitulo.Location = new System.Drawing.Point(5, 38);
            cap_txtValorTitulo.Size = new System.Drawing.Size(99, 15);
            cap_txtValorTitulo.Text = "Valor do título:";
            var cap_txtDtPrimeiroVencto = new System.Windows.Forms.Label();
            cap_txtDtPrimeiroVencto.Location = new System.Drawing.Point(266, 38);
            cap_txtDtPrimeiroVencto.Size = new System.Drawing.Size(117, 15);
            cap_txtDtPrimeiroVencto.Text = "1º vencimento:";
            var cap_txtQtdeParcelas = new System.Windows.Forms.Label();
            cap_txtQtdeParcelas.Location = new System.Drawing.Point(485, 38);
            cap_txtQtdeParcelas.Size = new System.Drawing.Size(103, 15);
            cap_txtQtdeParcelas.Text = "Parcelas:";
            var cap_txtNotaFiscal = new System.Windows.Forms.Label();
            cap_txtNotaFiscal.Location = new System.Drawing.Point(8, 270);
            cap_txtNotaFiscal.Size = new System.Drawing.Size(89, 15);
            cap_txtNotaFiscal.Text = "Nota fiscal:";
            var cap_cmbSubCentroDeCusto = new System.Windows.Forms.Label();
            cap_cmbSubCentroDeCusto.Location = new System.Drawing.Point(259, 270);
            cap_cmbSubCentroDeCusto.Size = new System.Drawing.Size(145, 15);
            cap_cmbSubCentroDeCusto.Text = "Subcentro de custo:";
            var cap_cmbBancoLancamento = new System.Windows.Forms.Label();
            cap_cmbBancoLancamento.Location = new System.Drawing.Point(566, 270);
            cap_cmbBancoLancamento.Size = new System.Drawing.Size(124, 15);
            cap_cmbBancoLancamento.Text = "Banco:";
            var cap_txtObsLancamento = new System.Windows.Forms.Label();
            cap_txtObsLancamento.Location = new System.Drawing.Point(8, 297);
            cap_txtObsLancamento.Size = new System.Drawing.Size(110, 15);
            cap_txtObsLancamento.Text = "Observação:";
            var cap_txtNomeFornecedor = new System.Windows.Forms.Label();
            cap_txtNomeFornecedor.Location = new System.Drawing.Point(268, 328);
            cap_txtNomeFornecedor.Size = new System.Drawing.Size(117, 15);
            cap_txtNomeFornecedor.Text = "Fornecedor:";
            var cap_txtCnpjFornecedor = new System.Windows.Forms.Label();
            cap_txtCnpjFornecedor.Location = new System.Drawing.Point(547, 328);
            cap_txtCnpjFornecedor.Size = new System.Drawing.Size(117, 15);
            cap_txtCnpjFornecedor.Text = "CNPJ/CPF:";
            var cap_txtCpfFuncionario = new System.Windows.Forms.Label();
            cap_txtCpfFuncionario.Location = new System.Drawing.Point(8, 359);
            cap_txtCpfFuncionario.Size = new System.Drawing.Size(117, 15);
            cap_txtCpfFuncionario.Text = "CPF do funcionário:";
            var cap_txtNomeFuncionario = new System.Windows.Forms.Label();
            cap_txtNomeFuncionario.Location = new System.Drawing.Point(287, 359);
            cap_txtNomeFuncionario.Size = new System.Drawing.Size(124, 15);
            cap_txtNomeFuncionario.Text = "Funcionário:";
            var cap_txtDocumento = new System.Windows.Forms.Label();
            cap_txtDocumento.Location = new System.Drawing.Point(573, 359);
            cap_txtDocumento.Size = new System.Drawing.Size(75, 15);
            cap_txtDocumento.Text = "Documento:";
            var cap_txtDescricaoContaLancamento = new System.Windows.Forms.Label();
            cap_txtDescricaoContaLancamento.Location = new System.Drawing.Point(8, 385);
            cap_txtDescricaoContaLancamento.Size = new System.Drawing.Size(194, 15);
            cap_txtDescricaoContaLancamento.Text = "Descrição da conta:";
            var cap_txtValorTotalTitulo = new System.Windows.Forms.Label();
            cap_txtValorTotalTitulo.Location = new System.Drawing.Point(364, 385);
            cap_txtValorTotalTitulo.Size = new System.Drawing.Size(138, 15);
            cap_txtValorTotalTitulo.Text = "Valor total do título:";
            var cap_cmbEmpresaConsulta = new System.Windows.Forms.Label();
            cap_cmbEmpresaConsulta.Location = new System.Drawing.Point(8, 217);
            cap_cmbEmpresaConsulta.Size = new System.Drawing.Size(124, 15);
            cap_cmbEmpresaConsulta.Text = "Empresa:";
            var cap_txtTituloConsulta = new System.Windows.Forms.Label();
            cap_txtTituloConsulta.Location = new System.Drawing.Point(294, 217);
            cap_txtTituloConsulta.Size = new System.Drawing.Size(117, 15);
            cap_txtTituloConsulta.Text = "Título:";
            this.tabLancamento.Controls.Add(cap_cmbEmpresaLancamento);
            this.tabLancamento.Controls.Add(this.cmbEmpresaLancamento);
            this.tabLancamento.Controls.Add(cap_txtDtEmissao);
            this.tabLancamento.Controls.Add(this.txtDtEmissao);
            this.tabLancamento.Controls.Add(cap_cmbCentroDeCusto);
            this.tabLancamento.Controls.Add(this.cmbCentroDeCusto);
            this.tabLancamento.Controls.Add(cap_txtTitulo);
            this.tabLancamento.Controls.Add(this.txtTitulo);
            this.tabLancamento.Controls.Add(cap_txtValorTitulo);
            this.tabLancamento.Controls.Add(this.txtValorTitulo);
            this.tabLancamento.Controls.Add(cap_txtDtPrimeiroVencto);
            this.tabLancamento.Controls.Add(this.txtDtPrimeiroVencto);
            this.tabLancamento.Controls.Add(cap_txtQtdeParcelas);
            this.tabLancamento.Controls.Add(this.txtQtdeParcelas);
            this.tabLancamento.Controls.Add(this.dtgParcelas);
            this.tabLancamento.Controls.Add(cap_txtNotaFiscal);
            this.tabLancamento.Controls.Add(this.txtNotaFiscal);
            this.tabLancamento.Controls.Add(cap_cmbSubCentroDeCusto);
            this.tabLancamento.Controls.Add(this.cmbSubCentroDeCusto);
            this.tabLancamento.Controls.Add(cap_cmbBancoLancamento);
            this.tabLancamento.Controls.Add(this.cmbBancoLancamento);
            this.tabLancamento.Controls.Add(cap_txtObsLancamento);
            this.tabLancamento.Controls.Add(this.txtObsLancamento);
            this.tabLancamento.Controls.Add(this.chkDebitoContaLancamento);
            this.tabLancamento.Controls.Add(this.chkBoletoRecebidoLancamento);
            this.tabLancamento.Controls.Add(this.lblCadastradoPor);
            this.tabLancamento.Controls.Add(this.btnSalvaLancamento);
            this.tabLancamento.Controls.Add(this.btnNovoLancamento);
            this.tabLancamento.Controls.Add(this.btnLimparLancamento);
            this.tabLancamento.Controls.Add(cap_txtNomeFornecedor);
            this.tabLancamento.Controls.Add(this.txtNomeFornecedor);
            this.tabLancamento.Controls.Add(cap_txtCnpjFornecedor);
            this.tabLancamento.Controls.Add(this.txtCnpjFornecedor);
            this.tabLancamento.Controls.Add(this.lblAlteradoPor);
            this.tabLancamento.Controls.Add(cap_txtCpfFuncionario);
            this.tabLancamento.Controls.Add(this.txtCpfFuncionario);
            this.tabLancamento.Controls.Add(cap_txtNomeFuncionario);
            this.tabLancamento.Controls.Add(this.txtNomeFuncionario);
            this.tabLancamento.Controls.Add(cap_txtDocumento);
            this.tabLancamento.Controls.Add(this.txtDocumento);
            this.tabLancamento.Controls.Add(cap_txtDescricaoContaLancamento);
            this.tabLancamento.Controls.Add(this.txtDescricaoContaLancamento);
            this.tabLancamento.Controls.Add(cap_txtValorTotalTitulo);
            this.tabLancamento.Controls.Add(this.txtValorTotalTitulo);
            this.tabLancamento.Controls.Add(this.chkNotaRecebidaLancamento);
            this.tabLancamento.Controls.Add(this.btnPesqFornecedor);
            this.tabLancamento.Controls.Add(this.btnHistorico);
            this.tabLancamento.Controls.Add(this.btnImprimir);
            this.tabLancamento.Controls.Add(this.btnGeraParcelas);
            this.tabConsulta.Controls.Add(this.dtgConsultaLancamento);
            this.tabConsulta.Controls.Add(cap_cmbEmpresaConsulta);
            this.tabConsulta.Controls.Add(this.cmbEmpresaConsulta);
            this.tabConsulta.Controls.Add(cap_txtTituloConsulta);
            this.tabConsulta.Controls.Add(this.txtTituloConsulta);
            this.tabConsulta.Controls.Add(this.btnPesquisarConsulta);
            this.Controls.Add(this.tbcContasPagar);
            this.tbcContasPagar.Controls.Add(this.tabConsulta);
            this.tbcContasPagar.Controls.Add(this.tabLancamento);
            this.btnSalvaLancamento.Click += new System.EventHandler(this.btnSalvaLancamento_Click);
            this.chkBoletoRecebidoLancamento.CheckedChanged += new System.EventHandler(this.chkBoletoRecebidoLancamento_CheckedChanged);
            this.btnHistorico.Click += new System.EventHandler(this.btnHistorico_Click);
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            this.cmbCentroDeCusto.SelectionChangeCommitted += new System.EventHandler(this.cmbCentroDeCusto_SelectionChangeCommitted);
            this.btnPesquisarConsulta.Click += new System.EventHandler(this.btnPesquisarConsulta_Click);
            this.btnPesqFornecedor.Click += new System.EventHandler(this.btnPesqFornecedor_Click);
            this.dtgConsultaLancamento.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgConsultaLancamento_CellClick);
            this.btnLimparLancamento.Click += new System.EventHandler(this.btnLimparLancamento_Click);
            this.btnNovoLancamento.Click += new System.EventHandler(this.btnNovoLancamento_Click);
            this.btnGeraParcelas.Click += new System.EventHandler(this.btnGeraParcelas_Click);
            this.dtgParcelas.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtgParcelas_DataBindingComplete);
            this.dtgParcelas.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgParcelas_CellClick);
            this.dtgParcelas.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dtgParcelas_EditingControlShowing);
            this.txtValorTitulo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPressDecimal);
            // frmContasPagar2
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Name = "frmContasPagar2";
            this.Text = "Contas a Pagar";
            this.AutoScroll = true;
            ((System.ComponentModel.ISupportInitialize)(this.dtgParcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgConsultaLancamento)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cmbEmpresaLancamento;
        private System.Windows.Forms.MaskedTextBox txtDtEmissao;
        private System.Windows.Forms.ComboBox cmbCentroDeCusto;
        private System.Windows.Forms.TextBox txtTitulo;
        private System.Windows.Forms.TextBox txtValorTitulo;
        private System.Windows.Forms.MaskedTextBox txtDtPrimeiroVencto;
        private System.Windows.Forms.TextBox txtQtdeParcelas;
        private System.Windows.Forms.DataGridView dtgParcelas;
        private System.Windows.Forms.TextBox txtNotaFiscal;
        private System.Windows.Forms.ComboBox cmbSubCentroDeCusto;
        private System.Windows.Forms.ComboBox cmbBancoLancamento;
        private System.Windows.Forms.TextBox txtObsLancamento;
        private System.Windows.Forms.CheckBox chkDebitoContaLancamento;
        private System.Windows.Forms.CheckBox chkBoletoRecebidoLancamento;
        private System.Windows.Forms.Label lblCadastradoPor;
        private System.Windows.Forms.DataGridView dtgConsultaLancamento;
        private System.Windows.Forms.Button btnSalvaLancamento;
        private System.Windows.Forms.Button btnNovoLancamento;
        private System.Windows.Forms.Button btnLimparLancamento;
        private System.Windows.Forms.ComboBox cmbEmpresaConsulta;
        private System.Windows.Forms.TextBox txtTituloConsulta;
        private System.Windows.Forms.TextBox txtNomeFornecedor;
        private System.Windows.Forms.TextBox txtCnpjFornecedor;
        private System.Windows.Forms.TabControl tbcContasPagar;
        private System.Windows.Forms.Label lblAlteradoPor;
        private System.Windows.Forms.TextBox txtCpfFuncionario;
        private System.Windows.Forms.TextBox txtNomeFuncionario;
        private System.Windows.Forms.TextBox txtDocumento;
        private System.Windows.Forms.TextBox txtDescricaoContaLancamento;
        private System.Windows.Forms.TextBox txtValorTotalTitulo;
        private System.Windows.Forms.CheckBox chkNotaRecebidaLancamento;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.TabPage tabLancamento;
        private System.Windows.Forms.Button btnPesquisarConsulta;
        private System.Windows.Forms.Button btnPesqFornecedor;
        private System.Windows.Forms.DataGridViewComboBoxColumn fk_id_tipo_pagto;
        private System.Windows.Forms.Button btnHistorico;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnGeraParcelas;
    }
}
