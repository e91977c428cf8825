// Designer part: the controls the form's code uses, laid out plainly.
namespace VendaBalcao
{
    partial class frmGerenciadorContrato
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbFiltroBanco = new System.Windows.Forms.ComboBox();
            this.cmbFiltroCarteira = new System.Windows.Forms.ComboBox();
            this.dtgHistoricoReajuste = new System.Windows.Forms.DataGridView();
            this.dtgHistoricoPagamento = new System.Windows.Forms.DataGridView();
            this.dtgFiltro = new System.Windows.Forms.DataGridView();
            this.txtAdendoNumero = new System.Windows.Forms.TextBox();
            this.txtAdendoObservacao = new System.Windows.Forms.TextBox();
            this.txtAdendoData = new System.Windows.Forms.TextBox();
            this.txtAdendoNomeArquivo = new System.Windows.Forms.TextBox();
            this.dtgHistoricoAdendo = new System.Windows.Forms.DataGridView();
            this.txtFiltroCodigoContrato = new System.Windows.Forms.TextBox();
            this.txtFiltroCliente = new System.Windows.Forms.TextBox();
            this.txtFiltroServico = new System.Windows.Forms.TextBox();
            this.txtFiltroVencimentoInicio = new System.Windows.Forms.TextBox();
            this.txtFiltroVencimentoFim = new System.Windows.Forms.TextBox();
            this.txtFiltroValorInicio = new System.Windows.Forms.TextBox();
            this.txtFiltroValorFim = new System.Windows.Forms.TextBox();
            this.cmbFiltroVendedor = new System.Windows.Forms.ComboBox();
            this.cmbFiltroCentroCusto = new System.Windows.Forms.ComboBox();
            this.cmbFiltroSubCentroCusto = new System.Windows.Forms.ComboBox();
            this.cmbFiltroArea = new System.Windows.Forms.ComboBox();
            this.cmbFiltroSubArea = new System.Windows.Forms.ComboBox();
            this.txtContrato = new System.Windows.Forms.TextBox();
            this.txtCodProduto = new System.Windows.Forms.TextBox();
            this.txtDescricaoProduto = new System.Windows.Forms.TextBox();
            this.txtValorProduto = new System.Windows.Forms.TextBox();
            this.txtQtdeProduto = new System.Windows.Forms.TextBox();
            this.dtgProdutos = new System.Windows.Forms.DataGridView();
            this.txtValorFatura = new System.Windows.Forms.TextBox();
            this.txtValorTotal = new System.Windows.Forms.TextBox();
            this.txtPrimeiroVencimentoProduto = new System.Windows.Forms.TextBox();
            this.dtgHistoricoPagamentoProdutos = new System.Windows.Forms.DataGridView();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnNovo = new System.Windows.Forms.Button();
            this.cmbCentroCusto = new System.Windows.Forms.ComboBox();
            this.cmbArea = new System.Windows.Forms.ComboBox();
            this.cmbVendedor = new System.Windows.Forms.ComboBox();
            this.cmbBanco = new System.Windows.Forms.ComboBox();
            this.cmbSubCentroCusto = new System.Windows.Forms.ComboBox();
            this.cmbSubArea = new System.Windows.Forms.ComboBox();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.txtPrimeiroVencimento = new System.Windows.Forms.TextBox();
            this.txtVencimento = new System.Windows.Forms.TextBox();
            this.txtValor = new System.Windows.Forms.TextBox();
            this.cmbCarteira = new System.Windows.Forms.ComboBox();
            this.dtgServico = new System.Windows.Forms.DataGridView();
            this.txtServico = new System.Windows.Forms.TextBox();
            this.btnPesquisarCliente = new System.Windows.Forms.Button();
            this.btnPesquisarServico = new System.Windows.Forms.Button();
            this.btnServicoAdicionar = new System.Windows.Forms.Button();
            this.btnGerarRelatorioAdendo = new System.Windows.Forms.Button();
            this.btnPesquisarProduto = new System.Windows.Forms.Button();
            this.btnProdutoAdicionar = new System.Windows.Forms.Button();
            this.btnLimpar = new System.Windows.Forms.Button();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.tabServicos = new System.Windows.Forms.TabPage();
            this.tabProdutos = new System.Windows.Forms.TabPage();
            this.tabAdendos = new System.Windows.Forms.TabPage();
            this.tabHistorico = new System.Windows.Forms.TabPage();
            this.ckbExibirAVencer = new System.Windows.Forms.CheckBox();
            this.btnFiltroCliente = new System.Windows.Forms.Button();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnLimparConsulta = new System.Windows.Forms.Button();
            this.btnGerarBoleto = new System.Windows.Forms.Button();
            this.btnGerarNFSe = new System.Windows.Forms.Button();
            this.btnFaturaLoc = new System.Windows.Forms.Button();
            this.btnSalvarAdendo = new System.Windows.Forms.Button();
            this.btnAdendoBuscarArquivo = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabGeral = new System.Windows.Forms.TabPage();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dtgHistoricoReajuste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgHistoricoPagamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgFiltro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgHistoricoAdendo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgHistoricoPagamentoProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgServico)).BeginInit();
            this.SuspendLayout();
            // cmbFiltroBanco
            this.cmbFiltroBanco.Name = "cmbFiltroBanco";
            this.cmbFiltroBanco.Location = new System.Drawing.Point(8, 8);
            this.cmbFiltroBanco.Size = new System.Drawing.Size(150, 21);
            // cmbFiltroCarteira
            this.cmbFiltroCarteira.Name = "cmbFiltroCarteira";
            this.cmbFiltroCarteira.Location = new System.Drawing.Point(164, 8);
            this.cmbFiltroCarteira.Size = new System.Drawing.Size(150, 21);
            // dtgHistoricoReajuste
            this.dtgHistoricoReajuste.Name = "dtgHistoricoReajuste";
            this.dtgHistoricoReajuste.Location = new System.Drawing.Point(8, 8);
            this.dtgHistoricoReajuste.Size = new System.Drawing.Size(950, 200);
            this.dtgHistoricoReajuste.AllowUserToAddRows = false;
            this.dtgHistoricoReajuste.AllowUserToDeleteRows = false;
            this.dtgHistoricoReajuste.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            var col_dtgHistoricoReajuste_reajuste_data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgHistoricoReajuste_reajuste_data.Name = "reajuste_data";
            col_dtgHistoricoReajuste_reajuste_data.DataPropertyName = "data";
            col_dtgHistoricoReajuste_reajuste_data.HeaderText = "Data";
            var col_dtgHistoricoReajuste_reajuste_percentual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgHistoricoReajuste_reajuste_percentual.Name = "reajuste_percentual";
            col_dtgHistoricoReajuste_reajuste_percentual.DataPropertyName = "percentual";
            col_dtgHistoricoReajuste_reajuste_percentual.HeaderText = "Percentual";
            var col_dtgHistoricoReajuste_reajuste_valor_anterior = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgHistoricoReajuste_reajuste_valor_anterior.Name = "reajuste_valor_anterior";
            col_dtgHistoricoReajuste_reajuste_valor_anterior.DataPropertyName = "valor_anterior";
            col_dtgHistoricoReajuste_reajuste_valor_anterior.HeaderText = "Valor anterior";
            var col_dtgHistoricoReajuste_reajuste_valor_atual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgHistoricoReajuste_reajuste_valor_atual.Name = "reajuste_valor_atual";
            col_dtgHistoricoReajuste_reajuste_valor_atual.DataPropertyName = "valor_atual";
            col_dtgHistoricoReajuste_reajuste_valor_atual.HeaderText = "Valor atual";
            var col_dtgHistoricoReajuste_reajuste_usuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgHistoricoReajuste_reajuste_usuario.Name = "reajuste_usuario";
            col_dtgHistoricoReajuste_reajuste_usuario.DataPropertyName = "usuario";
            col_dtgHistoricoReajuste_reajuste_usuario.HeaderText = "Usuário";
            this.dtgHistoricoReajuste.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                col_dtgHistoricoReajuste_reajuste_data,
                col_dtgHistoricoReajuste_reajuste_percentual,
                col_dtgHistoricoReajuste_reajuste_valor_anterior,
                col_dtgHistoricoReajuste_reajuste_valor_atual,
                col_dtgHistoricoReajuste_reajuste_usuario});
            // dtgHistoricoPagamento
            this.dtgHistoricoPagamento.Name = "dtgHistoricoPagamento";
            this.dtgHistoricoPagamento.Location = new System.Drawing.Point(8, 214);
            this.dtgHistoricoPagamento.Size = new System.Drawing.Size(950, 200);
            this.dtgHistoricoPagamento.AllowUserToAddRows = false;
            this.dtgHistoricoPagamento.AllowUserToDeleteRows = false;
            this.dtgHistoricoPagamento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            var col_dtgHistoricoPagamento_historico_numr_dupl = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtgHistoricoPagamento_historico_numr_dupl.Name = "historico_numr_dupl";
            col_dtgHistoricoPagamento_historico_numr_dupl.DataPropertyName = "numr_dupl";
            col_dtgHistoricoPagamento_historico_numr_dupl.HeaderText = "Duplicata";
            col_dtgHistoricoPagamento_historico_numr_dupl.Width = 30;
            var col_dtgHistoricoPagamento_historico_data_vencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgHistoricoPagamento_historico_data_vencimento.Name = "historico_data_vencimento";
            col_dtgHistoricoPagamento_historico_data_vencimento.DataPropertyName = "data_vencimento";
            col_dtgHistoricoPagamento_historico_data_vencimento.HeaderText = "Vencimento";
            var col_dtgHistoricoPagamento_historico_valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgHistoricoPagamento_historico_valor.Name = "historico_valor";
            col_dtgHistoricoPagamento_historico_valor.DataPropertyName = "valor_receber";
            col_dtgHistoricoPagamento_historico_valor.HeaderText = "Valor a receber";
            var col_dtgHistoricoPagamento_historico_observacao = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtgHistoricoPagamento_historico_observacao.Name = "historico_observacao";
            col_dtgHistoricoPagamento_historico_observacao.DataPropertyName = "historico_observacao";
            col_dtgHistoricoPagamento_historico_observacao.HeaderText = "Historico Observação";
            col_dtgHistoricoPagamento_historico_observacao.Width = 30;
            var col_dtgHistoricoPagamento_historico_dsc_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgHistoricoPagamento_historico_dsc_status.Name = "historico_dsc_status";
            col_dtgHistoricoPagamento_historico_dsc_status.DataPropertyName = "dsc_status";
            col_dtgHistoricoPagamento_historico_dsc_status.HeaderText = "Status";
            var col_dtgHistoricoPagamento_historico_data_pagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgHistoricoPagamento_historico_data_pagamento.Name = "historico_data_pagamento";
            col_dtgHistoricoPagamento_historico_data_pagamento.DataPropertyName = "data_pagamento";
            col_dtgHistoricoPagamento_historico_data_pagamento.HeaderText = "Pagamento";
            var col_dtgHistoricoPagamento_historico_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgHistoricoPagamento_historico_status.Name = "historico_status";
            col_dtgHistoricoPagamento_historico_status.DataPropertyName = "status";
            col_dtgHistoricoPagamento_historico_status.HeaderText = "Status";
            var col_dtgHistoricoPagamento_historico_observacao_texto = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtgHistoricoPagamento_historico_observacao_texto.Name = "historico_observacao_texto";
            col_dtgHistoricoPagamento_historico_observacao_texto.DataPropertyName = "obs";
            col_dtgHistoricoPagamento_historico_observacao_texto.HeaderText = "Observação";
            col_dtgHistoricoPagamento_historico_observacao_texto.Width = 30;
            this.dtgHistoricoPagamento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                col_dtgHistoricoPagamento_historico_numr_dupl,
                col_dtgHistoricoPagamento_historico_data_vencimento,
                col_dtgHistoricoPagamento_historico_valor,
                col_dtgHistoricoPagamento_historico_observacao,
                col_dtgHistoricoPagamento_historico_dsc_status,
                col_dtgHistoricoPagamento_historico_data_pagamento,
                col_dtgHistoricoPagamento_historico_status,
                col_dtgHistoricoPagamento_historico_observacao_texto});
            // dtgFiltro
            this.dtgFiltro.Name = "dtgFiltro";
            this.dtgFiltro.Location = new System.Drawing.Point(8, 35);
            this.dtgFiltro.Size = new System.Drawing.Size(950, 200);
            this.dtgFiltro.AllowUserToAddRows = false;
            this.dtgFiltro.AllowUserToDeleteRows = false;
            this.dtgFiltro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            var col_dtgFiltro_selecionar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            col_dtgFiltro_selecionar.Name = "selecionar";
            col_dtgFiltro_selecionar.DataPropertyName = "selecionar";
            col_dtgFiltro_selecionar.HeaderText = "Selecionar";
            var col_dtgFiltro_editar = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtgFiltro_editar.Name = "editar";
            col_dtgFiltro_editar.DataPropertyName = "editar";
            col_dtgFiltro_editar.HeaderText = "Editar";
            col_dtgFiltro_editar.Width = 30;
            var col_dtgFiltro_codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgFiltro_codigo.Name = "codigo";
            col_dtgFiltro_codigo.DataPropertyName = "codigo";
            col_dtgFiltro_codigo.HeaderText = "Código";
            var col_dtgFiltro_nome_fant_clie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgFiltro_nome_fant_clie.Name = "nome_fant_clie";
            col_dtgFiltro_nome_fant_clie.DataPropertyName = "nome_fant_clie";
            col_dtgFiltro_nome_fant_clie.HeaderText = "Nome fantasia Cliente";
            var col_dtgFiltro_data_vencimento_primeiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgFiltro_data_vencimento_primeiro.Name = "data_vencimento_primeiro";
            col_dtgFiltro_data_vencimento_primeiro.DataPropertyName = "data_vencimento_primeiro";
            col_dtgFiltro_data_vencimento_primeiro.HeaderText = "Data vencimento primeiro";
            var col_dtgFiltro_data_vencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgFiltro_data_vencimento.Name = "data_vencimento";
            col_dtgFiltro_data_vencimento.DataPropertyName = "data_vencimento";
            col_dtgFiltro_data_vencimento.HeaderText = "Vencimento";
            var col_dtgFiltro_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgFiltro_total.Name = "total";
            col_dtgFiltro_total.DataPropertyName = "total";
            col_dtgFiltro_total.HeaderText = "Total";
            var col_dtgFiltro_total_produtos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgFiltro_total_produtos.Name = "total_produtos";
            col_dtgFiltro_total_produtos.DataPropertyName = "total_produtos";
            col_dtgFiltro_total_produtos.HeaderText = "Total dos produtos";
            var col_dtgFiltro_data_geracao_ultimo_boleto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgFiltro_data_geracao_ultimo_boleto.Name = "data_geracao_ultimo_boleto";
            col_dtgFiltro_data_geracao_ultimo_boleto.DataPropertyName = "data_geracao_ultimo_boleto";
            col_dtgFiltro_data_geracao_ultimo_boleto.HeaderText = "Data geracao ultimo boleto";
            var col_dtgFiltro_data_geracao_ultima_nota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgFiltro_data_geracao_ultima_nota.Name = "data_geracao_ultima_nota";
            col_dtgFiltro_data_geracao_ultima_nota.DataPropertyName = "data_geracao_ultima_nota";
            col_dtgFiltro_data_geracao_ultima_nota.HeaderText = "Data geracao ultima Nota";
            var col_dtgFiltro_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgFiltro_id.Name = "id";
            col_dtgFiltro_id.DataPropertyName = "id";
            col_dtgFiltro_id.HeaderText = "Id";
            var col_dtgFiltro_fk_cod_clie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgFiltro_fk_cod_clie.Name = "fk_cod_clie";
            col_dtgFiltro_fk_cod_clie.DataPropertyName = "fk_cod_clie";
            col_dtgFiltro_fk_cod_clie.HeaderText = "Cliente";
            this.dtgFiltro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                col_dtgFiltro_selecionar,
                col_dtgFiltro_editar,
                col_dtgFiltro_codigo,
                col_dtgFiltro_nome_fant_clie,
                col_dtgFiltro_data_vencimento_primeiro,
                col_dtgFiltro_data_vencimento,
                col_dtgFiltro_total,
                col_dtgFiltro_total_produtos,
                col_dtgFiltro_data_geracao_ultimo_boleto,
                col_dtgFiltro_data_geracao_ultima_nota,
                col_dtgFiltro_id,
                col_dtgFiltro_fk_cod_clie});
            // txtAdendoNumero
            this.txtAdendoNumero.Name = "txtAdendoNumero";
            this.txtAdendoNumero.Location = new System.Drawing.Point(117, 8);
            this.txtAdendoNumero.Size = new System.Drawing.Size(150, 20);
            // txtAdendoObservacao
            this.txtAdendoObservacao.Name = "txtAdendoObservacao";
            this.txtAdendoObservacao.Location = new System.Drawing.Point(410, 8);
            this.txtAdendoObservacao.Size = new System.Drawing.Size(150, 20);
            // txtAdendoData
            this.txtAdendoData.Name = "txtAdendoData";
            this.txtAdendoData.Location = new System.Drawing.Point(661, 8);
            this.txtAdendoData.Size = new System.Drawing.Size(150, 20);
            // txtAdendoNomeArquivo
            this.txtAdendoNomeArquivo.Name = "txtAdendoNomeArquivo";
            this.txtAdendoNomeArquivo.Location = new System.Drawing.Point(159, 34);
            this.txtAdendoNomeArquivo.Size = new System.Drawing.Size(150, 20);
            // dtgHistoricoAdendo
            this.dtgHistoricoAdendo.Name = "dtgHistoricoAdendo";
            this.dtgHistoricoAdendo.Location = new System.Drawing.Point(8, 60);
            this.dtgHistoricoAdendo.Size = new System.Drawing.Size(950, 200);
            this.dtgHistoricoAdendo.AllowUserToAddRows = false;
            this.dtgHistoricoAdendo.AllowUserToDeleteRows = false;
            this.dtgHistoricoAdendo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            var col_dtgHistoricoAdendo_adendo_numero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgHistoricoAdendo_adendo_numero.Name = "adendo_numero";
            col_dtgHistoricoAdendo_adendo_numero.DataPropertyName = "numero";
            col_dtgHistoricoAdendo_adendo_numero.HeaderText = "Número";
            var col_dtgHistoricoAdendo_adendo_data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgHistoricoAdendo_adendo_data.Name = "adendo_data";
            col_dtgHistoricoAdendo_adendo_data.DataPropertyName = "data";
            col_dtgHistoricoAdendo_adendo_data.HeaderText = "Data";
            var col_dtgHistoricoAdendo_adendo_anexo = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtgHistoricoAdendo_adendo_anexo.Name = "adendo_anexo";
            col_dtgHistoricoAdendo_adendo_anexo.DataPropertyName = "adendo_anexo";
            col_dtgHistoricoAdendo_adendo_anexo.HeaderText = "Adendo anexo";
            col_dtgHistoricoAdendo_adendo_anexo.Width = 30;
            var col_dtgHistoricoAdendo_adendo_observacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgHistoricoAdendo_adendo_observacao.Name = "adendo_observacao";
            col_dtgHistoricoAdendo_adendo_observacao.DataPropertyName = "observacao";
            col_dtgHistoricoAdendo_adendo_observacao.HeaderText = "Observação";
            var col_dtgHistoricoAdendo_adendo_anexo_nome = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtgHistoricoAdendo_adendo_anexo_nome.Name = "adendo_anexo_nome";
            col_dtgHistoricoAdendo_adendo_anexo_nome.DataPropertyName = "anexo_nome";
            col_dtgHistoricoAdendo_adendo_anexo_nome.HeaderText = "Anexo Nome";
            col_dtgHistoricoAdendo_adendo_anexo_nome.Width = 30;
            var col_dtgHistoricoAdendo_adendo_anexo_arquivo = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtgHistoricoAdendo_adendo_anexo_arquivo.Name = "adendo_anexo_arquivo";
            col_dtgHistoricoAdendo_adendo_anexo_arquivo.DataPropertyName = "anexo";
            col_dtgHistoricoAdendo_adendo_anexo_arquivo.HeaderText = "Anexo";
            col_dtgHistoricoAdendo_adendo_anexo_arquivo.Width = 30;
            this.dtgHistoricoAdendo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                col_dtgHistoricoAdendo_adendo_numero,
                col_dtgHistoricoAdendo_adendo_data,
                col_dtgHistoricoAdendo_adendo_anexo,
                col_dtgHistoricoAdendo_adendo_observacao,
                col_dtgHistoricoAdendo_adendo_anexo_nome,
                col_dtgHistoricoAdendo_adendo_anexo_arquivo});
            // txtFiltroCodigoContrato
            this.txtFiltroCodigoContrato.Name = "txtFiltroCodigoContrato";
            this.txtFiltroCodigoContrato.Location = new System.Drawing.Point(180, 241);
            this.txtFiltroCodigoContrato.Size = new System.Drawing.Size(150, 20);
            // txtFiltroCliente
            this.txtFiltroCliente.Name = "txtFiltroCliente";
            this.txtFiltroCliente.Location = new System.Drawing.Point(452, 241);
            this.txtFiltroCliente.Size = new System.Drawing.Size(150, 20);
            // txtFiltroServico
            this.txtFiltroServico.Name = "txtFiltroServico";
            this.txtFiltroServico.Location = new System.Drawing.Point(724, 241);
            this.txtFiltroServico.Size = new System.Drawing.Size(150, 20);
            // txtFiltroVencimentoInicio
            this.txtFiltroVencimentoInicio.Name = "txtFiltroVencimentoInicio";
            this.txtFiltroVencimentoInicio.Location = new System.Drawing.Point(194, 267);
            this.txtFiltroVencimentoInicio.Size = new System.Drawing.Size(150, 20);
            // txtFiltroVencimentoFim
            this.txtFiltroVencimentoFim.Name = "txtFiltroVencimentoFim";
            this.txtFiltroVencimentoFim.Location = new System.Drawing.Point(515, 267);
            this.txtFiltroVencimentoFim.Size = new System.Drawing.Size(150, 20);
            // txtFiltroValorInicio
            this.txtFiltroValorInicio.Name = "txtFiltroValorInicio";
            this.txtFiltroValorInicio.Location = new System.Drawing.Point(822, 267);
            this.txtFiltroValorInicio.Size = new System.Drawing.Size(150, 20);
            // txtFiltroValorFim
            this.txtFiltroValorFim.Name = "txtFiltroValorFim";
            this.txtFiltroValorFim.Location = new System.Drawing.Point(138, 293);
            this.txtFiltroValorFim.Size = new System.Drawing.Size(150, 20);
            // cmbFiltroVendedor
            this.cmbFiltroVendedor.Name = "cmbFiltroVendedor";
            this.cmbFiltroVendedor.Location = new System.Drawing.Point(417, 293);
            this.cmbFiltroVendedor.Size = new System.Drawing.Size(150, 21);
            // cmbFiltroCentroCusto
            this.cmbFiltroCentroCusto.Name = "cmbFiltroCentroCusto";
            this.cmbFiltroCentroCusto.Location = new System.Drawing.Point(724, 293);
            this.cmbFiltroCentroCusto.Size = new System.Drawing.Size(150, 21);
            // cmbFiltroSubCentroCusto
            this.cmbFiltroSubCentroCusto.Name = "cmbFiltroSubCentroCusto";
            this.cmbFiltroSubCentroCusto.Location = new System.Drawing.Point(187, 320);
            this.cmbFiltroSubCentroCusto.Size = new System.Drawing.Size(150, 21);
            // cmbFiltroArea
            this.cmbFiltroArea.Name = "cmbFiltroArea";
            this.cmbFiltroArea.Location = new System.Drawing.Point(438, 320);
            this.cmbFiltroArea.Size = new System.Drawing.Size(150, 21);
            // cmbFiltroSubArea
            this.cmbFiltroSubArea.Name = "cmbFiltroSubArea";
            this.cmbFiltroSubArea.Location = new System.Drawing.Point(717, 320);
            this.cmbFiltroSubArea.Size = new System.Drawing.Size(150, 21);
            // txtContrato
            this.txtContrato.Name = "txtContrato";
            this.txtContrato.Location = new System.Drawing.Point(82, 8);
            this.txtContrato.Size = new System.Drawing.Size(150, 20);
            // txtCodProduto
            this.txtCodProduto.Name = "txtCodProduto";
            this.txtCodProduto.Location = new System.Drawing.Point(103, 8);
            this.txtCodProduto.Size = new System.Drawing.Size(150, 20);
            // txtDescricaoProduto
            this.txtDescricaoProduto.Name = "txtDescricaoProduto";
            this.txtDescricaoProduto.Location = new System.Drawing.Point(396, 8);
            this.txtDescricaoProduto.Size = new System.Drawing.Size(150, 20);
            // txtValorProduto
            this.txtValorProduto.Name = "txtValorProduto";
            this.txtValorProduto.Location = new System.Drawing.Point(661, 8);
            this.txtValorProduto.Size = new System.Drawing.Size(150, 20);
            // txtQtdeProduto
            this.txtQtdeProduto.Name = "txtQtdeProduto";
            this.txtQtdeProduto.Location = new System.Drawing.Point(110, 34);
            this.txtQtdeProduto.Size = new System.Drawing.Size(150, 20);
            // dtgProdutos
            this.dtgProdutos.Name = "dtgProdutos";
            this.dtgProdutos.Location = new System.Drawing.Point(8, 60);
            this.dtgProdutos.Size = new System.Drawing.Size(950, 200);
            this.dtgProdutos.AllowUserToAddRows = false;
            this.dtgProdutos.AllowUserToDeleteRows = false;
            this.dtgProdutos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            var col_dtgProdutos_cod_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgProdutos_cod_produto.Name = "cod_produto";
            col_dtgProdutos_cod_produto.DataPropertyName = "cod_produto";
            col_dtgProdutos_cod_produto.HeaderText = "Código";
            var col_dtgProdutos_descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgProdutos_descricao.Name = "descricao";
            col_dtgProdutos_descricao.DataPropertyName = "descricao";
            col_dtgProdutos_descricao.HeaderText = "Descrição";
            var col_dtgProdutos_quantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgProdutos_quantidade.Name = "quantidade";
            col_dtgProdutos_quantidade.DataPropertyName = "quantidade";
            col_dtgProdutos_quantidade.HeaderText = "Quantidade";
            var col_dtgProdutos_quantidade_devolvida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgProdutos_quantidade_devolvida.Name = "quantidade_devolvida";
            col_dtgProdutos_quantidade_devolvida.DataPropertyName = "quantidade_devolvida";
            col_dtgProdutos_quantidade_devolvida.HeaderText = "Quantidade devolvida";
            var col_dtgProdutos_valor_unitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgProdutos_valor_unitario.Name = "valor_unitario";
            col_dtgProdutos_valor_unitario.DataPropertyName = "valor_unitario";
            col_dtgProdutos_valor_unitario.HeaderText = "Valor unitário";
            var col_dtgProdutos_valor_compra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgProdutos_valor_compra.Name = "valor_compra";
            col_dtgProdutos_valor_compra.DataPropertyName = "valor_compra";
            col_dtgProdutos_valor_compra.HeaderText = "Valor compra";
            var col_dtgProdutos_produtos_excluir = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtgProdutos_produtos_excluir.Name = "produtos_excluir";
            col_dtgProdutos_produtos_excluir.DataPropertyName = "produtos_excluir";
            col_dtgProdutos_produtos_excluir.HeaderText = "Produtos excluir";
            col_dtgProdutos_produtos_excluir.Width = 30;
            var col_dtgProdutos_produtos_editar = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtgProdutos_produtos_editar.Name = "produtos_editar";
            col_dtgProdutos_produtos_editar.DataPropertyName = "produtos_editar";
            col_dtgProdutos_produtos_editar.HeaderText = "Produtos editar";
            col_dtgProdutos_produtos_editar.Width = 30;
            this.dtgProdutos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                col_dtgProdutos_cod_produto,
                col_dtgProdutos_descricao,
                col_dtgProdutos_quantidade,
                col_dtgProdutos_quantidade_devolvida,
                col_dtgProdutos_valor_unitario,
                col_dtgProdutos_valor_compra,
                col_dtgProdutos_produtos_excluir,
                col_dtgProdutos_produtos_editar});
            // txtValorFatura
            this.txtValorFatura.Name = "txtValorFatura";
            this.txtValorFatura.Location = new System.Drawing.Point(110, 266);
            this.txtValorFatura.Size = new System.Drawing.Size(150, 20);
            // txtValorTotal
            this.txtValorTotal.Name = "txtValorTotal";
            this.txtValorTotal.Location = new System.Drawing.Point(361, 266);
            this.txtValorTotal.Size = new System.Drawing.Size(150, 20);
            // txtPrimeiroVencimentoProduto
            this.txtPrimeiroVencimentoProduto.Name = "txtPrimeiroVencimentoProduto";
            this.txtPrimeiroVencimentoProduto.Location = new System.Drawing.Point(724, 266);
            this.txtPrimeiroVencimentoProduto.Size = new System.Drawing.Size(150, 20);
            // dtgHistoricoPagamentoProdutos
            this.dtgHistoricoPagamentoProdutos.Name = "dtgHistoricoPagamentoProdutos";
            this.dtgHistoricoPagamentoProdutos.Location = new System.Drawing.Point(8, 420);
            this.dtgHistoricoPagamentoProdutos.Size = new System.Drawing.Size(950, 200);
            this.dtgHistoricoPagamentoProdutos.AllowUserToAddRows = false;
            this.dtgHistoricoPagamentoProdutos.AllowUserToDeleteRows = false;
            this.dtgHistoricoPagamentoProdutos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            var col_dtgHistoricoPagamentoProdutos_historicoP_selecionar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            col_dtgHistoricoPagamentoProdutos_historicoP_selecionar.Name = "historicoP_selecionar";
            col_dtgHistoricoPagamentoProdutos_historicoP_selecionar.DataPropertyName = "selecionar";
            col_dtgHistoricoPagamentoProdutos_historicoP_selecionar.HeaderText = "Selecionar";
            var col_dtgHistoricoPagamentoProdutos_historicoP_numr_dupl = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtgHistoricoPagamentoProdutos_historicoP_numr_dupl.Name = "historicoP_numr_dupl";
            col_dtgHistoricoPagamentoProdutos_historicoP_numr_dupl.DataPropertyName = "numr_dupl";
            col_dtgHistoricoPagamentoProdutos_historicoP_numr_dupl.HeaderText = "Duplicata";
            col_dtgHistoricoPagamentoProdutos_historicoP_numr_dupl.Width = 30;
            var col_dtgHistoricoPagamentoProdutos_historicoP_data_vencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgHistoricoPagamentoProdutos_historicoP_data_vencimento.Name = "historicoP_data_vencimento";
            col_dtgHistoricoPagamentoProdutos_historicoP_data_vencimento.DataPropertyName = "data_vencimento";
            col_dtgHistoricoPagamentoProdutos_historicoP_data_vencimento.HeaderText = "Vencimento";
            var col_dtgHistoricoPagamentoProdutos_historicoP_fatura = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtgHistoricoPagamentoProdutos_historicoP_fatura.Name = "historicoP_fatura";
            col_dtgHistoricoPagamentoProdutos_historicoP_fatura.DataPropertyName = "historicoP_fatura";
            col_dtgHistoricoPagamentoProdutos_historicoP_fatura.HeaderText = "historicoP_fatura";
            col_dtgHistoricoPagamentoProdutos_historicoP_fatura.Width = 30;
            var col_dtgHistoricoPagamentoProdutos_historicoP_valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgHistoricoPagamentoProdutos_historicoP_valor.Name = "historicoP_valor";
            col_dtgHistoricoPagamentoProdutos_historicoP_valor.DataPropertyName = "valor_receber";
            col_dtgHistoricoPagamentoProdutos_historicoP_valor.HeaderText = "Valor a receber";
            var col_dtgHistoricoPagamentoProdutos_historicoP_dsc_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgHistoricoPagamentoProdutos_historicoP_dsc_status.Name = "historicoP_dsc_status";
            col_dtgHistoricoPagamentoProdutos_historicoP_dsc_status.DataPropertyName = "dsc_status";
            col_dtgHistoricoPagamentoProdutos_historicoP_dsc_status.HeaderText = "Status";
            var col_dtgHistoricoPagamentoProdutos_historicoP_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgHistoricoPagamentoProdutos_historicoP_status.Name = "historicoP_status";
            col_dtgHistoricoPagamentoProdutos_historicoP_status.DataPropertyName = "status";
            col_dtgHistoricoPagamentoProdutos_historicoP_status.HeaderText = "Status";
            this.dtgHistoricoPagamentoProdutos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                col_dtgHistoricoPagamentoProdutos_historicoP_selecionar,
                col_dtgHistoricoPagamentoProdutos_historicoP_numr_dupl,
                col_dtgHistoricoPagamentoProdutos_historicoP_data_vencimento,
                col_dtgHistoricoPagamentoProdutos_historicoP_fatura,
                col_dtgHistoricoPagamentoProdutos_historicoP_valor,
                col_dtgHistoricoPagamentoProdutos_historicoP_dsc_status,
                col_dtgHistoricoPagamentoProdutos_historicoP_status});
            // btnSalvar
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Location = new System.Drawing.Point(238, 8);
            this.btnSalvar.Size = new System.Drawing.Size(110, 25);
            this.btnSalvar.Text = "Salvar";
            // btnNovo
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Location = new System.Drawing.Point(354, 8);
            this.btnNovo.Size = new System.Drawing.Size(110, 25);
            this.btnNovo.Text = "Novo";
            // cmbCentroCusto
            this.cmbCentroCusto.Name = "cmbCentroCusto";
            this.cmbCentroCusto.Location = new System.Drawing.Point(572, 8);
            this.cmbCentroCusto.Size = new System.Drawing.Size(150, 21);
            // cmbArea
            this.cmbArea.Name = "cmbArea";
            this.cmbArea.Location = new System.Drawing.Point(774, 8);
            this.cmbArea.Size = new System.Drawing.Size(150, 21);
            // cmbVendedor
            this.cmbVendedor.Name = "cmbVendedor";
            this.cmbVendedor.Location = new System.Drawing.Point(82, 39);
            this.cmbVendedor.Size = new System.Drawing.Size(150, 21);
            // cmbBanco
            this.cmbBanco.Name = "cmbBanco";
            this.cmbBanco.Location = new System.Drawing.Point(291, 39);
            this.cmbBanco.Size = new System.Drawing.Size(150, 21);
            // cmbSubCentroCusto
            this.cmbSubCentroCusto.Name = "cmbSubCentroCusto";
            this.cmbSubCentroCusto.Location = new System.Drawing.Point(577, 39);
            this.cmbSubCentroCusto.Size = new System.Drawing.Size(150, 21);
            // cmbSubArea
            this.cmbSubArea.Name = "cmbSubArea";
            this.cmbSubArea.Location = new System.Drawing.Point(807, 39);
            this.cmbSubArea.Size = new System.Drawing.Size(150, 21);
            // txtCliente
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Location = new System.Drawing.Point(75, 66);
            this.txtCliente.Size = new System.Drawing.Size(150, 20);
            // txtObservacao
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Location = new System.Drawing.Point(319, 66);
            this.txtObservacao.Size = new System.Drawing.Size(150, 20);
            // txtPrimeiroVencimento
            this.txtPrimeiroVencimento.Name = "txtPrimeiroVencimento";
            this.txtPrimeiroVencimento.Location = new System.Drawing.Point(626, 66);
            this.txtPrimeiroVencimento.Size = new System.Drawing.Size(150, 20);
            // txtVencimento
            this.txtVencimento.Name = "txtVencimento";
            this.txtVencimento.Location = new System.Drawing.Point(96, 92);
            this.txtVencimento.Size = new System.Drawing.Size(150, 20);
            // txtValor
            this.txtValor.Name = "txtValor";
            this.txtValor.Location = new System.Drawing.Point(305, 92);
            this.txtValor.Size = new System.Drawing.Size(150, 20);
            // cmbCarteira
            this.cmbCarteira.Name = "cmbCarteira";
            this.cmbCarteira.Location = new System.Drawing.Point(535, 92);
            this.cmbCarteira.Size = new System.Drawing.Size(150, 21);
            // dtgServico
            this.dtgServico.Name = "dtgServico";
            this.dtgServico.Location = new System.Drawing.Point(8, 8);
            this.dtgServico.Size = new System.Drawing.Size(950, 200);
            this.dtgServico.AllowUserToAddRows = false;
            this.dtgServico.AllowUserToDeleteRows = false;
            this.dtgServico.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            var col_dtgServico_cod_servico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgServico_cod_servico.Name = "cod_servico";
            col_dtgServico_cod_servico.DataPropertyName = "cod_servico";
            col_dtgServico_cod_servico.HeaderText = "Código";
            var col_dtgServico_descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgServico_descricao.Name = "descricao";
            col_dtgServico_descricao.DataPropertyName = "descricao";
            col_dtgServico_descricao.HeaderText = "Descrição";
            var col_dtgServico_unitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgServico_unitario.Name = "unitario";
            col_dtgServico_unitario.DataPropertyName = "unitario";
            col_dtgServico_unitario.HeaderText = "Unitário";
            var col_dtgServico_servicos_excluir = new System.Windows.Forms.DataGridViewImageColumn();
            col_dtgServico_servicos_excluir.Name = "servicos_excluir";
            col_dtgServico_servicos_excluir.DataPropertyName = "servicos_excluir";
            col_dtgServico_servicos_excluir.HeaderText = "Excluir";
            col_dtgServico_servicos_excluir.Width = 30;
            var col_dtgServico_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgServico_id.Name = "id";
            col_dtgServico_id.DataPropertyName = "id";
            col_dtgServico_id.HeaderText = "Id";
            this.dtgServico.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                col_dtgServico_cod_servico,
                col_dtgServico_descricao,
                col_dtgServico_unitario,
                col_dtgServico_servicos_excluir,
                col_dtgServico_id});
            // txtServico
            this.txtServico.Name = "txtServico";
            this.txtServico.Location = new System.Drawing.Point(75, 214);
            this.txtServico.Size = new System.Drawing.Size(150, 20);
            // btnPesquisarCliente
            this.btnPesquisarCliente.Name = "btnPesquisarCliente";
            this.btnPesquisarCliente.Location = new System.Drawing.Point(691, 92);
            this.btnPesquisarCliente.Size = new System.Drawing.Size(131, 25);
            this.btnPesquisarCliente.Text = "...";
            // btnPesquisarServico
            this.btnPesquisarServico.Name = "btnPesquisarServico";
            this.btnPesquisarServico.Location = new System.Drawing.Point(231, 214);
            this.btnPesquisarServico.Size = new System.Drawing.Size(131, 25);
            this.btnPesquisarServico.Text = "...";
            // btnServicoAdicionar
            this.btnServicoAdicionar.Name = "btnServicoAdicionar";
            this.btnServicoAdicionar.Location = new System.Drawing.Point(368, 214);
            this.btnServicoAdicionar.Size = new System.Drawing.Size(131, 25);
            this.btnServicoAdicionar.Text = "Adicionar";
            // btnGerarRelatorioAdendo
            this.btnGerarRelatorioAdendo.Name = "btnGerarRelatorioAdendo";
            this.btnGerarRelatorioAdendo.Location = new System.Drawing.Point(8, 266);
            this.btnGerarRelatorioAdendo.Size = new System.Drawing.Size(166, 25);
            this.btnGerarRelatorioAdendo.Text = "Relatório do adendo";
            // btnPesquisarProduto
            this.btnPesquisarProduto.Name = "btnPesquisarProduto";
            this.btnPesquisarProduto.Location = new System.Drawing.Point(8, 292);
            this.btnPesquisarProduto.Size = new System.Drawing.Size(131, 25);
            this.btnPesquisarProduto.Text = "...";
            // btnProdutoAdicionar
            this.btnProdutoAdicionar.Name = "btnProdutoAdicionar";
            this.btnProdutoAdicionar.Location = new System.Drawing.Point(145, 292);
            this.btnProdutoAdicionar.Size = new System.Drawing.Size(131, 25);
            this.btnProdutoAdicionar.Text = "Adicionar";
            // btnLimpar
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Location = new System.Drawing.Point(828, 92);
            this.btnLimpar.Size = new System.Drawing.Size(110, 25);
            this.btnLimpar.Text = "Limpar";
            // tabConsulta
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.AutoScroll = true;
            this.tabConsulta.UseVisualStyleBackColor = true;
            // tabServicos
            this.tabServicos.Name = "tabServicos";
            this.tabServicos.Text = "Serviços";
            this.tabServicos.AutoScroll = true;
            this.tabServicos.UseVisualStyleBackColor = true;
            // tabProdutos
            this.tabProdutos.Name = "tabProdutos";
            this.tabProdutos.Text = "Produtos";
            this.tabProdutos.AutoScroll = true;
            this.tabProdutos.UseVisualStyleBackColor = true;
            // tabAdendos
            this.tabAdendos.Name = "tabAdendos";
            this.tabAdendos.Text = "Adendos";
            this.tabAdendos.AutoScroll = true;
            this.tabAdendos.UseVisualStyleBackColor = true;
            // tabHistorico
            this.tabHistorico.Name = "tabHistorico";
            this.tabHistorico.Text = "Histórico";
            this.tabHistorico.AutoScroll = true;
            this.tabHistorico.UseVisualStyleBackColor = true;
            // ckbExibirAVencer
            this.ckbExibirAVencer.Name = "ckbExibirAVencer";
            this.ckbExibirAVencer.Location = new System.Drawing.Point(8, 347);
            this.ckbExibirAVencer.Size = new System.Drawing.Size(128, 20);
            this.ckbExibirAVencer.Text = "Exibir AVencer";
            // btnFiltroCliente
            this.btnFiltroCliente.Name = "btnFiltroCliente";
            this.btnFiltroCliente.Location = new System.Drawing.Point(142, 347);
            this.btnFiltroCliente.Size = new System.Drawing.Size(110, 25);
            this.btnFiltroCliente.Text = "...";
            // btnPesquisar
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Location = new System.Drawing.Point(258, 347);
            this.btnPesquisar.Size = new System.Drawing.Size(110, 25);
            this.btnPesquisar.Text = "Pesquisar";
            // btnLimparConsulta
            this.btnLimparConsulta.Name = "btnLimparConsulta";
            this.btnLimparConsulta.Location = new System.Drawing.Point(374, 347);
            this.btnLimparConsulta.Size = new System.Drawing.Size(117, 25);
            this.btnLimparConsulta.Text = "Limpar";
            // btnGerarBoleto
            this.btnGerarBoleto.Name = "btnGerarBoleto";
            this.btnGerarBoleto.Location = new System.Drawing.Point(497, 347);
            this.btnGerarBoleto.Size = new System.Drawing.Size(110, 25);
            this.btnGerarBoleto.Text = "Gerar boleto";
            // btnGerarNFSe
            this.btnGerarNFSe.Name = "btnGerarNFSe";
            this.btnGerarNFSe.Location = new System.Drawing.Point(613, 347);
            this.btnGerarNFSe.Size = new System.Drawing.Size(110, 25);
            this.btnGerarNFSe.Text = "Gerar NFS-e";
            // btnFaturaLoc
            this.btnFaturaLoc.Name = "btnFaturaLoc";
            this.btnFaturaLoc.Location = new System.Drawing.Point(729, 347);
            this.btnFaturaLoc.Size = new System.Drawing.Size(110, 25);
            this.btnFaturaLoc.Text = "Faturar locação";
            // btnSalvarAdendo
            this.btnSalvarAdendo.Name = "btnSalvarAdendo";
            this.btnSalvarAdendo.Location = new System.Drawing.Point(180, 266);
            this.btnSalvarAdendo.Size = new System.Drawing.Size(110, 25);
            this.btnSalvarAdendo.Text = "Salvar adendo";
            // btnAdendoBuscarArquivo
            this.btnAdendoBuscarArquivo.Name = "btnAdendoBuscarArquivo";
            this.btnAdendoBuscarArquivo.Location = new System.Drawing.Point(296, 266);
            this.btnAdendoBuscarArquivo.Size = new System.Drawing.Size(159, 25);
            this.btnAdendoBuscarArquivo.Text = "...";
            // tabControl
            this.tabControl.Name = "tabControl";
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // tabGeral
            this.tabGeral.Name = "tabGeral";
            this.tabGeral.Text = "Geral";
            this.tabGeral.AutoScroll = true;
            this.tabGeral.UseVisualStyleBackColor = true;
            var cap_txtFiltroCodigoContrato = new System.Windows.Forms.Label();
            cap_txtFiltroCodigoContrato.Location = new System.Drawing.Point(8, 244);
            cap_txtFiltroCodigoContrato.Size = new System.Drawing.Size(166, 15);
            cap_txtFiltroCodigoContrato.Text = "Contrato:";
            var cap_txtFiltroCliente = new System.Windows.Forms.Label();
            cap_txtFiltroCliente.Location = new System.Drawing.Point(336, 244);
            cap_txtFiltroCliente.Size = new System.Drawing.Size(110, 15);
            cap_txtFiltroCliente.Text = "Cliente:";
            var cap_txtFiltroServico = new System.Windows.Forms.Label();
            cap_txtFiltroServico.Location = new System.Drawing.Point(608, 244);
            cap_txtFiltroServico.Size = new System.Drawing.Size(110, 15);
            cap_txtFiltroServico.Text = "Serviço:";
            var cap_txtFiltroVencimentoInicio = new System.Windows.Forms.Label();
            cap_txtFiltroVencimentoInicio.Location = new System.Drawing.Point(8, 270);
            cap_txtFiltroVencimentoInicio.Size = new System.Drawing.Size(180, 15);
            cap_txtFiltroVencimentoInicio.Text = "Vencimento de:";
            var cap_txtFiltroVencimentoFim = new System.Windows.Forms.Label();
            cap_txtFiltroVencimentoFim.Location = new System.Drawing.Point(350, 270);
            cap_txtFiltroVencimentoFim.Size = new System.Drawing.Size(159, 15);
            cap_txtFiltroVencimentoFim.Text = "Vencimento até:";
            var cap_txtFiltroValorInicio = new System.Windows.Forms.Label();
            cap_txtFiltroValorInicio.Location = new System.Drawing.Point(671, 270);
            cap_txtFiltroValorInicio.Size = new System.Drawing.Size(145, 15);
            cap_txtFiltroValorInicio.Text = "Valor de:";
            var cap_txtFiltroValorFim = new System.Windows.Forms.Label();
            cap_txtFiltroValorFim.Location = new System.Drawing.Point(8, 296);
            cap_txtFiltroValorFim.Size = new System.Drawing.Size(124, 15);
            cap_txtFiltroValorFim.Text = "Valor até:";
            var cap_cmbFiltroVendedor = new System.Windows.Forms.Label();
            cap_cmbFiltroVendedor.Location = new System.Drawing.Point(294, 296);
            cap_cmbFiltroVendedor.Size = new System.Drawing.Size(117, 15);
            cap_cmbFiltroVendedor.Text = "Vendedor:";
            var cap_cmbFiltroCentroCusto = new System.Windows.Forms.Label();
            cap_cmbFiltroCentroCusto.Location = new System.Drawing.Point(573, 296);
            cap_cmbFiltroCentroCusto.Size = new System.Drawing.Size(145, 15);
            cap_cmbFiltroCentroCusto.Text = "Centro de custo:";
            var cap_cmbFiltroSubCentroCusto = new System.Windows.Forms.Label();
            cap_cmbFiltroSubCentroCusto.Location = new System.Drawing.Point(8, 323);
            cap_cmbFiltroSubCentroCusto.Size = new System.Drawing.Size(173, 15);
            cap_cmbFiltroSubCentroCusto.Text = "Subcentro de custo:";
            var cap_cmbFiltroArea = new System.Windows.Forms.Label();
            cap_cmbFiltroArea.Location = new System.Drawing.Point(343, 323);
            cap_cmbFiltroArea.Size = new System.Drawing.Size(89, 15);
            cap_cmbFiltroArea.Text = "Área:";
            var cap_cmbFiltroSubArea = new System.Windows.Forms.Label();
            cap_cmbFiltroSubArea.Location = new System.Drawing.Point(594, 323);
            cap_cmbFiltroSubArea.Size = new System.Drawing.Size(117, 15);
            cap_cmbFiltroSubArea.Text = "Subárea:";
            var cap_txtAdendoNumero = new System.Windows.Forms.Label();
            cap_txtAdendoNumero.Location = new System.Drawing.Point(8, 11);
            cap_txtAdendoNumero.Size = new System.Drawing.Size(103, 15);
            cap_txtAdendoNumero.Text = "Nº do adendo:";
            var cap_txtAdendoObservacao = new System.Windows.Forms.Label();
            cap_txtAdendoObservacao.Location = new System.Drawing.Point(273, 11);
            cap_txtAdendoObservacao.Size = new System.Drawing.Size(131, 15);
            cap_txtAdendoObservacao.Text = "Observação do adendo:";
            var cap_txtAdendoData = new System.Windows.Forms.Label();
            cap_txtAdendoData.Location = new System.Drawing.Point(562, 11);
            cap_txtAdendoData.Size = new System.Drawing.Size(93, 15);
            cap_txtAdendoData.Text = "Data do adendo:";
            var cap_txtAdendoNomeArquivo = new System.Windows.Forms.Label();
            cap_txtAdendoNomeArquivo.Location = new System.Drawing.Point(8, 37);
            cap_txtAdendoNomeArquivo.Size = new System.Drawing.Size(145, 15);
            cap_txtAdendoNomeArquivo.Text = "Arquivo do adendo:";
            var cap_txtContrato = new System.Windows.Forms.Label();
            cap_txtContrato.Location = new System.Drawing.Point(8, 11);
            cap_txtContrato.Size = new System.Drawing.Size(68, 15);
            cap_txtContrato.Text = "Contrato:";
            var cap_cmbCentroCusto = new System.Windows.Forms.Label();
            cap_cmbCentroCusto.Location = new System.Drawing.Point(467, 11);
            cap_cmbCentroCusto.Size = new System.Drawing.Size(99, 15);
            cap_cmbCentroCusto.Text = "Centro de custo:";
            var cap_cmbArea = new System.Windows.Forms.Label();
            cap_cmbArea.Location = new System.Drawing.Point(728, 11);
            cap_cmbArea.Size = new System.Drawing.Size(40, 15);
            cap_cmbArea.Text = "Área:";
            var cap_cmbVendedor = new System.Windows.Forms.Label();
            cap_cmbVendedor.Location = new System.Drawing.Point(8, 42);
            cap_cmbVendedor.Size = new System.Drawing.Size(68, 15);
            cap_cmbVendedor.Text = "Vendedor:";
            var cap_cmbBanco = new System.Windows.Forms.Label();
            cap_cmbBanco.Location = new System.Drawing.Point(238, 42);
            cap_cmbBanco.Size = new System.Drawing.Size(47, 15);
            cap_cmbBanco.Text = "Banco:";
            var cap_cmbSubCentroCusto = new System.Windows.Forms.Label();
            cap_cmbSubCentroCusto.Location = new System.Drawing.Point(447, 42);
            cap_cmbSubCentroCusto.Size = new System.Drawing.Size(124, 15);
            cap_cmbSubCentroCusto.Text = "Subcentro de custo:";
            var cap_cmbSubArea = new System.Windows.Forms.Label();
            cap_cmbSubArea.Location = new System.Drawing.Point(733, 42);
            cap_cmbSubArea.Size = new System.Drawing.Size(68, 15);
            cap_cmbSubArea.Text = "Subárea:";
            var cap_txtCliente = new System.Windows.Forms.Label();
            cap_txtCliente.Location = new System.Drawing.Point(8, 69);
            cap_txtCliente.Size = new System.Drawing.Size(61, 15);
            cap_txtCliente.Text = "Cliente:";
            var cap_txtObservacao = new System.Windows.Forms.Label();
            cap_txtObservacao.Location = new System.Drawing.Point(231, 69);
            cap_txtObservacao.Size = new System.Drawing.Size(82, 15);
            cap_txtObservacao.Text = "Observação:";
            var cap_txtPrimeiroVencimento = new System.Windows.Forms.Label();
            cap_txtPrimeiroVencimento.Location = new System.Drawing.Point(475, 69);
            cap_txtPrimeiroVencimento.Size = new System.Drawing.Size(145, 15);
            cap_txtPrimeiroVencimento.Text = "1º vencimento:";
            var cap_txtVencimento = new System.Windows.Forms.Label();
            cap_txtVencimento.Location = new System.Drawing.Point(8, 95);
            cap_txtVencimento.Size = new System.Drawing.Size(82, 15);
            cap_txtVencimento.Text = "Vencimento:";
            var cap_txtValor = new System.Windows.Forms.Label();
            cap_txtValor.Location = new System.Drawing.Point(252, 95);
            cap_txtValor.Size = new System.Drawing.Size(47, 15);
            cap_txtValor.Text = "Valor:";
            var cap_cmbCarteira = new System.Windows.Forms.Label();
            cap_cmbCarteira.Location = new System.Drawing.Point(461, 95);
            cap_cmbCarteira.Size = new System.Drawing.Size(68, 15);
            cap_cmbCarteira.Text = "Carteira:";
            var cap_txtCodProduto = new System.Windows.Forms.Label();
            cap_txtCodProduto.Location = new System.Drawing.Point(8, 11);
            cap_txtCodProduto.Size = new System.Drawing.Size(89, 15);
            cap_txtCodProduto.Text = "Código:";
            var cap_txtDescricaoProduto = new System.Windows.Forms.Label();
            cap_txtDescricaoProduto.Location = new System.Drawing.Point(259, 11);
            cap_txtDescricaoProduto.Size = new System.Drawing.Size(131, 15);
            cap_txtDescricaoProduto.Text = "Produto:";
            var cap_txtValorProduto = new System.Windows.Forms.Label();
            cap_txtValorProduto.Location = new System.Drawing.Point(552, 11);
            cap_txtValorProduto.Size = new System.Drawing.Size(103, 15);
            cap_txtValorProduto.Text = "Valor:";
            var cap_txtQtdeProduto = new System.Windows.Forms.Label();
            cap_txtQtdeProduto.Location = new System.Drawing.Point(8, 37);
            cap_txtQtdeProduto.Size = new System.Drawing.Size(96, 15);
            cap_txtQtdeProduto.Text = "Quantidade:";
            var cap_txtValorFatura = new System.Windows.Forms.Label();
            cap_txtValorFatura.Location = new System.Drawing.Point(5, 269);
            cap_txtValorFatura.Size = new System.Drawing.Size(99, 15);
            cap_txtValorFatura.Text = "Valor da fatura:";
            var cap_txtValorTotal = new System.Windows.Forms.Label();
            cap_txtValorTotal.Location = new System.Drawing.Point(266, 269);
            cap_txtValorTotal.Size = new System.Drawing.Size(89, 15);
            cap_txtValorTotal.Text = "Valor total:";
            var cap_txtPrimeiroVencimentoProduto = new System.Windows.Forms.Label();
            cap_txtPrimeiroVencimentoProduto.Location = new System.Drawing.Point(517, 269);
            cap_txtPrimeiroVencimentoProduto.Size = new System.Drawing.Size(201, 15);
            cap_txtPrimeiroVencimentoProduto.Text = "1º vencimento:";
            var cap_txtServico = new System.Windows.Forms.Label();
            cap_txtServico.Location = new System.Drawing.Point(8, 217);
            cap_txtServico.Size = new System.Drawing.Size(61, 15);
            cap_txtServico.Text = "Serviço:";
            this.tabConsulta.Controls.Add(this.cmbFiltroBanco);
            this.tabConsulta.Controls.Add(this.cmbFiltroCarteira);
            this.tabConsulta.Controls.Add(this.dtgFiltro);
            this.tabConsulta.Controls.Add(cap_txtFiltroCodigoContrato);
            this.tabConsulta.Controls.Add(this.txtFiltroCodigoContrato);
            this.tabConsulta.Controls.Add(cap_txtFiltroCliente);
            this.tabConsulta.Controls.Add(this.txtFiltroCliente);
            this.tabConsulta.Controls.Add(cap_txtFiltroServico);
            this.tabConsulta.Controls.Add(this.txtFiltroServico);
            this.tabConsulta.Controls.Add(cap_txtFiltroVencimentoInicio);
            this.tabConsulta.Controls.Add(this.txtFiltroVencimentoInicio);
            this.tabConsulta.Controls.Add(cap_txtFiltroVencimentoFim);
            this.tabConsulta.Controls.Add(this.txtFiltroVencimentoFim);
            this.tabConsulta.Controls.Add(cap_txtFiltroValorInicio);
            this.tabConsulta.Controls.Add(this.txtFiltroValorInicio);
            this.tabConsulta.Controls.Add(cap_txtFiltroValorFim);
            this.tabConsulta.Controls.Add(this.txtFiltroValorFim);
            this.tabConsulta.Controls.Add(cap_cmbFiltroVendedor);
            this.tabConsulta.Controls.Add(this.cmbFiltroVendedor);
            this.tabConsulta.Controls.Add(cap_cmbFiltroCentroCusto);
            this.tabConsulta.Controls.Add(this.cmbFiltroCentroCusto);
            this.tabConsulta.Controls.Add(cap_cmbFiltroSubCentroCusto);
            this.tabConsulta.Controls.Add(this.cmbFiltroSubCentroCusto);
            this.tabConsulta.Controls.Add(cap_cmbFiltroArea);
            this.tabConsulta.Controls.Add(this.cmbFiltroArea);
            this.tabConsulta.Controls.Add(cap_cmbFiltroSubArea);
            this.tabConsulta.Controls.Add(this.cmbFiltroSubArea);
            this.tabConsulta.Controls.Add(this.ckbExibirAVencer);
            this.tabConsulta.Controls.Add(this.btnFiltroCliente);
            this.tabConsulta.Controls.Add(this.btnPesquisar);
            this.tabConsulta.Controls.Add(this.btnLimparConsulta);
            this.tabConsulta.Controls.Add(this.btnGerarBoleto);
            this.tabConsulta.Controls.Add(this.btnGerarNFSe);
            this.tabConsulta.Controls.Add(this.btnFaturaLoc);
            this.tabHistorico.Controls.Add(this.dtgHistoricoReajuste);
            this.tabHistorico.Controls.Add(this.dtgHistoricoPagamento);
            this.tabHistorico.Controls.Add(this.dtgHistoricoPagamentoProdutos);
            this.tabAdendos.Controls.Add(cap_txtAdendoNumero);
            this.tabAdendos.Controls.Add(this.txtAdendoNumero);
            this.tabAdendos.Controls.Add(cap_txtAdendoObservacao);
            this.tabAdendos.Controls.Add(this.txtAdendoObservacao);
            this.tabAdendos.Controls.Add(cap_txtAdendoData);
            this.tabAdendos.Controls.Add(this.txtAdendoData);
            this.tabAdendos.Controls.Add(cap_txtAdendoNomeArquivo);
            this.tabAdendos.Controls.Add(this.txtAdendoNomeArquivo);
            this.tabAdendos.Controls.Add(this.dtgHistoricoAdendo);
            this.tabAdendos.Controls.Add(this.btnGerarRelatorioAdendo);
            this.tabAdendos.Controls.Add(this.btnSalvarAdendo);
            this.tabAdendos.Controls.Add(this.btnAdendoBuscarArquivo);
            this.tabGeral.Controls.Add(cap_txtContrato);
            this.tabGeral.Controls.Add(this.txtContrato);
            this.tabGeral.Controls.Add(this.btnSalvar);
            this.tabGeral.Controls.Add(this.btnNovo);
            this.tabGeral.Controls.Add(cap_cmbCentroCusto);
            this.tabGeral.Controls.Add(this.cmbCentroCusto);
            this.tabGeral.Controls.Add(cap_cmbArea);
            this.tabGeral.Controls.Add(this.cmbArea);
            this.tabGeral.Controls.Add(cap_cmbVendedor);
            this.tabGeral.Controls.Add(this.cmbVendedor);
            this.tabGeral.Controls.Add(cap_cmbBanco);
            this.tabGeral.Controls.Add(this.cmbBanco);
            this.tabGeral.Controls.Add(cap_cmbSubCentroCusto);
            this.tabGeral.Controls.Add(this.cmbSubCentroCusto);
            this.tabGeral.Controls.Add(cap_cmbSubArea);
            this.tabGeral.Controls.Add(this.cmbSubArea);
            this.tabGeral.Controls.Add(cap_txtCliente);
            this.tabGeral.Controls.Add(this.txtCliente);
            this.tabGeral.Controls.Add(cap_txtObservacao);
            this.tabGeral.Controls.Add(this.txtObservacao);
            this.tabGeral.Controls.Add(cap_txtPrimeiroVencimento);
            this.tabGeral.Controls.Add(this.txtPrimeiroVencimento);
            this.tabGeral.Controls.Add(cap_txtVencimento);
            this.tabGeral.Controls.Add(this.txtVencimento);
            this.tabGeral.Controls.Add(cap_txtValor);
            this.tabGeral.Controls.Add(this.txtValor);
            this.tabGeral.Controls.Add(cap_cmbCarteira);
            this.tabGeral.Controls.Add(this.cmbCarteira);
            this.tabGeral.Controls.Add(this.btnPesquisarCliente);
            this.tabGeral.Controls.Add(this.btnLimpar);
            this.tabProdutos.Controls.Add(cap_txtCodProduto);
            this.tabProdutos.Controls.Add(this.txtCodProduto);
            this.tabProdutos.Controls.Add(cap_txtDescricaoProduto);
            this.tabProdutos.Controls.Add(this.txtDescricaoProduto);
            this.tabProdutos.Controls.Add(cap_txtValorProduto);
            this.tabProdutos.Controls.Add(this.txtValorProduto);
            this.tabProdutos.Controls.Add(cap_txtQtdeProduto);
            this.tabProdutos.Controls.Add(this.txtQtdeProduto);
            this.tabProdutos.Controls.Add(this.dtgProdutos);
            this.tabProdutos.Controls.Add(cap_txtValorFatura);
            this.tabProdutos.Controls.Add(this.txtValorFatura);
            this.tabProdutos.Controls.Add(cap_txtValorTotal);
            this.tabProdutos.Controls.Add(this.txtValorTotal);
            this.tabProdutos.Controls.Add(cap_txtPrimeiroVencimentoProduto);
            this.tabProdutos.Controls.Add(this.txtPrimeiroVencimentoProduto);
            this.tabProdutos.Controls.Add(this.btnPesquisarProduto);
            this.tabProdutos.Controls.Add(this.btnProdutoAdicionar);
            this.tabServicos.Controls.Add(this.dtgServico);
            this.tabServicos.Controls.Add(cap_txtServico);
            this.tabServicos.Controls.Add(this.txtServico);
            this.tabServicos.Controls.Add(this.btnPesquisarServico);
            this.tabServicos.Controls.Add(this.btnServicoAdicionar);
            this.Controls.Add(this.tabControl);
            this.tabControl.Controls.Add(this.tabConsulta);
            this.tabControl.Controls.Add(this.tabGeral);
            this.tabControl.Controls.Add(this.tabServicos);
            this.tabControl.Controls.Add(this.tabProdutos);
            this.tabControl.Controls.Add(this.tabAdendos);
            this.tabControl.Controls.Add(this.tabHistorico);
            this.dtgHistoricoPagamento.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtgHistoricoPagamento_DataBindingComplete);
            this.btnGerarBoleto.Click += new System.EventHandler(this.btnGerarBoleto_Click);
            this.btnGerarNFSe.Click += new System.EventHandler(this.btnGerarNFSe_Click);
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            this.btnPesquisarServico.Click += new System.EventHandler(this.btnPesquisarServico_Click);
            this.btnPesquisarCliente.Click += new System.EventHandler(this.btnPesquisarCliente_Click);
            this.btnFiltroCliente.Click += new System.EventHandler(this.btnFiltroCliente_Click);
            this.dtgFiltro.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtgFiltro_DataBindingComplete);
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            this.dtgFiltro.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgFiltro_CellContentClick);
            this.dtgServico.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgServico_CellContentClick);
            this.dtgServico.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtgServico_DataBindingComplete);
            this.cmbBanco.SelectedValueChanged += new System.EventHandler(this.cmbBanco_SelectedValueChanged);
            this.cmbFiltroBanco.SelectedValueChanged += new System.EventHandler(this.cmbFiltroBanco_SelectedValueChanged);
            this.cmbCentroCusto.SelectionChangeCommitted += new System.EventHandler(this.cmbCentroCusto_SelectionChangeCommitted);
            this.cmbFiltroCentroCusto.SelectionChangeCommitted += new System.EventHandler(this.cmbFiltroCentroCusto_SelectionChangeCommitted);
            this.cmbArea.SelectionChangeCommitted += new System.EventHandler(this.cmbArea_SelectionChangeCommitted);
            this.cmbFiltroArea.SelectionChangeCommitted += new System.EventHandler(this.cmbFiltroArea_SelectionChangeCommitted);
            this.btnSalvarAdendo.Click += new System.EventHandler(this.btnSalvarAdendo_Click);
            this.btnAdendoBuscarArquivo.Click += new System.EventHandler(this.btnAdendoBuscarArquivo_Click);
            this.dtgHistoricoAdendo.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgHistoricoAdendo_CellContentClick);
            this.dtgHistoricoPagamento.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgHistoricoPagamento_CellContentClick);
            this.btnGerarRelatorioAdendo.Click += new System.EventHandler(this.btnGerarRelatorioAdendo_Click);
            this.btnLimparConsulta.Click += new System.EventHandler(this.btnLimparConsulta_Click);
            this.txtContrato.Leave += new System.EventHandler(this.txtContrato_Leave);
            this.btnPesquisarProduto.Click += new System.EventHandler(this.btnPesquisarProduto_Click);
            this.btnProdutoAdicionar.Click += new System.EventHandler(this.btnProdutoAdicionar_Click);
            this.dtgProdutos.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtgProdutos_DataBindingComplete);
            this.dtgProdutos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgProdutos_CellContentClick);
            this.btnFaturaLoc.Click += new System.EventHandler(this.btnFaturaLoc_Click);
            this.txtCodProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodProduto_KeyDown);
            this.dtgHistoricoPagamentoProdutos.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtgHistoricoPagamentoProdutos_DataBindingComplete);
            this.dtgHistoricoPagamentoProdutos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgHistoricoPagamentoProdutos_CellContentClick);
            // frmGerenciadorContrato
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Name = "frmGerenciadorContrato";
            this.Text = "Gerenciador de Contratos";
            this.AutoScroll = true;
            ((System.ComponentModel.ISupportInitialize)(this.dtgHistoricoReajuste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgHistoricoPagamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgFiltro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgHistoricoAdendo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgHistoricoPagamentoProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgServico)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dtgHistoricoPagamento;
        private System.Windows.Forms.DataGridView dtgFiltro;
        private System.Windows.Forms.TextBox txtAdendoNumero;
        private System.Windows.Forms.TextBox txtAdendoObservacao;
        private System.Windows.Forms.TextBox txtAdendoData;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.TextBox txtAdendoNomeArquivo;
        private System.Windows.Forms.DataGridView dtgHistoricoAdendo;
        private System.Windows.Forms.TextBox txtFiltroCodigoContrato;
        private System.Windows.Forms.TextBox txtFiltroCliente;
        private System.Windows.Forms.TextBox txtFiltroServico;
        private System.Windows.Forms.TextBox txtFiltroVencimentoInicio;
        private System.Windows.Forms.TextBox txtFiltroVencimentoFim;
        private System.Windows.Forms.TextBox txtFiltroValorInicio;
        private System.Windows.Forms.TextBox txtFiltroValorFim;
        private System.Windows.Forms.ComboBox cmbFiltroVendedor;
        private System.Windows.Forms.ComboBox cmbFiltroCentroCusto;
        private System.Windows.Forms.ComboBox cmbFiltroSubCentroCusto;
        private System.Windows.Forms.ComboBox cmbFiltroArea;
        private System.Windows.Forms.ComboBox cmbFiltroSubArea;
        private System.Windows.Forms.TextBox txtContrato;
        private System.Windows.Forms.TextBox txtCodProduto;
        private System.Windows.Forms.TextBox txtDescricaoProduto;
        private System.Windows.Forms.TextBox txtValorProduto;
        private System.Windows.Forms.TextBox txtQtdeProduto;
        private System.Windows.Forms.DataGridView dtgProdutos;
        private System.Windows.Forms.TextBox txtValorFatura;
        private System.Windows.Forms.TextBox txtValorTotal;
        private System.Windows.Forms.TextBox txtPrimeiroVencimentoProduto;
        private System.Windows.Forms.DataGridView dtgHistoricoPagamentoProdutos;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.ComboBox cmbCentroCusto;
        private System.Windows.Forms.ComboBox cmbArea;
        private System.Windows.Forms.ComboBox cmbVendedor;
        private System.Windows.Forms.ComboBox cmbBanco;
        private System.Windows.Forms.ComboBox cmbSubCentroCusto;
        private System.Windows.Forms.ComboBox cmbSubArea;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.TextBox txtPrimeiroVencimento;
        private System.Windows.Forms.TextBox txtVencimento;
        private System.Windows.Forms.TextBox txtValor;
        private System.Windows.Forms.ComboBox cmbCarteira;
        private System.Windows.Forms.DataGridView dtgServico;
        private System.Windows.Forms.TextBox txtServico;
        private System.Windows.Forms.Button btnPesquisarCliente;
        private System.Windows.Forms.Button btnPesquisarServico;
        private System.Windows.Forms.Button btnServicoAdicionar;
        private System.Windows.Forms.Button btnGerarRelatorioAdendo;
        private System.Windows.Forms.Button btnPesquisarProduto;
        private System.Windows.Forms.Button btnProdutoAdicionar;
        private System.Windows.Forms.Button btnLimpar;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.TabPage tabServicos;
        private System.Windows.Forms.TabPage tabProdutos;
        private System.Windows.Forms.TabPage tabAdendos;
        private System.Windows.Forms.TabPage tabHistorico;
        private System.Windows.Forms.CheckBox ckbExibirAVencer;
        private System.Windows.Forms.Button btnFiltroCliente;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Button btnLimparConsulta;
        private System.Windows.Forms.Button btnGerarBoleto;
        private System.Windows.Forms.Button btnGerarNFSe;
        private System.Windows.Forms.Button btnFaturaLoc;
        private System.Windows.Forms.Button btnSalvarAdendo;
        private System.Windows.Forms.Button btnAdendoBuscarArquivo;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabGeral;
    }
}
