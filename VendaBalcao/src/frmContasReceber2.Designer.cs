// Designer part: the controls the form's code uses, laid out plainly.
namespace VendaBalcao
{
    partial class frmContasReceber2
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dtgParcelas = new System.Windows.Forms.DataGridView();
            this.cmbEmpresaLancamento = new System.Windows.Forms.ComboBox();
            this.cmbBancoLancamento = new System.Windows.Forms.ComboBox();
            this.cmbCentroDeCusto = new System.Windows.Forms.ComboBox();
            this.cmbSubCentroDeCusto = new System.Windows.Forms.ComboBox();
            this.txtCnpjCliente = new System.Windows.Forms.TextBox();
            this.txtNomeCliente = new System.Windows.Forms.TextBox();
            this.txtDocumento = new System.Windows.Forms.TextBox();
            this.lblAlteradoPor = new System.Windows.Forms.Label();
            this.lblCadastradoPor = new System.Windows.Forms.Label();
            this.txtTitulo = new System.Windows.Forms.TextBox();
            this.txtNotaFiscal = new System.Windows.Forms.TextBox();
            this.txtValorTitulo = new System.Windows.Forms.TextBox();
            this.txtDtEmissao = new System.Windows.Forms.MaskedTextBox();
            this.txtQtdeParcelas = new System.Windows.Forms.TextBox();
            this.txtVlrTotalTitulo = new System.Windows.Forms.TextBox();
            this.btnModalCliente = new System.Windows.Forms.Button();
            this.btnAdicionarCliente = new System.Windows.Forms.Button();
            this.tbcContasReceber = new System.Windows.Forms.TabControl();
            this.dtgConsultaLancamento = new System.Windows.Forms.DataGridView();
            this.cmbBancoConsulta = new System.Windows.Forms.ComboBox();
            this.cmbEmpresaConsulta = new System.Windows.Forms.ComboBox();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.lblAviso = new System.Windows.Forms.Label();
            this.txtTotalReceber = new System.Windows.Forms.TextBox();
            this.txtTotalRecebido = new System.Windows.Forms.TextBox();
            this.txtTotalCancelado = new System.Windows.Forms.TextBox();
            this.btnSalvaLancto = new System.Windows.Forms.Button();
            this.btnNovoLancto = new System.Windows.Forms.Button();
            this.btnLimparLancto = new System.Windows.Forms.Button();
            this.txtTituloConsulta = new System.Windows.Forms.TextBox();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.tabLancamento = new System.Windows.Forms.TabPage();
            this.btnPesquisarConsulta = new System.Windows.Forms.Button();
            this.btnGerarRem = new System.Windows.Forms.Button();
            this.btnEnviarEmail = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnGeraParcelas = new System.Windows.Forms.Button();
            this.rdbDescontoPercentual = new System.Windows.Forms.RadioButton();
            this.rdbDescontoValor = new System.Windows.Forms.RadioButton();
            this.txtValorDesconto = new System.Windows.Forms.TextBox();
            this.rdbJurosPercentual = new System.Windows.Forms.RadioButton();
            this.rdbJurosValor = new System.Windows.Forms.RadioButton();
            this.txtValorJuros = new System.Windows.Forms.TextBox();
            this.rdbMultaPercentual = new System.Windows.Forms.RadioButton();
            this.rdbMultaValor = new System.Windows.Forms.RadioButton();
            this.txtValorMulta = new System.Windows.Forms.TextBox();
            this.txtDiasDesconto = new System.Windows.Forms.TextBox();
            this.txtDtPrimeiroVencto = new System.Windows.Forms.MaskedTextBox();
            this.txtObsLancto = new System.Windows.Forms.TextBox();
            this.txtCtaReduzida = new System.Windows.Forms.TextBox();
            this.txtDescricaoConta = new System.Windows.Forms.TextBox();
            this.btnModalDocumento = new System.Windows.Forms.Button();
            this.btnAdicionarDocumento = new System.Windows.Forms.Button();
            this.fk_id_tipo_pagto = new System.Windows.Forms.DataGridViewComboBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtgParcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgConsultaLancamento)).BeginInit();
            this.SuspendLayout();
            // dtgParcelas
            this.dtgParcelas.Name = "dtgParcelas";
            this.dtgParcelas.Location = new System.Drawing.Point(8, 8);
            this.dtgParcelas.Size = new System.Drawing.Size(950, 200);
            this.dtgParcelas.AllowUserToAddRows = false;
            this.dtgParcelas.AllowUserToDeleteRows = false;
            this.dtgParcelas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            var col_dtgParcelas_parcela_parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_parcela_parcelas.Name = "parcela_parcelas";
            col_dtgParcelas_parcela_parcelas.DataPropertyName = "parcela";
            col_dtgParcelas_parcela_parcelas.HeaderText = "Parcela";
            var col_dtgParcelas_data_vencimento_parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_data_vencimento_parcelas.Name = "data_vencimento_parcelas";
            col_dtgParcelas_data_vencimento_parcelas.DataPropertyName = "data_vencimento";
            col_dtgParcelas_data_vencimento_parcelas.HeaderText = "Vencimento";
            var col_dtgParcelas_valor_receber_parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_valor_receber_parcelas.Name = "valor_receber_parcelas";
            col_dtgParcelas_valor_receber_parcelas.DataPropertyName = "valor_receber";
            col_dtgParcelas_valor_receber_parcelas.HeaderText = "Valor a receber";
            var col_dtgParcelas_dsc_status_parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_dsc_status_parcelas.Name = "dsc_status_parcelas";
            col_dtgParcelas_dsc_status_parcelas.DataPropertyName = "dsc_status";
            col_dtgParcelas_dsc_status_parcelas.HeaderText = "Status";
            var col_dtgParcelas_boleto = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtgParcelas_boleto.Name = "boleto";
            col_dtgParcelas_boleto.DataPropertyName = "boleto";
            col_dtgParcelas_boleto.HeaderText = "Boleto";
            col_dtgParcelas_boleto.Width = 30;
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
            var col_dtgParcelas_anexo = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtgParcelas_anexo.Name = "anexo";
            col_dtgParcelas_anexo.DataPropertyName = "anexo";
            col_dtgParcelas_anexo.HeaderText = "Anexo";
            col_dtgParcelas_anexo.Width = 30;
            this.fk_id_tipo_pagto.Name = "fk_id_tipo_pagto";
            this.fk_id_tipo_pagto.DataPropertyName = "fk_id_tipo_pagto";
            this.fk_id_tipo_pagto.HeaderText = "Tipo de pagamento";
            var col_dtgParcelas_num_cheque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_num_cheque.Name = "num_cheque";
            col_dtgParcelas_num_cheque.DataPropertyName = "num_cheque";
            col_dtgParcelas_num_cheque.HeaderText = "Nº cheque";
            var col_dtgParcelas_status_parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_status_parcelas.Name = "status_parcelas";
            col_dtgParcelas_status_parcelas.DataPropertyName = "status";
            col_dtgParcelas_status_parcelas.HeaderText = "Status";
            var col_dtgParcelas_cod_dupl_parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_cod_dupl_parcelas.Name = "cod_dupl_parcelas";
            col_dtgParcelas_cod_dupl_parcelas.DataPropertyName = "cod_dupl";
            col_dtgParcelas_cod_dupl_parcelas.HeaderText = "Duplicata";
            var col_dtgParcelas_data_pagamento_parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_data_pagamento_parcelas.Name = "data_pagamento_parcelas";
            col_dtgParcelas_data_pagamento_parcelas.DataPropertyName = "data_pagamento";
            col_dtgParcelas_data_pagamento_parcelas.HeaderText = "Pagamento";
            var col_dtgParcelas_dt_cancelamento_parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_dt_cancelamento_parcelas.Name = "dt_cancelamento_parcelas";
            col_dtgParcelas_dt_cancelamento_parcelas.DataPropertyName = "dt_cancelamento";
            col_dtgParcelas_dt_cancelamento_parcelas.HeaderText = "Data cancelamento";
            var col_dtgParcelas_cancelado_por_parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_cancelado_por_parcelas.Name = "cancelado_por_parcelas";
            col_dtgParcelas_cancelado_por_parcelas.DataPropertyName = "cancelado_por";
            col_dtgParcelas_cancelado_por_parcelas.HeaderText = "Cancelado por";
            var col_dtgParcelas_valor_baixa_parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_valor_baixa_parcelas.Name = "valor_baixa_parcelas";
            col_dtgParcelas_valor_baixa_parcelas.DataPropertyName = "valor_baixa";
            col_dtgParcelas_valor_baixa_parcelas.HeaderText = "Valor";
            var col_dtgParcelas_fk_cod_dupl_parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_fk_cod_dupl_parcelas.Name = "fk_cod_dupl_parcelas";
            col_dtgParcelas_fk_cod_dupl_parcelas.DataPropertyName = "fk_cod_dupl";
            col_dtgParcelas_fk_cod_dupl_parcelas.HeaderText = "Fk Código Duplicata";
            var col_dtgParcelas_fk_cod_plano_parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_fk_cod_plano_parcelas.Name = "fk_cod_plano_parcelas";
            col_dtgParcelas_fk_cod_plano_parcelas.DataPropertyName = "fk_cod_plano";
            col_dtgParcelas_fk_cod_plano_parcelas.HeaderText = "Plano de contas";
            var col_dtgParcelas_carteira_parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_carteira_parcelas.Name = "carteira_parcelas";
            col_dtgParcelas_carteira_parcelas.DataPropertyName = "carteira";
            col_dtgParcelas_carteira_parcelas.HeaderText = "Carteira";
            var col_dtgParcelas_convenio_parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_convenio_parcelas.Name = "convenio_parcelas";
            col_dtgParcelas_convenio_parcelas.DataPropertyName = "convenio";
            col_dtgParcelas_convenio_parcelas.HeaderText = "Convênio";
            var col_dtgParcelas_variacao_parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_variacao_parcelas.Name = "variacao_parcelas";
            col_dtgParcelas_variacao_parcelas.DataPropertyName = "variacao";
            col_dtgParcelas_variacao_parcelas.HeaderText = "Variação";
            var col_dtgParcelas_modalidade_parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_modalidade_parcelas.Name = "modalidade_parcelas";
            col_dtgParcelas_modalidade_parcelas.DataPropertyName = "modalidade";
            col_dtgParcelas_modalidade_parcelas.HeaderText = "Modalidade";
            var col_dtgParcelas_seq_arquivo_rem_parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_seq_arquivo_rem_parcelas.Name = "seq_arquivo_rem_parcelas";
            col_dtgParcelas_seq_arquivo_rem_parcelas.DataPropertyName = "seq_arquivo_rem";
            col_dtgParcelas_seq_arquivo_rem_parcelas.HeaderText = "Arquivo";
            var col_dtgParcelas_data_boleto_parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_data_boleto_parcelas.Name = "data_boleto_parcelas";
            col_dtgParcelas_data_boleto_parcelas.DataPropertyName = "data_boleto";
            col_dtgParcelas_data_boleto_parcelas.HeaderText = "Data boleto";
            var col_dtgParcelas_emails_boleto_parcelas = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtgParcelas_emails_boleto_parcelas.Name = "emails_boleto_parcelas";
            col_dtgParcelas_emails_boleto_parcelas.DataPropertyName = "emails_boleto";
            col_dtgParcelas_emails_boleto_parcelas.HeaderText = "Emails boleto";
            col_dtgParcelas_emails_boleto_parcelas.Width = 30;
            var col_dtgParcelas_data_remessa_parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_data_remessa_parcelas.Name = "data_remessa_parcelas";
            col_dtgParcelas_data_remessa_parcelas.DataPropertyName = "data_remessa";
            col_dtgParcelas_data_remessa_parcelas.HeaderText = "Data Remessa";
            var col_dtgParcelas_numr_controle_banco_parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_numr_controle_banco_parcelas.Name = "numr_controle_banco_parcelas";
            col_dtgParcelas_numr_controle_banco_parcelas.DataPropertyName = "numr_controle_banco";
            col_dtgParcelas_numr_controle_banco_parcelas.HeaderText = "Número controle Banco";
            var col_dtgParcelas_nosso_numero_parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_nosso_numero_parcelas.Name = "nosso_numero_parcelas";
            col_dtgParcelas_nosso_numero_parcelas.DataPropertyName = "nosso_numero";
            col_dtgParcelas_nosso_numero_parcelas.HeaderText = "Nosso numero";
            var col_dtgParcelas_data_bordero_parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_data_bordero_parcelas.Name = "data_bordero_parcelas";
            col_dtgParcelas_data_bordero_parcelas.DataPropertyName = "data_bordero";
            col_dtgParcelas_data_bordero_parcelas.HeaderText = "Data bordero";
            var col_dtgParcelas_numero_documento_parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_numero_documento_parcelas.Name = "numero_documento_parcelas";
            col_dtgParcelas_numero_documento_parcelas.DataPropertyName = "numero_documento";
            col_dtgParcelas_numero_documento_parcelas.HeaderText = "Numero Documento";
            var col_dtgParcelas_fk_cheque_grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgParcelas_fk_cheque_grupo.Name = "fk_cheque_grupo";
            col_dtgParcelas_fk_cheque_grupo.DataPropertyName = "fk_cheque_grupo";
            col_dtgParcelas_fk_cheque_grupo.HeaderText = "Grupo de cheques";
            this.dtgParcelas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                col_dtgParcelas_parcela_parcelas,
                col_dtgParcelas_data_vencimento_parcelas,
                col_dtgParcelas_valor_receber_parcelas,
                col_dtgParcelas_dsc_status_parcelas,
                col_dtgParcelas_boleto,
                col_dtgParcelas_baixar,
                col_dtgParcelas_cancelar,
                col_dtgParcelas_estornar,
                col_dtgParcelas_anexo,
                this.fk_id_tipo_pagto,
                col_dtgParcelas_num_cheque,
                col_dtgParcelas_status_parcelas,
                col_dtgParcelas_cod_dupl_parcelas,
                col_dtgParcelas_data_pagamento_parcelas,
                col_dtgParcelas_dt_cancelamento_parcelas,
                col_dtgParcelas_cancelado_por_parcelas,
                col_dtgParcelas_valor_baixa_parcelas,
                col_dtgParcelas_fk_cod_dupl_parcelas,
                col_dtgParcelas_fk_cod_plano_parcelas,
                col_dtgParcelas_carteira_parcelas,
                col_dtgParcelas_convenio_parcelas,
                col_dtgParcelas_variacao_parcelas,
                col_dtgParcelas_modalidade_parcelas,
                col_dtgParcelas_seq_arquivo_rem_parcelas,
                col_dtgParcelas_data_boleto_parcelas,
                col_dtgParcelas_emails_boleto_parcelas,
                col_dtgParcelas_data_remessa_parcelas,
                col_dtgParcelas_numr_controle_banco_parcelas,
                col_dtgParcelas_nosso_numero_parcelas,
                col_dtgParcelas_data_bordero_parcelas,
                col_dtgParcelas_numero_documento_parcelas,
                col_dtgParcelas_fk_cheque_grupo});
            // cmbEmpresaLancamento
            this.cmbEmpresaLancamento.Name = "cmbEmpresaLancamento";
            this.cmbEmpresaLancamento.Location = new System.Drawing.Point(152, 214);
            this.cmbEmpresaLancamento.Size = new System.Drawing.Size(150, 21);
            // cmbBancoLancamento
            this.cmbBancoLancamento.Name = "cmbBancoLancamento";
            this.cmbBancoLancamento.Location = new System.Drawing.Point(438, 214);
            this.cmbBancoLancamento.Size = new System.Drawing.Size(150, 21);
            // cmbCentroDeCusto
            this.cmbCentroDeCusto.Name = "cmbCentroDeCusto";
            this.cmbCentroDeCusto.Location = new System.Drawing.Point(717, 214);
            this.cmbCentroDeCusto.Size = new System.Drawing.Size(150, 21);
            // cmbSubCentroDeCusto
            this.cmbSubCentroDeCusto.Name = "cmbSubCentroDeCusto";
            this.cmbSubCentroDeCusto.Location = new System.Drawing.Point(159, 241);
            this.cmbSubCentroDeCusto.Size = new System.Drawing.Size(150, 21);
            // txtCnpjCliente
            this.txtCnpjCliente.Name = "txtCnpjCliente";
            this.txtCnpjCliente.Location = new System.Drawing.Point(417, 241);
            this.txtCnpjCliente.Size = new System.Drawing.Size(150, 20);
            // txtNomeCliente
            this.txtNomeCliente.Name = "txtNomeCliente";
            this.txtNomeCliente.Location = new System.Drawing.Point(675, 241);
            this.txtNomeCliente.Size = new System.Drawing.Size(150, 20);
            // txtDocumento
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Location = new System.Drawing.Point(89, 268);
            this.txtDocumento.Size = new System.Drawing.Size(150, 20);
            // lblAlteradoPor
            this.lblAlteradoPor.Name = "lblAlteradoPor";
            this.lblAlteradoPor.Location = new System.Drawing.Point(245, 268);
            this.lblAlteradoPor.Size = new System.Drawing.Size(96, 15);
            this.lblAlteradoPor.Text = "Alterado por";
            // lblCadastradoPor
            this.lblCadastradoPor.Name = "lblCadastradoPor";
            this.lblCadastradoPor.Location = new System.Drawing.Point(347, 268);
            this.lblCadastradoPor.Size = new System.Drawing.Size(110, 15);
            this.lblCadastradoPor.Text = "Cadastrado por";
            // txtTitulo
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.Location = new System.Drawing.Point(523, 268);
            this.txtTitulo.Size = new System.Drawing.Size(150, 20);
            // txtNotaFiscal
            this.txtNotaFiscal.Name = "txtNotaFiscal";
            this.txtNotaFiscal.Location = new System.Drawing.Point(774, 268);
            this.txtNotaFiscal.Size = new System.Drawing.Size(150, 20);
            // txtValorTitulo
            this.txtValorTitulo.Name = "txtValorTitulo";
            this.txtValorTitulo.Location = new System.Drawing.Point(110, 294);
            this.txtValorTitulo.Size = new System.Drawing.Size(150, 20);
            // txtDtEmissao
            this.txtDtEmissao.Name = "txtDtEmissao";
            this.txtDtEmissao.Location = new System.Drawing.Point(333, 294);
            this.txtDtEmissao.Size = new System.Drawing.Size(90, 20);
            this.txtDtEmissao.Mask = "00/00/0000";
            this.txtDtEmissao.ValidatingType = typeof(System.DateTime);
            // txtQtdeParcelas
            this.txtQtdeParcelas.Name = "txtQtdeParcelas";
            this.txtQtdeParcelas.Location = new System.Drawing.Point(538, 294);
            this.txtQtdeParcelas.Size = new System.Drawing.Size(150, 20);
            // txtVlrTotalTitulo
            this.txtVlrTotalTitulo.Name = "txtVlrTotalTitulo";
            this.txtVlrTotalTitulo.Location = new System.Drawing.Point(824, 294);
            this.txtVlrTotalTitulo.Size = new System.Drawing.Size(150, 20);
            // btnModalCliente
            this.btnModalCliente.Name = "btnModalCliente";
            this.btnModalCliente.Location = new System.Drawing.Point(8, 320);
            this.btnModalCliente.Size = new System.Drawing.Size(110, 25);
            this.btnModalCliente.Text = "...";
            // btnAdicionarCliente
            this.btnAdicionarCliente.Name = "btnAdicionarCliente";
            this.btnAdicionarCliente.Location = new System.Drawing.Point(124, 320);
            this.btnAdicionarCliente.Size = new System.Drawing.Size(131, 25);
            this.btnAdicionarCliente.Text = "+";
            // tbcContasReceber
            this.tbcContasReceber.Name = "tbcContasReceber";
            this.tbcContasReceber.Dock = System.Windows.Forms.DockStyle.Fill;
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
            var col_dtgConsultaLancamento_nome_clie_doc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConsultaLancamento_nome_clie_doc.Name = "nome_clie_doc";
            col_dtgConsultaLancamento_nome_clie_doc.DataPropertyName = "nome_clie_doc";
            col_dtgConsultaLancamento_nome_clie_doc.HeaderText = "Cliente";
            var col_dtgConsultaLancamento_data_vencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConsultaLancamento_data_vencimento.Name = "data_vencimento";
            col_dtgConsultaLancamento_data_vencimento.DataPropertyName = "data_vencimento";
            col_dtgConsultaLancamento_data_vencimento.HeaderText = "Vencimento";
            var col_dtgConsultaLancamento_valor_receber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConsultaLancamento_valor_receber.Name = "valor_receber";
            col_dtgConsultaLancamento_valor_receber.DataPropertyName = "valor_receber";
            col_dtgConsultaLancamento_valor_receber.HeaderText = "Valor a receber";
            var col_dtgConsultaLancamento_dsc_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConsultaLancamento_dsc_status.Name = "dsc_status";
            col_dtgConsultaLancamento_dsc_status.DataPropertyName = "dsc_status";
            col_dtgConsultaLancamento_dsc_status.HeaderText = "Status";
            var col_dtgConsultaLancamento_baixar_dupl = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtgConsultaLancamento_baixar_dupl.Name = "baixar_dupl";
            col_dtgConsultaLancamento_baixar_dupl.DataPropertyName = "baixar_dupl";
            col_dtgConsultaLancamento_baixar_dupl.HeaderText = "Baixar Duplicata";
            col_dtgConsultaLancamento_baixar_dupl.Width = 30;
            var col_dtgConsultaLancamento_cancelar_dupl = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtgConsultaLancamento_cancelar_dupl.Name = "cancelar_dupl";
            col_dtgConsultaLancamento_cancelar_dupl.DataPropertyName = "cancelar_dupl";
            col_dtgConsultaLancamento_cancelar_dupl.HeaderText = "Cancelar Duplicata";
            col_dtgConsultaLancamento_cancelar_dupl.Width = 30;
            var col_dtgConsultaLancamento_estornar_dupl = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtgConsultaLancamento_estornar_dupl.Name = "estornar_dupl";
            col_dtgConsultaLancamento_estornar_dupl.DataPropertyName = "estornar_dupl";
            col_dtgConsultaLancamento_estornar_dupl.HeaderText = "Estornar Duplicata";
            col_dtgConsultaLancamento_estornar_dupl.Width = 30;
            var col_dtgConsultaLancamento_anexo_dupl = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtgConsultaLancamento_anexo_dupl.Name = "anexo_dupl";
            col_dtgConsultaLancamento_anexo_dupl.DataPropertyName = "anexo_dupl";
            col_dtgConsultaLancamento_anexo_dupl.HeaderText = "Anexo Duplicata";
            col_dtgConsultaLancamento_anexo_dupl.Width = 30;
            var col_dtgConsultaLancamento_check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            col_dtgConsultaLancamento_check.Name = "check";
            col_dtgConsultaLancamento_check.DataPropertyName = "selecionar";
            col_dtgConsultaLancamento_check.HeaderText = "Selecionar";
            var col_dtgConsultaLancamento_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConsultaLancamento_status.Name = "status";
            col_dtgConsultaLancamento_status.DataPropertyName = "status";
            col_dtgConsultaLancamento_status.HeaderText = "Status";
            var col_dtgConsultaLancamento_fk_cod_emp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConsultaLancamento_fk_cod_emp.Name = "fk_cod_emp";
            col_dtgConsultaLancamento_fk_cod_emp.DataPropertyName = "fk_cod_emp";
            col_dtgConsultaLancamento_fk_cod_emp.HeaderText = "Empresa";
            var col_dtgConsultaLancamento_id_cta_receber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConsultaLancamento_id_cta_receber.Name = "id_cta_receber";
            col_dtgConsultaLancamento_id_cta_receber.DataPropertyName = "id_cta_receber";
            col_dtgConsultaLancamento_id_cta_receber.HeaderText = "Conta a receber";
            var col_dtgConsultaLancamento_cod_dupl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConsultaLancamento_cod_dupl.Name = "cod_dupl";
            col_dtgConsultaLancamento_cod_dupl.DataPropertyName = "cod_dupl";
            col_dtgConsultaLancamento_cod_dupl.HeaderText = "Duplicata";
            var col_dtgConsultaLancamento_fk_cod_clie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConsultaLancamento_fk_cod_clie.Name = "fk_cod_clie";
            col_dtgConsultaLancamento_fk_cod_clie.DataPropertyName = "fk_cod_clie";
            col_dtgConsultaLancamento_fk_cod_clie.HeaderText = "Cliente";
            var col_dtgConsultaLancamento_fk_cheque_grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConsultaLancamento_fk_cheque_grupo.Name = "fk_cheque_grupo";
            col_dtgConsultaLancamento_fk_cheque_grupo.DataPropertyName = "fk_cheque_grupo";
            col_dtgConsultaLancamento_fk_cheque_grupo.HeaderText = "Grupo de cheques";
            this.dtgConsultaLancamento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                col_dtgConsultaLancamento_editar,
                col_dtgConsultaLancamento_numr_dupl,
                col_dtgConsultaLancamento_nome_clie_doc,
                col_dtgConsultaLancamento_data_vencimento,
                col_dtgConsultaLancamento_valor_receber,
                col_dtgConsultaLancamento_dsc_status,
                col_dtgConsultaLancamento_baixar_dupl,
                col_dtgConsultaLancamento_cancelar_dupl,
                col_dtgConsultaLancamento_estornar_dupl,
                col_dtgConsultaLancamento_anexo_dupl,
                col_dtgConsultaLancamento_check,
                col_dtgConsultaLancamento_status,
                col_dtgConsultaLancamento_fk_cod_emp,
                col_dtgConsultaLancamento_id_cta_receber,
                col_dtgConsultaLancamento_cod_dupl,
                col_dtgConsultaLancamento_fk_cod_clie,
                col_dtgConsultaLancamento_fk_cheque_grupo});
            // cmbBancoConsulta
            this.cmbBancoConsulta.Name = "cmbBancoConsulta";
            this.cmbBancoConsulta.Location = new System.Drawing.Point(124, 214);
            this.cmbBancoConsulta.Size = new System.Drawing.Size(150, 21);
            // cmbEmpresaConsulta
            this.cmbEmpresaConsulta.Name = "cmbEmpresaConsulta";
            this.cmbEmpresaConsulta.Location = new System.Drawing.Point(410, 214);
            this.cmbEmpresaConsulta.Size = new System.Drawing.Size(150, 21);
            // pnlStatus
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Location = new System.Drawing.Point(566, 214);
            this.pnlStatus.Size = new System.Drawing.Size(300, 40);
            // lblAviso
            this.lblAviso.Name = "lblAviso";
            this.lblAviso.Location = new System.Drawing.Point(872, 214);
            this.lblAviso.Size = new System.Drawing.Size(47, 15);
            this.lblAviso.Text = "Aviso";
            // txtTotalReceber
            this.txtTotalReceber.Name = "txtTotalReceber";
            this.txtTotalReceber.Location = new System.Drawing.Point(117, 260);
            this.txtTotalReceber.Size = new System.Drawing.Size(150, 20);
            // txtTotalRecebido
            this.txtTotalRecebido.Name = "txtTotalRecebido";
            this.txtTotalRecebido.Location = new System.Drawing.Point(389, 260);
            this.txtTotalRecebido.Size = new System.Drawing.Size(150, 20);
            // txtTotalCancelado
            this.txtTotalCancelado.Name = "txtTotalCancelado";
            this.txtTotalCancelado.Location = new System.Drawing.Point(668, 260);
            this.txtTotalCancelado.Size = new System.Drawing.Size(150, 20);
            // btnSalvaLancto
            this.btnSalvaLancto.Name = "btnSalvaLancto";
            this.btnSalvaLancto.Location = new System.Drawing.Point(261, 320);
            this.btnSalvaLancto.Size = new System.Drawing.Size(110, 25);
            this.btnSalvaLancto.Text = "Salvar";
            // btnNovoLancto
            this.btnNovoLancto.Name = "btnNovoLancto";
            this.btnNovoLancto.Location = new System.Drawing.Point(377, 320);
            this.btnNovoLancto.Size = new System.Drawing.Size(110, 25);
            this.btnNovoLancto.Text = "Novo";
            // btnLimparLancto
            this.btnLimparLancto.Name = "btnLimparLancto";
            this.btnLimparLancto.Location = new System.Drawing.Point(493, 320);
            this.btnLimparLancto.Size = new System.Drawing.Size(110, 25);
            this.btnLimparLancto.Text = "Limpar";
            // txtTituloConsulta
            this.txtTituloConsulta.Name = "txtTituloConsulta";
            this.txtTituloConsulta.Location = new System.Drawing.Point(131, 286);
            this.txtTituloConsulta.Size = new System.Drawing.Size(150, 20);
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
            this.btnPesquisarConsulta.Location = new System.Drawing.Point(287, 286);
            this.btnPesquisarConsulta.Size = new System.Drawing.Size(138, 25);
            this.btnPesquisarConsulta.Text = "Pesquisar";
            // btnGerarRem
            this.btnGerarRem.Name = "btnGerarRem";
            this.btnGerarRem.Location = new System.Drawing.Point(431, 286);
            this.btnGerarRem.Size = new System.Drawing.Size(110, 25);
            this.btnGerarRem.Text = "Gerar remessa";
            // btnEnviarEmail
            this.btnEnviarEmail.Name = "btnEnviarEmail";
            this.btnEnviarEmail.Location = new System.Drawing.Point(547, 286);
            this.btnEnviarEmail.Size = new System.Drawing.Size(110, 25);
            this.btnEnviarEmail.Text = "E-mail";
            // btnImprimir
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Location = new System.Drawing.Point(663, 286);
            this.btnImprimir.Size = new System.Drawing.Size(110, 25);
            this.btnImprimir.Text = "Imprimir";
            // lblStatus
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Location = new System.Drawing.Point(609, 320);
            this.lblStatus.Size = new System.Drawing.Size(54, 15);
            this.lblStatus.Text = "Status";
            // btnGeraParcelas
            this.btnGeraParcelas.Name = "btnGeraParcelas";
            this.btnGeraParcelas.Location = new System.Drawing.Point(669, 320);
            this.btnGeraParcelas.Size = new System.Drawing.Size(110, 25);
            this.btnGeraParcelas.Text = "Gerar parcelas";
            // rdbDescontoPercentual
            this.rdbDescontoPercentual.Name = "rdbDescontoPercentual";
            this.rdbDescontoPercentual.Location = new System.Drawing.Point(785, 320);
            this.rdbDescontoPercentual.Size = new System.Drawing.Size(163, 20);
            this.rdbDescontoPercentual.Text = "%";
            // rdbDescontoValor
            this.rdbDescontoValor.Name = "rdbDescontoValor";
            this.rdbDescontoValor.Location = new System.Drawing.Point(8, 351);
            this.rdbDescontoValor.Size = new System.Drawing.Size(128, 20);
            this.rdbDescontoValor.Text = "R$";
            // txtValorDesconto
            this.txtValorDesconto.Name = "txtValorDesconto";
            this.txtValorDesconto.Location = new System.Drawing.Point(258, 351);
            this.txtValorDesconto.Size = new System.Drawing.Size(150, 20);
            // rdbJurosPercentual
            this.rdbJurosPercentual.Name = "rdbJurosPercentual";
            this.rdbJurosPercentual.Location = new System.Drawing.Point(414, 351);
            this.rdbJurosPercentual.Size = new System.Drawing.Size(142, 20);
            this.rdbJurosPercentual.Text = "%";
            // rdbJurosValor
            this.rdbJurosValor.Name = "rdbJurosValor";
            this.rdbJurosValor.Location = new System.Drawing.Point(562, 351);
            this.rdbJurosValor.Size = new System.Drawing.Size(107, 20);
            this.rdbJurosValor.Text = "R$";
            // txtValorJuros
            this.txtValorJuros.Name = "txtValorJuros";
            this.txtValorJuros.Location = new System.Drawing.Point(770, 351);
            this.txtValorJuros.Size = new System.Drawing.Size(150, 20);
            // rdbMultaPercentual
            this.rdbMultaPercentual.Name = "rdbMultaPercentual";
            this.rdbMultaPercentual.Location = new System.Drawing.Point(8, 377);
            this.rdbMultaPercentual.Size = new System.Drawing.Size(142, 20);
            this.rdbMultaPercentual.Text = "%";
            // rdbMultaValor
            this.rdbMultaValor.Name = "rdbMultaValor";
            this.rdbMultaValor.Location = new System.Drawing.Point(156, 377);
            this.rdbMultaValor.Size = new System.Drawing.Size(107, 20);
            this.rdbMultaValor.Text = "R$";
            // txtValorMulta
            this.txtValorMulta.Name = "txtValorMulta";
            this.txtValorMulta.Location = new System.Drawing.Point(364, 377);
            this.txtValorMulta.Size = new System.Drawing.Size(150, 20);
            // txtDiasDesconto
            this.txtDiasDesconto.Name = "txtDiasDesconto";
            this.txtDiasDesconto.Location = new System.Drawing.Point(629, 377);
            this.txtDiasDesconto.Size = new System.Drawing.Size(150, 20);
            // txtDtPrimeiroVencto
            this.txtDtPrimeiroVencto.Name = "txtDtPrimeiroVencto";
            this.txtDtPrimeiroVencto.Location = new System.Drawing.Point(131, 403);
            this.txtDtPrimeiroVencto.Size = new System.Drawing.Size(90, 20);
            this.txtDtPrimeiroVencto.Mask = "00/00/0000";
            this.txtDtPrimeiroVencto.ValidatingType = typeof(System.DateTime);
            // txtObsLancto
            this.txtObsLancto.Name = "txtObsLancto";
            this.txtObsLancto.Location = new System.Drawing.Point(315, 403);
            this.txtObsLancto.Size = new System.Drawing.Size(150, 20);
            // txtCtaReduzida
            this.txtCtaReduzida.Name = "txtCtaReduzida";
            this.txtCtaReduzida.Location = new System.Drawing.Point(573, 403);
            this.txtCtaReduzida.Size = new System.Drawing.Size(150, 20);
            // txtDescricaoConta
            this.txtDescricaoConta.Name = "txtDescricaoConta";
            this.txtDescricaoConta.Location = new System.Drawing.Point(131, 429);
            this.txtDescricaoConta.Size = new System.Drawing.Size(150, 20);
            // btnModalDocumento
            this.btnModalDocumento.Name = "btnModalDocumento";
            this.btnModalDocumento.Location = new System.Drawing.Point(287, 429);
            this.btnModalDocumento.Size = new System.Drawing.Size(117, 25);
            this.btnModalDocumento.Text = "...";
            // btnAdicionarDocumento
            this.btnAdicionarDocumento.Name = "btnAdicionarDocumento";
            this.btnAdicionarDocumento.Location = new System.Drawing.Point(410, 429);
            this.btnAdicionarDocumento.Size = new System.Drawing.Size(145, 25);
            this.btnAdicionarDocumento.Text = "+";
            var cap_cmbEmpresaLancamento = new System.Windows.Forms.Label();
            cap_cmbEmpresaLancamento.Location = new System.Drawing.Point(8, 217);
            cap_cmbEmpresaLancamento.Size = new System.Drawing.Size(138, 15);
            cap_cmbEmpresaLancamento.Text = "Empresa:";
            var cap_cmbBancoLancamento = new System.Windows.Forms.Label();
            cap_cmbBancoLancamento.Location = new System.Drawing.Point(308, 217);
            cap_cmbBancoLancamento.Size = new System.Drawing.Size(124, 15);
            cap_cmbBancoLancamento.Text = "Banco:";
            var cap_cmbCentroDeCusto = new System.Windows.Forms.Label();
            cap_cmbCentroDeCusto.Location = new System.Drawing.Point(594, 217);
            cap_cmbCentroDeCusto.Size = new System.Drawing.Size(117, 15);
            cap_cmbCentroDeCusto.Text = "Centro de custo:";
            var cap_cmbSubCentroDeCusto = new System.Windows.Forms.Label();
            cap_cmbSubCentroDeCusto.Location = new System.Drawing.Point(8, 244);
            cap_cmbSubCentroDeCusto.Size = new System.Drawing.Size(145, 15);
            cap_cmbSubCentroDeCusto.Text = "Subcentro de custo:";
            var cap_txtCnpjCliente = new System.Windows.Forms.Label();
            cap_txtCnpjCliente.Location = new System.Drawing.Point(315, 244);
            cap_txtCnpjCliente.Size = new System.Drawing.Size(96, 15);
            cap_txtCnpjCliente.Text = "CNPJ/CPF:";
            var cap_txtNomeCliente = new System.Windows.Forms.Label();
            cap_txtNomeCliente.Location = new System.Drawing.Point(573, 244);
            cap_txtNomeCliente.Size = new System.Drawing.Size(96, 15);
            cap_txtNomeCliente.Text = "Cliente:";
            var cap_txtDocumento = new System.Windows.Forms.Label();
            cap_txtDocumento.Location = new System.Drawing.Point(8, 271);
            cap_txtDocumento.Size = new System.Drawing.Size(75, 15);
            cap_txtDocumento.Text = "Documento:";
            var cap_txtTitulo = new System.Windows.Forms.Label();
            cap_txtTitulo.Location = new System.Drawing.Point(463, 271);
            cap_txtTitulo.Size = new System.Drawing.Size(54, 15);
            cap_txtTitulo.Text = "Título:";
            var cap_txtNotaFiscal = new System.Windows.Forms.Label();
            cap_txtNotaFiscal.Location = new System.Drawing.Point(679, 271);
            cap_txtNotaFiscal.Size = new System.Drawing.Size(89, 15);
            cap_txtNotaFiscal.Text = "Nota fiscal:";
            var cap_txtValorTitulo = new System.Windows.Forms.Label();
            cap_txtValorTitulo.Location = new System.Drawing.Point(5, 297);
            cap_txtValorTitulo.Size = new System.Drawing.Size(99, 15);
            cap_txtValorTitulo.Text = "Valor do título:";
            var cap_txtDtEmissao = new System.Windows.Forms.Label();
            cap_txtDtEmissao.Location = new System.Drawing.Point(266, 297);
            cap_txtDtEmissao.Size = new System.Drawing.Size(61, 15);
            cap_txtDtEmissao.Text = "Emissão:";
            var cap_txtQtdeParcelas = new System.Windows.Forms.Label();
            cap_txtQtdeParcelas.Location = new System.Drawing.Point(429, 297);
            cap_txtQtdeParcelas.Size = new System.Drawing.Size(103, 15);
            cap_txtQtdeParcelas.Text = "Parcelas:";
            var cap_txtVlrTotalTitulo = new System.Windows.Forms.Label();
            cap_txtVlrTotalTitulo.Location = new System.Drawing.Point(694, 297);
            cap_txtVlrTotalTitulo.Size = new System.Drawing.Size(124, 15);
            cap_txtVlrTotalTitulo.Text = "Total:";
            var cap_txtValorDesconto = new System.Windows.Forms.Label();
            cap_txtValorDesconto.Location = new System.Drawing.Point(141, 354);
            cap_txtValorDesconto.Size = new System.Drawing.Size(111, 15);
            cap_txtValorDesconto.Text = "Valor do desconto:";
            var cap_txtValorJuros = new System.Windows.Forms.Label();
            cap_txtValorJuros.Location = new System.Drawing.Point(675, 354);
            cap_txtValorJuros.Size = new System.Drawing.Size(89, 15);
            cap_txtValorJuros.Text = "Juros:";
            var cap_txtValorMulta = new System.Windows.Forms.Label();
            cap_txtValorMulta.Location = new System.Drawing.Point(269, 380);
            cap_txtValorMulta.Size = new System.Drawing.Size(89, 15);
            cap_txtValorMulta.Text = "Multa:";
            var cap_txtDiasDesconto = new System.Windows.Forms.Label();
            cap_txtDiasDesconto.Location = new System.Drawing.Point(518, 380);
            cap_txtDiasDesconto.Size = new System.Drawing.Size(105, 15);
            cap_txtDiasDesconto.Text = "Dias de desconto:";
            var cap_txtDtPrimeiroVencto = new System.Windows.Forms.Label();
            cap_txtDtPrimeiroVencto.Location = new System.Drawing.Point(8, 406);
            cap_txtDtPrimeiroVencto.Size = new System.Drawing.Size(117, 15);
            cap_txtDtPrimeiroVencto.Text = "1º vencimento:";
            var cap_txtObsLancto = new System.Windows.Forms.Label();
            cap_txtObsLancto.Location = new System.Drawing.Point(227, 406);
            cap_txtObsLancto.Size = new System.Drawing.Size(82, 15);
            cap_txtObsLancto.Text = "Observação:";
            var cap_txtCtaReduzida = new System.Windows.Forms.Label();
            cap_txtCtaReduzida.Location = new System.Drawing.Point(471, 406);
            cap_txtCtaReduzida.Size = new System.Drawing.Size(96, 15);
            cap_txtCtaReduzida.Text = "Conta reduzida:";
            var cap_txtDescricaoConta = new System.Windows.Forms.Label();
            cap_txtDescricaoConta.Location = new System.Drawing.Point(8, 432);
            cap_txtDescricaoConta.Size = new System.Drawing.Size(117, 15);
            cap_txtDescricaoConta.Text = "Descrição da conta:";
            var cap_cmbBancoConsulta = new System.Windows.Forms.Label();
            cap_cmbBancoConsulta.Location = new System.Drawing.Point(8, 217);
            cap_cmbBancoConsulta.Size = new System.Drawing.Size(110, 15);
            cap_cmbBancoConsulta.Text = "Banco:";
            var cap_cmbEmpresaConsulta = new System.Windows.Forms.Label();
            cap_cmbEmpresaConsulta.Location = new System.Drawing.Point(280, 217);
            cap_cmbEmpresaConsulta.Size = new System.Drawing.Size(124, 15);
            cap_cmbEmpresaConsulta.Text = "Empresa:";
            var cap_txtTotalReceber = new System.Windows.Forms.Label();
            cap_txtTotalReceber.Location = new System.Drawing.Point(8, 263);
            cap_txtTotalReceber.Size = new System.Drawing.Size(103, 15);
            cap_txtTotalReceber.Text = "Total a receber:";
            var cap_txtTotalRecebido = new System.Windows.Forms.Label();
            cap_txtTotalRecebido.Location = new System.Drawing.Point(273, 263);
            cap_txtTotalRecebido.Size = new System.Drawing.Size(110, 15);
            cap_txtTotalRecebido.Text = "Total recebido:";
            var cap_txtTotalCancelado = new System.Windows.Forms.Label();
            cap_txtTotalCancelado.Location = new System.Drawing.Point(545, 263);
            cap_txtTotalCancelado.Size = new System.Drawing.Size(117, 15);
            cap_txtTotalCancelado.Text = "Total cancelado:";
            var cap_txtTituloConsulta = new System.Windows.Forms.Label();
            cap_txtTituloConsulta.Location = new System.Drawing.Point(8, 289);
            cap_txtTituloConsulta.Size = new System.Drawing.Size(117, 15);
            cap_txtTituloConsulta.Text = "Título:";
            this.tabLancamento.Controls.Add(this.dtgParcelas);
            this.tabLancamento.Controls.Add(cap_cmbEmpresaLancamento);
            this.tabLancamento.Controls.Add(this.cmbEmpresaLancamento);
            this.tabLancamento.Controls.Add(cap_cmbBancoLancamento);
            this.tabLancamento.Controls.Add(this.cmbBancoLancamento);
            this.tabLancamento.Controls.Add(cap_cmbCentroDeCusto);
            this.tabLancamento.Controls.Add(this.cmbCentroDeCusto);
            this.tabLancamento.Controls.Add(cap_cmbSubCentroDeCusto);
            this.tabLancamento.Controls.Add(this.cmbSubCentroDeCusto);
            this.tabLancamento.Controls.Add(cap_txtCnpjCliente);
            this.tabLancamento.Controls.Add(this.txtCnpjCliente);
            this.tabLancamento.Controls.Add(cap_txtNomeCliente);
            this.tabLancamento.Controls.Add(this.txtNomeCliente);
            this.tabLancamento.Controls.Add(cap_txtDocumento);
            this.tabLancamento.Controls.Add(this.txtDocumento);
            this.tabLancamento.Controls.Add(this.lblAlteradoPor);
            this.tabLancamento.Controls.Add(this.lblCadastradoPor);
            this.tabLancamento.Controls.Add(cap_txtTitulo);
            this.tabLancamento.Controls.Add(this.txtTitulo);
            this.tabLancamento.Controls.Add(cap_txtNotaFiscal);
            this.tabLancamento.Controls.Add(this.txtNotaFiscal);
            this.tabLancamento.Controls.Add(cap_txtValorTitulo);
            this.tabLancamento.Controls.Add(this.txtValorTitulo);
            this.tabLancamento.Controls.Add(cap_txtDtEmissao);
            this.tabLancamento.Controls.Add(this.txtDtEmissao);
            this.tabLancamento.Controls.Add(cap_txtQtdeParcelas);
            this.tabLancamento.Controls.Add(this.txtQtdeParcelas);
            this.tabLancamento.Controls.Add(cap_txtVlrTotalTitulo);
            this.tabLancamento.Controls.Add(this.txtVlrTotalTitulo);
            this.tabLancamento.Controls.Add(this.btnModalCliente);
            this.tabLancamento.Controls.Add(this.btnAdicionarCliente);
            this.tabLancamento.Controls.Add(this.btnSalvaLancto);
            this.tabLancamento.Controls.Add(this.btnNovoLancto);
            this.tabLancamento.Controls.Add(this.btnLimparLancto);
            this.tabLancamento.Controls.Add(this.lblStatus);
            this.tabLancamento.Controls.Add(this.btnGeraParcelas);
            this.tabLancamento.Controls.Add(this.rdbDescontoPercentual);
            this.tabLancamento.Controls.Add(this.rdbDescontoValor);
            this.tabLancamento.Controls.Add(cap_txtValorDesconto);
            this.tabLancamento.Controls.Add(this.txtValorDesconto);
            this.tabLancamento.Controls.Add(this.rdbJurosPercentual);
            this.tabLancamento.Controls.Add(this.rdbJurosValor);
            this.tabLancamento.Controls.Add(cap_txtValorJuros);
            this.tabLancamento.Controls.Add(this.txtValorJuros);
            this.tabLancamento.Controls.Add(this.rdbMultaPercentual);
            this.tabLancamento.Controls.Add(this.rdbMultaValor);
            this.tabLancamento.Controls.Add(cap_txtValorMulta);
            this.tabLancamento.Controls.Add(this.txtValorMulta);
            this.tabLancamento.Controls.Add(cap_txtDiasDesconto);
            this.tabLancamento.Controls.Add(this.txtDiasDesconto);
            this.tabLancamento.Controls.Add(cap_txtDtPrimeiroVencto);
            this.tabLancamento.Controls.Add(this.txtDtPrimeiroVencto);
            this.tabLancamento.Controls.Add(cap_txtObsLancto);
            this.tabLancamento.Controls.Add(this.txtObsLancto);
            this.tabLancamento.Controls.Add(cap_txtCtaReduzida);
            this.tabLancamento.Controls.Add(this.txtCtaReduzida);
            this.tabLancamento.Controls.Add(cap_txtDescricaoConta);
            this.tabLancamento.Controls.Add(this.txtDescricaoConta);
            this.tabLancamento.Controls.Add(this.btnModalDocumento);
            this.tabLancamento.Controls.Add(this.btnAdicionarDocumento);
            this.Controls.Add(this.tbcContasReceber);
            this.tabConsulta.Controls.Add(this.dtgConsultaLancamento);
            this.tabConsulta.Controls.Add(cap_cmbBancoConsulta);
            this.tabConsulta.Controls.Add(this.cmbBancoConsulta);
            this.tabConsulta.Controls.Add(cap_cmbEmpresaConsulta);
            this.tabConsulta.Controls.Add(this.cmbEmpresaConsulta);
            this.tabConsulta.Controls.Add(this.pnlStatus);
            this.tabConsulta.Controls.Add(this.lblAviso);
            this.tabConsulta.Controls.Add(cap_txtTotalReceber);
            this.tabConsulta.Controls.Add(this.txtTotalReceber);
            this.tabConsulta.Controls.Add(cap_txtTotalRecebido);
            this.tabConsulta.Controls.Add(this.txtTotalRecebido);
            this.tabConsulta.Controls.Add(cap_txtTotalCancelado);
            this.tabConsulta.Controls.Add(this.txtTotalCancelado);
            this.tabConsulta.Controls.Add(cap_txtTituloConsulta);
            this.tabConsulta.Controls.Add(this.txtTituloConsulta);
            this.tabConsulta.Controls.Add(this.btnPesquisarConsulta);
            this.tabConsulta.Controls.Add(this.btnGerarRem);
            this.tabConsulta.Controls.Add(this.btnEnviarEmail);
            this.tabConsulta.Controls.Add(this.btnImprimir);
            this.tbcContasReceber.Controls.Add(this.tabConsulta);
            this.tbcContasReceber.Controls.Add(this.tabLancamento);
            this.btnGeraParcelas.Click += new System.EventHandler(this.btnGeraParcelas_Click);
            this.btnSalvaLancto.Click += new System.EventHandler(this.btnSalvaLancto_Click);
            this.btnLimparLancto.Click += new System.EventHandler(this.btnLimparLancto_Click);
            this.dtgConsultaLancamento.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgConsultaLancamento_CellContentClick);
            this.dtgConsultaLancamento.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgConsultaLancamento_CellClick);
            this.dtgParcelas.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtgParcelas_DataBindingComplete);
            this.dtgParcelas.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgParcelas_CellClick);
            this.btnGerarRem.Click += new System.EventHandler(this.btnGerarRem_Click);
            this.btnEnviarEmail.Click += new System.EventHandler(this.btnEnviarEmail_Click);
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            this.btnPesquisarConsulta.Click += new System.EventHandler(this.btnPesquisarConsulta_Click);
            this.cmbCentroDeCusto.SelectionChangeCommitted += new System.EventHandler(this.cmbCentroDeCusto_SelectionChangeCommitted);
            this.dtgConsultaLancamento.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtGrdPesqLancto_DataBindingComplete);
            this.btnNovoLancto.Click += new System.EventHandler(this.btnNovoLcto_Click);
            // frmContasReceber2
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Name = "frmContasReceber2";
            this.Text = "Contas a Receber";
            this.AutoScroll = true;
            ((System.ComponentModel.ISupportInitialize)(this.dtgParcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgConsultaLancamento)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dtgParcelas;
        private System.Windows.Forms.ComboBox cmbEmpresaLancamento;
        private System.Windows.Forms.ComboBox cmbBancoLancamento;
        private System.Windows.Forms.ComboBox cmbCentroDeCusto;
        private System.Windows.Forms.ComboBox cmbSubCentroDeCusto;
        private System.Windows.Forms.TextBox txtCnpjCliente;
        private System.Windows.Forms.TextBox txtNomeCliente;
        private System.Windows.Forms.TextBox txtDocumento;
        private System.Windows.Forms.Label lblAlteradoPor;
        private System.Windows.Forms.Label lblCadastradoPor;
        private System.Windows.Forms.TextBox txtTitulo;
        private System.Windows.Forms.TextBox txtNotaFiscal;
        private System.Windows.Forms.TextBox txtValorTitulo;
        private System.Windows.Forms.MaskedTextBox txtDtEmissao;
        private System.Windows.Forms.TextBox txtQtdeParcelas;
        private System.Windows.Forms.TextBox txtVlrTotalTitulo;
        private System.Windows.Forms.Button btnModalCliente;
        private System.Windows.Forms.Button btnAdicionarCliente;
        private System.Windows.Forms.TabControl tbcContasReceber;
        private System.Windows.Forms.DataGridView dtgConsultaLancamento;
        private System.Windows.Forms.ComboBox cmbBancoConsulta;
        private System.Windows.Forms.ComboBox cmbEmpresaConsulta;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.Label lblAviso;
        private System.Windows.Forms.TextBox txtTotalReceber;
        private System.Windows.Forms.TextBox txtTotalRecebido;
        private System.Windows.Forms.TextBox txtTotalCancelado;
        private System.Windows.Forms.Button btnSalvaLancto;
        private System.Windows.Forms.Button btnNovoLancto;
        private System.Windows.Forms.Button btnLimparLancto;
        private System.Windows.Forms.TextBox txtTituloConsulta;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.TabPage tabLancamento;
        private System.Windows.Forms.Button btnPesquisarConsulta;
        private System.Windows.Forms.Button btnGerarRem;
        private System.Windows.Forms.Button btnEnviarEmail;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.DataGridViewComboBoxColumn fk_id_tipo_pagto;
        private System.Windows.Forms.Button btnGeraParcelas;
        private System.Windows.Forms.RadioButton rdbDescontoPercentual;
        private System.Windows.Forms.RadioButton rdbDescontoValor;
        private System.Windows.Forms.TextBox txtValorDesconto;
        private System.Windows.Forms.RadioButton rdbJurosPercentual;
        private System.Windows.Forms.RadioButton rdbJurosValor;
        private System.Windows.Forms.TextBox txtValorJuros;
        private System.Windows.Forms.RadioButton rdbMultaPercentual;
        private System.Windows.Forms.RadioButton rdbMultaValor;
        private System.Windows.Forms.TextBox txtValorMulta;
        private System.Windows.Forms.TextBox txtDiasDesconto;
        private System.Windows.Forms.MaskedTextBox txtDtPrimeiroVencto;
        private System.Windows.Forms.TextBox txtObsLancto;
        private System.Windows.Forms.TextBox txtCtaReduzida;
        private System.Windows.Forms.TextBox txtDescricaoConta;
        private System.Windows.Forms.Button btnModalDocumento;
        private System.Windows.Forms.Button btnAdicionarDocumento;
    }
}
