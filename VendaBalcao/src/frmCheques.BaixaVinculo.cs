/*
 * Looks up payable titles for settlement with cheques, loads balances left by returned cheques,
 * and spreads a title's value across cheque groups. The methods are tied together by shared form
 * fields (_Saldo, _ConsultarVinculos, _RealizandoVinculo, lstCGSaldo, lstChequeNovo,
 * lstContasPagar). ConsultarSaldosCP and ConsultarSaldosCR fill lstCGSaldo and set the totals.
 * CarregarContasPagarBaixa calls ConsultarSaldosCP when the balance checkbox is shown, then reads
 * _Saldo to decide whether open titles are kept. RelacionarChequeGrupo either saves new cheques
 * into the current group or uses up the loaded balances, depending on whether lstCGSaldo is empty.
 * Errors are shown in message boxes and not rethrown.
 */
using System;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace VendaBalcao
{
    public partial class frmCheques : Form
    {
        #region BAIXA
        /// <summary>
        /// Loads payable titles that match the filter fields into lstContasPagar and binds them to
        /// dtGrdPesqLancto. The steps run in a fixed order: filter check, linked-cheque block,
        /// balance lookup, then the query.
        /// </summary>
        private void CarregarContasPagarBaixa()
        {
            try
            {
                #region VALIDAÇÃO DE CAMPOS OBRIGATÓRIOS

                // Slashes are stripped so that a date mask with no digits counts as empty. The
                // search is refused when supplier, employee, document type and NF are all blank
                // and either due date is blank, so a date-only search needs both ends; with only
                // "Vencto De" filled it is rejected.
                if (string.IsNullOrEmpty(txtFornecedorFiltro.Text) && string.IsNullOrEmpty(txtFuncionarioFiltro.Text) && string.IsNullOrEmpty(txtTipoDoctoFiltro.Text) &&
                    string.IsNullOrEmpty(txtNFPagarFiltro.Text) && (string.IsNullOrEmpty(txtDtVctoFiltroDe.Text.Replace("/", "").Replace("/", "").Trim()) 
                    || string.IsNullOrEmpty(txtDtVctoFiltroAte.Text.Replace("/", "").Replace("/", "").Trim())))
                {
                    MessageBox.Show("Informar ao menos um filtro para pesquisa dos títulos!", "Atenção...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                    txtFornecedorFiltro.Focus();
                    return;
                }

                #endregion

                // CarregarTitulosVinculadosCP runs before lstContasPagar is tested here and
                // replaced further down.
                if (_RealizandoVinculo)
                    CarregarTitulosVinculadosCP(false);

                // With no titles loaded and no balance in use, the cheque totals are recomputed
                // before the checks that follow.
                if (lstContasPagar.Count == 0 && _Saldo == 0)
                    TotalizarCheques();

                // Counts the selected new cheques already tied to a group plus those with
                // flagEstornadoDev 1; for example, two grouped and one such returned cheque, all
                // selected, give 3.
                int iFlagNovoCheque = lstChequeNovo.Where(cn => cn.fk_cheque_grupo > 0 && cn.fk_cheque_grupo != null && cn.selecionar == true).Count();

                iFlagNovoCheque = iFlagNovoCheque + lstChequeNovo.Where(cn => cn.flagEstornadoDev == 1 && cn.selecionar == true).Count();
                
                // Those cheques block the search unless links are being consulted or a balance is
                // in use; _Saldo is read here before ConsultarSaldosCP can change it.
                if (iFlagNovoCheque > 0 && _ConsultarVinculos == false && _Saldo == 0)
                {
                    MessageBox.Show("Na relação de cheques selecionados existem cheques vinculados em outros títulos ou com 2ª devolução. Não é possível realizar esta operação!", "Atenção...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                    return;
                }

                // The balance lookup runs only while its checkbox is shown; it may set _Saldo and
                // lstCGSaldo, which the next step reads.
                if (chkUsarSaldo.Visible)
                {                    
                    ConsultarSaldosCP();
                }

                var cContasPagar = new ContasPagar();
                List<ContasPagar> lstContasPagarPedentes = new List<ContasPagar>();

                // se a variável estiver ativa, só consultar os que estão em vínculo e saldo
                if ((_ConsultarVinculos || _RealizandoVinculo) && _Saldo > 0)
                {
                    // When links are involved and a balance is in use, titles from the previous
                    // result that are neither Baixado nor Cancelado_por_estorno are set aside,
                    // because lstContasPagar is replaced next.
                    if (lstContasPagar.Count > 0)
                        lstContasPagarPedentes.AddRange(lstContasPagar.Where(c => c.dsc_status != ContasPagar.Status.Baixado.ToString() &&
                                                        c.dsc_status != ContasPagar.Status.Cancelado_por_estorno.ToString()));
                }

                lstContasPagar = new List<ContasPagar>();
                // The company is always part of the filter; each other key is added only when its
                // text box has text.
                cContasPagar.fk_cod_emp = Convert.ToInt32(cboEmpContasPagar.SelectedValue);

                // The stored code goes into the filter, not the typed text; the text box only
                // decides whether this filter applies.
                if (!string.IsNullOrEmpty(txtFornecedorFiltro.Text))
                    cContasPagar.fk_cod_forn = _CodFornecedor;

                if (!string.IsNullOrEmpty(txtFuncionarioFiltro.Text))
                    cContasPagar.fk_cod_func = _CodFunc;

                if (!string.IsNullOrEmpty(txtTipoDoctoFiltro.Text))
                    cContasPagar.fk_cod_tipo_doc = _TipoDocto;

                if (!string.IsNullOrEmpty(txtNFPagarFiltro.Text))
                    cContasPagar.fk_nf = txtNFPagarFiltro.Text.Trim();

                try
                {
                    // An unparsable start date shows an error and leaves data_vencto_ini unset,
                    // and the search still goes on with the other filters.
                    if (!txtDtVctoFiltroDe.Text.Replace("/", "").Replace("/", "").Trim().Equals(string.Empty))
                    {
                        cContasPagar.data_vencto_ini = DateTime.Parse(txtDtVctoFiltroDe.Text.Trim());
                    }
                }
                catch
                {
                    if (!txtDtVctoFiltroDe.Text.Replace("/", "").Replace("/", "").Trim().Equals(string.Empty))
                    {
                        MessageBox.Show("A Data de Vencto Inicial está inválida!", "Atenção...",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                        txtDtVctoFiltroDe.Focus();
                    }

                }

                try
                {
                    // The end date is handled the same way: a bad value leaves data_vencto_fim
                    // unset after the message.
                    if (!txtDtVctoFiltroAte.Text.Replace("/", "").Replace("/", "").Trim().Equals(string.Empty))
                    {
                        cContasPagar.data_vencto_fim = DateTime.Parse(txtDtVctoFiltroAte.Text.Trim());
                    }
                }
                catch
                {
                    if (!txtDtVctoFiltroAte.Text.Replace("/", "").Replace("/", "").Trim().Equals(string.Empty))
                    {
                        MessageBox.Show("A Data de Vencto Final está inválida!", "Atenção...",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                        txtDtVctoFiltroAte.Focus();
                    }

                }

                // Status "1" and the current user's code are always sent with the query.
                cContasPagar.status = "1";
                cContasPagar.criado_por = _CodUsuario;

                // In the balance case the kept open titles come first and the new query's titles
                // are appended after them; otherwise the query result replaces the list outright.
                if ((_ConsultarVinculos || _RealizandoVinculo) && _Saldo > 0)
                {
                    lstContasPagar.AddRange(lstContasPagarPedentes);
                    lstContasPagar.AddRange(ContasPagarFacade.Instance.ListContasPagar(cContasPagar));
                }
                else
                    lstContasPagar = ContasPagarFacade.Instance.ListContasPagar(cContasPagar);

                // EndEdit commits any cell being edited before the grid is rebound; columns come
                // from the grid's own definitions because auto-generation is off.
                dtGrdPesqLancto.EndEdit();
                dtGrdPesqLancto.Visible = true;
                dtGrdPesqLancto.AutoGenerateColumns = false;
                dtGrdPesqLancto.DataSource = lstContasPagar;
                dtGrdPesqLancto.Refresh();

                // An empty result clears the supplier text, its document and _CodFornecedor, even
                // when the search used other filters.
                if (lstContasPagar.Count == 0)
                {
                    MessageBox.Show("Nenhum título encontrado para o fornecedor informado!", "Atenção...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                    _CodFornecedor = 0;
                    txtDocFornecedorFiltro.Text = string.Empty;
                    txtFornecedorFiltro.Text = string.Empty;
                    txtFornecedorFiltro.Focus();
                    return;
                }
            }
            catch (Exception Ex)
            {
                // Any exception from the query or binding ends the search with this message alone.
                MessageBox.Show("Erro ao pesquisar! Detalhe: " + Ex.Message);
            }
        }
        #endregion

        #region VINCULO
        /// <summary>
        /// Ties cheques to a group for the title on the current grid row. "Pagar" reads valor_pago
        /// from the payables grid; any other value reads valor_baixa from the receivables grid.
        /// Which path runs depends on whether ConsultarSaldosCP or ConsultarSaldosCR left groups in
        /// lstCGSaldo.
        /// </summary>
        private void RelacionarChequeGrupo(string sPagarOuReceber)
        {
            try
            {
                if (lstCGSaldo.Count == 0)
                {
                    // This is a warning only: the cheque data is cleared and the method carries
                    // on.
                    if (lstChequeNovo.Count == 0 && _Saldo > 0)
                    {
                        MessageBox.Show("Não existem cheques para inclusão!", "Atenção...",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                        LimparDadosCheque();
                    }

                    string sMsgRetornoCheque = string.Empty;

                    // Each selected cheque gets the current group id _idChequeGrupo and is saved;
                    // a failed save shows the returned message and the loop moves on to the next
                    // cheque.
                    foreach (Cheque item in lstChequeNovo)
                    {
                        if (item.selecionar == true)
                        {
                            item.fk_cheque_grupo = _idChequeGrupo;
                            sMsgRetornoCheque = ChequeFacade.Instance.SalvarCheque(item);
                            if (!string.IsNullOrEmpty(sMsgRetornoCheque))
                            {
                                MessageBox.Show("Ocorram erros ao tentar salvar. Tente novamente! " + sMsgRetornoCheque, "Atenção...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            }
                        }
                    }

                    // When links are being consulted, the current group is read by id and company,
                    // and its first row's balance is reduced by the title value.
                    if (_ConsultarVinculos)
                    {
                        ChequeGrupo chequeGrupo = new ChequeGrupo();
                        List<ChequeGrupo> lstCGAtual = new List<ChequeGrupo>();
                        chequeGrupo.fk_cod_emp = _CodEmp;
                        chequeGrupo.id = _idChequeGrupo;
                        lstCGAtual = ChequeGrupoFacade.Instance.ListCheque(chequeGrupo);
                        double dvalorTit = 0;
                        if (sPagarOuReceber.Equals("Pagar"))
                            dvalorTit = lstContasPagar[dtGrdPesqLancto.CurrentCellAddress.Y].valor_pago;
                        else
                            dvalorTit = lstContasReceber[dtGrdContasReceber.CurrentCellAddress.Y].valor_baixa;
                        
                        // For example, saldo 300 and a title of 120 give saldo 180 and valor +120;
                        // saldo 100 and a title of 250 move all 100 into valor and leave saldo 0.
                        // Results are rounded to two places.
                        if (lstCGAtual[0].saldoChequeGrupo >= dvalorTit)
                        {
                            chequeGrupo.saldoChequeGrupo = Math.Round(Convert.ToDouble(lstCGAtual[0].saldoChequeGrupo - dvalorTit), 2);
                            chequeGrupo.valorChequeGrupo = Math.Round(Convert.ToDouble(lstCGAtual[0].valorChequeGrupo + dvalorTit), 2);
                            dvalorTit = 0;
                        }
                        else
                        {
                            dvalorTit = Math.Round(Convert.ToDouble(dvalorTit - lstCGAtual[0].saldoChequeGrupo), 2);
                            chequeGrupo.valorChequeGrupo = Math.Round(Convert.ToDouble(lstCGAtual[0].valorChequeGrupo + lstCGAtual[0].saldoChequeGrupo), 2);
                            chequeGrupo.saldoChequeGrupo = 0;
                        }
                        ChequeGrupoFacade.Instance.SalvarBanco(chequeGrupo);
                    }
                }
                else
                {
                    // Balance path: the title value is spread over the groups loaded by the
                    // balance query.
                    ChequeGrupoTitulo chequeGrupoTit = new ChequeGrupoTitulo();

                    double dvalorTit = 0;
                    if (sPagarOuReceber.Equals("Pagar"))
                        dvalorTit = lstContasPagar[dtGrdPesqLancto.CurrentCellAddress.Y].valor_pago;
                    else
                        dvalorTit = lstContasReceber[dtGrdContasReceber.CurrentCellAddress.Y].valor_baixa;

                    int i = 0;
                    string sMsgRetornoCTit = string.Empty;

                    // Sorted by ascending saldo, so smaller balances are used up first.
                    lstCGSaldo = lstCGSaldo.OrderBy(o => o.saldoChequeGrupo).ToList();
                    // dRestEstorno tracks the returned-cheque reduction apart from dvalorTit, so
                    // the two reductions don't share a counter.
                    double dRestEstorno = dvalorTit;

                    foreach (ChequeGrupo item in lstCGSaldo)
                    {
                        // The returned-cheque amount left on the group's title is cut by the part
                        // of the title value not yet taken from earlier returned amounts, before
                        // any group balance is spread. It is only written back to the list when
                        // the save returns no message.
                        if (lstCGSaldo[i].valorEstornoTit > 0)
                        {
                            double dAbaterEstorno = Math.Min(lstCGSaldo[i].valorEstornoTit, dRestEstorno);
                            chequeGrupoTit = new ChequeGrupoTitulo();
                            chequeGrupoTit.id = lstCGSaldo[i].fk_cheque_grupo_tit;
                            chequeGrupoTit.fk_cod_emp = lstCGSaldo[i].fk_cod_emp;
                            chequeGrupoTit.fk_cheque_grupo_orig = _idChequeGrupo;
                            // For example, a returned amount of 80 with 50 still to take saves 30
                            // and leaves dRestEstorno at 0.
                            chequeGrupoTit.valorEstorno = Math.Round(Convert.ToDouble(lstCGSaldo[i].valorEstornoTit - dAbaterEstorno), 2);
                            sMsgRetornoCTit = ChequeGrupoTituloFacade.Instance.SalvarBanco(chequeGrupoTit);
                            if (sMsgRetornoCTit == null || sMsgRetornoCTit == string.Empty)
                            {
                                lstCGSaldo[i].valorEstornoTit = chequeGrupoTit.valorEstorno;
                                dRestEstorno = Math.Round(dRestEstorno - dAbaterEstorno, 2);
                            }
                        }

                        // Groups without a balance are passed over, and i still advances so that
                        // lstCGSaldo[i] stays the same element as item.
                        if (item.saldoChequeGrupo > 0)
                        {
                            // Worked case: balances 50 and 200 and a title of 120. The first group
                            // goes to saldo 0 with valor +50, leaving 70; the second goes to saldo
                            // 130 with valor +70, and the loop stops.
                            if (item.saldoChequeGrupo >= dvalorTit)
                            {
                                item.saldoChequeGrupo = Math.Round(Convert.ToDouble(item.saldoChequeGrupo - dvalorTit), 2);
                                item.valorChequeGrupo = Math.Round(Convert.ToDouble(item.valorChequeGrupo + dvalorTit), 2);
                                dvalorTit = 0;
                            }
                            else
                            {
                                dvalorTit = Math.Round(Convert.ToDouble(dvalorTit - item.saldoChequeGrupo), 2);
                                item.valorChequeGrupo = Math.Round(Convert.ToDouble(item.valorChequeGrupo + item.saldoChequeGrupo), 2);
                                item.saldoChequeGrupo = 0;
                            }

                            lstCGSaldo[i].saldoChequeGrupo = item.saldoChequeGrupo;
                            lstCGSaldo[i].valorChequeGrupo = item.valorChequeGrupo;

                            // Each group that is touched is saved at once, so groups saved before
                            // an exception keep their new values.
                            ChequeGrupoFacade.Instance.SalvarBanco(item);

                            // Stopping here also skips the returned-amount step for every later
                            // group, since that step runs only inside the loop.
                            if (dvalorTit <= 0)
                                break;
                        }
                        i += 1;
                    }
                }

                // Once no link is in progress, no balance remains and no payable links are
                // pending, the form switches to consulting links.
                if (!_RealizandoVinculo && _Saldo <= 0 && !_PendentesVincCP)
                {
                    _ConsultarVinculos = true;
                    _RealizandoVinculo = false;
                }
            }
            catch (Exception e)
            {
                // Saves made before the error stay in place; only the remaining steps are skipped.
                MessageBox.Show("Ocorreu o seguinte erro ao tentar salvar: " + e.Message, "Atenção...",
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Error);
                return;
            }
        }
        #endregion

        #region Consultar Saldos
        /// <summary>
        /// Loads cheque groups for the chosen supplier, employee or document type into lstCGSaldo
        /// and sets the shared totals from them; with the box unchecked it zeroes those totals.
        /// </summary>
        private void ConsultarSaldosCP()
        {
            try
            {
                if (chkUsarSaldo.Checked)
                {
                    // At least one party or document filter is needed, because the balance query
                    // would otherwise cover the whole company (the NF is no filter of that query).
                    if (_CodFornecedor == 0 && _CodFunc == 0 && _TipoDocto == 0)
                    {
                        MessageBox.Show("Favor selecionar o Fornecedor, Funcionário ou Documento!", "Atenção...",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                        chkUsarSaldo.Checked = false;
                        txtFornecedorFiltro.Focus();
                        return;
                    }

                    // Cleared before the query, so if the query throws, RelacionarChequeGrupo sees
                    // an empty list and takes its no-balance path.
                    lstCGSaldo = new List<ChequeGrupo>();

                    var chequeGrupo = new ChequeGrupo();

                    lstCGSaldo = new List<ChequeGrupo>();

                    chequeGrupo.fk_cod_emp = Convert.ToInt32(cboEmpContasPagar.SelectedValue);

                    if (!string.IsNullOrEmpty(txtFornecedorFiltro.Text))
                        chequeGrupo.fk_cod_forn = _CodFornecedor;

                    if (!string.IsNullOrEmpty(txtFuncionarioFiltro.Text))
                        chequeGrupo.fk_cod_func = _CodFunc;

                    if (!string.IsNullOrEmpty(txtTipoDoctoFiltro.Text))
                        chequeGrupo.fk_cod_tipo_doc = _TipoDocto;

                    //EXIBIR CHEQUES ESTONARDOS
                    chequeGrupo.flagEstornado = 1;
                    chequeGrupo.saldoPositivo = "S";

                    lstCGSaldo = ChequeGrupoFacade.Instance.ListCheque(chequeGrupo);

                    if (lstCGSaldo.Count > 0)
                    {
                        LimparDadosCheque();

                        // Sums over distinct (id, valorEstornoTit) pairs, so a group repeated on
                        // several rows with the same amount counts once; rows (7, 40), (7, 40) and
                        // (9, 25) give 65. The sum is turned into text and parsed back with the
                        // current culture.
                        _TotalSaldo = double.Parse(lstCGSaldo.Select(saldo => new { saldo.id, saldo.valorEstornoTit }).Distinct().Sum(s => s.valorEstornoTit).ToString());
                        // All four totals get the same value; _Saldo is the one
                        // CarregarContasPagarBaixa and RelacionarChequeGrupo test.
                        _ValorChequesPagar = _TotalSaldo;
                        _ValorCheques = _TotalSaldo;
                        _Saldo = _TotalSaldo;
                        // A zero or negative total is shown as "0,00".
                        lblTotalChequesPagto.Text = _ValorChequesPagar > 0 ? _ValorChequesPagar.ToString("#,##0.00") : "0,00";
                    }
                    else
                    {
                        MessageBox.Show("Não existe saldo para o Fornecedor/Funcionário/Documento!", "Atenção...",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                        // When nothing is found, the totals are reset and the box is unchecked, so
                        // later steps see no balance.
                        _ValorChequesPagar = 0;
                        _TotalSaldo = 0;
                        _ValorCheques = 0;
                        _Saldo = 0;
                        chkUsarSaldo.Checked = false;
                        txtFornecedorFiltro.Focus();
                    }
                }
                else
                {
                    // When the box is unchecked, every total is zeroed, so turning the option off
                    // drops any balance loaded earlier.
                    lblTotalChequesPagto.Text = "0,00";
                    _ValorChequesPagar = 0;
                    _ValorCheques = 0;
                    _TotalSaldo = 0;
                    _Saldo = 0;
                    chkUsarSaldo.Checked = false;
                    txtFornecedorFiltro.Focus();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Erro ao consultar o saldo! Detalhe: " + e.Message);
            }
        }

        /// <summary>
        /// Receivables counterpart of ConsultarSaldosCP. It needs a client instead of a supplier,
        /// employee or document, reads the company from cboEmpContasReceber and writes to
        /// lblTotalChequesRec, while setting or zeroing the same shared totals.
        /// </summary>
        private void ConsultarSaldosCR()
        {
            try
            {
                if (chkUsarSaldoRec.Checked)
                {
                    if (_fk_cod_clie == 0)
                    {
                        MessageBox.Show("Favor selecionar o Cliente!", "Atenção...",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                        chkUsarSaldoRec.Checked = false;
                        txtClienteRecFiltro.Focus();
                        return;
                    }

                    lstCGSaldo = new List<ChequeGrupo>();

                    var chequeGrupo = new ChequeGrupo();

                    lstCGSaldo = new List<ChequeGrupo>();

                    chequeGrupo.fk_cod_emp = Convert.ToInt32(cboEmpContasReceber.SelectedValue);

                    if (!string.IsNullOrEmpty(txtClienteRecFiltro.Text))
                        chequeGrupo.fk_cod_clie = _fk_cod_clie;

                    //EXIBIR CHEQUES ESTONARDOS
                    chequeGrupo.flagEstornado = 1;
                    chequeGrupo.saldoPositivo = "S";

                    lstCGSaldo = ChequeGrupoFacade.Instance.ListCheque(chequeGrupo);

                    if (lstCGSaldo.Count > 0)
                    {
                        LimparDadosCheque();

                        // Same distinct-pair sum as in the payables lookup.
                        _TotalSaldo = double.Parse(lstCGSaldo.Select(saldo => new { saldo.id, saldo.valorEstornoTit }).Distinct().Sum(s => s.valorEstornoTit).ToString());
                        _ValorChequesPagar = _TotalSaldo;
                        _ValorCheques = _TotalSaldo;
                        _Saldo = _TotalSaldo;
                        lblTotalChequesRec.Text = _ValorChequesPagar > 0 ? _ValorChequesPagar.ToString("#,##0.00") : "0,00";
                    }
                    else
                    {
                        MessageBox.Show("Não existe saldo para o Fornecedor/Funcionário/Documento!", "Atenção...",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                        _ValorChequesPagar = 0;
                        _TotalSaldo = 0;
                        _ValorCheques = 0;
                        _Saldo = 0;
                        chkUsarSaldoRec.Checked = false;
                        txtClienteRecFiltro.Focus();
                    }
                }
                else
                {
                    lblTotalChequesRec.Text = "0,00";
                    _ValorChequesPagar = 0;
                    _ValorCheques = 0;
                    _TotalSaldo = 0;
                    _Saldo = 0;
                    chkUsarSaldoRec.Checked = false;
                    txtClienteRecFiltro.Focus();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Erro ao consultar o saldo! Detalhe: " + e.Message);
            }

        }
        #endregion

        /// <summary>
        /// Sets selecionar on every new cheque to bMarcar, rebinds the grid and recomputes the
        /// totals.
        /// </summary>
        private void MarcarItensCheque(bool bMarcar)
        {
            try
            {
                if (lstChequeNovo.Count > 0)
                {
                    for (int i = 0; i < lstChequeNovo.Count; i++)
                    {
                        lstChequeNovo[i].selecionar = bMarcar;
                    }
                    dtGrdInclusaoCheques.EndEdit();
                    dtGrdInclusaoCheques.AutoGenerateColumns = false;
                    // Binding an empty list first forces the grid to rebind, so it shows the new
                    // check states of the same list object.
                    dtGrdInclusaoCheques.DataSource = new List<Cheque>();
                    dtGrdInclusaoCheques.DataSource = lstChequeNovo;
                    dtGrdInclusaoCheques.Refresh();
                }
            }
            catch { }

            // Runs after the try even when the list is empty or an exception was swallowed, so the
            // totals are recomputed every time.
            TotalizarCheques();
        }
    }
}
