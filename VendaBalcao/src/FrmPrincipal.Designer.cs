namespace VendaBalcao
{
    partial class FrmPrincipal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrincipal));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.cadastrosBásicosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmEmpresaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmProspeccaoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmClienteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmFornecedorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmCondicaoPagamentoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formaDePagamentoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmTransportadoraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.motoristaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmVendedorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmCFOPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmCentroCustoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmSubCentroCustoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmInformacoesComplementaresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmCidadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmFuncionarioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmAreaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmSubAreaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moedaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmUsuaioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.produtosServiçosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmGrupoProdutoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmProdutoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tipoDeProdutoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmComposicaoProdutoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serviçosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmUddMedidaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmNcmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.coresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.medidasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.categoriasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportarImportarPreçoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.financeiroToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.frmBancoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmTipoDocumentoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmPlanoContasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.departamentoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabelaDeComissãoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.agrupamentoEstoqueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configuraçãoFiscalDeEntradaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configuraçãoFiscalDeEntradaPorFornecedorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comprasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmRequisicaoComprasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmCotacaoComprasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmPedidoComprasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmProformaInvoiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.estoqueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recebimentoDeMercadoriasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmImportRecebimentoMercadoriaXMLNfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmRecebimentoMercadoriaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmLancamentoKitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultarEstoqueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.consultaEstoqueMínimoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.consultaReservasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmMovimentaEstoqueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmMovimentaEstoqueKitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmRequisicaoEstoqueDeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ordemDeProduçãoKardexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmEstoqueRastreamentoProduto = new System.Windows.Forms.ToolStripMenuItem();
            this.custoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmListaCustoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmCustoProdutoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmListaPrecoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.precoDeCompraDoProdutoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripFaturamento = new System.Windows.Forms.ToolStripMenuItem();
            this.preOrcamentoDeVendasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmOrcamentoVendasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmOrdemProducaoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmPedidoVendasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmPedidoVendasListaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmPedidoVendasControlePesagemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmOrcamentoVendasFollowUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nfetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmNfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmListaNotaFiscalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmGravarXMLEnviadoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmImportCadastrosBasicosXMLNfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmInutilizaNFeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.correçãoNotasEmDuplicidadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serviçosToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.frmOrdemServicoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmPreNotaServicoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmNfServicos_NewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmNfServicosEnvioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmRecebimentoServicosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripFinanceiro = new System.Windows.Forms.ToolStripMenuItem();
            this.frmContasPagarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmContasPagar2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmContasReceberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmContaCorrenteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmDemonstrativoFinanceiroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmPlanejamentoFinanceiroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmReciboAluguelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.remessaRetornoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmChequesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmGerenciadorContratoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportacoesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmContabilizacaoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmExportacaoClienteFornecedorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmImportacaoClienteFornecedorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmSaldoContabilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmSpedFiscalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.apuraçãoICMSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.integraçãoDeImpostosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pDVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmVendaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmVendaNFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.frmGeraArquivosNFPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cadastrosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelClienteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelFornecedorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelProspeccao = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelFuncionario = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelProduto = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelTransportadora = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaComissaoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comprasToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelPedidoCompras = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelCotacaoCompras = new System.Windows.Forms.ToolStripMenuItem();
            this.contablizaçãoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelBalanceteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.custoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelCustoProduto = new System.Windows.Forms.ToolStripMenuItem();
            this.customizadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelResiduosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelDevolucaoContratoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelLocacaoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.estoqueToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelMovimentacaoEstoqueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelEstoqueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelEstoqueTerceiroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelEstoqueLoteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelEstoqueSegurancaMinimoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelOrdemProducaoKardex = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaListaPrecosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelLivroInventario = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaProdutoLocalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelMovimentacaoEstoque = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelCompras = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelRequisicaoEstoqueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelEtiquetaNotaFiscalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmGerarEtiquetasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.faturamentoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.emissaoDeDanfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelFaturamentoClienteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelLimiteCreditoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaNotaFiscalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaFaturamentoClienteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelFaturamentoProdutoClienteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelOrcamentoVendasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelPedidoVendasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelFaturamentoGerencialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelVendasLucratividadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelVendasPorProdutoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelVendasProdutosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelOrdemProducaoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelOPAntecipacaoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.financeiroToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelContaCorrenteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelContasPagarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelContasReceberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelFluxoCaixaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelFluxoCaixaMod2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mapaResumoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelFinanceiroTipoDocumentoAnual = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelMovimentacaoBancaria = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelFinanceiroTipoDocumentoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelChequeTitulo = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelGerenciadorContrato = new System.Windows.Forms.ToolStripMenuItem();
            this.fiscalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaApuracaoICMS = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaApuracaoIcmsIpi = new System.Windows.Forms.ToolStripMenuItem();
            this.frmRelConsultaApuracaoImpostos = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaApuracaoIPI = new System.Windows.Forms.ToolStripMenuItem();
            this.notaFiscalToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelEmissaoDANFE = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaNotaFiscal = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaFaturamentoCliente = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelFaturamentoGerencial = new System.Windows.Forms.ToolStripMenuItem();
            this.pDVToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsulta_RelCupomFiscalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaCupomAnaliticoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serviçosToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelNotaFiscalServicoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelOrdemServico = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelPreNotaServicoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelRecebtoServicosImpostosRetidos = new System.Windows.Forms.ToolStripMenuItem();
            this.graficosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.faturamentoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelGrafEvolucaoVendasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelGrafProdutosMaisVendidosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.financeiroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelGrafFluxoCaixaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comissõesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConsultaRelGrafMelhoresVendedoresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.sobreOPDVPellalioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configuraçãoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConfiguracaoBemafi32ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bancoDeDadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmBackupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmConverte_ST_CSOSNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.sairToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.AliceBlue;
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cadastrosBásicosToolStripMenuItem,
            this.comprasToolStripMenuItem,
            this.estoqueToolStripMenuItem,
            this.custoToolStripMenuItem,
            this.toolStripFaturamento,
            this.nfetoolStripMenuItem,
            this.serviçosToolStripMenuItem1,
            this.toolStripFinanceiro,
            this.exportacoesToolStripMenuItem,
            this.pDVToolStripMenuItem,
            this.toolStripMenuItem1,
            this.graficosToolStripMenuItem,
            this.toolStripMenuItem4,
            this.toolStripMenuItem2,
            this.sairToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(971, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // cadastrosBásicosToolStripMenuItem
            // 
            this.cadastrosBásicosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmEmpresaToolStripMenuItem,
            this.frmProspeccaoToolStripMenuItem,
            this.frmClienteToolStripMenuItem,
            this.frmFornecedorToolStripMenuItem,
            this.frmCondicaoPagamentoToolStripMenuItem,
            this.formaDePagamentoToolStripMenuItem,
            this.frmTransportadoraToolStripMenuItem,
            this.motoristaToolStripMenuItem,
            this.frmVendedorToolStripMenuItem,
            this.frmCFOPToolStripMenuItem,
            this.frmCentroCustoToolStripMenuItem,
            this.frmSubCentroCustoToolStripMenuItem,
            this.frmInformacoesComplementaresToolStripMenuItem,
            this.frmCidadeToolStripMenuItem,
            this.frmFuncionarioToolStripMenuItem,
            this.frmAreaToolStripMenuItem,
            this.frmSubAreaToolStripMenuItem,
            this.moedaToolStripMenuItem,
            this.frmUsuaioToolStripMenuItem,
            this.produtosServiçosToolStripMenuItem,
            this.financeiroToolStripMenuItem2,
            this.departamentoToolStripMenuItem,
            this.tabelaDeComissãoToolStripMenuItem,
            this.agrupamentoEstoqueToolStripMenuItem,
            this.configuraçãoFiscalDeEntradaToolStripMenuItem,
            this.configuraçãoFiscalDeEntradaPorFornecedorToolStripMenuItem});
            this.cadastrosBásicosToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cadastrosBásicosToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cadastrosBásicosToolStripMenuItem.Name = "cadastrosBásicosToolStripMenuItem";
            this.cadastrosBásicosToolStripMenuItem.Size = new System.Drawing.Size(76, 20);
            this.cadastrosBásicosToolStripMenuItem.Text = "&Cadastros";
            // 
            // frmEmpresaToolStripMenuItem
            // 
            this.frmEmpresaToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmEmpresaToolStripMenuItem.Name = "frmEmpresaToolStripMenuItem";
            this.frmEmpresaToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.frmEmpresaToolStripMenuItem.Text = "&Empresa";
            this.frmEmpresaToolStripMenuItem.Click += new System.EventHandler(this.logoEmpresaToolStripMenuItem_Click);
            // 
            // frmProspeccaoToolStripMenuItem
            // 
            this.frmProspeccaoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmProspeccaoToolStripMenuItem.Name = "frmProspeccaoToolStripMenuItem";
            this.frmProspeccaoToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.frmProspeccaoToolStripMenuItem.Text = "Prospecção";
            this.frmProspeccaoToolStripMenuItem.Click += new System.EventHandler(this.frmProspeccaoToolStripMenuItem_Click);
            // 
            // frmClienteToolStripMenuItem
            // 
            this.frmClienteToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmClienteToolStripMenuItem.Name = "frmClienteToolStripMenuItem";
            this.frmClienteToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.frmClienteToolStripMenuItem.Text = "C&liente";
            this.frmClienteToolStripMenuItem.Click += new System.EventHandler(this.clienteToolStripMenuItem_Click);
            // 
            // frmFornecedorToolStripMenuItem
            // 
            this.frmFornecedorToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmFornecedorToolStripMenuItem.Name = "frmFornecedorToolStripMenuItem";
            this.frmFornecedorToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.frmFornecedorToolStripMenuItem.Text = "&Fornecedor";
            this.frmFornecedorToolStripMenuItem.Click += new System.EventHandler(this.fornecedorToolStripMenuItem_Click);
            // 
            // frmCondicaoPagamentoToolStripMenuItem
            // 
            this.frmCondicaoPagamentoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmCondicaoPagamentoToolStripMenuItem.Name = "frmCondicaoPagamentoToolStripMenuItem";
            this.frmCondicaoPagamentoToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.frmCondicaoPagamentoToolStripMenuItem.Text = "Condição de Pagamento";
            this.frmCondicaoPagamentoToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // formaDePagamentoToolStripMenuItem
            // 
            this.formaDePagamentoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.formaDePagamentoToolStripMenuItem.Name = "formaDePagamentoToolStripMenuItem";
            this.formaDePagamentoToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.formaDePagamentoToolStripMenuItem.Text = "Forma de Pagamento";
            this.formaDePagamentoToolStripMenuItem.Click += new System.EventHandler(this.formaDePagamentoToolStripMenuItem_Click);
            // 
            // frmTransportadoraToolStripMenuItem
            // 
            this.frmTransportadoraToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmTransportadoraToolStripMenuItem.Name = "frmTransportadoraToolStripMenuItem";
            this.frmTransportadoraToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.frmTransportadoraToolStripMenuItem.Text = "&Transportadora";
            this.frmTransportadoraToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // motoristaToolStripMenuItem
            // 
            this.motoristaToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.motoristaToolStripMenuItem.Name = "motoristaToolStripMenuItem";
            this.motoristaToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.motoristaToolStripMenuItem.Text = "Motorista";
            this.motoristaToolStripMenuItem.Click += new System.EventHandler(this.motoristaToolStripMenuItem_Click);
            // 
            // frmVendedorToolStripMenuItem
            // 
            this.frmVendedorToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmVendedorToolStripMenuItem.Name = "frmVendedorToolStripMenuItem";
            this.frmVendedorToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.frmVendedorToolStripMenuItem.Text = "&Gerente/Vendedor";
            this.frmVendedorToolStripMenuItem.Click += new System.EventHandler(this.veToolStripMenuItem_Click);
            // 
            // frmCFOPToolStripMenuItem
            // 
            this.frmCFOPToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmCFOPToolStripMenuItem.Name = "frmCFOPToolStripMenuItem";
            this.frmCFOPToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.frmCFOPToolStripMenuItem.Text = "CFOP";
            this.frmCFOPToolStripMenuItem.Click += new System.EventHandler(this.cFOPToolStripMenuItem_Click);
            // 
            // frmCentroCustoToolStripMenuItem
            // 
            this.frmCentroCustoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmCentroCustoToolStripMenuItem.Name = "frmCentroCustoToolStripMenuItem";
            this.frmCentroCustoToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.frmCentroCustoToolStripMenuItem.Text = "Centro de Custo";
            this.frmCentroCustoToolStripMenuItem.Click += new System.EventHandler(this.centroDeCustoToolStripMenuItem_Click);
            // 
            // frmSubCentroCustoToolStripMenuItem
            // 
            this.frmSubCentroCustoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmSubCentroCustoToolStripMenuItem.Name = "frmSubCentroCustoToolStripMenuItem";
            this.frmSubCentroCustoToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.frmSubCentroCustoToolStripMenuItem.Text = "Sub Centro de Custo";
            this.frmSubCentroCustoToolStripMenuItem.Click += new System.EventHandler(this.subCentroDeCustoToolStripMenuItem_Click);
            // 
            // frmInformacoesComplementaresToolStripMenuItem
            // 
            this.frmInformacoesComplementaresToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmInformacoesComplementaresToolStripMenuItem.Name = "frmInformacoesComplementaresToolStripMenuItem";
            this.frmInformacoesComplementaresToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.frmInformacoesComplementaresToolStripMenuItem.Text = "Informação Complementar";
            this.frmInformacoesComplementaresToolStripMenuItem.Click += new System.EventHandler(this.informaçãoComplementarToolStripMenuItem_Click);
            // 
            // frmCidadeToolStripMenuItem
            // 
            this.frmCidadeToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frmCidadeToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmCidadeToolStripMenuItem.Name = "frmCidadeToolStripMenuItem";
            this.frmCidadeToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.frmCidadeToolStripMenuItem.Text = "Cidade";
            this.frmCidadeToolStripMenuItem.Click += new System.EventHandler(this.cidadeToolStripMenuItem_Click);
            // 
            // frmFuncionarioToolStripMenuItem
            // 
            this.frmFuncionarioToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmFuncionarioToolStripMenuItem.Name = "frmFuncionarioToolStripMenuItem";
            this.frmFuncionarioToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.frmFuncionarioToolStripMenuItem.Text = "Funcionário";
            this.frmFuncionarioToolStripMenuItem.Click += new System.EventHandler(this.frmFuncionarioToolStripMenuItem_Click);
            // 
            // frmAreaToolStripMenuItem
            // 
            this.frmAreaToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmAreaToolStripMenuItem.Name = "frmAreaToolStripMenuItem";
            this.frmAreaToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.frmAreaToolStripMenuItem.Text = "Área";
            this.frmAreaToolStripMenuItem.Click += new System.EventHandler(this.frmAreaToolStripMenuItem_Click);
            // 
            // frmSubAreaToolStripMenuItem
            // 
            this.frmSubAreaToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmSubAreaToolStripMenuItem.Name = "frmSubAreaToolStripMenuItem";
            this.frmSubAreaToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.frmSubAreaToolStripMenuItem.Text = "Sub-Área";
            this.frmSubAreaToolStripMenuItem.Click += new System.EventHandler(this.frmSubAreaToolStripMenuItem_Click);
            // 
            // moedaToolStripMenuItem
            // 
            this.moedaToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.moedaToolStripMenuItem.Name = "moedaToolStripMenuItem";
            this.moedaToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.moedaToolStripMenuItem.Text = "Moeda";
            this.moedaToolStripMenuItem.Click += new System.EventHandler(this.moedaToolStripMenuItem_Click);
            // 
            // frmUsuaioToolStripMenuItem
            // 
            this.frmUsuaioToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmUsuaioToolStripMenuItem.Name = "frmUsuaioToolStripMenuItem";
            this.frmUsuaioToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.frmUsuaioToolStripMenuItem.Text = "&Usuário";
            this.frmUsuaioToolStripMenuItem.Click += new System.EventHandler(this.usuarioToolStripMenuItem_Click);
            // 
            // produtosServiçosToolStripMenuItem
            // 
            this.produtosServiçosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmGrupoProdutoToolStripMenuItem,
            this.frmProdutoToolStripMenuItem,
            this.tipoDeProdutoToolStripMenuItem,
            this.frmComposicaoProdutoToolStripMenuItem,
            this.serviçosToolStripMenuItem,
            this.frmUddMedidaToolStripMenuItem,
            this.frmNcmToolStripMenuItem,
            this.coresToolStripMenuItem,
            this.medidasToolStripMenuItem,
            this.categoriasToolStripMenuItem,
            this.exportarImportarPreçoToolStripMenuItem});
            this.produtosServiçosToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.produtosServiçosToolStripMenuItem.Name = "produtosServiçosToolStripMenuItem";
            this.produtosServiçosToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.produtosServiçosToolStripMenuItem.Text = "Produtos/Serviços";
            // 
            // frmGrupoProdutoToolStripMenuItem
            // 
            this.frmGrupoProdutoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmGrupoProdutoToolStripMenuItem.Name = "frmGrupoProdutoToolStripMenuItem";
            this.frmGrupoProdutoToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.frmGrupoProdutoToolStripMenuItem.Text = "&Grupo Produto";
            this.frmGrupoProdutoToolStripMenuItem.Click += new System.EventHandler(this.consultaGrupoProdutoToolStripMenuItem_Click);
            // 
            // frmProdutoToolStripMenuItem
            // 
            this.frmProdutoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmProdutoToolStripMenuItem.Name = "frmProdutoToolStripMenuItem";
            this.frmProdutoToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.frmProdutoToolStripMenuItem.Text = "P&roduto";
            this.frmProdutoToolStripMenuItem.Click += new System.EventHandler(this.produtoToolStripMenuItem_Click);
            // 
            // tipoDeProdutoToolStripMenuItem
            // 
            this.tipoDeProdutoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tipoDeProdutoToolStripMenuItem.Name = "tipoDeProdutoToolStripMenuItem";
            this.tipoDeProdutoToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.tipoDeProdutoToolStripMenuItem.Text = "Tipo de &Produto";
            this.tipoDeProdutoToolStripMenuItem.Visible = false;
            this.tipoDeProdutoToolStripMenuItem.Click += new System.EventHandler(this.tipoDeProdutoToolStripMenuItem_Click);
            // 
            // frmComposicaoProdutoToolStripMenuItem
            // 
            this.frmComposicaoProdutoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmComposicaoProdutoToolStripMenuItem.Name = "frmComposicaoProdutoToolStripMenuItem";
            this.frmComposicaoProdutoToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.frmComposicaoProdutoToolStripMenuItem.Text = "&Kit de Produto";
            this.frmComposicaoProdutoToolStripMenuItem.Visible = false;
            this.frmComposicaoProdutoToolStripMenuItem.Click += new System.EventHandler(this.frmLancamentoKitToolStripMenuItem_Click);
            // 
            // serviçosToolStripMenuItem
            // 
            this.serviçosToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.serviçosToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.serviçosToolStripMenuItem.Name = "serviçosToolStripMenuItem";
            this.serviçosToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.serviçosToolStripMenuItem.Text = "Serviços";
            this.serviçosToolStripMenuItem.Click += new System.EventHandler(this.serviçosToolStripMenuItem_Click);
            // 
            // frmUddMedidaToolStripMenuItem
            // 
            this.frmUddMedidaToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmUddMedidaToolStripMenuItem.Name = "frmUddMedidaToolStripMenuItem";
            this.frmUddMedidaToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.frmUddMedidaToolStripMenuItem.Text = "Unidade de &Medida";
            this.frmUddMedidaToolStripMenuItem.Click += new System.EventHandler(this.consultarUnidadeDeMedidaToolStripMenuItem_Click);
            // 
            // frmNcmToolStripMenuItem
            // 
            this.frmNcmToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmNcmToolStripMenuItem.Name = "frmNcmToolStripMenuItem";
            this.frmNcmToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.frmNcmToolStripMenuItem.Text = "NCM";
            this.frmNcmToolStripMenuItem.Click += new System.EventHandler(this.nCMToolStripMenuItem_Click);
            // 
            // coresToolStripMenuItem
            // 
            this.coresToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.coresToolStripMenuItem.Name = "coresToolStripMenuItem";
            this.coresToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.coresToolStripMenuItem.Text = "Cores";
            this.coresToolStripMenuItem.Click += new System.EventHandler(this.coresToolStripMenuItem_Click);
            // 
            // medidasToolStripMenuItem
            // 
            this.medidasToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.medidasToolStripMenuItem.Name = "medidasToolStripMenuItem";
            this.medidasToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.medidasToolStripMenuItem.Text = "Medidas";
            this.medidasToolStripMenuItem.Click += new System.EventHandler(this.medidasToolStripMenuItem_Click);
            // 
            // categoriasToolStripMenuItem
            // 
            this.categoriasToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.categoriasToolStripMenuItem.Name = "categoriasToolStripMenuItem";
            this.categoriasToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.categoriasToolStripMenuItem.Text = "Categorias";
            this.categoriasToolStripMenuItem.Click += new System.EventHandler(this.categoriasToolStripMenuItem_Click);
            // 
            // exportarImportarPreçoToolStripMenuItem
            // 
            this.exportarImportarPreçoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.exportarImportarPreçoToolStripMenuItem.Name = "exportarImportarPreçoToolStripMenuItem";
            this.exportarImportarPreçoToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.exportarImportarPreçoToolStripMenuItem.Text = "Exportar/Importar Preço";
            this.exportarImportarPreçoToolStripMenuItem.Click += new System.EventHandler(this.exportarImportarPreçoToolStripMenuItem_Click);
            // 
            // financeiroToolStripMenuItem2
            // 
            this.financeiroToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmBancoToolStripMenuItem,
            this.frmTipoDocumentoToolStripMenuItem,
            this.frmPlanoContasToolStripMenuItem});
            this.financeiroToolStripMenuItem2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.financeiroToolStripMenuItem2.Name = "financeiroToolStripMenuItem2";
            this.financeiroToolStripMenuItem2.Size = new System.Drawing.Size(335, 22);
            this.financeiroToolStripMenuItem2.Text = "Financeiro";
            // 
            // frmBancoToolStripMenuItem
            // 
            this.frmBancoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmBancoToolStripMenuItem.Name = "frmBancoToolStripMenuItem";
            this.frmBancoToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.frmBancoToolStripMenuItem.Text = "Banco";
            this.frmBancoToolStripMenuItem.Click += new System.EventHandler(this.bancoToolStripMenuItem_Click);
            // 
            // frmTipoDocumentoToolStripMenuItem
            // 
            this.frmTipoDocumentoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmTipoDocumentoToolStripMenuItem.Name = "frmTipoDocumentoToolStripMenuItem";
            this.frmTipoDocumentoToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.frmTipoDocumentoToolStripMenuItem.Text = "Tipo de Documento";
            this.frmTipoDocumentoToolStripMenuItem.Click += new System.EventHandler(this.tipoDeDocumentoToolStripMenuItem_Click);
            // 
            // frmPlanoContasToolStripMenuItem
            // 
            this.frmPlanoContasToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmPlanoContasToolStripMenuItem.Name = "frmPlanoContasToolStripMenuItem";
            this.frmPlanoContasToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.frmPlanoContasToolStripMenuItem.Text = "Plano de Contas";
            this.frmPlanoContasToolStripMenuItem.Visible = false;
            this.frmPlanoContasToolStripMenuItem.Click += new System.EventHandler(this.planoDeContasToolStripMenuItem_Click);
            // 
            // departamentoToolStripMenuItem
            // 
            this.departamentoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.departamentoToolStripMenuItem.Name = "departamentoToolStripMenuItem";
            this.departamentoToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.departamentoToolStripMenuItem.Text = "Departamento";
            this.departamentoToolStripMenuItem.Click += new System.EventHandler(this.departamentoToolStripMenuItem_Click);
            // 
            // tabelaDeComissãoToolStripMenuItem
            // 
            this.tabelaDeComissãoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.testeToolStripMenuItem,
            this.toolStripMenuItem5});
            this.tabelaDeComissãoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tabelaDeComissãoToolStripMenuItem.Name = "tabelaDeComissãoToolStripMenuItem";
            this.tabelaDeComissãoToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.tabelaDeComissãoToolStripMenuItem.Text = "Tabelas de Comissão";
            // 
            // testeToolStripMenuItem
            // 
            this.testeToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.testeToolStripMenuItem.Name = "testeToolStripMenuItem";
            this.testeToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.testeToolStripMenuItem.Text = "Comissão por Lucro";
            this.testeToolStripMenuItem.Click += new System.EventHandler(this.testeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(189, 22);
            this.toolStripMenuItem5.Text = "Comissão por Faixas";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click_1);
            // 
            // agrupamentoEstoqueToolStripMenuItem
            // 
            this.agrupamentoEstoqueToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.agrupamentoEstoqueToolStripMenuItem.Name = "agrupamentoEstoqueToolStripMenuItem";
            this.agrupamentoEstoqueToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.agrupamentoEstoqueToolStripMenuItem.Text = "Agrupamento Estoque";
            this.agrupamentoEstoqueToolStripMenuItem.Click += new System.EventHandler(this.agrupamentoEstoqueToolStripMenuItem_Click);
            // 
            // configuraçãoFiscalDeEntradaToolStripMenuItem
            // 
            this.configuraçãoFiscalDeEntradaToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.configuraçãoFiscalDeEntradaToolStripMenuItem.Name = "configuraçãoFiscalDeEntradaToolStripMenuItem";
            this.configuraçãoFiscalDeEntradaToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.configuraçãoFiscalDeEntradaToolStripMenuItem.Text = "Configuração Fiscal de Entrada";
            this.configuraçãoFiscalDeEntradaToolStripMenuItem.Visible = false;
            this.configuraçãoFiscalDeEntradaToolStripMenuItem.Click += new System.EventHandler(this.configuraçãoFiscalDeEntradaToolStripMenuItem_Click);
            // 
            // configuraçãoFiscalDeEntradaPorFornecedorToolStripMenuItem
            // 
            this.configuraçãoFiscalDeEntradaPorFornecedorToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.configuraçãoFiscalDeEntradaPorFornecedorToolStripMenuItem.Name = "configuraçãoFiscalDeEntradaPorFornecedorToolStripMenuItem";
            this.configuraçãoFiscalDeEntradaPorFornecedorToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.configuraçãoFiscalDeEntradaPorFornecedorToolStripMenuItem.Text = "Configuração Fiscal de Entrada por Fornecedor";
            this.configuraçãoFiscalDeEntradaPorFornecedorToolStripMenuItem.Visible = false;
            this.configuraçãoFiscalDeEntradaPorFornecedorToolStripMenuItem.Click += new System.EventHandler(this.configuraçãoFiscalDeEntradaPorFornecedorToolStripMenuItem_Click);
            // 
            // comprasToolStripMenuItem
            // 
            this.comprasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmRequisicaoComprasToolStripMenuItem,
            this.frmCotacaoComprasToolStripMenuItem,
            this.frmPedidoComprasToolStripMenuItem,
            this.frmProformaInvoiceToolStripMenuItem});
            this.comprasToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.comprasToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.comprasToolStripMenuItem.Name = "comprasToolStripMenuItem";
            this.comprasToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
            this.comprasToolStripMenuItem.Text = "Compras";
            // 
            // frmRequisicaoComprasToolStripMenuItem
            // 
            this.frmRequisicaoComprasToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmRequisicaoComprasToolStripMenuItem.Name = "frmRequisicaoComprasToolStripMenuItem";
            this.frmRequisicaoComprasToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.frmRequisicaoComprasToolStripMenuItem.Text = "Requisição de Compras";
            this.frmRequisicaoComprasToolStripMenuItem.Click += new System.EventHandler(this.frmRequisicaoComprasToolStripMenuItem_Click);
            // 
            // frmCotacaoComprasToolStripMenuItem
            // 
            this.frmCotacaoComprasToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmCotacaoComprasToolStripMenuItem.Name = "frmCotacaoComprasToolStripMenuItem";
            this.frmCotacaoComprasToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.frmCotacaoComprasToolStripMenuItem.Text = "Cotação de Compras";
            this.frmCotacaoComprasToolStripMenuItem.Click += new System.EventHandler(this.frmCotacaoComprasToolStripMenuItem_Click);
            // 
            // frmPedidoComprasToolStripMenuItem
            // 
            this.frmPedidoComprasToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmPedidoComprasToolStripMenuItem.Name = "frmPedidoComprasToolStripMenuItem";
            this.frmPedidoComprasToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.frmPedidoComprasToolStripMenuItem.Text = "Pedido de Compras";
            this.frmPedidoComprasToolStripMenuItem.Click += new System.EventHandler(this.pedidoDeComprasToolStripMenuItem_Click);
            // 
            // frmProformaInvoiceToolStripMenuItem
            // 
            this.frmProformaInvoiceToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmProformaInvoiceToolStripMenuItem.Name = "frmProformaInvoiceToolStripMenuItem";
            this.frmProformaInvoiceToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.frmProformaInvoiceToolStripMenuItem.Text = "Proforma Invoice";
            this.frmProformaInvoiceToolStripMenuItem.Click += new System.EventHandler(this.frmProformaInvoiceToolStripMenuItem_Click);
            // 
            // estoqueToolStripMenuItem
            // 
            this.estoqueToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recebimentoDeMercadoriasToolStripMenuItem,
            this.frmImportRecebimentoMercadoriaXMLNfeToolStripMenuItem,
            this.frmRecebimentoMercadoriaToolStripMenuItem,
            this.frmLancamentoKitToolStripMenuItem,
            this.frmConsultarEstoqueToolStripMenuItem,
            this.consultaEstoqueMínimoToolStripMenuItem,
            this.consultaReservasToolStripMenuItem,
            this.frmMovimentaEstoqueToolStripMenuItem,
            this.frmMovimentaEstoqueKitToolStripMenuItem,
            this.frmRequisicaoEstoqueDeToolStripMenuItem,
            this.ordemDeProduçãoKardexToolStripMenuItem,
            this.frmEstoqueRastreamentoProduto});
            this.estoqueToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.estoqueToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.estoqueToolStripMenuItem.Name = "estoqueToolStripMenuItem";
            this.estoqueToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
            this.estoqueToolStripMenuItem.Text = "Estoque";
            // 
            // recebimentoDeMercadoriasToolStripMenuItem
            // 
            this.recebimentoDeMercadoriasToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.recebimentoDeMercadoriasToolStripMenuItem.Name = "recebimentoDeMercadoriasToolStripMenuItem";
            this.recebimentoDeMercadoriasToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.recebimentoDeMercadoriasToolStripMenuItem.Text = "Recebimento de Mercadorias";
            this.recebimentoDeMercadoriasToolStripMenuItem.Click += new System.EventHandler(this.recebimentoDeMercadoriasToolStripMenuItem_Click_1);
            // 
            // frmImportRecebimentoMercadoriaXMLNfeToolStripMenuItem
            // 
            this.frmImportRecebimentoMercadoriaXMLNfeToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmImportRecebimentoMercadoriaXMLNfeToolStripMenuItem.Name = "frmImportRecebimentoMercadoriaXMLNfeToolStripMenuItem";
            this.frmImportRecebimentoMercadoriaXMLNfeToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.frmImportRecebimentoMercadoriaXMLNfeToolStripMenuItem.Text = "Recebimento de Mercadorias por XML";
            this.frmImportRecebimentoMercadoriaXMLNfeToolStripMenuItem.Visible = false;
            this.frmImportRecebimentoMercadoriaXMLNfeToolStripMenuItem.Click += new System.EventHandler(this.recebimentoDeMercadoriasPorXMLToolStripMenuItem_Click);
            // 
            // frmRecebimentoMercadoriaToolStripMenuItem
            // 
            this.frmRecebimentoMercadoriaToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmRecebimentoMercadoriaToolStripMenuItem.Name = "frmRecebimentoMercadoriaToolStripMenuItem";
            this.frmRecebimentoMercadoriaToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.frmRecebimentoMercadoriaToolStripMenuItem.Text = "Suprimentos";
            this.frmRecebimentoMercadoriaToolStripMenuItem.Visible = false;
            this.frmRecebimentoMercadoriaToolStripMenuItem.Click += new System.EventHandler(this.recebimentoDeMercadoriasToolStripMenuItem_Click);
            // 
            // frmLancamentoKitToolStripMenuItem
            // 
            this.frmLancamentoKitToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmLancamentoKitToolStripMenuItem.Name = "frmLancamentoKitToolStripMenuItem";
            this.frmLancamentoKitToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.frmLancamentoKitToolStripMenuItem.Text = "Lançamento de Kits";
            this.frmLancamentoKitToolStripMenuItem.Click += new System.EventHandler(this.frmLancamentoKitToolStripMenuItem_Click);
            // 
            // frmConsultarEstoqueToolStripMenuItem
            // 
            this.frmConsultarEstoqueToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultarEstoqueToolStripMenuItem.Name = "frmConsultarEstoqueToolStripMenuItem";
            this.frmConsultarEstoqueToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.frmConsultarEstoqueToolStripMenuItem.Text = "Consulta Estoque";
            this.frmConsultarEstoqueToolStripMenuItem.Click += new System.EventHandler(this.consultaEstoqueToolStripMenuItem_Click);
            // 
            // consultaEstoqueMínimoToolStripMenuItem
            // 
            this.consultaEstoqueMínimoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.consultaEstoqueMínimoToolStripMenuItem.Name = "consultaEstoqueMínimoToolStripMenuItem";
            this.consultaEstoqueMínimoToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.consultaEstoqueMínimoToolStripMenuItem.Text = "Consulta Estoque Mínimo";
            this.consultaEstoqueMínimoToolStripMenuItem.Click += new System.EventHandler(this.consultaEstoqueMínimoToolStripMenuItem_Click);
            // 
            // consultaReservasToolStripMenuItem
            // 
            this.consultaReservasToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.consultaReservasToolStripMenuItem.Name = "consultaReservasToolStripMenuItem";
            this.consultaReservasToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.consultaReservasToolStripMenuItem.Text = "Consulta Reservas";
            this.consultaReservasToolStripMenuItem.Click += new System.EventHandler(this.consultaReservasToolStripMenuItem_Click);
            // 
            // frmMovimentaEstoqueToolStripMenuItem
            // 
            this.frmMovimentaEstoqueToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmMovimentaEstoqueToolStripMenuItem.Name = "frmMovimentaEstoqueToolStripMenuItem";
            this.frmMovimentaEstoqueToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.frmMovimentaEstoqueToolStripMenuItem.Text = "Acerto de Saldos de Produtos";
            this.frmMovimentaEstoqueToolStripMenuItem.Click += new System.EventHandler(this.ajusteEmEstoqueToolStripMenuItem_Click);
            // 
            // frmMovimentaEstoqueKitToolStripMenuItem
            // 
            this.frmMovimentaEstoqueKitToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmMovimentaEstoqueKitToolStripMenuItem.Name = "frmMovimentaEstoqueKitToolStripMenuItem";
            this.frmMovimentaEstoqueKitToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.frmMovimentaEstoqueKitToolStripMenuItem.Text = "Acerto de Saldos de Kits";
            this.frmMovimentaEstoqueKitToolStripMenuItem.Visible = false;
            this.frmMovimentaEstoqueKitToolStripMenuItem.Click += new System.EventHandler(this.saldoKittoolStripMenuItem_Click);
            // 
            // frmRequisicaoEstoqueDeToolStripMenuItem
            // 
            this.frmRequisicaoEstoqueDeToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmRequisicaoEstoqueDeToolStripMenuItem.Name = "frmRequisicaoEstoqueDeToolStripMenuItem";
            this.frmRequisicaoEstoqueDeToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.frmRequisicaoEstoqueDeToolStripMenuItem.Text = "Requisição de Estoque";
            this.frmRequisicaoEstoqueDeToolStripMenuItem.Click += new System.EventHandler(this.frmRequisicaoEstoqueDeToolStripMenuItem_Click);
            // 
            // ordemDeProduçãoKardexToolStripMenuItem
            // 
            this.ordemDeProduçãoKardexToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ordemDeProduçãoKardexToolStripMenuItem.Name = "ordemDeProduçãoKardexToolStripMenuItem";
            this.ordemDeProduçãoKardexToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.ordemDeProduçãoKardexToolStripMenuItem.Text = "Ordem de Produção (Kardex)";
            this.ordemDeProduçãoKardexToolStripMenuItem.Click += new System.EventHandler(this.ordemDeProduçãoKardexToolStripMenuItem_Click);
            // 
            // frmEstoqueRastreamentoProduto
            // 
            this.frmEstoqueRastreamentoProduto.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmEstoqueRastreamentoProduto.Name = "frmEstoqueRastreamentoProduto";
            this.frmEstoqueRastreamentoProduto.Size = new System.Drawing.Size(287, 22);
            this.frmEstoqueRastreamentoProduto.Text = "Rastreamento de Produto";
            this.frmEstoqueRastreamentoProduto.Click += new System.EventHandler(this.rastreamentoDeProdutoToolStripMenuItem_Click);
            // 
            // custoToolStripMenuItem
            // 
            this.custoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmListaCustoToolStripMenuItem,
            this.frmCustoProdutoToolStripMenuItem,
            this.frmListaPrecoToolStripMenuItem,
            this.precoDeCompraDoProdutoToolStripMenuItem});
            this.custoToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.custoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.custoToolStripMenuItem.Name = "custoToolStripMenuItem";
            this.custoToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            this.custoToolStripMenuItem.Text = "Custo";
            // 
            // frmListaCustoToolStripMenuItem
            // 
            this.frmListaCustoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmListaCustoToolStripMenuItem.Name = "frmListaCustoToolStripMenuItem";
            this.frmListaCustoToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.frmListaCustoToolStripMenuItem.Text = "Lista de Custo";
            this.frmListaCustoToolStripMenuItem.Click += new System.EventHandler(this.frmListaCustoToolStripMenuItem_Click);
            // 
            // frmCustoProdutoToolStripMenuItem
            // 
            this.frmCustoProdutoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmCustoProdutoToolStripMenuItem.Name = "frmCustoProdutoToolStripMenuItem";
            this.frmCustoProdutoToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.frmCustoProdutoToolStripMenuItem.Text = "Custo do Produto";
            this.frmCustoProdutoToolStripMenuItem.Click += new System.EventHandler(this.frmCustoProdutoToolStripMenuItem_Click_1);
            // 
            // frmListaPrecoToolStripMenuItem
            // 
            this.frmListaPrecoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmListaPrecoToolStripMenuItem.Name = "frmListaPrecoToolStripMenuItem";
            this.frmListaPrecoToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.frmListaPrecoToolStripMenuItem.Text = "Lista de Preço";
            this.frmListaPrecoToolStripMenuItem.Click += new System.EventHandler(this.frmListaPrecoToolStripMenuItem_Click);
            // 
            // precoDeCompraDoProdutoToolStripMenuItem
            // 
            this.precoDeCompraDoProdutoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.precoDeCompraDoProdutoToolStripMenuItem.Name = "precoDeCompraDoProdutoToolStripMenuItem";
            this.precoDeCompraDoProdutoToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.precoDeCompraDoProdutoToolStripMenuItem.Text = "Preço de Compra do Produto";
            this.precoDeCompraDoProdutoToolStripMenuItem.Click += new System.EventHandler(this.precoDeCompraDoProdutoToolStripMenuItem_Click);
            // 
            // toolStripFaturamento
            // 
            this.toolStripFaturamento.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.preOrcamentoDeVendasToolStripMenuItem,
            this.frmOrcamentoVendasToolStripMenuItem,
            this.frmOrdemProducaoToolStripMenuItem,
            this.frmPedidoVendasToolStripMenuItem,
            this.frmPedidoVendasListaToolStripMenuItem,
            this.frmPedidoVendasControlePesagemToolStripMenuItem,
            this.frmOrcamentoVendasFollowUpToolStripMenuItem});
            this.toolStripFaturamento.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripFaturamento.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripFaturamento.Name = "toolStripFaturamento";
            this.toolStripFaturamento.Size = new System.Drawing.Size(93, 20);
            this.toolStripFaturamento.Text = "Faturamento";
            // 
            // preOrcamentoDeVendasToolStripMenuItem
            // 
            this.preOrcamentoDeVendasToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.preOrcamentoDeVendasToolStripMenuItem.Name = "preOrcamentoDeVendasToolStripMenuItem";
            this.preOrcamentoDeVendasToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.preOrcamentoDeVendasToolStripMenuItem.Text = "Pré-Orçamento de Vendas";
            this.preOrcamentoDeVendasToolStripMenuItem.Click += new System.EventHandler(this.preOrcamentoDeVendasToolStripMenuItem_Click);
            // 
            // frmOrcamentoVendasToolStripMenuItem
            // 
            this.frmOrcamentoVendasToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmOrcamentoVendasToolStripMenuItem.Name = "frmOrcamentoVendasToolStripMenuItem";
            this.frmOrcamentoVendasToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.frmOrcamentoVendasToolStripMenuItem.Text = "Orçamento de Vendas";
            this.frmOrcamentoVendasToolStripMenuItem.Click += new System.EventHandler(this.frmOrcamentoVendasToolStripMenuItem_Click);
            // 
            // frmOrdemProducaoToolStripMenuItem
            // 
            this.frmOrdemProducaoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmOrdemProducaoToolStripMenuItem.Name = "frmOrdemProducaoToolStripMenuItem";
            this.frmOrdemProducaoToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.frmOrdemProducaoToolStripMenuItem.Text = "Ordem de Produção";
            this.frmOrdemProducaoToolStripMenuItem.Click += new System.EventHandler(this.frmOrdemProducaoToolStripMenuItem_Click);
            // 
            // frmPedidoVendasToolStripMenuItem
            // 
            this.frmPedidoVendasToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmPedidoVendasToolStripMenuItem.Name = "frmPedidoVendasToolStripMenuItem";
            this.frmPedidoVendasToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.frmPedidoVendasToolStripMenuItem.Text = "Pedido de Vendas";
            this.frmPedidoVendasToolStripMenuItem.Click += new System.EventHandler(this.vendasToolStripMenuItem_Click);
            // 
            // frmPedidoVendasListaToolStripMenuItem
            // 
            this.frmPedidoVendasListaToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmPedidoVendasListaToolStripMenuItem.Name = "frmPedidoVendasListaToolStripMenuItem";
            this.frmPedidoVendasListaToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.frmPedidoVendasListaToolStripMenuItem.Text = "Consulta de Pedido de Vendas";
            this.frmPedidoVendasListaToolStripMenuItem.Click += new System.EventHandler(this.consultaDePedidoDeVendasToolStripMenuItem_Click);
            // 
            // frmPedidoVendasControlePesagemToolStripMenuItem
            // 
            this.frmPedidoVendasControlePesagemToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmPedidoVendasControlePesagemToolStripMenuItem.Name = "frmPedidoVendasControlePesagemToolStripMenuItem";
            this.frmPedidoVendasControlePesagemToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.frmPedidoVendasControlePesagemToolStripMenuItem.Text = "Controle de Pesagem";
            this.frmPedidoVendasControlePesagemToolStripMenuItem.Visible = false;
            this.frmPedidoVendasControlePesagemToolStripMenuItem.Click += new System.EventHandler(this.controleDePesagemToolStripMenuItem_Click);
            // 
            // frmOrcamentoVendasFollowUpToolStripMenuItem
            // 
            this.frmOrcamentoVendasFollowUpToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmOrcamentoVendasFollowUpToolStripMenuItem.Name = "frmOrcamentoVendasFollowUpToolStripMenuItem";
            this.frmOrcamentoVendasFollowUpToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.frmOrcamentoVendasFollowUpToolStripMenuItem.Text = "Follow Up de Vendas";
            this.frmOrcamentoVendasFollowUpToolStripMenuItem.Click += new System.EventHandler(this.frmPedidoVendasHistoricoToolStripMenuItem_Click);
            // 
            // nfetoolStripMenuItem
            // 
            this.nfetoolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmNfeToolStripMenuItem,
            this.frmListaNotaFiscalToolStripMenuItem,
            this.frmGravarXMLEnviadoToolStripMenuItem,
            this.frmImportCadastrosBasicosXMLNfeToolStripMenuItem,
            this.frmInutilizaNFeToolStripMenuItem,
            this.correçãoNotasEmDuplicidadeToolStripMenuItem});
            this.nfetoolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.nfetoolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.nfetoolStripMenuItem.Name = "nfetoolStripMenuItem";
            this.nfetoolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.nfetoolStripMenuItem.Text = "NFE";
            this.nfetoolStripMenuItem.Click += new System.EventHandler(this.nfetoolStripMenuItem_Click);
            // 
            // frmNfeToolStripMenuItem
            // 
            this.frmNfeToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmNfeToolStripMenuItem.Name = "frmNfeToolStripMenuItem";
            this.frmNfeToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.frmNfeToolStripMenuItem.Text = "Emissão";
            this.frmNfeToolStripMenuItem.Click += new System.EventHandler(this.cadastroToolStripMenuItem_Click);
            // 
            // frmListaNotaFiscalToolStripMenuItem
            // 
            this.frmListaNotaFiscalToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmListaNotaFiscalToolStripMenuItem.Name = "frmListaNotaFiscalToolStripMenuItem";
            this.frmListaNotaFiscalToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.frmListaNotaFiscalToolStripMenuItem.Text = "Consulta";
            this.frmListaNotaFiscalToolStripMenuItem.Visible = false;
            this.frmListaNotaFiscalToolStripMenuItem.Click += new System.EventHandler(this.consultaToolStripMenuItem_Click);
            // 
            // frmGravarXMLEnviadoToolStripMenuItem
            // 
            this.frmGravarXMLEnviadoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmGravarXMLEnviadoToolStripMenuItem.Name = "frmGravarXMLEnviadoToolStripMenuItem";
            this.frmGravarXMLEnviadoToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.frmGravarXMLEnviadoToolStripMenuItem.Text = "Gravar Arquivos Enviados";
            this.frmGravarXMLEnviadoToolStripMenuItem.Click += new System.EventHandler(this.gravarArquivosEnviadosToolStripMenuItem_Click);
            // 
            // frmImportCadastrosBasicosXMLNfeToolStripMenuItem
            // 
            this.frmImportCadastrosBasicosXMLNfeToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmImportCadastrosBasicosXMLNfeToolStripMenuItem.Name = "frmImportCadastrosBasicosXMLNfeToolStripMenuItem";
            this.frmImportCadastrosBasicosXMLNfeToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.frmImportCadastrosBasicosXMLNfeToolStripMenuItem.Text = "Importação de Cadastros Básicos";
            this.frmImportCadastrosBasicosXMLNfeToolStripMenuItem.Click += new System.EventHandler(this.importaçãoDeCadastrosBásicosToolStripMenuItem_Click);
            // 
            // frmInutilizaNFeToolStripMenuItem
            // 
            this.frmInutilizaNFeToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmInutilizaNFeToolStripMenuItem.Name = "frmInutilizaNFeToolStripMenuItem";
            this.frmInutilizaNFeToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.frmInutilizaNFeToolStripMenuItem.Text = "Inutilização";
            this.frmInutilizaNFeToolStripMenuItem.Click += new System.EventHandler(this.inutilizaçãoToolStripMenuItem_Click);
            // 
            // correçãoNotasEmDuplicidadeToolStripMenuItem
            // 
            this.correçãoNotasEmDuplicidadeToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.correçãoNotasEmDuplicidadeToolStripMenuItem.Name = "correçãoNotasEmDuplicidadeToolStripMenuItem";
            this.correçãoNotasEmDuplicidadeToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.correçãoNotasEmDuplicidadeToolStripMenuItem.Text = "Correção Notas em Duplicidade";
            this.correçãoNotasEmDuplicidadeToolStripMenuItem.Click += new System.EventHandler(this.correçãoNotasEmDuplicidadeToolStripMenuItem_Click);
            // 
            // serviçosToolStripMenuItem1
            // 
            this.serviçosToolStripMenuItem1.BackColor = System.Drawing.Color.AliceBlue;
            this.serviçosToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmOrdemServicoToolStripMenuItem,
            this.frmPreNotaServicoToolStripMenuItem,
            this.frmNfServicos_NewToolStripMenuItem,
            this.frmNfServicosEnvioToolStripMenuItem,
            this.frmRecebimentoServicosToolStripMenuItem});
            this.serviçosToolStripMenuItem1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.serviçosToolStripMenuItem1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.serviçosToolStripMenuItem1.Name = "serviçosToolStripMenuItem1";
            this.serviçosToolStripMenuItem1.Size = new System.Drawing.Size(67, 20);
            this.serviçosToolStripMenuItem1.Text = "Serviços";
            // 
            // frmOrdemServicoToolStripMenuItem
            // 
            this.frmOrdemServicoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmOrdemServicoToolStripMenuItem.Name = "frmOrdemServicoToolStripMenuItem";
            this.frmOrdemServicoToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.frmOrdemServicoToolStripMenuItem.Text = "Ordem de Serviços";
            this.frmOrdemServicoToolStripMenuItem.Click += new System.EventHandler(this.ordemDeServiçosToolStripMenuItem_Click);
            // 
            // frmPreNotaServicoToolStripMenuItem
            // 
            this.frmPreNotaServicoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmPreNotaServicoToolStripMenuItem.Name = "frmPreNotaServicoToolStripMenuItem";
            this.frmPreNotaServicoToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.frmPreNotaServicoToolStripMenuItem.Text = "Recibo de Serviços";
            this.frmPreNotaServicoToolStripMenuItem.Click += new System.EventHandler(this.frmPreNotaServicosToolStripMenuItem_Click);
            // 
            // frmNfServicos_NewToolStripMenuItem
            // 
            this.frmNfServicos_NewToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmNfServicos_NewToolStripMenuItem.Name = "frmNfServicos_NewToolStripMenuItem";
            this.frmNfServicos_NewToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.frmNfServicos_NewToolStripMenuItem.Text = "Nota Fiscal ";
            this.frmNfServicos_NewToolStripMenuItem.Click += new System.EventHandler(this.notaFiscalToolStripMenuItem_Click_1);
            // 
            // frmNfServicosEnvioToolStripMenuItem
            // 
            this.frmNfServicosEnvioToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmNfServicosEnvioToolStripMenuItem.Name = "frmNfServicosEnvioToolStripMenuItem";
            this.frmNfServicosEnvioToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.frmNfServicosEnvioToolStripMenuItem.Text = "Nota Fiscal (Envio Lote)";
            this.frmNfServicosEnvioToolStripMenuItem.Click += new System.EventHandler(this.envioDeNotasToolStripMenuItem_Click);
            // 
            // frmRecebimentoServicosToolStripMenuItem
            // 
            this.frmRecebimentoServicosToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmRecebimentoServicosToolStripMenuItem.Name = "frmRecebimentoServicosToolStripMenuItem";
            this.frmRecebimentoServicosToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.frmRecebimentoServicosToolStripMenuItem.Text = "Serviços Tomados";
            this.frmRecebimentoServicosToolStripMenuItem.Click += new System.EventHandler(this.recebimentoToolStripMenuItem_Click);
            // 
            // toolStripFinanceiro
            // 
            this.toolStripFinanceiro.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmContasPagarToolStripMenuItem,
            this.frmContasPagar2ToolStripMenuItem,
            this.frmContasReceberToolStripMenuItem,
            this.frmContaCorrenteToolStripMenuItem,
            this.frmDemonstrativoFinanceiroToolStripMenuItem,
            this.frmPlanejamentoFinanceiroToolStripMenuItem,
            this.frmReciboAluguelToolStripMenuItem,
            this.remessaRetornoToolStripMenuItem,
            this.frmChequesToolStripMenuItem,
            this.frmGerenciadorContratoToolStripMenuItem});
            this.toolStripFinanceiro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripFinanceiro.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripFinanceiro.Name = "toolStripFinanceiro";
            this.toolStripFinanceiro.Size = new System.Drawing.Size(77, 20);
            this.toolStripFinanceiro.Text = "Financeiro";
            // 
            // frmContasPagarToolStripMenuItem
            // 
            this.frmContasPagarToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmContasPagarToolStripMenuItem.Name = "frmContasPagarToolStripMenuItem";
            this.frmContasPagarToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.frmContasPagarToolStripMenuItem.Text = "Contas a Pagar";
            this.frmContasPagarToolStripMenuItem.Click += new System.EventHandler(this.contasAPagarToolStripMenuItem_Click);
            // 
            // frmContasPagar2ToolStripMenuItem
            // 
            this.frmContasPagar2ToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmContasPagar2ToolStripMenuItem.Name = "frmContasPagar2ToolStripMenuItem";
            this.frmContasPagar2ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.frmContasPagar2ToolStripMenuItem.Text = "Contas a Pagar (Histórico)";
            this.frmContasPagar2ToolStripMenuItem.Click += new System.EventHandler(this.frmContasPagar2ToolStripMenuItem_Click);
            // 
            // frmContasReceberToolStripMenuItem
            // 
            this.frmContasReceberToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmContasReceberToolStripMenuItem.Name = "frmContasReceberToolStripMenuItem";
            this.frmContasReceberToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.frmContasReceberToolStripMenuItem.Text = "Contas a Receber";
            this.frmContasReceberToolStripMenuItem.Click += new System.EventHandler(this.contasAReceberToolStripMenuItem_Click);
            // 
            // frmContaCorrenteToolStripMenuItem
            // 
            this.frmContaCorrenteToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmContaCorrenteToolStripMenuItem.Name = "frmContaCorrenteToolStripMenuItem";
            this.frmContaCorrenteToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.frmContaCorrenteToolStripMenuItem.Text = "Conta Corrente";
            this.frmContaCorrenteToolStripMenuItem.Click += new System.EventHandler(this.contaCorrenteToolStripMenuItem_Click);
            // 
            // frmDemonstrativoFinanceiroToolStripMenuItem
            // 
            this.frmDemonstrativoFinanceiroToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmDemonstrativoFinanceiroToolStripMenuItem.Name = "frmDemonstrativoFinanceiroToolStripMenuItem";
            this.frmDemonstrativoFinanceiroToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.frmDemonstrativoFinanceiroToolStripMenuItem.Text = "Demonstrativo Financeiro";
            this.frmDemonstrativoFinanceiroToolStripMenuItem.Click += new System.EventHandler(this.frmDemonstrativoFinanceiroToolStripMenuItem_Click);
            // 
            // frmPlanejamentoFinanceiroToolStripMenuItem
            // 
            this.frmPlanejamentoFinanceiroToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmPlanejamentoFinanceiroToolStripMenuItem.Name = "frmPlanejamentoFinanceiroToolStripMenuItem";
            this.frmPlanejamentoFinanceiroToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.frmPlanejamentoFinanceiroToolStripMenuItem.Text = "Planejamento";
            this.frmPlanejamentoFinanceiroToolStripMenuItem.Click += new System.EventHandler(this.frmPlanejamentoFinanceiroToolStripMenuItem_Click);
            // 
            // frmReciboAluguelToolStripMenuItem
            // 
            this.frmReciboAluguelToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmReciboAluguelToolStripMenuItem.Name = "frmReciboAluguelToolStripMenuItem";
            this.frmReciboAluguelToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.frmReciboAluguelToolStripMenuItem.Text = "Recibos";
            this.frmReciboAluguelToolStripMenuItem.Click += new System.EventHandler(this.frmReciboAluguelToolStripMenuItem_Click);
            // 
            // remessaRetornoToolStripMenuItem
            // 
            this.remessaRetornoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.remessaRetornoToolStripMenuItem.Name = "remessaRetornoToolStripMenuItem";
            this.remessaRetornoToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.remessaRetornoToolStripMenuItem.Text = "Remessa/Retorno";
            this.remessaRetornoToolStripMenuItem.Visible = false;
            this.remessaRetornoToolStripMenuItem.Click += new System.EventHandler(this.remessaRetornoToolStripMenuItem_Click);
            // 
            // frmChequesToolStripMenuItem
            // 
            this.frmChequesToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmChequesToolStripMenuItem.Name = "frmChequesToolStripMenuItem";
            this.frmChequesToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.frmChequesToolStripMenuItem.Text = "Controle de Cheques";
            this.frmChequesToolStripMenuItem.Click += new System.EventHandler(this.frmChequesToolStripMenuItem_Click);
            // 
            // frmGerenciadorContratoToolStripMenuItem
            // 
            this.frmGerenciadorContratoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmGerenciadorContratoToolStripMenuItem.Name = "frmGerenciadorContratoToolStripMenuItem";
            this.frmGerenciadorContratoToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.frmGerenciadorContratoToolStripMenuItem.Text = "Gerenciador de Contrato";
            this.frmGerenciadorContratoToolStripMenuItem.Visible = false;
            this.frmGerenciadorContratoToolStripMenuItem.Click += new System.EventHandler(this.frmGerenciadorContratoToolStripMenuItem_Click);
            // 
            // exportacoesToolStripMenuItem
            // 
            this.exportacoesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmContabilizacaoToolStripMenuItem,
            this.frmExportacaoClienteFornecedorToolStripMenuItem,
            this.frmImportacaoClienteFornecedorToolStripMenuItem,
            this.frmSaldoContabilToolStripMenuItem,
            this.frmSpedFiscalToolStripMenuItem,
            this.apuraçãoICMSToolStripMenuItem,
            this.integraçãoDeImpostosToolStripMenuItem});
            this.exportacoesToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.exportacoesToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.exportacoesToolStripMenuItem.Name = "exportacoesToolStripMenuItem";
            this.exportacoesToolStripMenuItem.Size = new System.Drawing.Size(101, 20);
            this.exportacoesToolStripMenuItem.Text = "Contabilização";
            // 
            // frmContabilizacaoToolStripMenuItem
            // 
            this.frmContabilizacaoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmContabilizacaoToolStripMenuItem.Name = "frmContabilizacaoToolStripMenuItem";
            this.frmContabilizacaoToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.frmContabilizacaoToolStripMenuItem.Text = "Exportação Arquivo Módulos";
            this.frmContabilizacaoToolStripMenuItem.Click += new System.EventHandler(this.frmContabilizacaoToolStripMenuItem_Click);
            // 
            // frmExportacaoClienteFornecedorToolStripMenuItem
            // 
            this.frmExportacaoClienteFornecedorToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmExportacaoClienteFornecedorToolStripMenuItem.Name = "frmExportacaoClienteFornecedorToolStripMenuItem";
            this.frmExportacaoClienteFornecedorToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.frmExportacaoClienteFornecedorToolStripMenuItem.Text = "Exportação Cliente/Fornecedor Módulos";
            this.frmExportacaoClienteFornecedorToolStripMenuItem.Click += new System.EventHandler(this.frmExportacaoClienteFornecedorToolStripMenuItem_Click);
            // 
            // frmImportacaoClienteFornecedorToolStripMenuItem
            // 
            this.frmImportacaoClienteFornecedorToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmImportacaoClienteFornecedorToolStripMenuItem.Name = "frmImportacaoClienteFornecedorToolStripMenuItem";
            this.frmImportacaoClienteFornecedorToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.frmImportacaoClienteFornecedorToolStripMenuItem.Text = "Importação Cliente/Fornecedor Módulos";
            this.frmImportacaoClienteFornecedorToolStripMenuItem.Click += new System.EventHandler(this.frmImportacaoClienteFornecedorToolStripMenuItem_Click);
            // 
            // frmSaldoContabilToolStripMenuItem
            // 
            this.frmSaldoContabilToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmSaldoContabilToolStripMenuItem.Name = "frmSaldoContabilToolStripMenuItem";
            this.frmSaldoContabilToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.frmSaldoContabilToolStripMenuItem.Text = "Saldos Contábeis";
            this.frmSaldoContabilToolStripMenuItem.Click += new System.EventHandler(this.frmSaldoContabilToolStripMenuItem_Click);
            // 
            // frmSpedFiscalToolStripMenuItem
            // 
            this.frmSpedFiscalToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmSpedFiscalToolStripMenuItem.Name = "frmSpedFiscalToolStripMenuItem";
            this.frmSpedFiscalToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.frmSpedFiscalToolStripMenuItem.Text = "SPED Fiscal";
            this.frmSpedFiscalToolStripMenuItem.Click += new System.EventHandler(this.frmSpedFiscalToolStripMenuItem_Click);
            // 
            // apuraçãoICMSToolStripMenuItem
            // 
            this.apuraçãoICMSToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.apuraçãoICMSToolStripMenuItem.Name = "apuraçãoICMSToolStripMenuItem";
            this.apuraçãoICMSToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.apuraçãoICMSToolStripMenuItem.Text = "Apuração ICMS";
            this.apuraçãoICMSToolStripMenuItem.Click += new System.EventHandler(this.apuraçãoICMSToolStripMenuItem_Click);
            // 
            // integraçãoDeImpostosToolStripMenuItem
            // 
            this.integraçãoDeImpostosToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.integraçãoDeImpostosToolStripMenuItem.Name = "integraçãoDeImpostosToolStripMenuItem";
            this.integraçãoDeImpostosToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.integraçãoDeImpostosToolStripMenuItem.Text = "Integração Contábil";
            this.integraçãoDeImpostosToolStripMenuItem.Click += new System.EventHandler(this.integraçãoDeImpostosToolStripMenuItem_Click);
            // 
            // pDVToolStripMenuItem
            // 
            this.pDVToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmVendaToolStripMenuItem,
            this.frmVendaNFToolStripMenuItem,
            this.toolStripMenuItem11});
            this.pDVToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pDVToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.pDVToolStripMenuItem.Name = "pDVToolStripMenuItem";
            this.pDVToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.pDVToolStripMenuItem.Text = "PDV";
            this.pDVToolStripMenuItem.Click += new System.EventHandler(this.pDVToolStripMenuItem_Click);
            // 
            // frmVendaToolStripMenuItem
            // 
            this.frmVendaToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmVendaToolStripMenuItem.Name = "frmVendaToolStripMenuItem";
            this.frmVendaToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.frmVendaToolStripMenuItem.Text = "Fiscal";
            this.frmVendaToolStripMenuItem.Click += new System.EventHandler(this.fiscalToolStripMenuItem1_Click);
            // 
            // frmVendaNFToolStripMenuItem
            // 
            this.frmVendaNFToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmVendaNFToolStripMenuItem.Name = "frmVendaNFToolStripMenuItem";
            this.frmVendaNFToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.frmVendaNFToolStripMenuItem.Text = "Não Fiscal";
            this.frmVendaNFToolStripMenuItem.Click += new System.EventHandler(this.nãoFiscalToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmGeraArquivosNFPToolStripMenuItem});
            this.toolStripMenuItem11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem11.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem11.Text = "REDF";
            // 
            // frmGeraArquivosNFPToolStripMenuItem
            // 
            this.frmGeraArquivosNFPToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmGeraArquivosNFPToolStripMenuItem.Name = "frmGeraArquivosNFPToolStripMenuItem";
            this.frmGeraArquivosNFPToolStripMenuItem.Size = new System.Drawing.Size(264, 22);
            this.frmGeraArquivosNFPToolStripMenuItem.Text = "Gerar Arquivo Nota Fiscal Paulista";
            this.frmGeraArquivosNFPToolStripMenuItem.Click += new System.EventHandler(this.gerarArquivoNotaFiscalPaulistaToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cadastrosToolStripMenuItem,
            this.frmConsultaComissaoToolStripMenuItem,
            this.comprasToolStripMenuItem1,
            this.contablizaçãoToolStripMenuItem,
            this.custoToolStripMenuItem1,
            this.customizadosToolStripMenuItem,
            this.estoqueToolStripMenuItem1,
            this.toolStripMenuItem7,
            this.faturamentoToolStripMenuItem1,
            this.financeiroToolStripMenuItem1,
            this.fiscalToolStripMenuItem,
            this.notaFiscalToolStripMenuItem1,
            this.pDVToolStripMenuItem1,
            this.serviçosToolStripMenuItem2});
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(77, 20);
            this.toolStripMenuItem1.Text = "Relatórios";
            // 
            // cadastrosToolStripMenuItem
            // 
            this.cadastrosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmConsultaRelClienteToolStripMenuItem,
            this.frmConsultaRelFornecedorToolStripMenuItem,
            this.frmConsultaRelProspeccao,
            this.frmConsultaRelFuncionario,
            this.frmConsultaRelProduto,
            this.frmConsultaRelTransportadora});
            this.cadastrosToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cadastrosToolStripMenuItem.Name = "cadastrosToolStripMenuItem";
            this.cadastrosToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.cadastrosToolStripMenuItem.Text = "Cadastros";
            // 
            // frmConsultaRelClienteToolStripMenuItem
            // 
            this.frmConsultaRelClienteToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelClienteToolStripMenuItem.Name = "frmConsultaRelClienteToolStripMenuItem";
            this.frmConsultaRelClienteToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.frmConsultaRelClienteToolStripMenuItem.Text = "Cliente";
            this.frmConsultaRelClienteToolStripMenuItem.Click += new System.EventHandler(this.clienteToolStripMenuItem_Click_1);
            // 
            // frmConsultaRelFornecedorToolStripMenuItem
            // 
            this.frmConsultaRelFornecedorToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelFornecedorToolStripMenuItem.Name = "frmConsultaRelFornecedorToolStripMenuItem";
            this.frmConsultaRelFornecedorToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.frmConsultaRelFornecedorToolStripMenuItem.Text = "Fornecedor";
            this.frmConsultaRelFornecedorToolStripMenuItem.Click += new System.EventHandler(this.frmConsultaRelFornecedorToolStripMenuItem_Click);
            // 
            // frmConsultaRelProspeccao
            // 
            this.frmConsultaRelProspeccao.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelProspeccao.Name = "frmConsultaRelProspeccao";
            this.frmConsultaRelProspeccao.Size = new System.Drawing.Size(163, 22);
            this.frmConsultaRelProspeccao.Text = "Prospecção";
            this.frmConsultaRelProspeccao.Click += new System.EventHandler(this.frmConsultaRelProspeccaoToolStripMenuItem_Click);
            // 
            // frmConsultaRelFuncionario
            // 
            this.frmConsultaRelFuncionario.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelFuncionario.Name = "frmConsultaRelFuncionario";
            this.frmConsultaRelFuncionario.Size = new System.Drawing.Size(163, 22);
            this.frmConsultaRelFuncionario.Text = "Funcionario";
            this.frmConsultaRelFuncionario.Click += new System.EventHandler(this.frmConsultaRelFuncionarioToolStripMenuItem_Click);
            // 
            // frmConsultaRelProduto
            // 
            this.frmConsultaRelProduto.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelProduto.Name = "frmConsultaRelProduto";
            this.frmConsultaRelProduto.Size = new System.Drawing.Size(163, 22);
            this.frmConsultaRelProduto.Text = "Produto";
            this.frmConsultaRelProduto.Click += new System.EventHandler(this.frmConsultaRelProduto_Click);
            // 
            // frmConsultaRelTransportadora
            // 
            this.frmConsultaRelTransportadora.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelTransportadora.Name = "frmConsultaRelTransportadora";
            this.frmConsultaRelTransportadora.Size = new System.Drawing.Size(163, 22);
            this.frmConsultaRelTransportadora.Text = "Transportadora";
            this.frmConsultaRelTransportadora.Click += new System.EventHandler(this.frmConsultaRelTransportadora_Click);
            // 
            // frmConsultaComissaoToolStripMenuItem
            // 
            this.frmConsultaComissaoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaComissaoToolStripMenuItem.Name = "frmConsultaComissaoToolStripMenuItem";
            this.frmConsultaComissaoToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.frmConsultaComissaoToolStripMenuItem.Text = "Comissão";
            this.frmConsultaComissaoToolStripMenuItem.Click += new System.EventHandler(this.comissãoToolStripMenuItem_Click);
            // 
            // comprasToolStripMenuItem1
            // 
            this.comprasToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmConsultaRelPedidoCompras,
            this.frmConsultaRelCotacaoCompras});
            this.comprasToolStripMenuItem1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.comprasToolStripMenuItem1.Name = "comprasToolStripMenuItem1";
            this.comprasToolStripMenuItem1.Size = new System.Drawing.Size(153, 22);
            this.comprasToolStripMenuItem1.Text = "Compras";
            // 
            // frmConsultaRelPedidoCompras
            // 
            this.frmConsultaRelPedidoCompras.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelPedidoCompras.Name = "frmConsultaRelPedidoCompras";
            this.frmConsultaRelPedidoCompras.Size = new System.Drawing.Size(190, 22);
            this.frmConsultaRelPedidoCompras.Text = "Pedido de Compras";
            this.frmConsultaRelPedidoCompras.Click += new System.EventHandler(this.frmConsultaRelPedidoCompras_Click);
            // 
            // frmConsultaRelCotacaoCompras
            // 
            this.frmConsultaRelCotacaoCompras.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelCotacaoCompras.Name = "frmConsultaRelCotacaoCompras";
            this.frmConsultaRelCotacaoCompras.Size = new System.Drawing.Size(190, 22);
            this.frmConsultaRelCotacaoCompras.Text = "Cotação de Compras";
            this.frmConsultaRelCotacaoCompras.Click += new System.EventHandler(this.cotaçãoDeComprasToolStripMenuItem_Click);
            // 
            // contablizaçãoToolStripMenuItem
            // 
            this.contablizaçãoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmConsultaRelBalanceteToolStripMenuItem});
            this.contablizaçãoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.contablizaçãoToolStripMenuItem.Name = "contablizaçãoToolStripMenuItem";
            this.contablizaçãoToolStripMenuItem.ShowShortcutKeys = false;
            this.contablizaçãoToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.contablizaçãoToolStripMenuItem.Text = "Contablização";
            this.contablizaçãoToolStripMenuItem.Visible = false;
            // 
            // frmConsultaRelBalanceteToolStripMenuItem
            // 
            this.frmConsultaRelBalanceteToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelBalanceteToolStripMenuItem.Name = "frmConsultaRelBalanceteToolStripMenuItem";
            this.frmConsultaRelBalanceteToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.frmConsultaRelBalanceteToolStripMenuItem.Text = "Balancete";
            this.frmConsultaRelBalanceteToolStripMenuItem.Click += new System.EventHandler(this.frmConsultaRelBalanceteToolStripMenuItem_Click);
            // 
            // custoToolStripMenuItem1
            // 
            this.custoToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmConsultaRelCustoProduto});
            this.custoToolStripMenuItem1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.custoToolStripMenuItem1.Name = "custoToolStripMenuItem1";
            this.custoToolStripMenuItem1.Size = new System.Drawing.Size(153, 22);
            this.custoToolStripMenuItem1.Text = "Custo";
            // 
            // frmConsultaRelCustoProduto
            // 
            this.frmConsultaRelCustoProduto.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelCustoProduto.Name = "frmConsultaRelCustoProduto";
            this.frmConsultaRelCustoProduto.Size = new System.Drawing.Size(171, 22);
            this.frmConsultaRelCustoProduto.Text = "Custo do Produto";
            this.frmConsultaRelCustoProduto.Click += new System.EventHandler(this.custoDoProdutoToolStripMenuItem_Click);
            // 
            // customizadosToolStripMenuItem
            // 
            this.customizadosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmConsultaRelResiduosToolStripMenuItem,
            this.frmConsultaRelDevolucaoContratoToolStripMenuItem,
            this.frmConsultaRelLocacaoToolStripMenuItem});
            this.customizadosToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.customizadosToolStripMenuItem.Name = "customizadosToolStripMenuItem";
            this.customizadosToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.customizadosToolStripMenuItem.Text = "Customizados";
            // 
            // frmConsultaRelResiduosToolStripMenuItem
            // 
            this.frmConsultaRelResiduosToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelResiduosToolStripMenuItem.Name = "frmConsultaRelResiduosToolStripMenuItem";
            this.frmConsultaRelResiduosToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.frmConsultaRelResiduosToolStripMenuItem.Text = "Controle de Transporte de Resíduos";
            this.frmConsultaRelResiduosToolStripMenuItem.Click += new System.EventHandler(this.frmConsultaRelResiduosToolStripMenuItem_Click);
            // 
            // frmConsultaRelDevolucaoContratoToolStripMenuItem
            // 
            this.frmConsultaRelDevolucaoContratoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelDevolucaoContratoToolStripMenuItem.Name = "frmConsultaRelDevolucaoContratoToolStripMenuItem";
            this.frmConsultaRelDevolucaoContratoToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.frmConsultaRelDevolucaoContratoToolStripMenuItem.Text = "Devolução do Contrato";
            this.frmConsultaRelDevolucaoContratoToolStripMenuItem.Click += new System.EventHandler(this.frmConsultaRelDevolucaoContratoToolStripMenuItem_Click_1);
            // 
            // frmConsultaRelLocacaoToolStripMenuItem
            // 
            this.frmConsultaRelLocacaoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelLocacaoToolStripMenuItem.Name = "frmConsultaRelLocacaoToolStripMenuItem";
            this.frmConsultaRelLocacaoToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.frmConsultaRelLocacaoToolStripMenuItem.Text = "Relatório de Locação";
            this.frmConsultaRelLocacaoToolStripMenuItem.Click += new System.EventHandler(this.frmConsultaRelLocacaoToolStripMenuItem_Click);
            // 
            // estoqueToolStripMenuItem1
            // 
            this.estoqueToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmConsultaRelMovimentacaoEstoqueToolStripMenuItem,
            this.frmConsultaRelEstoqueToolStripMenuItem,
            this.frmConsultaRelEstoqueTerceiroToolStripMenuItem,
            this.frmConsultaRelEstoqueLoteToolStripMenuItem,
            this.frmConsultaRelEstoqueSegurancaMinimoToolStripMenuItem,
            this.frmConsultaRelOrdemProducaoKardex,
            this.frmConsultaListaPrecosToolStripMenuItem,
            this.frmConsultaRelLivroInventario,
            this.frmConsultaProdutoLocalToolStripMenuItem,
            this.frmConsultaRelMovimentacaoEstoque,
            this.frmConsultaRelCompras,
            this.frmConsultaRelRequisicaoEstoqueToolStripMenuItem});
            this.estoqueToolStripMenuItem1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.estoqueToolStripMenuItem1.Name = "estoqueToolStripMenuItem1";
            this.estoqueToolStripMenuItem1.Size = new System.Drawing.Size(153, 22);
            this.estoqueToolStripMenuItem1.Text = "Estoque";
            // 
            // frmConsultaRelMovimentacaoEstoqueToolStripMenuItem
            // 
            this.frmConsultaRelMovimentacaoEstoqueToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelMovimentacaoEstoqueToolStripMenuItem.Name = "frmConsultaRelMovimentacaoEstoqueToolStripMenuItem";
            this.frmConsultaRelMovimentacaoEstoqueToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.frmConsultaRelMovimentacaoEstoqueToolStripMenuItem.Text = "Acerto de Saldo";
            this.frmConsultaRelMovimentacaoEstoqueToolStripMenuItem.Click += new System.EventHandler(this.frmConsultaRelMovimentacaoEstoqueToolStripMenuItem_Click);
            // 
            // frmConsultaRelEstoqueToolStripMenuItem
            // 
            this.frmConsultaRelEstoqueToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelEstoqueToolStripMenuItem.Name = "frmConsultaRelEstoqueToolStripMenuItem";
            this.frmConsultaRelEstoqueToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.frmConsultaRelEstoqueToolStripMenuItem.Text = "Consulta de Estoque";
            this.frmConsultaRelEstoqueToolStripMenuItem.Click += new System.EventHandler(this.frmConsultaRelEstoqueToolStripMenuItem_Click);
            // 
            // frmConsultaRelEstoqueTerceiroToolStripMenuItem
            // 
            this.frmConsultaRelEstoqueTerceiroToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelEstoqueTerceiroToolStripMenuItem.Name = "frmConsultaRelEstoqueTerceiroToolStripMenuItem";
            this.frmConsultaRelEstoqueTerceiroToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.frmConsultaRelEstoqueTerceiroToolStripMenuItem.Text = "Consulta de Estoque em Terceiros";
            this.frmConsultaRelEstoqueTerceiroToolStripMenuItem.Click += new System.EventHandler(this.frmConsultaRelEstoqueTerceiroToolStripMenuItem_Click);
            // 
            // frmConsultaRelEstoqueLoteToolStripMenuItem
            // 
            this.frmConsultaRelEstoqueLoteToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelEstoqueLoteToolStripMenuItem.Name = "frmConsultaRelEstoqueLoteToolStripMenuItem";
            this.frmConsultaRelEstoqueLoteToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.frmConsultaRelEstoqueLoteToolStripMenuItem.Text = "Consulta de Estoque por Lote";
            this.frmConsultaRelEstoqueLoteToolStripMenuItem.Click += new System.EventHandler(this.frmConsultaRelEstoqueLoteToolStripMenuItem_Click);
            // 
            // frmConsultaRelEstoqueSegurancaMinimoToolStripMenuItem
            // 
            this.frmConsultaRelEstoqueSegurancaMinimoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelEstoqueSegurancaMinimoToolStripMenuItem.Name = "frmConsultaRelEstoqueSegurancaMinimoToolStripMenuItem";
            this.frmConsultaRelEstoqueSegurancaMinimoToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.frmConsultaRelEstoqueSegurancaMinimoToolStripMenuItem.Text = "Estoque de Segurança e Mínimo";
            this.frmConsultaRelEstoqueSegurancaMinimoToolStripMenuItem.Click += new System.EventHandler(this.frmConsultaRelEstoqueSegurancaMinimoToolStripMenuItem_Click);
            // 
            // frmConsultaRelOrdemProducaoKardex
            // 
            this.frmConsultaRelOrdemProducaoKardex.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelOrdemProducaoKardex.Name = "frmConsultaRelOrdemProducaoKardex";
            this.frmConsultaRelOrdemProducaoKardex.Size = new System.Drawing.Size(265, 22);
            this.frmConsultaRelOrdemProducaoKardex.Text = "Kardex";
            this.frmConsultaRelOrdemProducaoKardex.Click += new System.EventHandler(this.kardexToolStripMenuItem_Click);
            // 
            // frmConsultaListaPrecosToolStripMenuItem
            // 
            this.frmConsultaListaPrecosToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaListaPrecosToolStripMenuItem.Name = "frmConsultaListaPrecosToolStripMenuItem";
            this.frmConsultaListaPrecosToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.frmConsultaListaPrecosToolStripMenuItem.Text = "Preço de Produto";
            this.frmConsultaListaPrecosToolStripMenuItem.Click += new System.EventHandler(this.listaDePreçosToolStripMenuItem_Click);
            // 
            // frmConsultaRelLivroInventario
            // 
            this.frmConsultaRelLivroInventario.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelLivroInventario.Name = "frmConsultaRelLivroInventario";
            this.frmConsultaRelLivroInventario.Size = new System.Drawing.Size(265, 22);
            this.frmConsultaRelLivroInventario.Text = "Livro de Inventário";
            this.frmConsultaRelLivroInventario.Click += new System.EventHandler(this.livroDeInventarioToolStripMenuItem_Click);
            // 
            // frmConsultaProdutoLocalToolStripMenuItem
            // 
            this.frmConsultaProdutoLocalToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaProdutoLocalToolStripMenuItem.Name = "frmConsultaProdutoLocalToolStripMenuItem";
            this.frmConsultaProdutoLocalToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.frmConsultaProdutoLocalToolStripMenuItem.Text = "Local Estoque";
            this.frmConsultaProdutoLocalToolStripMenuItem.Click += new System.EventHandler(this.localEstoqueToolStripMenuItem_Click);
            // 
            // frmConsultaRelMovimentacaoEstoque
            // 
            this.frmConsultaRelMovimentacaoEstoque.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelMovimentacaoEstoque.Name = "frmConsultaRelMovimentacaoEstoque";
            this.frmConsultaRelMovimentacaoEstoque.Size = new System.Drawing.Size(265, 22);
            this.frmConsultaRelMovimentacaoEstoque.Text = "Movimentação de Produtos";
            this.frmConsultaRelMovimentacaoEstoque.Click += new System.EventHandler(this.movimentaçãoEmEstoqueToolStripMenuItem_Click);
            // 
            // frmConsultaRelCompras
            // 
            this.frmConsultaRelCompras.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelCompras.Name = "frmConsultaRelCompras";
            this.frmConsultaRelCompras.Size = new System.Drawing.Size(265, 22);
            this.frmConsultaRelCompras.Text = "Recebimento de Mercadorias";
            this.frmConsultaRelCompras.Click += new System.EventHandler(this.relatórioDeRecebimentoDeMercadoriasToolStripMenuItem_Click);
            // 
            // frmConsultaRelRequisicaoEstoqueToolStripMenuItem
            // 
            this.frmConsultaRelRequisicaoEstoqueToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelRequisicaoEstoqueToolStripMenuItem.Name = "frmConsultaRelRequisicaoEstoqueToolStripMenuItem";
            this.frmConsultaRelRequisicaoEstoqueToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.frmConsultaRelRequisicaoEstoqueToolStripMenuItem.Text = "Requisição de Estoque";
            this.frmConsultaRelRequisicaoEstoqueToolStripMenuItem.Click += new System.EventHandler(this.frmConsultaRelRequisicaoEstoqueToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmConsultaRelEtiquetaNotaFiscalToolStripMenuItem,
            this.frmGerarEtiquetasToolStripMenuItem});
            this.toolStripMenuItem7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItem7.Text = "Etiquetas";
            // 
            // frmConsultaRelEtiquetaNotaFiscalToolStripMenuItem
            // 
            this.frmConsultaRelEtiquetaNotaFiscalToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelEtiquetaNotaFiscalToolStripMenuItem.Name = "frmConsultaRelEtiquetaNotaFiscalToolStripMenuItem";
            this.frmConsultaRelEtiquetaNotaFiscalToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.frmConsultaRelEtiquetaNotaFiscalToolStripMenuItem.Text = "Etiquetas de Apoio";
            this.frmConsultaRelEtiquetaNotaFiscalToolStripMenuItem.Click += new System.EventHandler(this.etiquetasDeApoioToolStripMenuItem_Click);
            // 
            // frmGerarEtiquetasToolStripMenuItem
            // 
            this.frmGerarEtiquetasToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmGerarEtiquetasToolStripMenuItem.Name = "frmGerarEtiquetasToolStripMenuItem";
            this.frmGerarEtiquetasToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.frmGerarEtiquetasToolStripMenuItem.Text = "Gerar Etiquetas";
            this.frmGerarEtiquetasToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // faturamentoToolStripMenuItem1
            // 
            this.faturamentoToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emissaoDeDanfeToolStripMenuItem,
            this.frmConsultaRelFaturamentoClienteToolStripMenuItem,
            this.frmConsultaRelLimiteCreditoToolStripMenuItem,
            this.frmConsultaNotaFiscalToolStripMenuItem,
            this.frmConsultaFaturamentoClienteToolStripMenuItem,
            this.frmConsultaRelFaturamentoProdutoClienteToolStripMenuItem,
            this.frmConsultaRelOrcamentoVendasToolStripMenuItem,
            this.frmConsultaRelPedidoVendasToolStripMenuItem,
            this.frmConsultaRelFaturamentoGerencialToolStripMenuItem,
            this.frmConsultaRelVendasLucratividadeToolStripMenuItem,
            this.frmConsultaRelVendasPorProdutoToolStripMenuItem,
            this.frmConsultaRelVendasProdutosToolStripMenuItem,
            this.frmConsultaRelOrdemProducaoToolStripMenuItem,
            this.frmConsultaRelOPAntecipacaoToolStripMenuItem});
            this.faturamentoToolStripMenuItem1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.faturamentoToolStripMenuItem1.Name = "faturamentoToolStripMenuItem1";
            this.faturamentoToolStripMenuItem1.Size = new System.Drawing.Size(153, 22);
            this.faturamentoToolStripMenuItem1.Text = "Faturamento";
            // 
            // emissaoDeDanfeToolStripMenuItem
            // 
            this.emissaoDeDanfeToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.emissaoDeDanfeToolStripMenuItem.Name = "emissaoDeDanfeToolStripMenuItem";
            this.emissaoDeDanfeToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.emissaoDeDanfeToolStripMenuItem.Text = "Emissão de Danfe";
            this.emissaoDeDanfeToolStripMenuItem.Visible = false;
            this.emissaoDeDanfeToolStripMenuItem.Click += new System.EventHandler(this.emissaoDeDanfeToolStripMenuItem_Click);
            // 
            // frmConsultaRelFaturamentoClienteToolStripMenuItem
            // 
            this.frmConsultaRelFaturamentoClienteToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelFaturamentoClienteToolStripMenuItem.Name = "frmConsultaRelFaturamentoClienteToolStripMenuItem";
            this.frmConsultaRelFaturamentoClienteToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.frmConsultaRelFaturamentoClienteToolStripMenuItem.Text = "Faturamento por Cliente";
            this.frmConsultaRelFaturamentoClienteToolStripMenuItem.Click += new System.EventHandler(this.frmConsultaRelFaturamentoClienteToolStripMenuItem_Click);
            // 
            // frmConsultaRelLimiteCreditoToolStripMenuItem
            // 
            this.frmConsultaRelLimiteCreditoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelLimiteCreditoToolStripMenuItem.Name = "frmConsultaRelLimiteCreditoToolStripMenuItem";
            this.frmConsultaRelLimiteCreditoToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.frmConsultaRelLimiteCreditoToolStripMenuItem.Text = "Limite de Crédito";
            this.frmConsultaRelLimiteCreditoToolStripMenuItem.Click += new System.EventHandler(this.frmConsultaRelLimiteCreditoToolStripMenuItem_Click);
            // 
            // frmConsultaNotaFiscalToolStripMenuItem
            // 
            this.frmConsultaNotaFiscalToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaNotaFiscalToolStripMenuItem.Name = "frmConsultaNotaFiscalToolStripMenuItem";
            this.frmConsultaNotaFiscalToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.frmConsultaNotaFiscalToolStripMenuItem.Text = "Nota Fiscal";
            this.frmConsultaNotaFiscalToolStripMenuItem.Visible = false;
            this.frmConsultaNotaFiscalToolStripMenuItem.Click += new System.EventHandler(this.notaFiscalToolStripMenuItem_Click);
            // 
            // frmConsultaFaturamentoClienteToolStripMenuItem
            // 
            this.frmConsultaFaturamentoClienteToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaFaturamentoClienteToolStripMenuItem.Name = "frmConsultaFaturamentoClienteToolStripMenuItem";
            this.frmConsultaFaturamentoClienteToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.frmConsultaFaturamentoClienteToolStripMenuItem.Text = "Nota Fiscal Cliente/Cfop";
            this.frmConsultaFaturamentoClienteToolStripMenuItem.Visible = false;
            this.frmConsultaFaturamentoClienteToolStripMenuItem.Click += new System.EventHandler(this.notaFiscalClienteCfopToolStripMenuItem_Click);
            // 
            // frmConsultaRelFaturamentoProdutoClienteToolStripMenuItem
            // 
            this.frmConsultaRelFaturamentoProdutoClienteToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelFaturamentoProdutoClienteToolStripMenuItem.Name = "frmConsultaRelFaturamentoProdutoClienteToolStripMenuItem";
            this.frmConsultaRelFaturamentoProdutoClienteToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.frmConsultaRelFaturamentoProdutoClienteToolStripMenuItem.Text = "Nota Fiscal/Cliente/Produto";
            this.frmConsultaRelFaturamentoProdutoClienteToolStripMenuItem.Visible = false;
            this.frmConsultaRelFaturamentoProdutoClienteToolStripMenuItem.Click += new System.EventHandler(this.notaFiscalClienteProdutoToolStripMenuItem_Click);
            // 
            // frmConsultaRelOrcamentoVendasToolStripMenuItem
            // 
            this.frmConsultaRelOrcamentoVendasToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelOrcamentoVendasToolStripMenuItem.Name = "frmConsultaRelOrcamentoVendasToolStripMenuItem";
            this.frmConsultaRelOrcamentoVendasToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.frmConsultaRelOrcamentoVendasToolStripMenuItem.Text = "Orçamento de Vendas";
            this.frmConsultaRelOrcamentoVendasToolStripMenuItem.Click += new System.EventHandler(this.frmConsultaRelOrcamentoVendasToolStripMenuItem_Click);
            // 
            // frmConsultaRelPedidoVendasToolStripMenuItem
            // 
            this.frmConsultaRelPedidoVendasToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelPedidoVendasToolStripMenuItem.Name = "frmConsultaRelPedidoVendasToolStripMenuItem";
            this.frmConsultaRelPedidoVendasToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.frmConsultaRelPedidoVendasToolStripMenuItem.Text = "Pedido de Vendas";
            this.frmConsultaRelPedidoVendasToolStripMenuItem.Click += new System.EventHandler(this.frmConsultaRelPedidoVendasToolStripMenuItem_Click);
            // 
            // frmConsultaRelFaturamentoGerencialToolStripMenuItem
            // 
            this.frmConsultaRelFaturamentoGerencialToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelFaturamentoGerencialToolStripMenuItem.Name = "frmConsultaRelFaturamentoGerencialToolStripMenuItem";
            this.frmConsultaRelFaturamentoGerencialToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.frmConsultaRelFaturamentoGerencialToolStripMenuItem.Text = "Relatório Gerencial";
            this.frmConsultaRelFaturamentoGerencialToolStripMenuItem.Visible = false;
            this.frmConsultaRelFaturamentoGerencialToolStripMenuItem.Click += new System.EventHandler(this.relatorioGerencialToolStripMenuItem_Click);
            // 
            // frmConsultaRelVendasLucratividadeToolStripMenuItem
            // 
            this.frmConsultaRelVendasLucratividadeToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelVendasLucratividadeToolStripMenuItem.Name = "frmConsultaRelVendasLucratividadeToolStripMenuItem";
            this.frmConsultaRelVendasLucratividadeToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.frmConsultaRelVendasLucratividadeToolStripMenuItem.Text = "Vendas por Lucratividade";
            this.frmConsultaRelVendasLucratividadeToolStripMenuItem.Click += new System.EventHandler(this.vendasPorLucratividadeToolStripMenuItem_Click);
            // 
            // frmConsultaRelVendasPorProdutoToolStripMenuItem
            // 
            this.frmConsultaRelVendasPorProdutoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelVendasPorProdutoToolStripMenuItem.Name = "frmConsultaRelVendasPorProdutoToolStripMenuItem";
            this.frmConsultaRelVendasPorProdutoToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.frmConsultaRelVendasPorProdutoToolStripMenuItem.Text = "Vendas por Produto";
            this.frmConsultaRelVendasPorProdutoToolStripMenuItem.Click += new System.EventHandler(this.frmConsultaRelVendasPorProdutoToolStripMenuItem_Click);
            // 
            // frmConsultaRelVendasProdutosToolStripMenuItem
            // 
            this.frmConsultaRelVendasProdutosToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelVendasProdutosToolStripMenuItem.Name = "frmConsultaRelVendasProdutosToolStripMenuItem";
            this.frmConsultaRelVendasProdutosToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.frmConsultaRelVendasProdutosToolStripMenuItem.Text = "Vendas por Produtos/Vendedor";
            this.frmConsultaRelVendasProdutosToolStripMenuItem.Click += new System.EventHandler(this.faturamentoToolStripMenuItem_Click);
            // 
            // frmConsultaRelOrdemProducaoToolStripMenuItem
            // 
            this.frmConsultaRelOrdemProducaoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelOrdemProducaoToolStripMenuItem.Name = "frmConsultaRelOrdemProducaoToolStripMenuItem";
            this.frmConsultaRelOrdemProducaoToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.frmConsultaRelOrdemProducaoToolStripMenuItem.Text = "Ordens de Produção";
            this.frmConsultaRelOrdemProducaoToolStripMenuItem.Click += new System.EventHandler(this.frmConsultaRelOrdemProducaoToolStripMenuItem_Click);
            // 
            // frmConsultaRelOPAntecipacaoToolStripMenuItem
            // 
            this.frmConsultaRelOPAntecipacaoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelOPAntecipacaoToolStripMenuItem.Name = "frmConsultaRelOPAntecipacaoToolStripMenuItem";
            this.frmConsultaRelOPAntecipacaoToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.frmConsultaRelOPAntecipacaoToolStripMenuItem.Text = "Antecipação de Insumos";
            this.frmConsultaRelOPAntecipacaoToolStripMenuItem.Click += new System.EventHandler(this.frmConsultaRelOPAntecipacaoToolStripMenuItem_Click);
            // 
            // financeiroToolStripMenuItem1
            // 
            this.financeiroToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmConsultaRelContaCorrenteToolStripMenuItem,
            this.frmConsultaRelContasPagarToolStripMenuItem,
            this.frmConsultaRelContasReceberToolStripMenuItem,
            this.frmConsultaRelFluxoCaixaToolStripMenuItem,
            this.frmConsultaRelFluxoCaixaMod2ToolStripMenuItem,
            this.mapaResumoToolStripMenuItem,
            this.frmConsultaRelFinanceiroTipoDocumentoAnual,
            this.frmConsultaRelMovimentacaoBancaria,
            this.frmConsultaRelFinanceiroTipoDocumentoToolStripMenuItem,
            this.frmConsultaRelChequeTitulo,
            this.frmConsultaRelGerenciadorContrato});
            this.financeiroToolStripMenuItem1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.financeiroToolStripMenuItem1.Name = "financeiroToolStripMenuItem1";
            this.financeiroToolStripMenuItem1.Size = new System.Drawing.Size(153, 22);
            this.financeiroToolStripMenuItem1.Text = "Financeiro";
            // 
            // frmConsultaRelContaCorrenteToolStripMenuItem
            // 
            this.frmConsultaRelContaCorrenteToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelContaCorrenteToolStripMenuItem.Name = "frmConsultaRelContaCorrenteToolStripMenuItem";
            this.frmConsultaRelContaCorrenteToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.frmConsultaRelContaCorrenteToolStripMenuItem.Text = "Conta Corrente";
            this.frmConsultaRelContaCorrenteToolStripMenuItem.Click += new System.EventHandler(this.contaCorrenteToolStripMenuItem1_Click);
            // 
            // frmConsultaRelContasPagarToolStripMenuItem
            // 
            this.frmConsultaRelContasPagarToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelContasPagarToolStripMenuItem.Name = "frmConsultaRelContasPagarToolStripMenuItem";
            this.frmConsultaRelContasPagarToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.frmConsultaRelContasPagarToolStripMenuItem.Text = "Contas a Pagar";
            this.frmConsultaRelContasPagarToolStripMenuItem.Click += new System.EventHandler(this.contasAPagarToolStripMenuItem1_Click);
            // 
            // frmConsultaRelContasReceberToolStripMenuItem
            // 
            this.frmConsultaRelContasReceberToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelContasReceberToolStripMenuItem.Name = "frmConsultaRelContasReceberToolStripMenuItem";
            this.frmConsultaRelContasReceberToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.frmConsultaRelContasReceberToolStripMenuItem.Text = "Contas a Receber";
            this.frmConsultaRelContasReceberToolStripMenuItem.Click += new System.EventHandler(this.contasAReceberToolStripMenuItem1_Click);
            // 
            // frmConsultaRelFluxoCaixaToolStripMenuItem
            // 
            this.frmConsultaRelFluxoCaixaToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelFluxoCaixaToolStripMenuItem.Name = "frmConsultaRelFluxoCaixaToolStripMenuItem";
            this.frmConsultaRelFluxoCaixaToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.frmConsultaRelFluxoCaixaToolStripMenuItem.Text = "Fluxo de Caixa";
            this.frmConsultaRelFluxoCaixaToolStripMenuItem.Click += new System.EventHandler(this.fluxoDeCaixaToolStripMenuItem_Click);
            // 
            // frmConsultaRelFluxoCaixaMod2ToolStripMenuItem
            // 
            this.frmConsultaRelFluxoCaixaMod2ToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelFluxoCaixaMod2ToolStripMenuItem.Name = "frmConsultaRelFluxoCaixaMod2ToolStripMenuItem";
            this.frmConsultaRelFluxoCaixaMod2ToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.frmConsultaRelFluxoCaixaMod2ToolStripMenuItem.Text = "Fluxo de Caixa Modelo II";
            this.frmConsultaRelFluxoCaixaMod2ToolStripMenuItem.Click += new System.EventHandler(this.frmConsultaRelFluxoCaixaMod2ToolStripMenuItem_Click);
            // 
            // mapaResumoToolStripMenuItem
            // 
            this.mapaResumoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mapaResumoToolStripMenuItem.Name = "mapaResumoToolStripMenuItem";
            this.mapaResumoToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.mapaResumoToolStripMenuItem.Text = "Mapa Resumo";
            this.mapaResumoToolStripMenuItem.Visible = false;
            this.mapaResumoToolStripMenuItem.Click += new System.EventHandler(this.mapaResumoToolStripMenuItem_Click);
            // 
            // frmConsultaRelFinanceiroTipoDocumentoAnual
            // 
            this.frmConsultaRelFinanceiroTipoDocumentoAnual.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelFinanceiroTipoDocumentoAnual.Name = "frmConsultaRelFinanceiroTipoDocumentoAnual";
            this.frmConsultaRelFinanceiroTipoDocumentoAnual.Size = new System.Drawing.Size(213, 22);
            this.frmConsultaRelFinanceiroTipoDocumentoAnual.Text = "Movimentação Anual";
            this.frmConsultaRelFinanceiroTipoDocumentoAnual.Click += new System.EventHandler(this.frmConsultaRelFinanceiroTipoDocumentoAnualToolStripMenuItem_Click);
            // 
            // frmConsultaRelMovimentacaoBancaria
            // 
            this.frmConsultaRelMovimentacaoBancaria.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelMovimentacaoBancaria.Name = "frmConsultaRelMovimentacaoBancaria";
            this.frmConsultaRelMovimentacaoBancaria.Size = new System.Drawing.Size(213, 22);
            this.frmConsultaRelMovimentacaoBancaria.Text = "Movimentação Bancária";
            this.frmConsultaRelMovimentacaoBancaria.Click += new System.EventHandler(this.movimentaçãoBancáriaToolStripMenuItem_Click);
            // 
            // frmConsultaRelFinanceiroTipoDocumentoToolStripMenuItem
            // 
            this.frmConsultaRelFinanceiroTipoDocumentoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelFinanceiroTipoDocumentoToolStripMenuItem.Name = "frmConsultaRelFinanceiroTipoDocumentoToolStripMenuItem";
            this.frmConsultaRelFinanceiroTipoDocumentoToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.frmConsultaRelFinanceiroTipoDocumentoToolStripMenuItem.Text = "Por Tipo de Documento";
            this.frmConsultaRelFinanceiroTipoDocumentoToolStripMenuItem.Click += new System.EventHandler(this.frmConsultaRelFinanceiroTipoDocumentoToolStripMenuItem_Click);
            // 
            // frmConsultaRelChequeTitulo
            // 
            this.frmConsultaRelChequeTitulo.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelChequeTitulo.Name = "frmConsultaRelChequeTitulo";
            this.frmConsultaRelChequeTitulo.Size = new System.Drawing.Size(213, 22);
            this.frmConsultaRelChequeTitulo.Text = "Cheques Vinculados";
            this.frmConsultaRelChequeTitulo.Click += new System.EventHandler(this.frmConsultaRelChequeTituloToolStripMenuItem_Click);
            // 
            // frmConsultaRelGerenciadorContrato
            // 
            this.frmConsultaRelGerenciadorContrato.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelGerenciadorContrato.Name = "frmConsultaRelGerenciadorContrato";
            this.frmConsultaRelGerenciadorContrato.Size = new System.Drawing.Size(213, 22);
            this.frmConsultaRelGerenciadorContrato.Text = "Gerenciador de Contrato";
            this.frmConsultaRelGerenciadorContrato.Visible = false;
            this.frmConsultaRelGerenciadorContrato.Click += new System.EventHandler(this.frmConsultaRelGerenciadorContrato_Click);
            // 
            // fiscalToolStripMenuItem
            // 
            this.fiscalToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmConsultaApuracaoICMS,
            this.frmConsultaApuracaoIcmsIpi,
            this.frmRelConsultaApuracaoImpostos,
            this.frmConsultaApuracaoIPI});
            this.fiscalToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.fiscalToolStripMenuItem.Name = "fiscalToolStripMenuItem";
            this.fiscalToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.fiscalToolStripMenuItem.Text = "Impostos";
            // 
            // frmConsultaApuracaoICMS
            // 
            this.frmConsultaApuracaoICMS.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaApuracaoICMS.Name = "frmConsultaApuracaoICMS";
            this.frmConsultaApuracaoICMS.Size = new System.Drawing.Size(207, 22);
            this.frmConsultaApuracaoICMS.Text = "Apuração de ICMS";
            this.frmConsultaApuracaoICMS.Click += new System.EventHandler(this.apuraçãoDeICMSToolStripMenuItem_Click);
            // 
            // frmConsultaApuracaoIcmsIpi
            // 
            this.frmConsultaApuracaoIcmsIpi.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaApuracaoIcmsIpi.Name = "frmConsultaApuracaoIcmsIpi";
            this.frmConsultaApuracaoIcmsIpi.Size = new System.Drawing.Size(207, 22);
            this.frmConsultaApuracaoIcmsIpi.Text = "Apuração de ICMS e IPI";
            this.frmConsultaApuracaoIcmsIpi.Visible = false;
            this.frmConsultaApuracaoIcmsIpi.Click += new System.EventHandler(this.apuracaoDeCFOPToolStripMenuItem_Click);
            // 
            // frmRelConsultaApuracaoImpostos
            // 
            this.frmRelConsultaApuracaoImpostos.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmRelConsultaApuracaoImpostos.Name = "frmRelConsultaApuracaoImpostos";
            this.frmRelConsultaApuracaoImpostos.Size = new System.Drawing.Size(207, 22);
            this.frmRelConsultaApuracaoImpostos.Text = "Apuração de Impostos";
            this.frmRelConsultaApuracaoImpostos.Click += new System.EventHandler(this.frmRelConsultaApuracaoImpostos_Click);
            // 
            // frmConsultaApuracaoIPI
            // 
            this.frmConsultaApuracaoIPI.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaApuracaoIPI.Name = "frmConsultaApuracaoIPI";
            this.frmConsultaApuracaoIPI.Size = new System.Drawing.Size(207, 22);
            this.frmConsultaApuracaoIPI.Text = "Apuração de IPI";
            this.frmConsultaApuracaoIPI.Click += new System.EventHandler(this.apuraçãoDeIPIToolStripMenuItem_Click);
            // 
            // notaFiscalToolStripMenuItem1
            // 
            this.notaFiscalToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmConsultaRelEmissaoDANFE,
            this.frmConsultaNotaFiscal,
            this.frmConsultaFaturamentoCliente,
            this.frmConsultaRelFaturamentoGerencial});
            this.notaFiscalToolStripMenuItem1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.notaFiscalToolStripMenuItem1.Name = "notaFiscalToolStripMenuItem1";
            this.notaFiscalToolStripMenuItem1.Size = new System.Drawing.Size(153, 22);
            this.notaFiscalToolStripMenuItem1.Text = "Nota Fiscal";
            // 
            // frmConsultaRelEmissaoDANFE
            // 
            this.frmConsultaRelEmissaoDANFE.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelEmissaoDANFE.Name = "frmConsultaRelEmissaoDANFE";
            this.frmConsultaRelEmissaoDANFE.Size = new System.Drawing.Size(207, 22);
            this.frmConsultaRelEmissaoDANFE.Text = "Emissão de Danfe";
            this.frmConsultaRelEmissaoDANFE.Click += new System.EventHandler(this.emissaoDeDanfeToolStripMenuItem_Click);
            // 
            // frmConsultaNotaFiscal
            // 
            this.frmConsultaNotaFiscal.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaNotaFiscal.Name = "frmConsultaNotaFiscal";
            this.frmConsultaNotaFiscal.Size = new System.Drawing.Size(207, 22);
            this.frmConsultaNotaFiscal.Text = "Nota Fiscal";
            this.frmConsultaNotaFiscal.Click += new System.EventHandler(this.notaFiscalToolStripMenuItem_Click);
            // 
            // frmConsultaFaturamentoCliente
            // 
            this.frmConsultaFaturamentoCliente.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaFaturamentoCliente.Name = "frmConsultaFaturamentoCliente";
            this.frmConsultaFaturamentoCliente.Size = new System.Drawing.Size(207, 22);
            this.frmConsultaFaturamentoCliente.Text = "Nota Fiscal Cliente/Cfop";
            this.frmConsultaFaturamentoCliente.Click += new System.EventHandler(this.notaFiscalClienteCfopToolStripMenuItem_Click);
            // 
            // frmConsultaRelFaturamentoGerencial
            // 
            this.frmConsultaRelFaturamentoGerencial.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelFaturamentoGerencial.Name = "frmConsultaRelFaturamentoGerencial";
            this.frmConsultaRelFaturamentoGerencial.Size = new System.Drawing.Size(207, 22);
            this.frmConsultaRelFaturamentoGerencial.Text = "Relatório Gerencial";
            this.frmConsultaRelFaturamentoGerencial.Click += new System.EventHandler(this.relatorioGerencialToolStripMenuItem_Click);
            // 
            // pDVToolStripMenuItem1
            // 
            this.pDVToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmConsulta_RelCupomFiscalToolStripMenuItem,
            this.frmConsultaCupomAnaliticoToolStripMenuItem});
            this.pDVToolStripMenuItem1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.pDVToolStripMenuItem1.Name = "pDVToolStripMenuItem1";
            this.pDVToolStripMenuItem1.Size = new System.Drawing.Size(153, 22);
            this.pDVToolStripMenuItem1.Text = "PDV";
            // 
            // frmConsulta_RelCupomFiscalToolStripMenuItem
            // 
            this.frmConsulta_RelCupomFiscalToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsulta_RelCupomFiscalToolStripMenuItem.Name = "frmConsulta_RelCupomFiscalToolStripMenuItem";
            this.frmConsulta_RelCupomFiscalToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.frmConsulta_RelCupomFiscalToolStripMenuItem.Text = "Cupom Fiscal/Não Fiscal";
            this.frmConsulta_RelCupomFiscalToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // frmConsultaCupomAnaliticoToolStripMenuItem
            // 
            this.frmConsultaCupomAnaliticoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaCupomAnaliticoToolStripMenuItem.Name = "frmConsultaCupomAnaliticoToolStripMenuItem";
            this.frmConsultaCupomAnaliticoToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.frmConsultaCupomAnaliticoToolStripMenuItem.Text = "Cupom Fiscal/Não Fiscal Analítico";
            this.frmConsultaCupomAnaliticoToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // serviçosToolStripMenuItem2
            // 
            this.serviçosToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmConsultaRelNotaFiscalServicoToolStripMenuItem,
            this.frmConsultaRelOrdemServico,
            this.frmConsultaRelPreNotaServicoToolStripMenuItem,
            this.frmConsultaRelRecebtoServicosImpostosRetidos});
            this.serviçosToolStripMenuItem2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.serviçosToolStripMenuItem2.Name = "serviçosToolStripMenuItem2";
            this.serviçosToolStripMenuItem2.Size = new System.Drawing.Size(153, 22);
            this.serviçosToolStripMenuItem2.Text = "Serviços";
            // 
            // frmConsultaRelNotaFiscalServicoToolStripMenuItem
            // 
            this.frmConsultaRelNotaFiscalServicoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelNotaFiscalServicoToolStripMenuItem.Name = "frmConsultaRelNotaFiscalServicoToolStripMenuItem";
            this.frmConsultaRelNotaFiscalServicoToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.frmConsultaRelNotaFiscalServicoToolStripMenuItem.Text = "Nota Fiscal";
            this.frmConsultaRelNotaFiscalServicoToolStripMenuItem.Click += new System.EventHandler(this.frmConsultaRelNotaFiscalServicoToolStripMenuItem_Click);
            // 
            // frmConsultaRelOrdemServico
            // 
            this.frmConsultaRelOrdemServico.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelOrdemServico.Name = "frmConsultaRelOrdemServico";
            this.frmConsultaRelOrdemServico.Size = new System.Drawing.Size(180, 22);
            this.frmConsultaRelOrdemServico.Text = "Ordem de Serviços";
            this.frmConsultaRelOrdemServico.Click += new System.EventHandler(this.frmConsultaRelOrdemServicoToolStripMenuItem1_Click);
            // 
            // frmConsultaRelPreNotaServicoToolStripMenuItem
            // 
            this.frmConsultaRelPreNotaServicoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelPreNotaServicoToolStripMenuItem.Name = "frmConsultaRelPreNotaServicoToolStripMenuItem";
            this.frmConsultaRelPreNotaServicoToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.frmConsultaRelPreNotaServicoToolStripMenuItem.Text = "Recibo de Serviços";
            this.frmConsultaRelPreNotaServicoToolStripMenuItem.Click += new System.EventHandler(this.frmConsultaRelPreNotaServicoToolStripMenuItem_Click);
            // 
            // frmConsultaRelRecebtoServicosImpostosRetidos
            // 
            this.frmConsultaRelRecebtoServicosImpostosRetidos.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelRecebtoServicosImpostosRetidos.Name = "frmConsultaRelRecebtoServicosImpostosRetidos";
            this.frmConsultaRelRecebtoServicosImpostosRetidos.Size = new System.Drawing.Size(180, 22);
            this.frmConsultaRelRecebtoServicosImpostosRetidos.Text = "Serviços Tomados";
            this.frmConsultaRelRecebtoServicosImpostosRetidos.Click += new System.EventHandler(this.retençõesToolStripMenuItem_Click);
            // 
            // graficosToolStripMenuItem
            // 
            this.graficosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.faturamentoToolStripMenuItem,
            this.financeiroToolStripMenuItem,
            this.comissõesToolStripMenuItem});
            this.graficosToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.graficosToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.graficosToolStripMenuItem.Name = "graficosToolStripMenuItem";
            this.graficosToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.graficosToolStripMenuItem.Text = "Gráficos";
            // 
            // faturamentoToolStripMenuItem
            // 
            this.faturamentoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmConsultaRelGrafEvolucaoVendasToolStripMenuItem,
            this.frmConsultaRelGrafProdutosMaisVendidosToolStripMenuItem});
            this.faturamentoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.faturamentoToolStripMenuItem.Name = "faturamentoToolStripMenuItem";
            this.faturamentoToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.faturamentoToolStripMenuItem.Text = "Faturamento";
            // 
            // frmConsultaRelGrafEvolucaoVendasToolStripMenuItem
            // 
            this.frmConsultaRelGrafEvolucaoVendasToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelGrafEvolucaoVendasToolStripMenuItem.Name = "frmConsultaRelGrafEvolucaoVendasToolStripMenuItem";
            this.frmConsultaRelGrafEvolucaoVendasToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.frmConsultaRelGrafEvolucaoVendasToolStripMenuItem.Text = "Evolução nas Vendas Mês a Mês";
            this.frmConsultaRelGrafEvolucaoVendasToolStripMenuItem.Click += new System.EventHandler(this.frmConsultaRelGrafEvolucaoVendasToolStripMenuItem_Click);
            // 
            // frmConsultaRelGrafProdutosMaisVendidosToolStripMenuItem
            // 
            this.frmConsultaRelGrafProdutosMaisVendidosToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelGrafProdutosMaisVendidosToolStripMenuItem.Name = "frmConsultaRelGrafProdutosMaisVendidosToolStripMenuItem";
            this.frmConsultaRelGrafProdutosMaisVendidosToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.frmConsultaRelGrafProdutosMaisVendidosToolStripMenuItem.Text = "Produtos Mais Vendidos";
            this.frmConsultaRelGrafProdutosMaisVendidosToolStripMenuItem.Click += new System.EventHandler(this.frmConsultaRelGrafProdutosMaisVendidosToolStripMenuItem_Click);
            // 
            // financeiroToolStripMenuItem
            // 
            this.financeiroToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmConsultaRelGrafFluxoCaixaToolStripMenuItem});
            this.financeiroToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.financeiroToolStripMenuItem.Name = "financeiroToolStripMenuItem";
            this.financeiroToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.financeiroToolStripMenuItem.Text = "Financeiro";
            // 
            // frmConsultaRelGrafFluxoCaixaToolStripMenuItem
            // 
            this.frmConsultaRelGrafFluxoCaixaToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelGrafFluxoCaixaToolStripMenuItem.Name = "frmConsultaRelGrafFluxoCaixaToolStripMenuItem";
            this.frmConsultaRelGrafFluxoCaixaToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.frmConsultaRelGrafFluxoCaixaToolStripMenuItem.Text = "Fluxo de Caixa";
            this.frmConsultaRelGrafFluxoCaixaToolStripMenuItem.Click += new System.EventHandler(this.frmConsultaRelGrafFluxoCaixaToolStripMenuItem_Click);
            // 
            // comissõesToolStripMenuItem
            // 
            this.comissõesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmConsultaRelGrafMelhoresVendedoresToolStripMenuItem});
            this.comissõesToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.comissõesToolStripMenuItem.Name = "comissõesToolStripMenuItem";
            this.comissõesToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.comissõesToolStripMenuItem.Text = "Comissão";
            // 
            // frmConsultaRelGrafMelhoresVendedoresToolStripMenuItem
            // 
            this.frmConsultaRelGrafMelhoresVendedoresToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConsultaRelGrafMelhoresVendedoresToolStripMenuItem.Name = "frmConsultaRelGrafMelhoresVendedoresToolStripMenuItem";
            this.frmConsultaRelGrafMelhoresVendedoresToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.frmConsultaRelGrafMelhoresVendedoresToolStripMenuItem.Text = "Melhores vendedores";
            this.frmConsultaRelGrafMelhoresVendedoresToolStripMenuItem.Click += new System.EventHandler(this.frmConsultaRelGrafMelhoresVendedoresToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sobreOPDVPellalioToolStripMenuItem,
            this.configuraçãoToolStripMenuItem});
            this.toolStripMenuItem4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(52, 20);
            this.toolStripMenuItem4.Text = "Ajuda";
            // 
            // sobreOPDVPellalioToolStripMenuItem
            // 
            this.sobreOPDVPellalioToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sobreOPDVPellalioToolStripMenuItem.Name = "sobreOPDVPellalioToolStripMenuItem";
            this.sobreOPDVPellalioToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.sobreOPDVPellalioToolStripMenuItem.Text = "Sobre o Gestão PME";
            this.sobreOPDVPellalioToolStripMenuItem.Click += new System.EventHandler(this.sobreOPDVPellalioToolStripMenuItem_Click);
            // 
            // configuraçãoToolStripMenuItem
            // 
            this.configuraçãoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmConfiguracaoBemafi32ToolStripMenuItem,
            this.bancoDeDadosToolStripMenuItem,
            this.frmBackupToolStripMenuItem,
            this.frmConverte_ST_CSOSNToolStripMenuItem});
            this.configuraçãoToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.configuraçãoToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.configuraçãoToolStripMenuItem.Name = "configuraçãoToolStripMenuItem";
            this.configuraçãoToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.configuraçãoToolStripMenuItem.Text = "Configurações";
            this.configuraçãoToolStripMenuItem.Click += new System.EventHandler(this.configuraçãoToolStripMenuItem_Click);
            // 
            // frmConfiguracaoBemafi32ToolStripMenuItem
            // 
            this.frmConfiguracaoBemafi32ToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConfiguracaoBemafi32ToolStripMenuItem.Name = "frmConfiguracaoBemafi32ToolStripMenuItem";
            this.frmConfiguracaoBemafi32ToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.frmConfiguracaoBemafi32ToolStripMenuItem.Text = "Impressora PDV";
            this.frmConfiguracaoBemafi32ToolStripMenuItem.Click += new System.EventHandler(this.configuraçãoImpressoraPDVToolStripMenuItem_Click);
            // 
            // bancoDeDadosToolStripMenuItem
            // 
            this.bancoDeDadosToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.bancoDeDadosToolStripMenuItem.Name = "bancoDeDadosToolStripMenuItem";
            this.bancoDeDadosToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.bancoDeDadosToolStripMenuItem.Text = "Banco de dados";
            this.bancoDeDadosToolStripMenuItem.Click += new System.EventHandler(this.bancoDeDadosToolStripMenuItem_Click);
            // 
            // frmBackupToolStripMenuItem
            // 
            this.frmBackupToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmBackupToolStripMenuItem.Name = "frmBackupToolStripMenuItem";
            this.frmBackupToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.frmBackupToolStripMenuItem.Text = "Backup";
            this.frmBackupToolStripMenuItem.Click += new System.EventHandler(this.backupToolStripMenuItem_Click);
            // 
            // frmConverte_ST_CSOSNToolStripMenuItem
            // 
            this.frmConverte_ST_CSOSNToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frmConverte_ST_CSOSNToolStripMenuItem.Name = "frmConverte_ST_CSOSNToolStripMenuItem";
            this.frmConverte_ST_CSOSNToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.frmConverte_ST_CSOSNToolStripMenuItem.Text = "Conversões ST/CSOSN";
            this.frmConverte_ST_CSOSNToolStripMenuItem.Click += new System.EventHandler(this.conversõesSTCSOSNToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(49, 20);
            this.toolStripMenuItem2.Text = "Login";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click_1);
            // 
            // sairToolStripMenuItem
            // 
            this.sairToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sairToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sairToolStripMenuItem.Name = "sairToolStripMenuItem";
            this.sairToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.sairToolStripMenuItem.Text = "&Sair";
            this.sairToolStripMenuItem.Click += new System.EventHandler(this.sairToolStripMenuItem_Click);
            // 
            // FrmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackgroundImage = global::VendaBalcao.ResourceImages.tela_principal;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(971, 573);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FrmPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gestão P.M.E.";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmPrincipal_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cadastrosBásicosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmEmpresaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmProspeccaoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmClienteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmFornecedorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmCondicaoPagamentoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem formaDePagamentoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmTransportadoraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem motoristaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmVendedorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmCFOPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmCentroCustoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmSubCentroCustoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmInformacoesComplementaresToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmCidadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmFuncionarioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmAreaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmSubAreaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moedaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmUsuaioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem produtosServiçosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmGrupoProdutoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmProdutoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tipoDeProdutoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmComposicaoProdutoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serviçosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmUddMedidaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmNcmToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem coresToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem medidasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem categoriasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportarImportarPreçoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem financeiroToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem frmBancoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmTipoDocumentoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmPlanoContasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem departamentoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tabelaDeComissãoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem agrupamentoEstoqueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configuraçãoFiscalDeEntradaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configuraçãoFiscalDeEntradaPorFornecedorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem comprasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmRequisicaoComprasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmCotacaoComprasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmPedidoComprasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmProformaInvoiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem estoqueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recebimentoDeMercadoriasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmImportRecebimentoMercadoriaXMLNfeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmRecebimentoMercadoriaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmLancamentoKitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultarEstoqueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem consultaEstoqueMínimoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem consultaReservasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmMovimentaEstoqueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmMovimentaEstoqueKitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmRequisicaoEstoqueDeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ordemDeProduçãoKardexToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmEstoqueRastreamentoProduto;
        private System.Windows.Forms.ToolStripMenuItem custoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmListaCustoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmCustoProdutoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmListaPrecoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem precoDeCompraDoProdutoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripFaturamento;
        private System.Windows.Forms.ToolStripMenuItem preOrcamentoDeVendasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmOrcamentoVendasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmOrdemProducaoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmPedidoVendasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmPedidoVendasListaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmPedidoVendasControlePesagemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmOrcamentoVendasFollowUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nfetoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmNfeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmListaNotaFiscalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmGravarXMLEnviadoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmImportCadastrosBasicosXMLNfeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmInutilizaNFeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem correçãoNotasEmDuplicidadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serviçosToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem frmOrdemServicoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmPreNotaServicoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmNfServicos_NewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmNfServicosEnvioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmRecebimentoServicosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripFinanceiro;
        private System.Windows.Forms.ToolStripMenuItem frmContasPagarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmContasPagar2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmContasReceberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmContaCorrenteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmDemonstrativoFinanceiroToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmPlanejamentoFinanceiroToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmReciboAluguelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem remessaRetornoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmChequesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmGerenciadorContratoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportacoesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmContabilizacaoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmExportacaoClienteFornecedorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmImportacaoClienteFornecedorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmSaldoContabilToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmSpedFiscalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem apuraçãoICMSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem integraçãoDeImpostosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pDVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmVendaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmVendaNFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem frmGeraArquivosNFPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cadastrosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelClienteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelFornecedorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelProspeccao;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelFuncionario;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelProduto;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelTransportadora;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaComissaoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem comprasToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelPedidoCompras;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelCotacaoCompras;
        private System.Windows.Forms.ToolStripMenuItem contablizaçãoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelBalanceteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem custoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelCustoProduto;
        private System.Windows.Forms.ToolStripMenuItem customizadosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelResiduosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelDevolucaoContratoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelLocacaoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem estoqueToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelMovimentacaoEstoqueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelEstoqueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelEstoqueTerceiroToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelEstoqueLoteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelEstoqueSegurancaMinimoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelOrdemProducaoKardex;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaListaPrecosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelLivroInventario;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaProdutoLocalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelMovimentacaoEstoque;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelCompras;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelRequisicaoEstoqueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelEtiquetaNotaFiscalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmGerarEtiquetasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem faturamentoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem emissaoDeDanfeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelFaturamentoClienteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelLimiteCreditoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaNotaFiscalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaFaturamentoClienteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelFaturamentoProdutoClienteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelOrcamentoVendasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelPedidoVendasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelFaturamentoGerencialToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelVendasLucratividadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelVendasPorProdutoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelVendasProdutosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelOrdemProducaoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelOPAntecipacaoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem financeiroToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelContaCorrenteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelContasPagarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelContasReceberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelFluxoCaixaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelFluxoCaixaMod2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mapaResumoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelFinanceiroTipoDocumentoAnual;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelMovimentacaoBancaria;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelFinanceiroTipoDocumentoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelChequeTitulo;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelGerenciadorContrato;
        private System.Windows.Forms.ToolStripMenuItem fiscalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaApuracaoICMS;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaApuracaoIcmsIpi;
        private System.Windows.Forms.ToolStripMenuItem frmRelConsultaApuracaoImpostos;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaApuracaoIPI;
        private System.Windows.Forms.ToolStripMenuItem notaFiscalToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelEmissaoDANFE;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaNotaFiscal;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaFaturamentoCliente;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelFaturamentoGerencial;
        private System.Windows.Forms.ToolStripMenuItem pDVToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem frmConsulta_RelCupomFiscalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaCupomAnaliticoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serviçosToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelNotaFiscalServicoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelOrdemServico;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelPreNotaServicoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelRecebtoServicosImpostosRetidos;
        private System.Windows.Forms.ToolStripMenuItem graficosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem faturamentoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelGrafEvolucaoVendasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelGrafProdutosMaisVendidosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem financeiroToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelGrafFluxoCaixaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem comissõesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConsultaRelGrafMelhoresVendedoresToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem sobreOPDVPellalioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configuraçãoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConfiguracaoBemafi32ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bancoDeDadosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmBackupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frmConverte_ST_CSOSNToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem sairToolStripMenuItem;
    }
}
