/*
 * Main MDI window of the counter-sales application. Its menu handlers each open one child form,
 * usually only when IsOpenForm reports no open form of that type, and pass in session values held
 * in private fields: company code, login, decimal places, master flag, company CNPJ and name,
 * manager commission and others. Login fills those fields from the login dialog, sets the window
 * title and loads package permissions before the window is shown, so every later handler depends
 * on a successful logon. PermissaoAcessoMenus loads the user's access list and locks menu items
 * marked N. Helper methods re-read the company record through EmpresaFacade to refresh fields that
 * can change while the window is open.
 */
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class FrmPrincipal : Form
    {
        #region Automação comercial

        //métodos menus da Automação comercial

        /// <summary>
        /// Este método chama a tela que cadastra os produtos
        /// </summary>
        private void tipoDeProdutoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The form opens only when IsOpenForm finds none of this type open, so repeated clicks
            // do not stack copies, and the new form becomes an MDI child of this window. Most
            // handlers below follow the same check, create, set parent and show sequence,
            // differing only in form type and the session values passed.
            if (!IsOpenForm(typeof(frmTipoProduto)))
            {
                frmTipoProduto oFrm = new frmTipoProduto(_CodEmp);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        /// <summary>
        /// Este método chama a tela que cadastra os clientes
        /// </summary>
        private void clienteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Verifica se form foi aberto.
            if (!IsOpenForm(typeof(frmCliente)))
            {
                // The client form also gets the login and the company's decimal-place setting,
                // read from fields that Login and logoEmpresaToolStripMenuItem_Click keep current.
                frmCliente oFrm = new frmCliente(_CodEmp, _login, _CasasDecimais);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        /// <summary>
        /// Este método chama a tela que cadastra os usuários
        /// </summary>
        private void usuarioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmUsuaio)))
            {
                // The user form receives the master-user flag as well as company and login, as the
                // fields hold them at click time.
                frmUsuaio oFrm = new frmUsuaio(_CodEmp, _login, _usuario_master);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        /// <summary>
        /// Este método chama a tela que cadastra os vendedores
        /// </summary>
        private void veToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmVendedor)))
            {
                // Argument order here is company, manager commission, then login, unlike the
                // company-then-login order most other forms take.
                frmVendedor oFrm = new frmVendedor(_CodEmp, _comissao_gerente, _login);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void sairToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing this window also closes every form whose MdiParent is this window.
            this.Close();
        }

        private void pDVToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void gerarArquivoNotaFiscalPaulistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Verifica se form foi aberto.
            if (!IsOpenForm(typeof(frmGeraArquivosNFP)))
            {
                // This form is constructed without any session value, so it does not depend on the
                // logged-in company.
                frmGeraArquivosNFP oFrm = new frmGeraArquivosNFP();
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        // - Consulta cupom

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(FrmConsulta_RelCupomFiscal)))
            {
                FrmConsulta_RelCupomFiscal oFrm = new FrmConsulta_RelCupomFiscal(_CodEmp);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void planoDeContasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Verifica se form foi aberto.
            if (!IsOpenForm(typeof(frmPlanoContas)))
            {
                frmPlanoContas oFrm = new frmPlanoContas(_CodEmp, _login);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // The whole open sequence is wrapped so that any exception from constructing or
            // showing the composition form is discarded and the click simply has no effect.
            try
            {
                if (!IsOpenForm(typeof(frmComposicaoProduto)))
                {
                    frmComposicaoProduto oFrm = new frmComposicaoProduto(_CodEmp, _login);
                    oFrm.MdiParent = this;
                    oFrm.Show();
                }
            }
            catch { }
        }

        private void sobreOPDVPellalioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmSobre)))
            {
                // The about form receives the same system version string that Login puts into the
                // window title.
                frmSobre Sobre = new frmSobre(_versao_sistema);
                Sobre.MdiParent = this;
                Sobre.Show();
            }
        }

        private void fornecedorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(FrmFornecedor)))
            {
                // The supplier form takes the same manager commission value as the salesman form,
                // plus login and decimal places.
                FrmFornecedor oFrm = new FrmFornecedor(_CodEmp, _comissao_gerente, _login, _CasasDecimais);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void ajusteEmEstoqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmMovimentaEstoque)))
            {
                frmMovimentaEstoque oFrm = new frmMovimentaEstoque(_CodEmp, _login);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void recebimentoDeMercadoriasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The package text loaded for the company decides which receiving screen opens: a
            // package containing NFE gets the newer form with login and decimal places, and any
            // other package gets the older form with nulls in several positions and the company
            // code.
            if (_pacote.Contains("NFE") || _pacote.Contains("NFSE/NFE"))
            {
                if (!IsOpenForm(typeof(frmRecebimentoMercadoriaPME_NewFinal)))
                {
                    frmRecebimentoMercadoriaPME_NewFinal oFrm = new frmRecebimentoMercadoriaPME_NewFinal(_CodEmp, _login, _CasasDecimais);
                    oFrm.MdiParent = this;
                    oFrm.Show();
                }
            }
            else
            {
                if (!IsOpenForm(typeof(frmRecebimentoMercadoriaPME_New)))
                {
                    // The cast fixes the second null's type as string, so overload resolution
                    // treats that argument as a string.
                    frmRecebimentoMercadoriaPME_New oFrm = new frmRecebimentoMercadoriaPME_New(null, (string)null, _CodEmp, null, _CasasDecimais);
                    oFrm.MdiParent = this;
                    oFrm.Show();
                }
            }
        }

        private void saldoKittoolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmMovimentaEstoqueKit)))
            {
                frmMovimentaEstoqueKit oFrm = new frmMovimentaEstoqueKit(_CodEmp, _login);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void nfetoolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmCondicaoPagamento)))
            {
                frmCondicaoPagamento oFrm = new frmCondicaoPagamento(_CodEmp, _login);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmTransportadora)))
            {
                // The carrier form takes login before company code, the reverse of most
                // constructors in this file.
                frmTransportadora oFrm = new frmTransportadora(_login, _CodEmp);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmGerarEtiquetas)))
            {
                // Label generation gets company name and CNPJ from fields, so labels carry the
                // values from login or from the last company-record refresh.
                frmGerarEtiquetas oFrm = new frmGerarEtiquetas(_CodEmp, _nome_emp, _cnpj_emp);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void logoEmpresaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The company form is modal, so the code after ShowDialog runs only once the user
            // closes it and can reload settings after any edit made there.
            frmConsultaEmpresa oFrm = new frmConsultaEmpresa(_CodEmp, _login);
            oFrm.ShowDialog();
            try
            {
                // Package permissions are reloaded after the company dialog; a failure here is
                // discarded and the previous permissions stay in force.
                CarregarPermissoesPacote();
            }
            catch { }

            Empresa oEmpresa = new Empresa();
            oEmpresa.cod_emp = _CodEmp;
            // Re-reads the company record by code to pick up a changed CNPJ or decimal-place
            // setting.
            List<Empresa> Lista = EmpresaFacade.Instance.ListEmpresa(oEmpresa);
            try
            {
                // Uses the first record returned; if the list is empty or a read fails, the catch
                // leaves both fields at their previous values.
                _cnpj_emp = Lista[0].cnpj_emp;
                _CasasDecimais = Lista[0].casas_decimais;
            }
            catch { }
        }

        private void cadastroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmNfe)))
            {
                // Besides the session values, the NF-e form gets the user's permission type for
                // the access name frmNfe_EnvioSefaz, looked up through Utilitario at click time.
                frmNfe oFrm = new frmNfe(_CodEmp, _id_emp, _comissao_gerente, _login, _cnpj_emp, _nome_emp, _usuario_master, _controle_limite_credito, _qtde_nf_permitida, Utilitario.Instance.PermissaoAcessoGetTipoPermissao(_CodEmp, _login, "frmNfe_EnvioSefaz"), _CasasDecimais);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void consultaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmListaNotaFiscal)))
            {
                // The list form receives false in the fourth position and the permission type
                // looked up for frmListaNotaFiscal at click time.
                frmListaNotaFiscal oFrm = new frmListaNotaFiscal(_CodEmp, _cnpj_emp, _login, false, Utilitario.Instance.PermissaoAcessoGetTipoPermissao(_CodEmp, _login, "frmListaNotaFiscal"), _CasasDecimais);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void notaFiscalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmConsultaNotaFiscal)))
            {
                frmConsultaNotaFiscal oFrm = new frmConsultaNotaFiscal(_CodEmp);
                // Unlike most handlers, the new form is attached to this window's own MdiParent
                // rather than to this window. The other query and report forms below that do the
                // same follow this pattern too.
                oFrm.MdiParent = this.MdiParent;
                oFrm.Show();
            }
        }

        private void comissãoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmConsultaComissao)))
            {
                frmConsultaComissao oFrm = new frmConsultaComissao(_CodEmp);
                oFrm.MdiParent = this.MdiParent;
                oFrm.Show();
            }
        }

        private void configuraçãoImpressoraPDVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler and impressoraPDVToolStripMenuItem_Click open the same printer
            // configuration form, so the shared type check lets IsOpenForm block a second copy
            // from either menu.
            if (!IsOpenForm(typeof(frmConfiguracaoBemafi32)))
            {
                frmConfiguracaoBemafi32 oFrm = new frmConfiguracaoBemafi32();
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void notaFiscalClienteCfopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmConsultaFaturamentoCliente)))
            {
                frmConsultaFaturamentoCliente oFrm = new frmConsultaFaturamentoCliente(_CodEmp);
                oFrm.MdiParent = this.MdiParent;
                oFrm.Show();
            }
        }

        private void localEstoqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmConsultaProdutoLocal)))
            {
                frmConsultaProdutoLocal oFrm = new frmConsultaProdutoLocal(_CodEmp);
                oFrm.MdiParent = this.MdiParent;
                oFrm.Show();
            }
        }

        private void cFOPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmCFOP)))
            {
                frmCFOP oFrm = new frmCFOP(_CodEmp, _login);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmConsultaCupomAnalitico)))
            {
                frmConsultaCupomAnalitico oFrm = new frmConsultaCupomAnalitico(_CodEmp);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void listaDePreçosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmConsultaListaPrecos)))
            {
                frmConsultaListaPrecos oFrm = new frmConsultaListaPrecos(_CodEmp);
                oFrm.MdiParent = this.MdiParent;
                oFrm.Show();
            }
        }

        private void impressoraPDVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same form and same guard as configuraçãoImpressoraPDVToolStripMenuItem_Click.
            if (!IsOpenForm(typeof(frmConfiguracaoBemafi32)))
            {
                frmConfiguracaoBemafi32 oFrm = new frmConfiguracaoBemafi32();
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void gravarArquivosEnviadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!IsOpenForm(typeof(frmGravarXMLEnviado)))
                {
                    // When opened from the menu, the three trailing string arguments are passed
                    // empty.
                    frmGravarXMLEnviado oFrm = new frmGravarXMLEnviado(_CodEmp, _login, "", "", "");
                    oFrm.MdiParent = this;
                    oFrm.Show();
                }
            }
            catch { }
        }

        private void informaçãoComplementarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!IsOpenForm(typeof(frmInformacoesComplementares)))
                {
                    frmInformacoesComplementares oFrm = new frmInformacoesComplementares(_CodEmp, _login);
                    oFrm.MdiParent = this;
                    oFrm.Show();
                }
            }
            catch { }
        }

        private void nCMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!IsOpenForm(typeof(frmNcm)))
                {
                    frmNcm oFrm = new frmNcm(_CodEmp, _login);
                    oFrm.MdiParent = this;
                    oFrm.Show();
                }
            }
            catch { }
        }

        private void bancoDeDadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only a user whose master flag is exactly S after trimming surrounding spaces may
            // open the database registration. The comparison is case-sensitive, so a lowercase s
            // is refused.
            if (_usuario_master.Trim() == "S")
            {
                // Opened modally and without an MdiParent, so the user must close it before
                // returning to the main window.
                frmBancoRegistro oFrm = new frmBancoRegistro();
                oFrm.ShowDialog();
            }
            else
            {
                MessageBox.Show("Acesso não permitido para o usuário!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void backupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmBackup)))
            {
                frmBackup oFrm = new frmBackup(false);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void importaçãoDeCadastrosBásicosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmImportCadastrosBasicosXMLNfe)))
            {
                frmImportCadastrosBasicosXMLNfe oFrm = new frmImportCadastrosBasicosXMLNfe(_CodEmp, _cnpj_emp, _login);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void notaFiscalClienteProdutoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmConsultaRelFaturamentoProdutoCliente)))
            {
                frmConsultaRelFaturamentoProdutoCliente oFrm = new frmConsultaRelFaturamentoProdutoCliente(_CodEmp);
                oFrm.MdiParent = this.MdiParent;
                oFrm.Show();
            }
        }

        private void fiscalToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmVenda)))
            {
                // Both sales menus guard on the same frmVenda type, so a fiscal and a non-fiscal
                // screen cannot both be opened from these menus while IsOpenForm reports one open.
                // The last argument is false here and true in the non-fiscal handler.
                frmVenda oFrm = new frmVenda(_CodEmp, _login, _comissao_gerente, false);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void nãoFiscalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmVenda)))
            {
                // Differs from the fiscal handler only by passing true as the last argument.
                frmVenda oFrm = new frmVenda(_CodEmp, _login, _comissao_gerente, true);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void cidadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmCidade)))
            {
                frmCidade oFrm = new frmCidade(_CodEmp, _login);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void serviçosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmServico)))
            {
                frmServico oFrm = new frmServico(_CodEmp, _login);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void conversõesSTCSOSNToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmConverte_ST_CSOSN)))
            {
                frmConverte_ST_CSOSN oFrm = new frmConverte_ST_CSOSN(_CodEmp);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void inutilizaçãoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmInutilizaNFe)))
            {
                frmInutilizaNFe oFrm = new frmInutilizaNFe(_CodEmp, _cnpj_emp, _login, _CodEmp);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void centroDeCustoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmCentroCusto)))
            {
                frmCentroCusto oFrm = new frmCentroCusto(_CodEmp, _login);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void subCentroDeCustoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmSubCentroCusto)))
            {
                frmSubCentroCusto oFrm = new frmSubCentroCusto(_CodEmp, _login);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void bancoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmBanco)))
            {
                frmBanco oFrm = new frmBanco(_login, _CodEmp);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void vendasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Refreshes manager commission and weighing control from the company record first, so
            // the order form sees values changed since login.
            AtualizaInfEmpresa();
            // There is no IsOpenForm check here, so every click opens another order form. It
            // receives null in the seventh position, the permission type for
            // frmPedidoVendas_Efetivar looked up at click time, and the PedidoVendas screen
            // configuration.
            frmPedidoVendas oFrm = new frmPedidoVendas(_CodEmp, _comissao_gerente, _login, _cnpj_emp, _nome_emp, _controle_pesagem, null, _usuario_master, Utilitario.Instance.PermissaoAcessoGetTipoPermissao(_CodEmp, _login, "frmPedidoVendas_Efetivar"), ConfigTelaFrmPedidoVendas.PedidoVendas, _CasasDecimais);
            oFrm.MdiParent = this;
            oFrm.Show();
        }

        private void contasAPagarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmContasPagar)))
            {
                frmContasPagar oFrm = new frmContasPagar(_CodEmp, _login, _CasasDecimais);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void controleDePesagemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmPedidoVendasControlePesagem)))
            {
                frmPedidoVendasControlePesagem oFrm = new frmPedidoVendasControlePesagem(_CodEmp, _login);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void contasAReceberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmContasReceber)))
            {
                // Among the finance forms opened here, only the receivables form also receives the
                // master-user flag.
                frmContasReceber oFrm = new frmContasReceber(_CodEmp, _login, _CasasDecimais, _usuario_master);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void consultaDePedidoDeVendasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmPedidoVendasLista)))
            {
                // Two permission types are looked up at click time: one for
                // frmPedidoVendas_Efetivar and one for frmPedidoVendasLista itself.
                frmPedidoVendasLista oFrm = new frmPedidoVendasLista(_CodEmp, _comissao_gerente, _login, _cnpj_emp, _nome_emp, _controle_pesagem, _usuario_master, Utilitario.Instance.PermissaoAcessoGetTipoPermissao(_CodEmp, _login, "frmPedidoVendas_Efetivar"), Utilitario.Instance.PermissaoAcessoGetTipoPermissao(_CodEmp, _login, "frmPedidoVendasLista"), _CasasDecimais);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void contasAReceberToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmConsultaRelContasReceber)))
            {
                frmConsultaRelContasReceber oFrm = new frmConsultaRelContasReceber(_CodEmp);
                oFrm.MdiParent = this.MdiParent;
                oFrm.Show();
            }
        }

        private void contaCorrenteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmContaCorrente)))
            {
                frmContaCorrente oFrm = new frmContaCorrente(_CodEmp, _login, _CasasDecimais);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void contasAPagarToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmConsultaRelContasPagar)))
            {
                frmConsultaRelContasPagar oFrm = new frmConsultaRelContasPagar(_CodEmp);
                oFrm.MdiParent = this.MdiParent;
                oFrm.Show();
            }
        }

        private void faturamentoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmConsultaRelVendasProdutos)))
            {
                frmConsultaRelVendasProdutos oFrm = new frmConsultaRelVendasProdutos(_CodEmp);
                oFrm.MdiParent = this.MdiParent;
                oFrm.Show();
            }
        }

        private void vendasPorLucratividadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmConsultaRelVendasLucratividade)))
            {
                frmConsultaRelVendasLucratividade oFrm = new frmConsultaRelVendasLucratividade(_CodEmp);
                oFrm.MdiParent = this.MdiParent;
                oFrm.Show();
            }
        }

        private void toolStripMenuItem9_Click_1(object sender, EventArgs e)
        {
        }

        private void fluxoDeCaixaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmConsultaRelFluxoCaixa)))
            {
                frmConsultaRelFluxoCaixa oFrm = new frmConsultaRelFluxoCaixa(_CodEmp);
                oFrm.MdiParent = this.MdiParent;
                oFrm.Show();
            }
        }

        private void tipoDeDocumentoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmTipoDocumento)))
            {
                frmTipoDocumento oFrm = new frmTipoDocumento(_CodEmp, _login);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void contaCorrenteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmConsultaRelContaCorrente)))
            {
                // The report is opened with the Modelo_1 value from the report form's own Modelo
                // enum.
                frmConsultaRelContaCorrente oFrm = new frmConsultaRelContaCorrente(_CodEmp, frmConsultaRelContaCorrente.Modelo.Modelo_1);
                oFrm.MdiParent = this.MdiParent;
                oFrm.Show();
            }
        }

        private void recebimentoDeMercadoriasPorXMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmImportRecebimentoMercadoriaXMLNfe)))
            {
                frmImportRecebimentoMercadoriaXMLNfe oFrm = new frmImportRecebimentoMercadoriaXMLNfe(_CodEmp, _login);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void remessaRetornoToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void configuraçãoToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void frmLancamentoKitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmLancamentoKit)))
            {
                frmLancamentoKit oFrm = new frmLancamentoKit(_CodEmp, _login);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void frmCotacaoComprasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmCotacaoCompras)))
            {
                frmCotacaoCompras oFrm = new frmCotacaoCompras(_CodEmp, _login, _usuario_master);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void recebimentoDeMercadoriasToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // This handler opens the newer receiving form without checking the package, unlike
            // recebimentoDeMercadoriasToolStripMenuItem_Click.
            if (!IsOpenForm(typeof(frmRecebimentoMercadoriaPME_NewFinal)))
            {
                frmRecebimentoMercadoriaPME_NewFinal oFrm = new frmRecebimentoMercadoriaPME_NewFinal(_CodEmp, _login, _CasasDecimais);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }
        
        #endregion

        #region Método para consistência de logon

        /// <summary>
        /// Shows the login dialog and, on success, copies every session value from it into this
        /// window's fields, then loads package permissions.
        /// </summary>
        private void Login(bool backupAutomatico)
        {
            // A company code of 0 means no one has logged in yet, so the main window is hidden
            // until the dialog returns; on a re-login it stays visible behind the dialog.
            if (_CodEmp == 0) // Exibe logon inicial
                this.Hide();

            FrmLogin oFrm = new FrmLogin(backupAutomatico);
            // The dialog is given the current company code and version; on first start the company
            // code is 0.
            oFrm._empresaLogada = _CodEmp;
            oFrm._versao = _versao_sistema;
            // ShowDialog blocks until the login dialog closes, so the values read below are final.
            oFrm.ShowDialog(); //Faz com que a página de login apareça primeiro
            // An empty login means the dialog closed without a successful logon.
            if (oFrm._login != string.Empty)
            {
                _login = oFrm._login;                
                // int.Parse throws if the dialog's company code is not a whole number, and the
                // fields assigned after it are then left unchanged.
                _CodEmp = int.Parse(oFrm._cod_emp);
                _usuario_master = oFrm._usuario_master;
                _nome_usuario = oFrm._nome_usuario;
                _CasasDecimais = oFrm._CasasDecimais;                
                _comissao_gerente = oFrm._comissao_gerente;
                _cnpj_emp = oFrm._cnpj_emp;
                _nome_emp = oFrm._nome_emp;
                _id_emp = oFrm._id_emp;
                _controle_pesagem = oFrm._controle_pesagem;
                _controle_limite_credito = oFrm._controle_limite_credito;
                _qtde_nf_permitida = oFrm._qtde_nf_permitida;
                // The title formats the CNPJ by converting it to a 64-bit number and applying a
                // mask. For example, 12345678000195 becomes 12.345.678/0001-95. A 13-digit value
                // such as 1234567000189 regains its leading zero as 01.234.567/0001-89, because
                // the first mask positions are 0 placeholders. A non-numeric CNPJ makes
                // Convert.ToInt64 throw.
                this.Text = "Gestão P.M.E - " + _nome_emp.Trim() + " - CNPJ: " + string.Format(@"{0:00\.000\.000\/####-##}", Convert.ToInt64(_cnpj_emp)) + " - Versão: " + _versao_sistema + " - Usuário: " + _nome_usuario;
                // Carrega as permissões do pacote
                CarregarPermissoesPacote();

                // The window reappears only after the fields and package permissions are in place.
                this.Show(); //Mostrar após obter a resposta do LOGIN.
            }
            else
            {
                // A cancelled first login sets bExitApp, while a cancelled re-login keeps the
                // earlier session and shows the window again.
                if (_CodEmp == 0) // Sai da aplicação
                    bExitApp = true;
                else
                    this.Show();
            }
        }

        #endregion

        #region Validação de assinaturas e versão do sistema

        /// <summary>
        /// Valida assinatura do cliente
        /// </summary>
        private bool VersaoValida()
        {
            // The result comes from the delinquency notice form's two flags. If access is allowed
            // and a notice is due, the form is shown modally and access is allowed. If access is
            // denied, the form is shown and access is refused. If access is allowed and no notice
            // is due, the unused form is disposed and access is allowed. Any exception, including
            // one from constructing the form, refuses access.
            try
            {                
                FrmAvisoInadimplencia frmAviso = new FrmAvisoInadimplencia();
                if (frmAviso._bAcessarSistema && frmAviso._bExibirAvisoInadimplencia)
                {
                    frmAviso.ShowDialog();
                    return true;
                }
                else if (!frmAviso._bAcessarSistema)
                {
                    frmAviso.ShowDialog();
                    return false;
                }
                else
                {
                    // This case never shows the form, so it is disposed directly.
                    frmAviso.Dispose();
                    return true;
                }
            }
            catch { return false; }
        }

        #endregion

        #region Valida se a configuração de notas esta ativa

        /// <summary>
        /// Valida se a configuração de notas esta ativa
        /// </summary>
        private int ConfiguracaoAtiva()
        {
            // Looks for an open UniNFe configuration form and restores it to the normal window
            // state. Returns 1 when it is an MDI child of this window, 0 when it is open elsewhere
            // in the application, and -1 when none is open.
            UniNFeLibrary.Formulario.Configuracao frmConfig = null;
            foreach (Form frm in this.MdiChildren)
            {
                if (frm is UniNFeLibrary.Formulario.Configuracao)
                {
                    frmConfig = (frm as UniNFeLibrary.Formulario.Configuracao);
                    frmConfig.WindowState = FormWindowState.Normal;
                    return 1;
                }
            }

            // MDI children also appear in Application.OpenForms, but this loop is reached only
            // when no child matched, so any form it finds is outside this window.
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is UniNFeLibrary.Formulario.Configuracao)
                {
                    frmConfig = (frm as UniNFeLibrary.Formulario.Configuracao);
                    frmConfig.WindowState = FormWindowState.Normal;
                    return 0;
                }
            }
            return -1;
        }

        #endregion

        /// <summary>
        /// Verifica se o cliente é optante pelo simples.       
        /// </summary>
        private bool EmpresaSimples()
        {
            // Reads the company's simples field: S in either case gives true, and anything else
            // gives false.
            try
            {
                Empresa oEmpresa = new Empresa();
                oEmpresa.cod_emp = _CodEmp;
                List<Empresa> Lista = DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(oEmpresa);

                if (Lista[0].simples.ToUpper() == "S")
                    return true;
                else
                    return false;

            }
            catch
            {
                // An empty list, a null field or a data failure all end here and count as not
                // optant.
                return false;
            }
        }
        
        /// <summary>
        /// Atualiza as informações pertinentes
        /// a empresa no banco local, isto em caso de 
        /// a empresa sofrer alguma alteração.
        /// </summary>
        private void AtualizaInfEmpresa()
        {
            // Refreshes only manager commission and weighing control; on an empty list or a data
            // error the catch keeps the previous values.
            try
            {
                Empresa oEmpresa = new Empresa();
                oEmpresa.cod_emp = _CodEmp;

                List<Empresa> Lista = EmpresaFacade.Instance.ListEmpresa(oEmpresa);

                _comissao_gerente = Lista[0].comissao_gerente;
                _controle_pesagem = Lista[0].controle_pesagem;
            }
            catch
            { 
            }
        }

        #region Métodos para Controle de Acesso...
        /// <summary>
        /// Depends on _login and _CodEmp, so it gives meaningful results only after Login has
        /// filled them.
        /// </summary>
        private void PermissaoAcessoMenus()
        {
            /*** Carrega as permissões do usuário ***/
            try
            {
                // Loads this user's access entries for the current company into _lstFuncaoAcesso,
                // which PermissaoAcessoMenuDesativar searches. A failure shows a warning and
                // leaves _lstFuncaoAcesso as it was.
                FuncaoAcesso oFuncaoAcesso = new FuncaoAcesso();
                oFuncaoAcesso.fk_login_user = _login;
                oFuncaoAcesso.fk_cod_emp = _CodEmp;
                _lstFuncaoAcesso = FuncaoAcessoFacade.Instance.ListFuncaoAcessoUsuario(oFuncaoAcesso);
            }
            catch (Exception err)
            {
                MessageBox.Show("Erro ao carregar permissão do usuário..." + err.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            /*** Carrega as permissões dos menus ***/            
            try
            {
                // Walks two levels below each top menu: a first-level item with no drop-down
                // entries is checked itself, otherwise each of its children is checked, and deeper
                // levels are not visited. Every entry is cast to ToolStripMenuItem, so any other
                // kind of entry throws, and the catch ends the pass for all remaining items.
                foreach (ToolStripMenuItem co in menuStrip1.Items) // CONTROLE
                {
                    for (int i = 0; i <= co.DropDown.Items.Count - 1; i++)
                    {
                        ToolStripMenuItem oMenuFilho = (ToolStripMenuItem)co.DropDownItems[i];
                        // A first-level item that has children is not checked itself, only its
                        // direct children.
                        if (oMenuFilho.DropDown.Items.Count == 0)
                            PermissaoAcessoMenuDesativar(oMenuFilho);
                        else
                        {
                            for (int y = 0; y <= oMenuFilho.DropDown.Items.Count - 1; y++)
                            {
                                ToolStripMenuItem oMenuFilho2 = (ToolStripMenuItem)oMenuFilho.DropDownItems[y];
                                PermissaoAcessoMenuDesativar(oMenuFilho2);
                            }
                        }
                    }
                }
            }
            catch { }
        }

        private void PermissaoAcessoMenuDesativar(ToolStripMenuItem menu)
        {
            try
            {
                FuncaoAcesso oFuncaoAcesso;
                // The access name is the menu control's name with ToolStripMenuItem removed. For
                // example, clienteToolStripMenuItem is looked up as cliente, so renaming a menu
                // item in the designer changes which access entry applies.
                string nome_acesso = menu.Name.Replace("ToolStripMenuItem", "");
                oFuncaoAcesso = _lstFuncaoAcesso.Find(delegate(FuncaoAcesso oFuncaoAcc) { return oFuncaoAcc.nome_acesso == nome_acesso; });

                // Only N locks the item and swaps its image for the closed padlock. When no entry
                // matches, Find returns null, reading tipo_permissao throws, and the catch leaves
                // the item enabled.
                if (oFuncaoAcesso.tipo_permissao == "N")
                {
                    menu.Enabled = false;
                    menu.Image = ResourceImages.Ico_CadeadoFechado;
                }
            }
            catch { }
        }
        #endregion

        private void frmConsultaRelEstoqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Verifica se form foi aberto.
            if (!IsOpenForm(typeof(frmConsultaRelEstoque)))
            {
                frmConsultaRelEstoque oFrm = new frmConsultaRelEstoque(_CodEmp);
                oFrm.MdiParent = this.MdiParent;
                oFrm.Show();
            }
        }

        private void coresToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Verifica se form foi aberto.
            if (!IsOpenForm(typeof(frmCores)))
            {
                // The colour, measure and category forms take only the company code.
                frmCores oFrm = new frmCores(_CodEmp);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void medidasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Verifica se form foi aberto.
            if (!IsOpenForm(typeof(frmMedida)))
            {
                frmMedida oFrm = new frmMedida(_CodEmp);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void categoriasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Verifica se form foi aberto.
            if (!IsOpenForm(typeof(frmCategoria)))
            {
                frmCategoria oFrm = new frmCategoria(_CodEmp);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void pedidoDeComprasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmPedidoCompras)))
            {
                frmPedidoComprasNew Pedido = new frmPedidoComprasNew(_CodEmp, _login, _cnpj_emp, _nome_emp, null, _usuario_master, null, _CasasDecimais);
                Pedido.MdiParent = this;
                Pedido.Show();
            }
        }

        private void frmRequisicaoComprasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmRequisicaoCompras)))
            {
                frmRequisicaoCompras oFrm = new frmRequisicaoCompras(_CodEmp, _login, _usuario_master);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void frmConsultaRelEstoqueSegurancaMinimoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Verifica se form foi aberto.
            if (!IsOpenForm(typeof(frmConsultaRelEstoqueSegurancaMinimo)))
            {
                frmConsultaRelEstoqueSegurancaMinimo oFrm = new frmConsultaRelEstoqueSegurancaMinimo(_CodEmp);
                oFrm.MdiParent = this.MdiParent;
                oFrm.Show();
            }
        }

        private void frmConsultaRelPedidoVendasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Verifica se form foi aberto.
            if (!IsOpenForm(typeof(frmConsultaRelPedidoVendas)))
            {
                frmConsultaRelPedidoVendas oFrm = new frmConsultaRelPedidoVendas(_CodEmp);
                oFrm.MdiParent = this.MdiParent;
                oFrm.Show();
            }
        }

        private void FrmPrincipal_Load(object sender, System.EventArgs e)
        {
           // On load, reads the company record for the current code. Indexing [0] without a check
           // means an empty result throws ArgumentOutOfRangeException out of this Load handler.
           Empresa oEmpresa = new Empresa();
           oEmpresa.cod_emp = _CodEmp;

           oEmpresa = DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(oEmpresa)[0];
           // When the company's NF-e version is exactly the string 4.00, no notice is shown. Any
           // other value, including another spelling of the same version, shows the layout-change
           // warning on every load.
           if(oEmpresa.versao_nfe == "4.00") return;

            string message = "Atenção!\n\nEm 02/08/2018, a versão 3.10 da NF-e será desativada.\n\nVide alteração do layout na Nota Técnica 2016.002v 1.42.\n\nVerifique com sua contabilidade, se a mesma já está apta a receber o XML 4.0.\n\nPara efetuar a mudança de layout em nosso Emissor, vá no cadastro da Empresa e no campo Versão NF-e e selecione o layout 4.0.";
            MessageBox.Show(message, "Atenção - Alteração de Layout da NF-e", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 

        }

        private void frmFuncionarioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Verifica se form foi aberto.
            if (!IsOpenForm(typeof(frmFuncionario)))
            {
                frmFuncionario oFrm = new frmFuncionario(_CodEmp, _login);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void frmConsultaRelEstoqueLoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Verifica se form foi aberto.
            if (!IsOpenForm(typeof(frmConsultaRelEstoqueLote)))
            {
                // Unlike the other stock reports, this report form takes the login and is attached
                // to this window itself rather than to its MdiParent.
                frmConsultaRelEstoqueLote oFrm = new frmConsultaRelEstoqueLote(_CodEmp, _login);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }
    }
}
