/*
 * Opens the application's screens from the main menu. Nearly every handler first asks IsOpenForm
 * with just the form type and returns if it answers true. Otherwise it builds the screen from the
 * session fields set at logon (_CodEmp, _login, _CasasDecimais and others) and shows it. Data
 * screens become MDI children of this window, while most report screens take this window's own
 * MdiParent. Two sales handlers refresh company fields through AtualizaInfEmpresa first, and a few
 * handlers skip the open check. One entry runs Login(false) again, and Dispose releases the
 * components container.
 */
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Net.NetworkInformation;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Application = System.Windows.Forms.Application;
using Encoding = System.Text.Encoding;

namespace VendaBalcao
{
    public partial class FrmPrincipal : Form
    {
        #region members

        /// <summary>
        /// Opens frmPedidoVendas in the OrcamentoVendas configuration. Its null seventh argument
        /// and the permission lookup match the pre-quote handler below, so both screens start from
        /// the same session values.
        /// </summary>
        private void frmOrcamentoVendasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Company fields are refreshed first because the constructor below takes _CodEmp,
            // _cnpj_emp, _nome_emp and the other values by argument. Without this step it would
            // get whatever they held before the click.
            AtualizaInfEmpresa();
            // There is no open check, so every click creates another sales-quote screen. The
            // "frmPedidoVendas_Efetivar" permission is looked up per click, so a change in the
            // user's rights applies to the next screen opened.
            new frmPedidoVendas(_CodEmp, _comissao_gerente, _login, _cnpj_emp, _nome_emp, _controle_pesagem, null,
                _usuario_master,
                Utilitario.Instance.PermissaoAcessoGetTipoPermissao(_CodEmp, _login, "frmPedidoVendas_Efetivar"),
                ConfigTelaFrmPedidoVendas.OrcamentoVendas, _CasasDecimais) { MdiParent = this }.Show();
        }
        /// <summary>
        /// frmFollowUp receives _usuario_master in addition to company, login and decimal places,
        /// so the master flag from the current logon reaches it.
        /// </summary>
        private void frmPedidoVendasHistoricoToolStripMenuItem_Click(object sender,
            EventArgs e)
        {
            // Each open check is keyed on the form type alone. Two menu entries that open the same
            // type therefore share one instance, whatever arguments they would pass.
            if (IsOpenForm(typeof(frmFollowUp))) return;
            // Arguments are read at click time. After a re-logon changes _CodEmp, only screens
            // opened afterwards get the new company, while screens already open keep the arguments
            // they were built with.
            var frm = new frmFollowUp(_CodEmp, _login, _CasasDecimais, _usuario_master) { MdiParent = this };
            // Show is modeless, so the handler returns at once and the menu stays usable while the
            // screen is open.
            frm.Show();
        }
        private void frmOrdemProducaoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When IsOpenForm answers true the handler ends here, so no second frmOrdemProducao is
            // constructed.
            if (IsOpenForm(typeof(frmOrdemProducao))) return;
            var frm = new frmOrdemProducao(_CodEmp, _login, _CasasDecimais) { MdiParent = this };
            frm.Show();
        }
        private void frmConsultaRelOrcamentoVendasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelOrcamentoVendas))) return;
            // The report is parented to this window's own MdiParent, not to this window. Assigning
            // a null MdiParent leaves a form top-level, so with no MDI parent above this window
            // the report opens as a separate window rather than inside the main area.
            var consulta = new frmConsultaRelOrcamentoVendas(_CodEmp) { MdiParent = this.MdiParent };
            consulta.Show();
        }
        private void ordemDeServiçosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmOrdemServico))) return;
            var frm = new frmOrdemServico(_CodEmp, _login, _CasasDecimais) { MdiParent = this };
            frm.Show();
        }
        /// <summary>
        /// The financial planning screen gets only company and login, with no decimal-places value.
        /// </summary>
        private void frmPlanejamentoFinanceiroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmPlanejamentoFinanceiro))) return;
            var frm = new frmPlanejamentoFinanceiro(_CodEmp, _login) { MdiParent = this };
            frm.Show();
        }
        /// <summary>
        /// frmContasPagar2 gets the decimal places as well, like the other data-entry screens that
        /// handle amounts.
        /// </summary>
        private void frmContasPagar2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmContasPagar2))) return;
            var frm = new frmContasPagar2(_CodEmp, _login, _CasasDecimais) { MdiParent = this };
            frm.Show();
        }
        private void frmDemonstrativoFinanceiroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmDemonstrativoFinanceiro))) return;
            var frm = new frmDemonstrativoFinanceiro(_CodEmp, _login) { MdiParent = this };
            frm.Show();
        }
        /// <summary>
        /// This invoice screen is the one data screen here that also receives _cnpj_emp next to the
        /// decimal places.
        /// </summary>
        private void notaFiscalToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmNfServicos_New))) return;
            var frm = new frmNfServicos_New(_CodEmp, _login, _CasasDecimais, _cnpj_emp) { MdiParent = this };
            frm.Show();
        }
        private void frmAreaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmArea))) return;
            var frm = new frmArea(_CodEmp, _login) { MdiParent = this };
            frm.Show();
        }
        private void frmSubAreaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmSubArea))) return;
            var frm = new frmSubArea(_CodEmp, _login) { MdiParent = this };
            frm.Show();
        }
        /// <summary>
        /// Runs the logon again through Login(false). Nothing in this handler closes the open child
        /// screens, so they keep the session values they were built with.
        /// </summary>
        private void toolStripMenuItem2_Click_1(object sender, EventArgs e)
        {
            Login(false);
        }
        /// <summary>
        /// frmMoeda is built from the company code alone.
        /// </summary>
        private void moedaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmMoeda))) return;
            var frm = new frmMoeda(_CodEmp) { MdiParent = this };
            frm.Show();
        }
        /// <summary>
        /// The proforma screen receives _comissao_gerente, the same company setting passed to the
        /// sales screens.
        /// </summary>
        private void frmProformaInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmProformaInvoice))) return;
            var frm = new frmProformaInvoice(_CodEmp, _login, _CasasDecimais, _comissao_gerente) { MdiParent = this };
            frm.Show();
        }
        private void listaDePreçosToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Like most report screens, this one takes this.MdiParent rather than this window as its
        /// parent.
        /// </summary>
        private void frmConsultaRelFinanceiroTipoDocumentoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelFinanceiroTipoDocumento))) return;
            var frm = new frmConsultaRelFinanceiroTipoDocumento(_CodEmp) { MdiParent = this.MdiParent };
            frm.Show();
        }
        private void clienteToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelCliente))) return;
            var frm = new frmConsultaRelCliente(_CodEmp) { MdiParent = this.MdiParent };
            frm.Show();
        }
        private void frmConsultaRelFornecedorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelFornecedor))) return;
            var frm = new frmConsultaRelFornecedor(_CodEmp) { MdiParent = this.MdiParent };
            frm.Show();
        }
        private void frmConsultaRelLimiteCreditoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelLimiteCredito))) return;
            var frm = new frmConsultaRelLimiteCredito(_CodEmp) { MdiParent = this.MdiParent };
            frm.Show();
        }
        private void frmConsultaRelFaturamentoClienteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelFaturamentoCliente))) return;
            var frm = new frmConsultaRelFaturamentoCliente(_CodEmp) { MdiParent = this.MdiParent };
            frm.Show();
        }
        private void frmConsultaRelEstoqueTerceiroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelEstoqueTerceiro))) return;
            var frm = new frmConsultaRelEstoqueTerceiro(_CodEmp) { MdiParent = this.MdiParent };
            frm.Show();
        }
        /// <summary>
        /// The invoice sending screen is made a child of this window, not of this.MdiParent like
        /// the report screens around it.
        /// </summary>
        private void envioDeNotasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmNfServicosEnvio))) return;
            var frm = new frmNfServicosEnvio(_CodEmp) { MdiParent = this };
            frm.Show();
        }

        private void frmConsultaRelNotaFiscalServicoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelNotaFiscalServico))) return;
            var frm = new frmConsultaRelNotaFiscalServico(_CodEmp) { MdiParent = this.MdiParent };
            frm.Show();
        }
        private void frmConsultaRelGrafProdutosMaisVendidosToolStripMenuItem_Click(object sender,
            EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelGrafProdutosMaisVendidos))) return;
            var frm = new frmConsultaRelGrafProdutosMaisVendidos(_CodEmp) { MdiParent = this.MdiParent };
            frm.Show();
        }
        private void frmConsultaRelGrafEvolucaoVendasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelGrafEvolucaoVendas))) return;
            var frm = new frmConsultaRelGrafEvolucaoVendas(_CodEmp) { MdiParent = this.MdiParent };
            frm.Show();
        }
        private void frmConsultaRelGrafFluxoCaixaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelGrafFluxoCaixa))) return;
            var frm = new frmConsultaRelGrafFluxoCaixa(_CodEmp) { MdiParent = this.MdiParent };
            frm.Show();
        }
        private void frmConsultaRelGrafMelhoresVendedoresToolStripMenuItem_Click(object sender,
            EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelGrafMelhoresVendedores))) return;
            var frm = new frmConsultaRelGrafMelhoresVendedores(_CodEmp) { MdiParent = this.MdiParent };
            frm.Show();
        }
        private void frmConsultaRelGerenciadorContrato_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelGerenciadorContrato))) return;
            // Unlike most report screens in this file, this one is made a child of this window, so
            // it stays inside the main area.
            var frm = new frmConsultaRelGerenciadorContrato(_CodEmp) { MdiParent = this };
            frm.Show();
        }
        private void frmContabilizacaoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmContabilizacao))) return;
            var frm = new frmContabilizacao(_CodEmp, _login) { MdiParent = this };
            frm.Show();
        }
        private void frmSaldoContabilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmSaldoContabil))) return;
            var frm = new frmSaldoContabil(_CodEmp, _login) { MdiParent = this };
            frm.Show();
        }
        private void frmConsultaRelBalanceteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelBalancete))) return;
            var frm = new frmConsultaRelBalancete(_CodEmp) { MdiParent = this.MdiParent };
            frm.Show();
        }

        /// <summary>
        /// This report receives _login as well as the company, unlike the company-only reports
        /// above it.
        /// </summary>
        private void frmConsultaRelResiduosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelResiduos))) return;
            var frm = new frmConsultaRelResiduos(_CodEmp, _login) { MdiParent = this.MdiParent };
            frm.Show();
        }
        private void frmCustoProdutoToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// frmListaPreco gets _usuario_master, so the master flag from logon travels with the
        /// price-list screen.
        /// </summary>
        private void frmListaPrecoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmListaPreco))) return;
            var frm = new frmListaPreco(_CodEmp, _login, _CasasDecimais, _usuario_master) { MdiParent = this };
            frm.Show();
        }
        private void frmListaCustoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmListaCusto))) return;
            var frm = new frmListaCusto(_CodEmp, _login) { MdiParent = this };
            frm.Show();
        }
        /// <summary>
        /// This is the handler that opens frmCustoProduto, with company, login and decimal places.
        /// </summary>
        private void frmCustoProdutoToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmCustoProduto))) return;
            var frm = new frmCustoProduto(_CodEmp, _login, _CasasDecimais) { MdiParent = this };
            frm.Show();
        }
        /// <summary>
        /// The stock requisition screen gets _usuario_master but no decimal-places value.
        /// </summary>
        private void frmRequisicaoEstoqueDeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmRequisicaoEstoque))) return;
            var frm = new frmRequisicaoEstoque(_CodEmp, _login, _usuario_master) { MdiParent = this };
            frm.Show();
        }
        /// <summary>
        /// frmGeraSped is built from the company code alone and opened as a child of this window.
        /// </summary>
        private void frmSpedFiscalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmGeraSped))) return;
            var frm = new frmGeraSped(_CodEmp) { MdiParent = this };
            frm.Show();
        }
        /// <summary>
        /// frmApuracaoICMS and the frmConsultaApuracaoICMS report below are different types, so the
        /// open check lets both be open at the same time.
        /// </summary>
        private void apuraçãoICMSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmApuracaoICMS))) return;
            var frm = new frmApuracaoICMS(_CodEmp) { MdiParent = this };
            frm.Show();
        }
        private void apuraçãoDeICMSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaApuracaoICMS))) return;
            var frm = new frmConsultaApuracaoICMS(_CodEmp) { MdiParent = this.MdiParent };
            frm.Show();
        }
        /// <summary>
        /// The IPI report follows the same pattern as the ICMS report: company code only, parented
        /// to this.MdiParent.
        /// </summary>
        private void apuraçãoDeIPIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaApuracaoIPI))) return;
            var frm = new frmConsultaApuracaoIPI(_CodEmp) { MdiParent = this.MdiParent };
            frm.Show();
        }
        /// <summary>
        /// The production-order kardex data screen is a child of this window. The kardex report
        /// further down goes to MdiParent instead.
        /// </summary>
        private void ordemDeProduçãoKardexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmOrdemProducaoKardex))) return;
            var frm = new frmOrdemProducaoKardex(_CodEmp, _login, _CasasDecimais) { MdiParent = this };
            frm.Show();
        }
        private void preOrcamentoDeVendasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Company data is refreshed before the open check, so it runs on every click, even
            // when the screen is already open and nothing new is built.
            AtualizaInfEmpresa();
            if (IsOpenForm(typeof(frmPreOrcamento))) return;
            // The last argument here is _CasasDecimais, and there is no ConfigTelaFrmPedidoVendas
            // value, unlike the frmPedidoVendas call above.
            var frm = new frmPreOrcamento(_CodEmp, _comissao_gerente, _login, _cnpj_emp, _nome_emp, _controle_pesagem, null,
                _usuario_master,
                Utilitario.Instance.PermissaoAcessoGetTipoPermissao(_CodEmp, _login, "frmPedidoVendas_Efetivar"), _CasasDecimais) { MdiParent = this };
            frm.Show();
        }
        private void departamentoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // frmDepartamento is built from the company code alone.
            if (IsOpenForm(typeof(frmDepartamento))) return;
            var frm = new frmDepartamento(_CodEmp) { MdiParent = this };
            frm.Show();
        }
        private void consultaReservasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The stock reservation lookup becomes a child of this window, although its name reads
            // like a report.
            if (IsOpenForm(typeof(frmConsultaEstoqueReserva))) return;
            var frm = new frmConsultaEstoqueReserva(_CodEmp) { MdiParent = this };
            frm.Show();
        }
        private void apuracaoDeCFOPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaApuracaoIcmsIpi))) return;
            // MdiParent here is this window's own parent property, the same as this.MdiParent
            // elsewhere.
            var frm = new frmConsultaApuracaoIcmsIpi(_CodEmp) { MdiParent = MdiParent };
            frm.Show();
        }
        private void mapaResumoToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void kardexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelOrdemProducaoKardex))) return;
            // This report receives _nome_usuario where most screens receive _login.
            var frm = new frmConsultaRelOrdemProducaoKardex(_CodEmp, _nome_usuario) { MdiParent = MdiParent };
            frm.Show();
        }
        private void emissaoDeDanfeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelEmissaoDANFE))) return;
            // The DANFE report receives company and login and opens under MdiParent.
            var frm = new frmConsultaRelEmissaoDANFE(_CodEmp, _login) { MdiParent = MdiParent };
            frm.Show();
        }
        private void precoDeCompraDoProdutoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmPrecoCompraProduto))) return;
            var frm = new frmPrecoCompraProduto(_CodEmp, _login, _CasasDecimais) { MdiParent = this };
            frm.Show();
        }
        /// <summary>
        /// testeToolStripMenuItem below opens the same frmComissaoLucro with the same arguments.
        /// Whichever entry is clicked second stops at the open check.
        /// </summary>
        private void comissaoPorLucroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmComissaoLucro))) return;
            var frm = new frmComissaoLucro(_CodEmp, _login, _CasasDecimais) { MdiParent = this };
            frm.Show();
        }
        private void livroDeInventarioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The inventory book report takes only the company code.
            if (IsOpenForm(typeof(frmConsultaRelLivroInventario))) return;
            var frm = new frmConsultaRelLivroInventario(_CodEmp) { MdiParent = MdiParent };
            frm.Show();
        }
        private void etiquetasDeApoioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelEtiquetaNotaFiscal))) return;
            var frm = new frmConsultaRelEtiquetaNotaFiscal(_CodEmp, _login) { MdiParent = MdiParent };
            frm.Show();
        }
        /// <summary>
        /// The service receipt screen gets decimal places and is a child of this window.
        /// </summary>
        private void recebimentoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmRecebimentoServicos))) return;
            var frm = new frmRecebimentoServicos(_CodEmp, _login, _CasasDecimais) { MdiParent = this };
            frm.Show();
        }
        /// <summary>
        /// The management billing report receives company and login.
        /// </summary>
        private void relatorioGerencialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelFaturamentoGerencial))) return;
            var frm = new frmConsultaRelFaturamentoGerencial(_CodEmp, _login) { MdiParent = MdiParent };
            frm.Show();
        }
        private void retençõesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelRecebtoServicosImpostosRetidos))) return;
            var frm = new frmConsultaRelRecebtoServicosImpostosRetidos(_CodEmp) { MdiParent = MdiParent };
            frm.Show();
        }
        private void relatórioDeComprasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The purchase-report entry and the goods-receipt entry below both open
            // frmConsultaRelCompras with identical arguments, so either one finds the other's
            // window already open.
            if (IsOpenForm(typeof(frmConsultaRelCompras))) return;
            var frm = new frmConsultaRelCompras(_CodEmp, _login) { MdiParent = MdiParent };
            frm.Show();
        }
        private void frmConsultaRelVendasPorProdutoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelVendasPorProduto))) return;
            var frm = new frmConsultaRelVendasPorProduto(_CodEmp, _login) { MdiParent = MdiParent };
            frm.Show();
        }
        private void agrupamentoEstoqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmAgrupamentoEstoque))) return;
            // frmAgrupamentoEstoque takes no constructor arguments, so no session value is passed
            // to it here.
            var frm = new frmAgrupamentoEstoque() { MdiParent = this };
            frm.Show();
        }
        private void relatórioDeRecebimentoDeMercadoriasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelCompras))) return;
            var frm = new frmConsultaRelCompras(_CodEmp, _login) { MdiParent = MdiParent };
            frm.Show();
        }
        /// <summary>
        /// The product cost report takes only the company code, while the frmCustoProduto screen
        /// above also gets login and decimal places.
        /// </summary>
        private void custoDoProdutoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelCustoProduto))) return;
            var frm = new frmConsultaRelCustoProduto(_CodEmp) { MdiParent = MdiParent };
            frm.Show();
        }
        private void frmConsultaRelPedidoCompras_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelPedidoCompras))) return;
            var frm = new frmConsultaRelPedidoCompras(_CodEmp, _login) { MdiParent = MdiParent };
            frm.Show();
        }
        private void frmRelConsultaApuracaoImpostos_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelApuracaoImpostos))) return;
            var frm = new frmConsultaRelApuracaoImpostos(_CodEmp, _login) { MdiParent = MdiParent };
            frm.Show();
        }
        private void frmConsultaRelFluxoCaixaMod2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelFluxoCaixaMod2))) return;
            // The second cash-flow report type is checked separately from
            // frmConsultaRelGrafFluxoCaixa, so both can be open together.
            var frm = new frmConsultaRelFluxoCaixaMod2(_CodEmp, _login) { MdiParent = MdiParent };
            frm.Show();
        }
        private void frmConsultaRelDevolucaoContratoToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelDevolucaoContrato))) return;
            var frm = new frmConsultaRelDevolucaoContrato(_CodEmp, _login) { MdiParent = MdiParent };
            frm.Show();
        }
        private void frmConsultaRelLocacaoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelLocacao))) return;
            var frm = new frmConsultaRelLocacao(_CodEmp, _login) { MdiParent = MdiParent };
            frm.Show();
        }
        private void configuraçãoFiscalDeEntradaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmCFOPConfigEntrada))) return;
            // The entry and supplier-specific entry fiscal configuration screens are distinct
            // types, each with its own open check.
            var frm = new frmCFOPConfigEntrada(_CodEmp, _login) { MdiParent = this };
            frm.Show();
        }
        private void configuraçãoFiscalDeEntradaPorFornecedorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmCFOPFornecedorConfigEntrada))) return;
            var frm = new frmCFOPFornecedorConfigEntrada(_CodEmp, _login) { MdiParent = this };
            frm.Show();
        }
        private void movimentaçãoBancáriaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelMovimentacaoBancaria))) return;
            var frm = new frmConsultaRelMovimentacaoBancaria(_CodEmp) { MdiParent = MdiParent };
            frm.Show();
        }
        private void frmPreNotaServicosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmPreNotaServico))) return;
            // The pre-invoice data screen gets decimal places, and its report below gets only
            // company and login.
            var frm = new frmPreNotaServico(_CodEmp, _login, _CasasDecimais) { MdiParent = this };
            frm.Show();
        }
        private void frmConsultaRelRequisicaoEstoqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelRequisicaoEstoque))) return;
            var frm = new frmConsultaRelRequisicaoEstoque(_CodEmp, _login) { MdiParent = MdiParent };
            frm.Show();
        }
        private void frmConsultaRelMovimentacaoEstoqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelMovimentacaoEstoque))) return;
            // Opens the stock movement report in the Acerto_Saldos mode. The check is by type
            // only, so if the Movimentacao_Estoque mode from the later handler is already open,
            // this click returns and no Acerto_Saldos window appears.
            var frm = new frmConsultaRelMovimentacaoEstoque(_CodEmp, _login,
                ConfigTelaRelMovEstoque.Acerto_Saldos)
            { MdiParent = MdiParent };
            frm.Show();
        }
        private void frmConsultaRelPreNotaServicoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelPreNotaServico))) return;
            var frm = new frmConsultaRelPreNotaServico(_CodEmp, _login) { MdiParent = MdiParent };
            frm.Show();
        }
        private void frmConsultaRelOrdemServicoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelOrdemServico))) return;
            var frm = new frmConsultaRelOrdemServico(_CodEmp, _login) { MdiParent = MdiParent };
            frm.Show();
        }
        private void frmConsultaRelFinanceiroTipoDocumentoAnualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelFinanceiroTipoDocumentoAnual))) return;
            // The annual report by document type is a separate type from the non-annual one, so
            // the two have independent open checks.
            var frm = new frmConsultaRelFinanceiroTipoDocumentoAnual(_CodEmp) { MdiParent = MdiParent };
            frm.Show();
        }
        private void frmExportacaoClienteFornecedorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmExportacaoClienteFornecedor))) return;
            // The export and import screens for clients and suppliers are separate types, each a
            // child of this window.
            var frm = new frmExportacaoClienteFornecedor(_CodEmp) { MdiParent = this };
            frm.Show();
        }
        private void frmImportacaoClienteFornecedorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmImportacaoClienteFornecedor))) return;
            var frm = new frmImportacaoClienteFornecedor(_CodEmp) { MdiParent = this };
            frm.Show();
        }
        private void frmReciboAluguelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmReciboAluguel))) return;
            var frm = new frmReciboAluguel(_CodEmp, _login, _CasasDecimais) { MdiParent = this };
            frm.Show();
        }
        private void frmChequesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmCheques))) return;
            // The cheque screen gets decimal places. The cheque-by-title report further down gets
            // only company and login.
            var frm = new frmCheques(_CodEmp, _login, _CasasDecimais) { MdiParent = this };
            frm.Show();
        }
        private void correçãoNotasEmDuplicidadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmNfeCorrigeDuplicidade))) return;
            // This expects at least one company with the current CNPJ. An empty result makes the
            // [0] index throw before the form is built, and the exception escapes this handler.
            var frm = new frmNfeCorrigeDuplicidade(
                EmpresaFacade.Instance.ListEmpresa(new Empresa() { cnpj_emp = _cnpj_emp })[0], _login);
            // MdiParent is set after construction here because the constructor call spans the
            // company lookup. The effect is the same as the initializer form used elsewhere.
            frm.MdiParent = this;
            frm.Show();
        }
        private void formaDePagamentoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmTipoPagamento))) return;
            // frmTipoPagamento takes no constructor arguments.
            var frm = new frmTipoPagamento() { MdiParent = this };
            frm.Show();
        }
        private void movimentaçãoEmEstoqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelMovimentacaoEstoque))) return;
            // Opens the same report type as the Acerto_Saldos handler, in the Movimentacao_Estoque
            // mode. If that other mode is open, this handler returns without switching it.
            var frm = new frmConsultaRelMovimentacaoEstoque(_CodEmp, _login,
                ConfigTelaRelMovEstoque.Movimentacao_Estoque)
            { MdiParent = MdiParent };
            frm.Show();
        }
        private void frmProspeccaoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmProspeccao))) return;
            // The prospecting screen receives _cnpj_emp and, unlike most data screens, is parented
            // to MdiParent.
            var frm = new frmProspeccao(_CodEmp, _login, _cnpj_emp) { MdiParent = MdiParent };
            frm.Show();
        }
        private void testeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmComissaoLucro))) return;
            var frm = new frmComissaoLucro(_CodEmp, _login, _CasasDecimais) { MdiParent = this };
            frm.Show();
        }
        private void toolStripMenuItem5_Click_1(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmComissaoPorFaixa))) return;
            // The commission-by-range screen takes the same arguments as frmComissaoLucro but is
            // its own type, so both can be open together.
            var frm = new frmComissaoPorFaixa(_CodEmp, _login, _CasasDecimais) { MdiParent = this };
            frm.Show();
        }
        private void frmConsultaRelChequeTituloToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelChequeTitulo))) return;
            // This report is made a child of this window, unlike the this.MdiParent pattern used
            // by most other report screens.
            var frm = new frmConsultaRelChequeTitulo(_CodEmp, _login) { MdiParent = this };
            frm.Show();
        }
        private void frmConsultaRelProspeccaoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelProspeccao))) return;
            // The prospecting report is a child of this window, while the prospecting screen above
            // goes to MdiParent.
            var frm = new frmConsultaRelProspeccao(_CodEmp, _login) { MdiParent = this };
            frm.Show();
        }
        private void frmConsultaRelFuncionarioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelFuncionario))) return;
            // The employee report is also a child of this window.
            var frm = new frmConsultaRelFuncionario(_CodEmp, _login) { MdiParent = this };
            frm.Show();
        }
        private void rastreamentoDeProdutoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // There is no open check here, so each click opens another independent copy of the
            // tracking screen.
            var frm = new frmEstoqueRastreamentoProduto(_CodEmp, _login, _CasasDecimais) { MdiParent = this };
            frm.Show();
        }
        private void integraçãoDeImpostosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // There is no open check here, so repeated clicks open several tax-integration screens
            // side by side.
            var frm = new frmIntegracaoImposto(_CodEmp, _login) { MdiParent = this };
            frm.Show();
        }
        private void cotaçãoDeComprasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelCotacaoCompras))) return;
            // The purchase quotation report receives company and login and opens under MdiParent.
            var frm = new frmConsultaRelCotacaoCompras(_CodEmp, _login) { MdiParent = MdiParent };
            frm.Show();
        }
        private void exportarImportarPreçoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // There is no open check here, so each click opens another price import/export screen.
            var frm = new frmImpExpPreco(_CodEmp) { MdiParent = this };
            frm.Show();
        }
        private void motoristaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmMotorista))) return;
            // frmMotorista is built from the company code alone.
            var frm = new frmMotorista(_CodEmp) { MdiParent = this };
            frm.Show();
        }
        private void frmGerenciadorContratoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (IsOpenForm(typeof(frmGerenciadorContrato))) return;
            // The contract manager screen is a child of this window, like its report
            // frmConsultaRelGerenciadorContrato above.
            var frm = new frmGerenciadorContrato(_CodEmp, _login) { MdiParent = this };
            frm.Show();
        }
        private void frmConsultaRelProduto_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelProduto))) return;
            // The product report is a child of this window. The carrier report next goes to
            // this.MdiParent.
            var frm = new frmConsultaRelProduto(_CodEmp, _login) { MdiParent = this };
            frm.Show();
        }
        private void frmConsultaRelTransportadora_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelTransportadora))) return;
            var frm = new frmConsultaRelTransportadora(_CodEmp) { MdiParent = this.MdiParent };
            frm.Show();
        }
        private void frmConsultaRelOrdemProducaoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelOrdemProducao))) return;
            // The production-order and anticipation reports take only the company code and open
            // under MdiParent.
            var frm = new frmConsultaRelOrdemProducao(_CodEmp) { MdiParent = MdiParent };
            frm.Show();
        }
        private void frmConsultaRelOPAntecipacaoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsOpenForm(typeof(frmConsultaRelOPAntecipacao))) return;
            var frm = new frmConsultaRelOPAntecipacao(_CodEmp) { MdiParent = MdiParent };
            frm.Show();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit Dispose (disposing true), and only when
            // it was created. base.Dispose always runs, so the form's own handles are released on
            // both paths.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
