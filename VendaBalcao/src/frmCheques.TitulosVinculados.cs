/*
 * Loads the payable and receivable titles linked to a cheque group into their grids, moves a
 * chosen cheque row back into the edit fields, and resets the cheque, payable and receivable
 * panels. The methods share form state. _idChequeGrupo is set by EditarCheques and by
 * LimparInclusaoCheques, and it limits what both loaders query. lstContasPagar, lstContasReceber
 * and lstChequeNovo are the lists bound to the grids, so each is rebuilt and rebound together with
 * its grid. The totals _ValorCheques, _ValorChequesPagar, _Saldo and lstCGSaldo are shared by both
 * title panels, so clearing either panel zeroes them for the other.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.controller;
using DrasaZa.business;

namespace VendaBalcao
{
    public partial class frmCheques : Form
    {
        /// <summary>
        /// Builds a ChequeGrupoTitulo filter from the payable panel, asks ChequeGrupoTituloFacade
        /// for the matching links, and loads each linked payable entry once into lstContasPagar,
        /// which then becomes the grid's source. With bPendentes true it lists titles still pending
        /// a link. Otherwise it lists the titles of the group in _idChequeGrupo. Any exception ends
        /// with an error message, and the grid keeps whatever it was bound to at that moment.
        /// </summary>
        private void CarregarTitulosVinculadosCP(bool bPendentes)
        {
            try
            {
                // Carregando os Títulos de Contas a Pagar.
                ChequeGrupoTitulo objCGT = new ChequeGrupoTitulo();
                ContasPagar objCP = new ContasPagar();
                List<ChequeGrupoTitulo> lstCTitulos = new List<ChequeGrupoTitulo>();
                List<ContasPagar> lstLancamento = new List<ContasPagar>();
                lstContasPagar = new List<ContasPagar>();

                objCGT.fk_cod_emp = _CodEmp;

                // Each code filter is applied only while its text box has text. A code left in
                // _CodFornecedor after the box was cleared is therefore ignored.
                if (!string.IsNullOrEmpty(txtFornecedorFiltro.Text))
                {
                    objCGT.fk_cod_forn = _CodFornecedor;
                }

                if (!string.IsNullOrEmpty(txtFuncionarioFiltro.Text))
                {
                    objCGT.fk_cod_func = _CodFunc;
                }

                if (!string.IsNullOrEmpty(txtTipoDoctoFiltro.Text))
                {
                    objCGT.fk_cod_tipo_doc = _TipoDocto;
                }

                if (!string.IsNullOrEmpty(txtNFPagarFiltro.Text))
                {
                    objCGT.fk_nf = txtNFPagarFiltro.Text.Trim();
                }

                try
                {
                    // Removing the slashes lets a masked date box that shows only its separators
                    // count as empty. For example "  /  /    " becomes "" after Replace and Trim,
                    // so no lower bound is set.
                    if (!txtDtVctoFiltroDe.Text.Replace("/", "").Replace("/", "").Trim().Equals(string.Empty))
                    {
                        // DateTime.Parse uses the current culture. If the text cannot be parsed,
                        // the catch below shows a message and focuses the box, and loading goes on
                        // without this bound.
                        objCGT.data_vencto_ini = DateTime.Parse(txtDtVctoFiltroDe.Text.Trim());
                    }
                }
                catch
                {
                    if (!txtDtVctoFiltroDe.Text.Replace("/", "").Replace("/", "").Trim().Equals(string.Empty))
                    {
                        MessageBox.Show("A Data de Vencto Inicial está inválida!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error); txtDtVctoFiltroDe.Focus();
                    }
                }

                try
                {
                    if (!txtDtVctoFiltroAte.Text.Replace("/", "").Replace("/", "").Trim().Equals(string.Empty))
                    {
                        objCGT.data_vencto_fim = DateTime.Parse(txtDtVctoFiltroAte.Text.Trim());
                    }
                }
                catch
                {
                    if (!txtDtVctoFiltroAte.Text.Replace("/", "").Replace("/", "").Trim().Equals(string.Empty))
                    {
                        MessageBox.Show("A Data de Vencto Final está inválida!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error); txtDtVctoFiltroAte.Focus();
                    }
                }

                // Pending mode and group mode are exclusive. In pending mode fk_cheque_grupo is
                // left unset, and in group mode pendentes_vinc is left unset.
                if (bPendentes)
                {
                    objCGT.pendentes_vinc = bPendentes ? "S" : "N";
                }
                else
                {
                    objCGT.fk_cheque_grupo = _idChequeGrupo;
                }
                objCGT.criado_por = _CodUsuario;

                // The grid is committed and bound to an empty list before the query. If the query
                // throws, the grid shows no rows rather than the previous result.
                this.dtGrdPesqLancto.EndEdit();
                this.dtGrdPesqLancto.AutoGenerateColumns = false;
                this.dtGrdPesqLancto.DataSource = new List<ContasPagar>();

                lstCTitulos = ChequeGrupoTituloFacade.Instance.ListCheque(objCGT);

                // Each link row names a payable entry by company, id and installment (qtde_de).
                // The entry itself is then fetched through ContasPagarFacade.
                foreach (ChequeGrupoTitulo obj in lstCTitulos)
                {
                    objCP = new ContasPagar();
                    objCP.fk_cod_emp = obj.fk_cod_emp;
                    objCP.id_cta_pagar = obj.id_cta_pagar;
                    objCP.qtde_de = obj.qtde_de;
                    objCP.criado_por = _CodUsuario;

                    // Counts entries already in lstContasPagar that have the same company, id,
                    // installment and creator. The facade is queried only when the count is zero,
                    // so one payable linked several times in lstCTitulos is fetched once.
                    int qtde = lstContasPagar.Where(ag => ag.fk_cod_emp == objCP.fk_cod_emp
                                                       && ag.id_cta_pagar == objCP.id_cta_pagar
                                                       && ag.qtde_de == objCP.qtde_de
                                                       && ag.criado_por == objCP.criado_por).Count();
                    if (qtde == 0)
                    {
                        lstLancamento = ContasPagarFacade.Instance.ListContasPagar(objCP);
                        if (lstLancamento.Count > 0)
                        {

                            // Keeps only entries that have no bank slip, duplicate code, NF-e key,
                            // cancel reason, protocol or receipt, and whose dupl_cancelada is "N".
                            // If none remain, nothing is added for this link.
                            lstLancamento = lstLancamento.Where(it => it.bol_banco == null
                                                             && it.cod_dupl == null
                                                             && it.chave_nfe == null
                                                             && it.motivo_canc_nfe == null
                                                             && it.protocolo_nfe == null
                                                             && it.recibo_nfe == null
                                                             && it.dupl_cancelada == "N").ToList();
                            if (lstLancamento.Count > 0)
                            {
                                // Statuses are stored as text holding the enum member's numeric
                                // code, so the enum is converted the same way before comparing.
                                // The last entry is pre-selected unless it is Efetivado or
                                // Especial, or unless the link is flagged as reversed with a zero
                                // reversal amount.
                                if (lstLancamento[lstLancamento.Count - 1].status != ContasPagar.Status.Efetivado.GetHashCode().ToString() &&
                                    lstLancamento[lstLancamento.Count - 1].status !=
                                    ContasPagar.Status.Especial.GetHashCode().ToString() &&
                                    !(obj.flagEstornado == 1 && obj.valorEstorno == 0))
                                {
                                    lstLancamento[lstLancamento.Count - 1].selecionar = true;

                                    // If the selected entry already belongs to this same non-zero
                                    // cheque group, valor_pago is zeroed on the in-memory copy
                                    // shown in the grid.
                                    if (lstLancamento[lstLancamento.Count - 1].fk_cheque_grupo != 0 &&
                                        lstLancamento[lstLancamento.Count - 1].fk_cheque_grupo == obj.fk_cheque_grupo)
                                    {
                                        lstLancamento[lstLancamento.Count - 1].valor_pago = 0;
                                    }
                                }
                                // The entry appended is the first one of the filtered list. The
                                // selection and zeroing above act on the last one, and these are
                                // the same object only when a single entry survives the filter.
                                lstContasPagar.Add(lstLancamento[0]);
                            }

                        }
                    }
                }
                // The "nothing found" notice depends on the pending checkbox, not on bPendentes.
                // An empty group listing with the box unchecked therefore shows an empty grid
                // silently.
                if (lstContasPagar.Count == 0 && chkPendentesPagar.Checked)
                {
                    MessageBox.Show("Não foram encontrados títulos para pagamento/vinculo!", "Atenção....", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                this.dtGrdPesqLancto.DataSource = lstContasPagar;
                this.dtGrdPesqLancto.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Loads the receivable entries linked to _idChequeGrupo into lstContasReceber and
        /// dtGrdContasReceber. It follows the same per-link lookup, duplicate check and
        /// pre-selection as the payable loader, but it takes no panel filters and has no pending
        /// mode.
        /// </summary>
        private void CarregarTitulosVinculadosCR()
        {
            try
            {
                // Carregando os Títulos de Contas a Receber.
                ChequeGrupoTitulo objCGT = new ChequeGrupoTitulo();
                ContasReceber objCR = new ContasReceber();
                List<ChequeGrupoTitulo> lstCTitulos = new List<ChequeGrupoTitulo>();
                List<ContasReceber> lstRecibo = new List<ContasReceber>();
                lstContasReceber = new List<ContasReceber>();

                // Only the group and the user are set, so every receivable linked to the current
                // group is listed whatever the receivable filters show.
                objCGT.fk_cheque_grupo = _idChequeGrupo;
                objCGT.criado_por = _CodUsuario;

                lstCTitulos = ChequeGrupoTituloFacade.Instance.ListCheque(objCGT);

                foreach (ChequeGrupoTitulo obj in lstCTitulos)
                {
                    // A receivable is keyed by company, id and duplicate code (cod_dupl_rec from
                    // the link). That key is both the facade query and the duplicate check against
                    // lstContasReceber.
                    objCR = new ContasReceber();
                    objCR.fk_cod_emp = obj.fk_cod_emp;
                    objCR.id_cta_receber = obj.id_cta_receber;
                    objCR.cod_dupl = obj.cod_dupl_rec;
                    objCR.criado_por = _CodUsuario;

                    int qtde = lstContasReceber.Where(ag => ag.fk_cod_emp == objCR.fk_cod_emp
                                                             && ag.id_cta_receber == objCR.id_cta_receber
                                                             && ag.cod_dupl == objCR.cod_dupl
                                                             && ag.criado_por == objCR.criado_por).Count();

                    if (qtde == 0)
                    {
                        // Unlike the payable side, the result is not filtered by bank slip, NF-e
                        // or cancel fields before the status check.
                        lstRecibo = ContasReceberFacade.Instance.ListContasReceber(objCR);
                        if (lstRecibo.Count > 0)
                        {
                            // The rule matches the payable side. The last entry is pre-selected
                            // unless it is Efetivado or Especial, or a reversed link with a zero
                            // reversal amount. It gets valor_baixa zeroed when it already belongs
                            // to this group.
                            if (lstRecibo[lstRecibo.Count - 1].status != ContasReceber.StatusDuplicata.Efetivado.GetHashCode().ToString() &&
                                lstRecibo[lstRecibo.Count - 1].status != ContasReceber.StatusDuplicata.Especial.GetHashCode().ToString() &&
                                !(obj.flagEstornado == 1 && obj.valorEstorno == 0))
                            {
                                lstRecibo[lstRecibo.Count - 1].selecionar = true;

                                if (lstRecibo[lstRecibo.Count - 1].fk_cheque_grupo != 0 &&
                                    lstRecibo[lstRecibo.Count - 1].fk_cheque_grupo == obj.fk_cheque_grupo)
                                {
                                    lstRecibo[lstRecibo.Count - 1].valor_baixa = 0;
                                }
                            }
                            lstContasReceber.Add(lstRecibo[0]);
                        }
                    }
                }

                // The grid is rebound only after the whole loop, so an exception inside the loop
                // leaves the previous rows on screen.
                this.dtGrdContasReceber.EndEdit();
                this.dtGrdContasReceber.AutoGenerateColumns = false;
                this.dtGrdContasReceber.DataSource = new List<ContasPagar>();

                this.dtGrdContasReceber.DataSource = lstContasReceber;
                this.dtGrdContasReceber.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Moves the cheque at the current row of dtGrdInclusaoCheques out of lstChequeNovo and
        /// into the edit fields. The row index is used directly as a list index, so the grid must
        /// be bound to lstChequeNovo in the same order. _idCheque and _idChequeGrupo are set from
        /// the row, and the title loaders then use the group.
        /// </summary>
        private void EditarCheques()
        {
            try
            {
                _idCheque = Convert.ToInt32(lstChequeNovo[dtGrdInclusaoCheques.CurrentCellAddress.Y].id);
                _idChequeGrupo = Convert.ToInt32(lstChequeNovo[dtGrdInclusaoCheques.CurrentCellAddress.Y].fk_cheque_grupo);
                cboEmpresa.SelectedValue = lstChequeNovo[dtGrdInclusaoCheques.CurrentCellAddress.Y].fk_cod_emp;
                cboTipoCheque.SelectedValue = lstChequeNovo[dtGrdInclusaoCheques.CurrentCellAddress.Y].tipoCheque;
                cboBanco.SelectedValue = lstChequeNovo[dtGrdInclusaoCheques.CurrentCellAddress.Y].fk_seq_banco;
                txtDepositante1.Text = lstChequeNovo[dtGrdInclusaoCheques.CurrentCellAddress.Y].depositante1;
                txtComplemento.Text = lstChequeNovo[dtGrdInclusaoCheques.CurrentCellAddress.Y].complemento;
                txtNumCheque.Text = lstChequeNovo[dtGrdInclusaoCheques.CurrentCellAddress.Y].num_cheque;
                txtDDD.Text = lstChequeNovo[dtGrdInclusaoCheques.CurrentCellAddress.Y].ddd;
                txtTelefone.Text = lstChequeNovo[dtGrdInclusaoCheques.CurrentCellAddress.Y].telefone;
                txtTitular.Text = lstChequeNovo[dtGrdInclusaoCheques.CurrentCellAddress.Y].titular;
                txtValor.Text = double.Parse(lstChequeNovo[dtGrdInclusaoCheques.CurrentCellAddress.Y].valor.ToString()).ToString("#,##0.00");
                txtAgencia.Text = lstChequeNovo[dtGrdInclusaoCheques.CurrentCellAddress.Y].agencia;
                txtAgenciaDigito.Text = lstChequeNovo[dtGrdInclusaoCheques.CurrentCellAddress.Y].dig_agencia;
                txtDepositante.Text = lstChequeNovo[dtGrdInclusaoCheques.CurrentCellAddress.Y].depositante;
                txtConta.Text = lstChequeNovo[dtGrdInclusaoCheques.CurrentCellAddress.Y].conta;
                txtContaDigito.Text = lstChequeNovo[dtGrdInclusaoCheques.CurrentCellAddress.Y].dig_conta;
                txtDataCheque.Text = Convert.ToString(lstChequeNovo[dtGrdInclusaoCheques.CurrentCellAddress.Y].data_cheque);
                // tipo_doc "F" selects "Física". Any other value, including null, selects
                // "Jurídica".
                cboTipo.SelectedItem = lstChequeNovo[dtGrdInclusaoCheques.CurrentCellAddress.Y].tipo_doc == "F" ? "Física" : "Jurídica";
                // The document mask is set from the chosen type before the document text is
                // written, so the text is laid out in the matching CPF or CNPJ form.
                this.DefinirMascaraTipoDoc();
                txtDocumento.Text = lstChequeNovo[dtGrdInclusaoCheques.CurrentCellAddress.Y].documento;
                cboDevolvido.SelectedItem = lstChequeNovo[dtGrdInclusaoCheques.CurrentCellAddress.Y].devolvido == "S" ? "Sim" : "Não";
                cboDevolvido1.SelectedItem = lstChequeNovo[dtGrdInclusaoCheques.CurrentCellAddress.Y].devolvido1 == "S" ? "Sim" : "Não";
                txtDataDeposito.Text = Convert.ToString(lstChequeNovo[dtGrdInclusaoCheques.CurrentCellAddress.Y].data_Deposito);
                txtDataDeposito1.Text = Convert.ToString(lstChequeNovo[dtGrdInclusaoCheques.CurrentCellAddress.Y].data_Deposito1);

                // _ValorChequeEdit keeps the original value only for a cheque already saved in a
                // group (both ids above zero). For a cheque typed in this session it stays 0.
                _ValorChequeEdit = 0;
                if (_idCheque > 0 && _idChequeGrupo > 0)
                    _ValorChequeEdit = double.Parse(lstChequeNovo[dtGrdInclusaoCheques.CurrentCellAddress.Y].valor.ToString());
                // A cheque already marked returned a second time ("S") is loaded with
                // cboDevolvido1 locked.
                cboDevolvido1.Enabled = true;
                if (lstChequeNovo[dtGrdInclusaoCheques.CurrentCellAddress.Y].devolvido1.Equals("S"))
                    cboDevolvido1.Enabled = false;
                // The cheque now lives only in the edit fields. If it is not added back, it is
                // gone from lstChequeNovo and from the grid.
                lstChequeNovo.RemoveAt(dtGrdInclusaoCheques.CurrentCellAddress.Y);

                if (lstChequeNovo.Count >= 0)
                {
                    // A plain List raises no change events. Binding an empty list first and then
                    // lstChequeNovo makes the grid drop the removed row.
                    this.dtGrdInclusaoCheques.EndEdit();
                    this.dtGrdInclusaoCheques.AutoGenerateColumns = false;
                    this.dtGrdInclusaoCheques.DataSource = new List<Cheque>();

                    this.dtGrdInclusaoCheques.DataSource = lstChequeNovo;
                    this.dtGrdInclusaoCheques.Refresh();
                }
                // FormatoDocumento runs after the grid rebind and before focus returns to the
                // company combo, so the first edit field is ready for input.
                this.FormatoDocumento();

                this.cboEmpresa.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Clears the cheque edit fields, the running total label and _ValorChequeEdit, so the next
        /// cheque entered counts as new. The company, bank and cheque-type lists stay filled; only
        /// the type selection is set to 0 and the company combo is re-enabled.
        /// </summary>
        private void LimparDadosCheque()
        {
            try
            {
                _ValorChequeEdit = 0;
                this.cboTipoCheque.SelectedValue = 0;
                txtNumCheque.Text = string.Empty;
                txtDDD.Text = string.Empty;
                txtTelefone.Text = string.Empty;
                // The mask is cleared before the text so that the empty text is not reformatted by
                // the previous CPF or CNPJ mask.
                txtDocumento.Mask = string.Empty;
                txtDocumento.Text = string.Empty;
                txtTitular.Text = string.Empty;
                txtValor.Text = string.Empty;
                txtAgencia.Text = string.Empty;
                txtAgenciaDigito.Text = string.Empty;
                txtConta.Text = string.Empty;
                txtContaDigito.Text = string.Empty;
                txtDataCheque.Text = string.Empty;
                txtDepositante.Text = string.Empty;
                lblTotalCheques.Text = "0,00";
                txtDataDeposito.Text = string.Empty;
                txtDataDeposito1.Text = string.Empty;
                txtDepositante1.Text = string.Empty;
                txtComplemento.Text = string.Empty;
                // Each combo is refilled only while it is enabled. A disabled combo, such as
                // cboDevolvido1 locked by EditarCheques, keeps its items and its selection.
                if (cboTipo.Enabled)
                {
                    cboTipo.Items.Clear();
                    cboTipo.Items.Add("Física");
                    cboTipo.Items.Add("Jurídica");
                }
                if (cboDevolvido.Enabled)
                {
                    cboDevolvido.Items.Clear();
                    cboDevolvido.Items.Add("Não");
                    cboDevolvido.Items.Add("Sim");
                }
                if (cboDevolvido1.Enabled)
                {
                    cboDevolvido1.Items.Clear();
                    cboDevolvido1.Items.Add("Não");
                    cboDevolvido1.Items.Add("Sim");
                }
                // This selects "Física" when cboTipo was just refilled. If cboTipo was disabled
                // and left empty, setting index 0 throws and the catch shows the message.
                cboTipo.SelectedIndex = 0;

                cboEmpresa.Enabled = true;
                this.cboEmpresa.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Resets the payable panel: filters, vinculation flags, the saldo controls, the Vincular
        /// button, the grid and the totals. It also zeroes the shared _ValorCheques,
        /// _ValorChequesPagar, _Saldo and lstCGSaldo used by the receivable panel.
        /// </summary>
        private void LimparContasPagar()
        {
            try
            {
                _RealizandoVinculo = false;
                _PendentesVincCP = false;
                txtDocumento.Text = string.Empty;
                txtDocFornecedorFiltro.Text = string.Empty;
                txtFornecedorFiltro.Text = string.Empty;
                txtCpfFuncFiltro.Text = string.Empty;
                txtFuncionarioFiltro.Text = string.Empty;
                txtNFPagarFiltro.Text = string.Empty;
                txtDtVctoFiltroDe.Text = string.Empty;
                txtDtVctoFiltroAte.Text = string.Empty;
                chkUsarSaldo.Checked = false;
                chkUsarSaldo.Visible = false;
                chkPendentesPagar.Checked = false;
                lblTotalTituloCQ.Visible = false;
                lblDescTotalTitCP.Visible = false;
                lblDescSaldo.Visible = false;
                lblSaldoCQ.Visible = false;
                btnVincular.Visible = false;
                lstCGSaldo = new List<ChequeGrupo>();
                lstContasPagar = new List<ContasPagar>();
                // The grid is committed before it is unbound, so a pending cell edit is closed
                // first and is not written into the discarded list.
                dtGrdPesqLancto.EndEdit();
                dtGrdPesqLancto.DataSource = null;
                dtGrdPesqLancto.Refresh();

                // The filter codes are zeroed along with their text boxes, so
                // CarregarTitulosVinculadosCP starts with no stale fornecedor, funcionário or
                // document-type code.
                _TipoDocto = 0;
                _CodFunc = 0;
                _CodFornecedor = 0;
                _ValorCheques = 0;
                _ValorChequesPagar = 0;
                _Saldo = 0;
                // The totals were zeroed just above, so each label always ends up as "0,00". The
                // formatted branch only applies when a value is positive.
                this.lblTotalChequesPagto.Text = _ValorCheques > 0 ? _ValorCheques.ToString("#,##0.00") : "0,00";
                this.lblTotalTitulosPagar.Text = _ValorChequesPagar > 0 ? _ValorChequesPagar.ToString("#,##0.00") : "0,00";
                this.lblSaldoPagar.Text = _Saldo > 0 ? _Saldo.ToString("#,##0.00") : "0,00";
                this.cboEmpContasPagar.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Resets the receivable panel in the same way. It clears its filters, client code, grid
        /// and the shared totals and saldo list, and it returns focus to the receivable company
        /// combo.
        /// </summary>
        private void LimparContasReceber()
        {
            try
            {
                _RealizandoVinculo = false;
                // Setting the client type to its first entry throws if the combo has no items.
                // That exception is caught and shown as an error message.
                cboTipoClienteRec.SelectedIndex = 0;
                txtDocClienteRecFiltro.Text = string.Empty;
                txtClienteRecFiltro.Text = string.Empty;
                txtTitular.Text = string.Empty;
                txtNFPagarFiltro.Text = string.Empty;
                txtDtVctoRecDe.Text = string.Empty;
                txtDtVctoRecAte.Text = string.Empty;
                chkUsarSaldoRec.Checked = false;
                chkUsarSaldoRec.Visible = false;
                lstCGSaldo = new List<ChequeGrupo>();
                lstContasReceber = new List<ContasReceber>();
                dtGrdContasReceber.EndEdit();
                dtGrdContasReceber.DataSource = null;
                dtGrdContasReceber.Refresh();

                // _fk_cod_clie is zeroed together with the client text boxes, so no client code is
                // carried into the next receivable search.
                _fk_cod_clie = 0;
                _ValorCheques = 0;
                _ValorChequesPagar = 0;
                _Saldo = 0;
                this.lblTotalChequesRec.Text = _ValorCheques > 0 ? _ValorCheques.ToString("#,##0.00") : "0,00";
                this.lblTotalTitulosRec.Text = _ValorChequesPagar > 0 ? _ValorChequesPagar.ToString("#,##0.00") : "0,00";
                this.lblSaldoRec.Text = _Saldo > 0 ? _Saldo.ToString("#,##0.00") : "0,00";
                this.cboEmpContasReceber.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Ends the current cheque-entry session. It zeroes the cheque and group ids, which tells
        /// EditarCheques' value check and the group loaders that no group is open. It also replaces
        /// lstChequeNovo and unbinds its grid, and it has no try/catch of its own.
        /// </summary>
        private void LimparInclusaoCheques()
        {
            _ConsultarVinculos = false;
            _idCheque = 0;
            _idChequeGrupo = 0;
            lstChequeNovo = new List<Cheque>();
            dtGrdInclusaoCheques.EndEdit();
            dtGrdInclusaoCheques.DataSource = null;
            dtGrdInclusaoCheques.Refresh();
        }
    }
}
