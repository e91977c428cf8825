/*
 * Handles the events of a cheque form that records cheques and links them to payable or receivable
 * titles. On a tab switch, _ReceitaDespesa becomes Despesa once payable titles are loaded and
 * Receita once receivable ones are, and the other side's tab is then refused. Clicking the settle
 * column of the payable grid opens a settlement dialog with a computed balance, writes its result
 * back to the grid row and list, and saves the link. The flags _PendentesVincCP,
 * _RealizandoVinculo and _ConsultarVinculos, with _idChequeGrupo, decide whether a tab switch
 * resets the group, loads existing links or keeps a pending link. Search dialogs fill filter
 * fields and their codes, and leaving a filter box empty sets its code back to 0.
 */
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmCheques : Form
    {
        #region Eventos da Página

        /// <summary>
        /// Settles one payable title from the grid, but only when the title is neither settled
        /// already nor blocked by a cheque returned a second time.
        /// </summary>
        private void dtGrdPesqLancto_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, which must not index Rows.
            if (e.RowIndex != -1)
            {
                // Only clicks on column index 1 act; clicks on every other column are ignored.
                if (e.ColumnIndex == 1)
                {
                    double dVlrSaldo;

                    // A title whose status is Baixado is settled already, so the click does
                    // nothing.
                    if (dtGrdPesqLancto.Rows[e.RowIndex].Cells["status_lancto"].Value.ToString() == ((int)ContasPagar.Status.Baixado).ToString())
                        return;

                    // If any cheque in lstChequeNovo has devolvido1 "S", no title can be settled;
                    // the warning appears only when the clicked title is still open.
                    if (lstChequeNovo.Where(cq=> cq.devolvido1 == "S").Count() > 0)
                    {
                        if (dtGrdPesqLancto.Rows[e.RowIndex].Cells["status_lancto"].Value.ToString() == ((int)ContasPagar.Status.Aberto).ToString())
                            MessageBox.Show("Cheque(s) com segunda devolução. Os títulos já foram estornados e deverão ser vinculados a outros cheques!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // The dialog opens only for rows with no paid value or a paid value of 0, so a
                    // row that is already paid cannot be settled a second time from here.
                    if (dtGrdPesqLancto["valor_pago", e.RowIndex].Value == null || double.Parse(dtGrdPesqLancto["valor_pago", e.RowIndex].Value.ToString()) == 0)
                    {
                        // Commits any pending cell edit before the row is marked, so
                        // TotalizarChequesAPagar counts this row among the selected titles.
                        dtGrdPesqLancto.EndEdit();
                        dtGrdPesqLancto["sel_contas_pagar", e.RowIndex].Value = true;
                        TotalizarChequesAPagar();

                        // A balance of 0 is what the dialog receives when neither
                        // partial-settlement case below applies.
                        dVlrSaldo = 0;
                        // Partial settlement applies when the cheques have a value, _Saldo is not
                        // 0, the selected titles exceed the cheques and no link is pending.
                        // Example: cheques of 500 with titles of 800 give a difference of -300; if
                        // this row owes 400, dVlrSaldo is 400 - 300 = 100, which is the part still
                        // covered.
                        if (_ValorCheques > 0 && _Saldo != 0)
                            if ((_ValorCheques - _ValorChequesPagar) < 0 && !_PendentesVincCP)
                            {
                                MessageBox.Show("O saldo está abaixo do valor dos títulos selecionados. Será realizada a baixa parcial!", "Atenção....", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                dVlrSaldo = (double.Parse(dtGrdPesqLancto["valor_pagar", e.RowIndex].Value.ToString()) + (_ValorCheques - _ValorChequesPagar));
                            }

                        // A row with nothing left to pay is offered the whole _Saldo, overriding
                        // the value computed above.
                        if (double.Parse(dtGrdPesqLancto["valor_pagar", e.RowIndex].Value.ToString()) == 0)
                            dVlrSaldo = _Saldo;

                        // The company comes from the payable combo, and the title is identified by
                        // number, duplicate code and id; "CHEQUE" is passed as the payment kind.
                        Form frmContasPagarBaixa = new frmContasPagarBaixa(int.Parse(cboEmpContasPagar.SelectedValue.ToString()), dtGrdPesqLancto["nro_titulo", e.RowIndex].Value.ToString(),
                            int.Parse(dtGrdPesqLancto["cod_dupl_lancto", e.RowIndex].Value.ToString()), _CodUsuario, int.Parse(dtGrdPesqLancto["lcto_id_cta_pagar", e.RowIndex].Value.ToString()),
                            dVlrSaldo, "CHEQUE", null, null);

                        // The dialog is modal, so its public fields are read only after it closes.
                        frmContasPagarBaixa.ShowDialog();
                        // On success, the grid row and the bound list take the dialog's NF and
                        // paid value before the link is saved.
                        if (((frmContasPagarBaixa)frmContasPagarBaixa)._Baixado)
                        {                            
                            dtGrdPesqLancto.Rows[e.RowIndex].Cells["baixar_pagto"].Value = ResourceImages.Ico_Baixar_Dupl_Des;
                            dtGrdPesqLancto.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.YellowGreen;
                            // the cell is bound to the title's fk_cheque_grupo (a number): Mono's grid throws on a text value
                            dtGrdPesqLancto["lcto_fk_cheque_grupo", e.RowIndex].Value = (_idChequeGrupo > 0) ? _idChequeGrupo : 0;
                            dtGrdPesqLancto["nf_pagar", e.RowIndex].Value = ((frmContasPagarBaixa)frmContasPagarBaixa)._NF;
                            dtGrdPesqLancto["valor_pago", e.RowIndex].Value = ((frmContasPagarBaixa)frmContasPagarBaixa)._ValorPago;

                            // Copies the paid value into the lstContasPagar entry at the grid's
                            // current row, so the list that SalvarVincContasPagar works from
                            // matches the grid.
                            lstContasPagar[dtGrdPesqLancto.CurrentCellAddress.Y].valor_pago = ((frmContasPagarBaixa)frmContasPagarBaixa)._ValorPago;

                            // _RealizandoVinculo is true only with a positive _Saldo, Usar Saldo
                            // unchecked and at least one payable title loaded. It is set before
                            // the save and set again after re-totalling.
                            _RealizandoVinculo = (_Saldo > 0 && !chkUsarSaldo.Checked && lstContasPagar.Count > 0) ? true : false;
                            SalvarVincContasPagar();
                        }
                        else
                        {
                            // On cancel, the row goes back to the unsettled icon with no NF, no
                            // paid value and no selection, so it can be clicked again.
                            dtGrdPesqLancto.Rows[e.RowIndex].Cells["baixar_pagto"].Value = ResourceImages.Ico_Baixar_Dupl;
                            dtGrdPesqLancto["nf_pagar", e.RowIndex].Value = null;
                            dtGrdPesqLancto["valor_pago", e.RowIndex].Value = null;
                            dtGrdPesqLancto["sel_contas_pagar", e.RowIndex].Value = false;
                        }                        
                        // Totals are recomputed after either outcome, because the row's selection
                        // or paid value has changed.
                        TotalizarChequesAPagar();
                        dtGrdPesqLancto.Refresh();
                        _RealizandoVinculo = (_Saldo > 0 && !chkUsarSaldo.Checked && lstContasPagar.Count > 0) ? true : false;
                    }
                }
            }
        }

        /// <summary>
        /// Pressing Enter in a supplier filter box runs the supplier search, just as the button
        /// does.
        /// </summary>
        private void txtFornecedorFiltro_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                btnPesqFornecedor_Click(sender, e);
        }

        private void txtDocFornecedorFiltro_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                btnPesqFornecedor_Click(sender, e);
        }

        /// <summary>
        /// Pressing Enter in an employee filter box runs the employee search.
        /// </summary>
        private void txtNomeFuncLanctoFiltro_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                btnPesqFuncionario_Click(sender, e);
        }

        private void txtCpfFuncLanctoFiltro_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                btnPesqFuncionario_Click(sender, e);
        }

        /// <summary>
        /// The CPF, name and code are cleared before the dialog opens, so closing it without a
        /// choice leaves the employee filter empty and _CodFunc at 0.
        /// </summary>
        private void btnPesqFuncionario_Click(object sender, EventArgs e)
        {
            txtCpfFuncFiltro.Text = string.Empty;
            txtFuncionarioFiltro.Text = string.Empty;
            _CodFunc = 0;
            // The dialog receives the texts that were just cleared, so it opens with no filter.
            frmConsultaFuncionario frmCfun = new frmConsultaFuncionario(Convert.ToInt32(_CodEmp), txtCpfFuncFiltro.Text, txtFuncionarioFiltro.Text);
            frmCfun.ShowDialog();
            // A null _cod_func means no employee was picked. Otherwise the code, CPF and name are
            // copied, and focus moves to the NF filter.
            if (frmCfun._cod_func != null)
            {
                _CodFunc = frmCfun._cod_func;
                txtCpfFuncFiltro.Text = frmCfun._cpf_cnpj_func;
                txtFuncionarioFiltro.Text = frmCfun._nome_func;
                txtNFPagarFiltro.Focus();
            }
        }

        private void btnPesqTipoDocto_Click(object sender, EventArgs e)
        {
            try
            {
                // The lookup lists only expense document types; the chosen code goes into
                // _TipoDocto and its description into the filter box.
                frmConsultaTipoDocumento frmConTipdoc = new frmConsultaTipoDocumento(TipoDocumento.ReceitaDespesa.Despesa, false);
                frmConTipdoc.ShowDialog();
                if (frmConTipdoc._cod_tipo_doc != null)
                {
                    _TipoDocto = frmConTipdoc._cod_tipo_doc;
                    txtTipoDoctoFiltro.Text = frmConTipdoc._dsc_tipo_doc;
                }
            }
            catch (Exception excpt)
            {
                // Any failure in the lookup is shown with the exception message and leaves the
                // previous filter as it was.
                MessageBox.Show("Erro ao pesquisar Tipo de Documento..." + excpt.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void txtValor_Leave(object sender, EventArgs e)
        {
            // A value with no comma has its dots turned into commas. Example: "12.50" becomes
            // "12,50", while "1.234,56" is left as it is because it already contains a comma.
            if (!string.IsNullOrEmpty(txtValor.Text) && !txtValor.Text.Contains(","))
                txtValor.Text = txtValor.Text.Replace(".", ",");
        }

        /// <summary>
        /// Keeps each tab consistent with the side the cheques are used on, and prepares the
        /// cheque, payable or receivable view.
        /// </summary>
        private void tabControleCheques_Selected(object sender, TabControlEventArgs e)
        {
            // Payable titles take precedence over receivable ones; if both lists are empty,
            // _ReceitaDespesa keeps its earlier value.
            if (lstContasPagar.Count > 0)
                _ReceitaDespesa = TipoDocumento.ReceitaDespesa.Despesa.ToString();
            else if (lstContasReceber.Count > 0)
                _ReceitaDespesa = TipoDocumento.ReceitaDespesa.Receita.ToString();

            if (tabControleCheques.SelectedTab == tabDadosCheque)
            {
                // The cheque group is reset only when no link is in progress or pending, so
                // returning to the cheque tab during a link keeps the group.
                if (!_RealizandoVinculo && !_PendentesVincCP)
                    _idChequeGrupo = 0;

                // Titles chosen before any cheque exists put the form in pending-link mode, where
                // cheques are added afterwards to cover them.
                if (lstContasPagar.Count > 0 && lstChequeNovo.Count == 0 && !_PendentesVincCP)
                    _PendentesVincCP = true;

                // In pending mode the title total, Vincular button and balance are shown, and the
                // value box starts at the title total.
                if (_PendentesVincCP)
                {
                    lblTotalTituloCQ.Visible = true;
                    lblDescTotalTitCP.Visible = true;
                    txtValor.Text = lblTotalTituloCQ.Text;
                    btnVincular.Visible = true;
                    lblDescSaldo.Visible = true;
                    lblSaldoCQ.Visible = true;
                    // A "0" prefix lets an empty label parse as 0. The balance is cheques minus
                    // titles; example: cheques 300 and titles 500 give -200.
                    lblSaldoCQ.Text = (double.Parse("0" + lblTotalCheques.Text.ToString()) - double.Parse("0" + lblTotalTituloCQ.Text.ToString())).ToString("#,##0.00");
                    // When titles exceed cheques, the value box gets the missing amount instead;
                    // in the example above that is 200, the value the next cheque needs.
                    if (double.Parse("0" + lblTotalTituloCQ.Text.ToString()) > double.Parse("0" + lblTotalCheques.Text.ToString()))
                        txtValor.Text = (double.Parse("0" + lblTotalTituloCQ.Text.ToString()) - double.Parse("0" + lblTotalCheques.Text.ToString())).ToString("#,##0.00");
                }
                else
                {
                    lblTotalTituloCQ.Visible = false;
                    lblDescTotalTitCP.Visible = false;
                    txtValor.Text = string.Empty;
                    btnVincular.Visible = false;
                    lblDescSaldo.Visible = false;
                    lblSaldoCQ.Visible = false;
                }

                cboEmpresa.Focus();
            }

            if (tabControleCheques.SelectedTab == tabContasPagar)
            {
                // Cheques already used on receivables cannot go to payables, so the form returns
                // to the cheque tab.
                if (_ReceitaDespesa.Equals(TipoDocumento.ReceitaDespesa.Receita.ToString()))
                {
                    MessageBox.Show("Cheque(s) utilizado(s) no Contas a Receber. Não podem ser utilizados no Contas a Pagar!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    tabControleCheques.SelectedTab = tabDadosCheque;
                    return;
                }

                // Usar Saldo is offered only when the cheques add up to 0, meaning the payment can
                // only come from an existing balance.
                ValidarListaCheques();
                if (_ValorCheques == 0)
                    chkUsarSaldo.Visible = true;
                else
                    chkUsarSaldo.Visible = false;

                // A pending link overrides loading existing links, so the titles chosen for it are
                // not replaced.
                if (_PendentesVincCP)
                {
                    _ConsultarVinculos = false;
                    _RealizandoVinculo = true;
                }

                // In consultation mode, the group comes from the first cheque and its linked
                // payable titles are loaded.
                if (_ConsultarVinculos)
                {
                    if (lstChequeNovo.Count > 0)
                        _idChequeGrupo = lstChequeNovo[0].fk_cheque_grupo;

                    CarregarTitulosVinculadosCP(false);
                }

                cboEmpContasPagar.Focus();
            }

            if (tabControleCheques.SelectedTab == tabContasReceber)
            {
                // This is the mirror rule for receivables; this branch has no pending-link
                // handling and does not return early.
                if (_ReceitaDespesa.Equals(TipoDocumento.ReceitaDespesa.Despesa.ToString()))
                {
                    MessageBox.Show("Cheque(s) utilizado(s) no Contas a Pagar. Não podem ser utilizados no Contas a Receber!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    tabControleCheques.SelectedTab = tabDadosCheque;
                }
                else
                {
                    ValidarListaCheques();
                    if (_ValorCheques == 0)
                        chkUsarSaldoRec.Visible = true;
                    else
                        chkUsarSaldoRec.Visible = false;

                    if (_ConsultarVinculos)
                    {
                        if (lstChequeNovo.Count > 0)
                            _idChequeGrupo = lstChequeNovo[0].fk_cheque_grupo;

                        CarregarTitulosVinculadosCR();
                    }
                    cboEmpContasReceber.Focus();
                }
            }
        }

        /// <summary>
        /// Opens the dialog that reverses links between cheques and titles, then refreshes the
        /// payable view to match.
        /// </summary>
        private void btnPesqTitulosVinc_Click(object sender, EventArgs e)
        {            
            // The search is refused outside consultation when supplier, employee and document type
            // are all 0, NF is empty and either due date is blank. Removing the slashes and
            // trimming makes an unfilled date mask count as blank.
            if (!_ConsultarVinculos && (_CodFornecedor == 0 && _CodFornecedor != null && _CodFunc == 0 && _CodFunc != null && _TipoDocto == 0 && _TipoDocto != null && string.IsNullOrEmpty(txtNFPagarFiltro.Text)) &&
                (string.IsNullOrEmpty(txtDtVctoFiltroDe.Text.Replace("/", "").Replace("/", "").Trim()) || string.IsNullOrEmpty(txtDtVctoFiltroAte.Text.Replace("/", "").Replace("/", "").Trim())))
            {
                MessageBox.Show("Favor selecionar o Fornecedor, Funcionário, Documento ou NF!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtFornecedorFiltro.Focus();
                return;
            }

            // bTodosItens is passed by ref to the constructor, and the dialog is shown only if it
            // is still true afterwards.
            var bTodosItens = true;
            // Group 0 is sent unless existing links are being viewed or a link is pending, in
            // which case the current group is used.
            int? nIdChequeGrupo = 0;
            if (_ConsultarVinculos || _PendentesVincCP)
                nIdChequeGrupo = _idChequeGrupo;

            Form frmDesvincularChequeTitulo = new frmDesvincularChequeTitulo(int.Parse(cboEmpContasPagar.SelectedValue.ToString()), _CodFunc, _TipoDocto, _idCheque, _CodFornecedor, nIdChequeGrupo, txtNFPagarFiltro.Text,
                txtDtVctoFiltroDe.Text, txtDtVctoFiltroAte.Text, _CodUsuario, ref bTodosItens, TipoDocumento.ReceitaDespesa.Despesa, 0, string.Empty);
            if (bTodosItens)
            {
                frmDesvincularChequeTitulo.ShowDialog();
                // After a reversal in consultation mode, the linked titles are reloaded.
                // Settleable titles are searched again only if a filter is filled in; otherwise
                // only the totals are recomputed.
                if (((frmDesvincularChequeTitulo)frmDesvincularChequeTitulo)._bEstornado)
                {
                    if (_ConsultarVinculos)
                    {
                        lstContasPagar = new List<ContasPagar>();
                        CarregarTitulosVinculadosCP(false);

                        if (!string.IsNullOrEmpty(txtFornecedorFiltro.Text) || !string.IsNullOrEmpty(txtFuncionarioFiltro.Text) || !string.IsNullOrEmpty(txtTipoDoctoFiltro.Text) ||
                        !string.IsNullOrEmpty(txtNFPagarFiltro.Text) || !string.IsNullOrEmpty(txtDtVctoFiltroDe.Text.Replace("/", "").Replace("/", "").Trim()) ||
                        !string.IsNullOrEmpty(txtDtVctoFiltroAte.Text.Replace("/", "").Replace("/", "").Trim()))                                                    
                            CarregarContasPagarBaixa();                                              
                        else                        
                            TotalizarChequesAPagar();                        
                    }
                    else
                    {
                        // Outside consultation, the cheques are unmarked and Usar Saldo is shown
                        // so the reversed amount can be used as a balance, and the grid is
                        // emptied.
                        MarcarItensCheque(false);
                        chkUsarSaldo.Visible = true;

                        MessageBox.Show("Os títulos foram estornados. Para usar o saldo referente ao valor do título clicar na opção 'Utilizar Saldo'!", "Atenção...",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        dtGrdPesqLancto.DataSource = new List<ContasPagar>();
                        dtGrdPesqLancto.Refresh();
                    }
                }
            }
        }        
        
        private void chkUsarSaldo_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on both checking and unchecking, so the balance query is repeated each time the
            // box changes.
            ConsultarSaldosCP();
        }

        private void cboEmpContasPagar_SelectedValueChanged(object sender, EventArgs e)
        {
            // Unchecking fires chkUsarSaldo_CheckedChanged only if the box was checked.
            chkUsarSaldo.Checked = false;

            // The payable list and grid are reset only when the chosen company differs from
            // _CodEmp or no company is set yet.
            if (cboEmpContasPagar.SelectedValue != null && (int.Parse(cboEmpContasPagar.SelectedValue.ToString()) != _CodEmp || _CodEmp == null))
            {
                _CodEmp = int.Parse(cboEmpContasPagar.SelectedValue.ToString());
                lstContasPagar = new List<ContasPagar>();

                dtGrdPesqLancto.DataSource = lstContasPagar;
                dtGrdPesqLancto.Refresh();
            }
        }

        private void cboEmpContasReceber_SelectedValueChanged(object sender, EventArgs e)
        {
            chkUsarSaldoRec.Checked = false;
        }

        private void chkUsarSaldoRec_CheckedChanged(object sender, EventArgs e)
        {
            ConsultarSaldosCR();
        }

        private void chkMarcarTodos_CheckedChanged(object sender, EventArgs e)
        {
            MarcarItensCheque(chkMarcarTodos.Checked);
        }

        /// <summary>
        /// Clears all tabs and the cheque entry grid, and leaves the form ready for a new cheque
        /// dated today.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            LimparContasPagar();
            LimparContasReceber();
            LimparDadosCheque();
            LimparInclusaoCheques();
            // the "..." entry is the TipoCheque of id 0 (the list holds TipoCheque items, not texts: Mono cleared the
            // selection for the text, and the type handler failed on no value)
            cboTipoCheque.SelectedValue = 0;
            cboTipo.SelectedValue = 0;
            txtDataCheque.Text = DateTime.Now.ToShortDateString();
            tabControleCheques.SelectedTab = tabDadosCheque;
            // An empty _ReceitaDespesa means the next cheques are free to be used on either side.
            _ReceitaDespesa = string.Empty;
            cboTipoCheque.Focus();
        }

        private void dtGrdInclusaoCheques_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling the event stops the grid's default error dialog, and Cancel discards the
            // value that failed.
            e.Cancel = true;
        }

        private void dtGrdPesqLancto_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        private void dtGrdInclusaoCheques_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is turned into Tab, so the focus moves to the next cell instead of the row
            // below.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void dtGrdPesqLancto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void cboTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The document mask follows the chosen person type.
            DefinirMascaraTipoDoc();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            // Loads cheques picked in the search dialog into the entry grid, along with their
            // group and the side they were linked to.
            frmConsultaCheques frmConCq = new frmConsultaCheques(_CodEmp, _CodUsuario);
            frmConCq.ShowDialog();
            if (frmConCq._lstCheques.Count > 0)
            {
                // Earlier data is cleared before loading, but the payable tab is kept while a link
                // is pending.
                if (lstChequeNovo.Count > 0)
                {
                    if (!_PendentesVincCP)
                        LimparContasPagar();
                    LimparContasReceber();
                    LimparDadosCheque();
                }
                _ReceitaDespesa = string.Empty;

                // The company of the first returned cheque becomes the current company.
                _CodEmp = frmConCq._lstCheques[0].fk_cod_emp;

                _idChequeGrupo = frmConCq._idChequeGrupo;

                // A positive group id turns on consultation mode, and the first link row fixes the
                // side: a payable id means Despesa, a receivable id means Receita.
                if (_idChequeGrupo > 0 && _idChequeGrupo != null)
                {
                    _ConsultarVinculos = true;

                    ChequeGrupoTitulo chequeGrupoTitulo = new ChequeGrupoTitulo();
                    chequeGrupoTitulo.fk_cod_emp = _CodEmp;
                    chequeGrupoTitulo.fk_cheque_grupo = _idChequeGrupo;
                    List<ChequeGrupoTitulo> lstGrupoTitulo = ChequeGrupoTituloFacade.Instance.ListCheque(chequeGrupoTitulo);
                    if (lstGrupoTitulo.Count > 0)
                    {
                        if (lstGrupoTitulo[0].id_cta_pagar > 0 && lstGrupoTitulo[0].id_cta_pagar != null)
                            _ReceitaDespesa = TipoDocumento.ReceitaDespesa.Despesa.ToString();
                        else if (lstGrupoTitulo[0].id_cta_receber > 0 && lstGrupoTitulo[0].id_cta_receber != null)
                            _ReceitaDespesa = TipoDocumento.ReceitaDespesa.Receita.ToString();
                    }
                }
                else
                    _ConsultarVinculos = false;

                cboEmpresa.SelectedValue = _CodEmp;
                lstChequeNovo = new List<Cheque>();
                lstChequeNovo.AddRange(frmConCq._lstCheques);
                dtGrdInclusaoCheques.EndEdit();
                dtGrdInclusaoCheques.AutoGenerateColumns = false;
                // An empty list is bound first, then the new cheque list, so the grid drops its
                // old rows before showing the loaded cheques.
                dtGrdInclusaoCheques.DataSource = new List<Cheque>();
                dtGrdInclusaoCheques.DataSource = lstChequeNovo;
                dtGrdInclusaoCheques.Refresh();
                tabControleCheques.SelectedTab = tabDadosCheque;
            }
        }

        private void btnPesqContas_Click(object sender, EventArgs e)
        {
            // Account lookup is allowed only for issued cheques. Type 0 (the "..." entry) and type
            // 2 are refused.
            if (cboTipoCheque.SelectedValue.Equals(0) || cboTipoCheque.SelectedValue.Equals(2))
            {
                MessageBox.Show("Selecionar o Tipo de Cheque! Operação permitida somente para cheques EMITIDOS!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cboTipoCheque.Focus();
            }
            else
            {
                frmConsultaBancoConta frmCban = new frmConsultaBancoConta(_CodEmp, false);
                frmCban.ShowDialog();
                // A _seq_banco of 0 means no account was chosen, so the fields are left unchanged.
                if (frmCban._seq_banco > 0)
                {
                    cboBanco.SelectedValue = frmCban._seq_banco;
                    txtAgencia.Text = frmCban._agencia;
                    txtAgenciaDigito.Text = frmCban._agencia_digito;
                    txtConta.Text = frmCban._conta;
                    txtContaDigito.Text = frmCban._conta_digito;
                    txtDataDeposito.Focus();
                }
            }
        }

        /// <summary>
        /// Resets and fills the cheque fields for the chosen type, and shows any failure as a bank
        /// loading error.
        /// </summary>
        private void cboTipoCheque_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Cheque entries and payable titles are cleared only when there is no group,
                // cheques are loaded, links are being viewed, no balance exists and no link is
                // pending.
                if (_idChequeGrupo == 0 && _idChequeGrupo != null && lstChequeNovo.Count > 0 && _ConsultarVinculos && _Saldo == 0 && !_PendentesVincCP)
                {
                    LimparInclusaoCheques();
                    LimparContasPagar();
                }

                txtDataCheque.Text = DateTime.Now.ToShortDateString();
                // Type 2 loads banks without a company filter and clears the holder, document,
                // phone and account fields for the payer.
                if (int.Parse(cboTipoCheque.SelectedValue.ToString()) == 2)
                {
                    Utilitario.Instance.CarregaComboBoxBanco(cboBanco, null);
                    txtTitular.Text = string.Empty;
                    txtDocumento.Text = string.Empty;
                    txtDDD.Text = string.Empty;
                    txtTelefone.Text = string.Empty;
                    txtAgencia.Text = string.Empty;
                    txtAgenciaDigito.Text = string.Empty;
                    txtConta.Text = string.Empty;
                    txtContaDigito.Text = string.Empty;
                    cboTipo.SelectedIndex = 0;

                    if (txtTelefone.Text.ToString().Length == 8)
                        txtTelefone.Mask = "9999-9999";
                    else
                        txtTelefone.Mask = "99999-9999";
                }
                else if (int.Parse(cboTipoCheque.SelectedValue.ToString()) == 1)
                {
                    // Type 1 loads the company's own banks and fills the holder as a legal entity
                    // with the company's name, CNPJ and phone.
                    Utilitario.Instance.CarregaComboBoxBanco(cboBanco, _CodEmp);

                    Empresa vEmpresa = new Empresa();
                    List<Empresa> lstEmpresa = new List<Empresa>();
                    vEmpresa.cod_emp = _CodEmp;
                    lstEmpresa = EmpresaFacade.Instance.ListEmpresa(vEmpresa);
                    if (lstEmpresa.Count > 0)
                    {
                        cboTipo.SelectedItem = "Jurídica";
                        txtTitular.Text = lstEmpresa[0].nome_emp;
                        txtDocumento.Text = lstEmpresa[0].cnpj_emp;
                        txtDDD.Text = lstEmpresa[0].ddd;
                        // An 8-digit phone gets the short mask and anything else the 9-digit mask;
                        // the mask is set before the text so the number fits it.
                        if (lstEmpresa[0].telefone.ToString().Length == 8)
                            txtTelefone.Mask = "9999-9999";
                        else
                            txtTelefone.Mask = "99999-9999";
                        txtTelefone.Text = lstEmpresa[0].telefone;

                        txtNumCheque.Focus();
                    }
                }

                // In pending mode, a positive balance label pre-fills the cheque value.
                if (_PendentesVincCP)
                    if (double.Parse(lblSaldoCQ.Text.ToString()) > 0) 
                        txtValor.Text = double.Parse(lblSaldoCQ.Text.ToString()).ToString("#,##0.00");

                // Both returned-cheque combos are reset to their first entry.
                cboDevolvido.SelectedIndex = 0;
                cboDevolvido1.SelectedIndex = 0;
            }
            catch
            {
                MessageBox.Show("Erro ao carregar o campo 'Banco'!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void txtFornecedorFiltro_Leave(object sender, EventArgs e)
        {
            // Leaving a supplier filter box empty drops the supplier code, so later searches are
            // not filtered by supplier.
            if (string.IsNullOrEmpty(txtFornecedorFiltro.Text))
                _CodFornecedor = 0;
        }

        private void txtDocFornecedorFiltro_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtDocFornecedorFiltro.Text))
                _CodFornecedor = 0;
        }

        private void txtFuncionarioFiltro_Leave(object sender, EventArgs e)
        {
            // Leaving an employee filter box empty sets _CodFunc back to 0.
            if (string.IsNullOrEmpty(txtFuncionarioFiltro.Text))
                _CodFunc = 0;
        }

        private void txtCpfFuncFiltro_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtCpfFuncFiltro.Text))
                _CodFunc = 0;
        }

        private void cboEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the placeholder entry and is ignored.
            if (cboEmpresa.SelectedIndex > 0)
            {
                // Cheque data is cleared only when the company actually changes, or when no
                // company was set yet.
                if (_CodEmp != int.Parse(cboEmpresa.SelectedValue.ToString()) || _CodEmp == null)
                {
                    LimparDadosCheque();
                    LimparInclusaoCheques();
                }
                // _CodEmp is set before the payable combo is synced, so
                // cboEmpContasPagar_SelectedValueChanged sees the same code and only unchecks Usar
                // Saldo without resetting the list.
                _CodEmp = int.Parse(cboEmpresa.SelectedValue.ToString());

                cboEmpContasReceber.SelectedValue = _CodEmp;
                cboEmpContasPagar.SelectedValue = _CodEmp;
                CarregaComboBoxBanco();
            }
        }

        private void dtGrdInclusaoCheques_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on a cheque in the entry grid opens it for editing.
            EditarCheques();
        }
        #endregion
        private void txtTelefone_Leave(object sender, EventArgs e)
        {
            // The mask is chosen by the trimmed length: 8 characters gets the short mask, and any
            // other non-empty length gets the 9-digit mask.
            if (!string.IsNullOrEmpty(txtTelefone.Text))
                if (txtTelefone.Text.ToString().Trim().Length == 8)
                    txtTelefone.Mask = "9999-9999";
                else
                    txtTelefone.Mask = "99999-9999";
        }

        private void txtTipoDoctoFiltro_Leave(object sender, EventArgs e)
        {
            // An empty document-type filter sets _TipoDocto back to 0.
            if (string.IsNullOrEmpty(txtTipoDoctoFiltro.Text))
                _TipoDocto = 0;
        }

        private void btnPesqCliente_Click(object sender, EventArgs e)
        {
            ConsultaCliente();
        }

        private void txtClienteRecFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in either client filter box runs the client search.
            if (e.KeyCode == Keys.Return)
                ConsultaCliente();
        }

        private void txtDocClienteRecFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ConsultaCliente();
        }

        private void btnPesqRec_Click(object sender, EventArgs e)
        {
            // Searches receivable titles that the cheques can settle.
            CarregarContasReceberBaixa();
        }

        private void cboTipoClienteRec_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The document mask is defined again when the client's person type changes.
            DefinirMascaraTipoDoc();
        }
    }
}
