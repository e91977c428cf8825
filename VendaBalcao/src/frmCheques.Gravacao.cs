/*
 * Validates the cheque entry form, saves cheques through ChequeFacade, and links a group of
 * cheques to payable or receivable titles through ChequeGrupoFacade and ChequeGrupoTituloFacade.
 * The form fields _idCheque, _idChequeGrupo, _ValorCheques, _ValorChequesPagar and _Saldo,
 * together with the lists lstChequeNovo and lstContasPagar, are shared state. The two totalling
 * methods fill them and write the label texts that SalvarVincContasPagar later parses back. To
 * link titles, a ChequeGrupo row is saved first. Its returned id goes into _idChequeGrupo and
 * becomes the foreign key on every title link, and RelacionarChequeGrupo then runs with "Pagar" or
 * "Receber". Failures are reported to the user in message boxes.
 */
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmCheques : Form
    {
        #region Validações
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first one that fails, showing a
        /// message, focusing a control and returning false. It returns true only when all checks
        /// pass. Empresa, Banco and Tipo Cheque need an index above 0, so item 0 counts as no
        /// selection. cboTipo only rejects -1, so its item 0 is a valid choice.
        /// </summary>
        private Boolean ValidarCampos()
        {
            if (this.cboEmpresa.SelectedIndex <= 0)
            {
                MessageBox.Show("O campo 'Empresa' não foi selecionado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cboEmpresa.Focus();
                return false;
            }

            if (this.cboBanco.SelectedIndex <= 0)
            {
                MessageBox.Show("O campo 'Banco' não foi selecionado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cboBanco.Focus();
                return false;
            }

            if (this.cboTipoCheque.SelectedIndex <= 0)
            {
                MessageBox.Show("O campo 'Tipo Cheque' não foi selecionado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cboTipoCheque.Focus();
                return false;
            }

            if (this.cboTipo.SelectedIndex < 0)
            {
                MessageBox.Show("O campo 'Tipo Documento' não foi selecionado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cboTipo.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(this.txtDocumento.Text))
            {
                MessageBox.Show("O campo 'CNPJ/CPF' não foi informado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txtNumCheque.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(this.txtTitular.Text))
            {
                MessageBox.Show("O campo 'Titular' não foi informado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txtNumCheque.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(this.txtNumCheque.Text))
            {
                MessageBox.Show("O campo 'Número Cheque' não foi informado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txtNumCheque.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(this.txtDataCheque.Text))
            {
                MessageBox.Show("O campo 'Data Cheque' não foi informado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txtDataCheque.Focus();
                return false;
            }
            else //-- Consistência da Data
            {
                // The date is parsed only to prove that it is well formed, and the parsed value is
                // then discarded. Convert.ToDateTime reads the text with the current culture, and
                // any exception it raises is reported as an invalid date.
                DateTime data;
                try
                {
                    data = Convert.ToDateTime(this.txtDataCheque.Text);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Campo 'Data Cheque' inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.txtDataCheque.Focus();
                    return false;
                }
            }

            if (string.IsNullOrEmpty(this.txtValor.Text))
            {
                MessageBox.Show("O campo 'Valor' não foi informado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txtValor.Focus();
                return false;
            }
            else
            {
                Double valor = 0.0;

                try
                {
                    valor = Convert.ToDouble(this.txtValor.Text);

                    if (valor == 0)
                    {
                        MessageBox.Show("Campo 'Valor' não pode ser 0.00!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.txtValor.Focus();
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Campo 'Valor' inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.txtValor.Focus();
                    return false;
                }

                // This applies when editing a saved cheque (_idCheque > 0) that already belongs to
                // a group (_idChequeGrupo > 0), outside pending-payables mode. A changed value is
                // put back to _ValorChequeEdit with two decimals, so 1500 shows as "1.500,00"
                // under pt-BR. Validation then continues and can still return true, so later steps
                // read the restored text.
                if (this._idCheque > 0 && this._idChequeGrupo > 0 && valor != this._ValorChequeEdit && !this._PendentesVincCP)
                {
                    MessageBox.Show("O valor do cheque não deve ser alterado para cheques já vinculados!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.txtValor.Text = double.Parse(this._ValorChequeEdit.ToString()).ToString("#,##0.00");
                }

                // The agency, account and digit checks sit inside the Valor else-branch. They are
                // reached only after a value that parsed and is nonzero.
                if (string.IsNullOrEmpty(this.txtAgencia.Text))
                {
                    MessageBox.Show("O campo 'Agência' não foi informado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.txtAgencia.Focus();
                    return false;
                }


                if (string.IsNullOrEmpty(this.txtConta.Text))
                {
                    MessageBox.Show("O campo 'Conta' não foi informado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.txtConta.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(this.txtContaDigito.Text))
                {
                    MessageBox.Show("O campo 'Dígito da Conta' não foi informado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.txtContaDigito.Focus();
                    return false;
                }

                // When the first deposit is marked "Sim" (returned), the second deposit date
                // becomes mandatory. Slashes and surrounding spaces are stripped first, so a date
                // box holding only its separators counts as empty.
                if (this.cboDevolvido1.SelectedItem.Equals("Sim"))
                {
                    if (string.IsNullOrEmpty(this.txtDataDeposito1.Text.Replace("/", "").Replace("/", "").Trim()))
                    {
                        MessageBox.Show("O campo 'Data 2º Depósito' não foi informado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.txtDataDeposito1.Focus();
                        return false;
                    }
                }

            }

            return true;
        }
        #endregion

        #region Salvar Cheque
        /// <summary>
        /// Sends one cheque to ChequeFacade.SalvarCheque. A non-empty reply that parses as an
        /// integer becomes _idCheque, which ValidarCampos uses to recognise an edit of a saved
        /// cheque. A non-numeric reply is shown to the user as error text. Exceptions from the
        /// facade are caught and shown, not rethrown.
        /// </summary>
        private void Salvar(Cheque objCheque)
        {
            try
            {
                if (objCheque == null)
                {
                    MessageBox.Show("Não existem cheques para inclusão!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    LimparDadosCheque();
                }

                String strRetorno = string.Empty;
                strRetorno = DrasaZa.controller.ChequeFacade.Instance.SalvarCheque(objCheque);

                if (!String.IsNullOrEmpty(strRetorno))
                {
                    try
                    {
                        _idCheque = Convert.ToInt32(strRetorno);
                    }
                    catch
                    {
                        MessageBox.Show("Ocorram erros ao tentar salvar. Tente novamente! " + strRetorno, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro ao tentar salvar: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Stamps each cheque in lstChequeNovo with the current _idChequeGrupo and saves it.
        /// _idChequeGrupo must therefore already hold the group id, as SalvarVincContasPagar leaves
        /// it, before this runs. Any non-empty reply for a cheque is shown as an error, and the
        /// loop moves on to the next cheque.
        /// </summary>
        private void AtualizarVincCheque()
        {
            try
            {

                if (this.lstChequeNovo.Count == 0)
                {
                    MessageBox.Show("Não existem cheques para atualização!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    LimparDadosCheque();
                }

                DrasaZa.business.Cheque obj = new DrasaZa.business.Cheque();
                String strRetorno = string.Empty;
                foreach (DrasaZa.business.Cheque chq in this.lstChequeNovo)
                {
                    chq.fk_cheque_grupo = this._idChequeGrupo;
                    strRetorno = DrasaZa.controller.ChequeFacade.Instance.SalvarCheque(chq);

                    if (!String.IsNullOrEmpty(strRetorno))
                    {
                        MessageBox.Show("Ocorram erros ao tentar salvar. Tente novamente! " + strRetorno, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro ao tentar salvar: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the ChequeGrupo row first, then the links between that group and the payable
        /// titles, and returns true once everything is stored. In pending mode (_PendentesVincCP),
        /// every grid row ticked in sel_contas_pagar is linked. Otherwise only the title under the
        /// grid's current cell is linked. A reply of "ERRO" from either facade ends the method with
        /// false.
        /// </summary>
        private Boolean SalvarVincContasPagar()
        {
            try
            {
                // Pending mode needs at least one cheque in lstChequeNovo before anything is
                // saved.
                if (this._PendentesVincCP)
                {
                    if (this.lstChequeNovo.Count == 0)
                    {
                        MessageBox.Show("Informar o(s) cheque(s) para pagamento dos títulos! ", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }

                    // Both totals are read back from label texts set by TotalizarChequesAPagar and
                    // TotalizarCheques, using double.Parse with the current culture. A mismatch
                    // only warns and saving goes on. For example, titles of 1.000,00 against
                    // cheques of 900,00 still produce a saved group.
                    if (!(double.Parse(this.lblTotalTituloCQ.Text.ToString()) == double.Parse(this.lblTotalCheques.Text.ToString())))
                        MessageBox.Show("Valor do(s) cheque(s) para pagamento deve ser igual ao valor dos títulos! ", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                DrasaZa.business.ChequeGrupoTitulo objGrupoTitulo = new DrasaZa.business.ChequeGrupoTitulo();
                DrasaZa.business.ChequeGrupo objChequeGrupo = new DrasaZa.business.ChequeGrupo();
                String strRetorno = string.Empty;

                // The group value comes from one of three sources. With "use balance" ticked it is
                // the sum of the lstCGSaldo group values. Otherwise it is the cheque total, or the
                // title total when no cheques add up. For example, _ValorCheques 0 with titles at
                // 800 gives a group of 800.
                if (this.chkUsarSaldo.Checked)
                    objChequeGrupo.valorChequeGrupo = this.lstCGSaldo.Sum(c => c.valorChequeGrupo);
                else
                    objChequeGrupo.valorChequeGrupo = this._ValorCheques > 0 ? this._ValorCheques : this._ValorChequesPagar;

                // A new group (id 0) starts with saldo 0. An existing group carries its id to the
                // facade instead, and its saldo is left unset here.
                if (this._idChequeGrupo == 0)
                    objChequeGrupo.saldoChequeGrupo = 0;
                else
                    objChequeGrupo.id = this._idChequeGrupo;

                strRetorno = DrasaZa.controller.ChequeGrupoFacade.Instance.SalvarBanco(objChequeGrupo);

                // After Trim, "ERRO" means failure. Any other non-empty reply is the group id and
                // replaces _idChequeGrupo, and a non-numeric reply throws inside Convert.ToInt32,
                // which the outer catch reports. An empty reply leaves _idChequeGrupo as it was.
                if (!String.IsNullOrEmpty(strRetorno))
                {
                    if (strRetorno.ToString().Trim().Equals("ERRO"))
                    {
                        MessageBox.Show("Ocorram erros ao tentar salvar. Tente novamente! " + strRetorno, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    else //-- Id GrupoCheque para ser utilizado como FK na gravação da ChequeGrupoTitulo
                        this._idChequeGrupo = Convert.ToInt32(strRetorno);
                }

                if (this._PendentesVincCP)
                {
                    #region Incluir novos vínculos
                    // Cells are read by column name. Convert.ToBoolean(null) is false, so rows
                    // whose checkbox was never set are skipped. One ChequeGrupoTitulo instance is
                    // reused for every row, and all of its fields are overwritten before each
                    // save. A null cell in a ticked row makes ToString throw, and the outer catch
                    // reports it.
                    foreach (System.Windows.Forms.DataGridViewRow row in dtGrdPesqLancto.Rows)
                    {
                        if (Convert.ToBoolean(dtGrdPesqLancto.Rows[row.Index].Cells["sel_contas_pagar"].Value))
                        {
                            objGrupoTitulo.fk_cheque_grupo = this._idChequeGrupo;
                            objGrupoTitulo.fk_cod_emp = int.Parse(dtGrdPesqLancto.Rows[row.Index].Cells["fk_cod_emp"].Value.ToString());
                            objGrupoTitulo.id_cta_pagar = int.Parse(dtGrdPesqLancto.Rows[row.Index].Cells["lcto_id_cta_pagar"].Value.ToString());
                            objGrupoTitulo.qtde_de = int.Parse(dtGrdPesqLancto.Rows[row.Index].Cells["lcto_qtde_de"].Value.ToString());
                            objGrupoTitulo.qtde_ate = int.Parse(dtGrdPesqLancto.Rows[row.Index].Cells["lcto_qtde_ate"].Value.ToString());
                            objGrupoTitulo.valorEstorno = 0;
                            objGrupoTitulo.flagEstornado = 0;

                            strRetorno = DrasaZa.controller.ChequeGrupoTituloFacade.Instance.SalvarBanco(objGrupoTitulo);
                            if (!String.IsNullOrEmpty(strRetorno))
                            {
                                if (strRetorno.Trim().Equals("ERRO"))
                                {
                                    MessageBox.Show("Ocorram erros na vinculação do cheque x títulos. Tente novamente! ", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return false;
                                }
                            }
                        }
                    }
                    #endregion

                    #region Excluir vínculo ChequeGrupo x Título
                    // This second pass runs over the same ticked rows, after their new links are
                    // saved. Where a row already held a nonzero lcto_fk_cheque_grupo, that earlier
                    // group is passed to ChequeGrupoFacade.ExcluirCheque. Empty, "0" and null
                    // values are skipped.
                    foreach (System.Windows.Forms.DataGridViewRow row in dtGrdPesqLancto.Rows)
                    {
                        if (Convert.ToBoolean(dtGrdPesqLancto.Rows[row.Index].Cells["sel_contas_pagar"].Value))
                        {
                            if (dtGrdPesqLancto.Rows[row.Index].Cells["lcto_fk_cheque_grupo"].Value != null &&
                                !dtGrdPesqLancto.Rows[row.Index].Cells["lcto_fk_cheque_grupo"].Value.ToString().Equals(string.Empty) &&
                                !dtGrdPesqLancto.Rows[row.Index].Cells["lcto_fk_cheque_grupo"].Value.ToString().Equals("0"))
                            {
                                objChequeGrupo = new DrasaZa.business.ChequeGrupo();
                                objChequeGrupo.id = int.Parse(dtGrdPesqLancto.Rows[row.Index].Cells["lcto_fk_cheque_grupo"].Value.ToString());
                                DrasaZa.controller.ChequeGrupoFacade.Instance.ExcluirCheque(objChequeGrupo);
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    #region Incluir novo vínculo
                    // The row index of the grid's current cell is used as the index into
                    // lstContasPagar, so the grid rows must be in the same order as that list. If
                    // no cell is current, the index is -1, and the exception from the list ends in
                    // the outer catch.
                    objGrupoTitulo.fk_cheque_grupo = this._idChequeGrupo;
                    objGrupoTitulo.fk_cod_emp = this.lstContasPagar[dtGrdPesqLancto.CurrentCellAddress.Y].fk_cod_emp;
                    objGrupoTitulo.id_cta_pagar = this.lstContasPagar[dtGrdPesqLancto.CurrentCellAddress.Y].id_cta_pagar;
                    objGrupoTitulo.qtde_de = this.lstContasPagar[dtGrdPesqLancto.CurrentCellAddress.Y].qtde_de;
                    objGrupoTitulo.qtde_ate = this.lstContasPagar[dtGrdPesqLancto.CurrentCellAddress.Y].qtde_ate;
                    objGrupoTitulo.valorEstorno = 0;
                    objGrupoTitulo.flagEstornado = 0;

                    strRetorno = DrasaZa.controller.ChequeGrupoTituloFacade.Instance.SalvarBanco(objGrupoTitulo);
                    if (!String.IsNullOrEmpty(strRetorno))
                    {
                        if (strRetorno.Trim().Equals("ERRO"))
                        {
                            MessageBox.Show("Ocorram erros na vinculação do cheque x títulos. Tente novamente! ", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                    #endregion
                }

                // Reached only when the group and every link were saved without an "ERRO" reply.
                // It refreshes the relation for the payables side.
                RelacionarChequeGrupo("Pagar");
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro ao tentar salvar: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Links the receivable title under dtGrdContasReceber's current cell to a cheque group and
        /// returns true on success. A group is created only while _idChequeGrupo is 0, and an
        /// existing group is reused with its value unchanged. Unlike the payables path, there is no
        /// fallback to the title total, so the value is either the lstCGSaldo sum or _ValorCheques.
        /// </summary>
        private Boolean SalvarVincContasReceber()
        {
            try
            {
                DrasaZa.business.ChequeGrupoTitulo objGrupoTitulo = new DrasaZa.business.ChequeGrupoTitulo();
                DrasaZa.business.ChequeGrupo objChequeGrupo = new DrasaZa.business.ChequeGrupo();
                String strRetorno = string.Empty;

                if (this._idChequeGrupo == 0)
                {

                    if (this.chkUsarSaldoRec.Checked)
                        objChequeGrupo.valorChequeGrupo = this.lstCGSaldo.Sum(c => c.valorChequeGrupo);
                    else
                        objChequeGrupo.valorChequeGrupo = this._ValorCheques;

                    objChequeGrupo.saldoChequeGrupo = 0;

                    strRetorno = DrasaZa.controller.ChequeGrupoFacade.Instance.SalvarBanco(objChequeGrupo);

                    if (!String.IsNullOrEmpty(strRetorno))
                    {
                        if (strRetorno.ToString().Trim().Equals("ERRO"))
                        {
                            MessageBox.Show("Ocorram erros ao tentar salvar. Tente novamente! " + strRetorno, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        else //-- Id GrupoCheque para ser utilizado como FK na gravação da ChequeGrupoTitulo
                            this._idChequeGrupo = Convert.ToInt32(strRetorno);
                    }
                }
                // As on the payables side, the current cell's row index must match the position in
                // lstContasReceber. cod_dupl from the list fills cod_dupl_rec.
                objGrupoTitulo.fk_cheque_grupo = this._idChequeGrupo;
                objGrupoTitulo.fk_cod_emp = this.lstContasReceber[dtGrdContasReceber.CurrentCellAddress.Y].fk_cod_emp;
                objGrupoTitulo.id_cta_receber = this.lstContasReceber[dtGrdContasReceber.CurrentCellAddress.Y].id_cta_receber;
                objGrupoTitulo.cod_dupl_rec = this.lstContasReceber[dtGrdContasReceber.CurrentCellAddress.Y].cod_dupl;
                objGrupoTitulo.valorEstorno = 0;
                objGrupoTitulo.flagEstornado = 0;

                strRetorno = DrasaZa.controller.ChequeGrupoTituloFacade.Instance.SalvarBanco(objGrupoTitulo);
                if (!String.IsNullOrEmpty(strRetorno))
                {
                    if (strRetorno.Trim().Equals("ERRO"))
                    {
                        MessageBox.Show("Ocorram erros na vinculação do cheque x títulos. Tente novamente! ", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                RelacionarChequeGrupo("Receber");
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro ao tentar salvar: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Sums the valor of ticked cheques, or of every cheque when _ConsultarVinculos is set, and
        /// writes totals and balances to the labels on each tab. The labels are written inside the
        /// loop, so an empty list leaves their old texts in place while both fields are reset to 0.
        /// For example, with cheques of 500 and 300 ticked and titles of 1000, _ValorCheques is 800
        /// and _Saldo is -200. lblSaldoPagar then shows "0,00" and lblSaldoCQ shows "200,00".
        /// </summary>
        private void TotalizarCheques()
        {
            try
            {
                _ValorCheques = 0;
                _Saldo = 0;
                foreach (Cheque chq in this.lstChequeNovo)
                {
                    if (chq.selecionar || this._ConsultarVinculos)
                    {
                        _ValorCheques = _ValorCheques + Convert.ToDouble(chq.valor.ToString());
                    }
                    // _ValorChequesPagar comes from the last TotalizarChequesAPagar call, so the
                    // title total must be current before this method runs.
                    _Saldo = _ValorCheques - _ValorChequesPagar;

                    lblTotalCheques.Text = _ValorCheques > 0 ? _ValorCheques.ToString("#,##0.00") : "0,00";
                    lblTotalChequesPagto.Text = _ValorCheques > 0 ? _ValorCheques.ToString("#,##0.00") : "0,00";
                    lblSaldoPagar.Text = _Saldo > 0 ? _Saldo.ToString("#,##0.00") : "0,00";
                    lblTotalChequesRec.Text = _ValorCheques > 0 ? _ValorCheques.ToString("#,##0.00") : "0,00";
                    lblSaldoRec.Text = _Saldo > 0 ? _Saldo.ToString("#,##0.00") : "0,00";
                    lblSaldoCQ.Text = (_ValorChequesPagar - _ValorCheques) > 0 ? (_ValorChequesPagar - _ValorCheques).ToString("#,##0.00") : "0,00";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro...." + ex.Message, "Atenção....", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds up the ticked titles, taking valor_pago when it is positive and valor_pagar
        /// otherwise. For example, a title with valor_pagar 400 and nothing paid, plus one with
        /// valor_pago 250, gives 650. _Saldo is recomputed only while some cheque total exists, so
        /// with no cheques it stays 0.
        /// </summary>
        private void TotalizarChequesAPagar()
        {
            try
            {
                _ValorChequesPagar = 0;
                _Saldo = 0;
                foreach (ContasPagar cta in this.lstContasPagar)
                {
                    if (cta.selecionar)
                    {
                        if (cta.valor_pago > 0)
                            _ValorChequesPagar = _ValorChequesPagar + Convert.ToDouble(cta.valor_pago.ToString());
                        else
                            _ValorChequesPagar = _ValorChequesPagar + Convert.ToDouble(cta.valor_pagar.ToString());
                    }

                    if (_ValorCheques > 0)
                        _Saldo = _ValorCheques - _ValorChequesPagar;

                    lblTotalTitulosPagar.Text = _ValorChequesPagar > 0 ? _ValorChequesPagar.ToString("#,##0.00") : "0,00";
                    lblSaldoPagar.Text = _Saldo > 0 ? _Saldo.ToString("#,##0.00") : "0,00";
                    lblTotalTituloCQ.Text = _ValorChequesPagar > 0 ? _ValorChequesPagar.ToString("#,##0.00") : "0,00";
                }

                // This applies outside pending mode when cheques exist and no group has been saved
                // yet. If the cheque total minus valor_pago summed over every title, ticked or
                // not, is zero or less, the cheques in progress are discarded. For example,
                // cheques of 500 against 500 already paid gives 0, so the list, grid and payables
                // are cleared and the "use balance" option appears. EndEdit commits any open cell
                // edit before the grid is unbound.
                if (_ValorCheques > 0 && !this._PendentesVincCP)
                {
                    if ((this._ValorCheques - this.lstContasPagar.Sum(c => c.valor_pago)) <= 0 && this._idChequeGrupo == 0)
                    {
                        //-- Limpar Cheques em vínculo
                        this.lstChequeNovo = new List<Cheque>();
                        dtGrdInclusaoCheques.EndEdit();
                        dtGrdInclusaoCheques.DataSource = null;
                        LimparContasPagar();
                        this.chkUsarSaldo.Visible = true;
                    }
                }

                // In consult mode a zero balance is replaced by the number parsed from
                // lblSaldoPagar, or 0 if that text does not parse. A negative balance is replaced
                // by the cheque total.
                if (this._ConsultarVinculos)
                {
                    if (this._Saldo == 0)
                    {
                        try
                        {
                            this._Saldo = double.Parse(this.lblSaldoPagar.Text.ToString());
                        }
                        catch { this._Saldo = 0; }
                    }
                    else if (this._Saldo < 0)
                    {
                        this._Saldo = this._ValorCheques;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro...." + ex.Message, "Atenção....", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Strips separators and underscores from the typed text, then picks the mask by digit
        /// count. More than 11 digits gives the 14-position CNPJ layout, and 11 or fewer gives the
        /// 11-position CPF layout. In a MaskedTextBox mask, ',' is the culture's thousands
        /// separator, so under pt-BR it shows as '.'. That is why commas are stripped here along
        /// with dots.
        /// </summary>
        private void FormatoDocumento()
        {
            string cnpj = this.txtDocumento.Text.ToString().Trim().Replace("-", "").Replace("/", "").Replace(",", "").Replace(".", "").Replace("_", "");
            if (cnpj.Trim().Length > 11)
            {
                this.txtDocumento.Mask = "00,000,000/0000-00";
            }
            else
            {
                this.txtDocumento.Mask = "000,000,000-00";
            }
            // the digits typed are put back under the new mask (Mono's MaskedTextBox drops the text when its mask changes)
            this.txtDocumento.Text = cnpj;
        }

        /// <summary>
        /// Rejects the document when no digits remain. Otherwise the masked text, not the stripped
        /// digits, goes to ValidaCPF when "Física" is selected and to ValidaCnpj for any other
        /// choice. On an invalid number the mask and text are both cleared, so the next entry
        /// starts unmasked until FormatoDocumento sets a mask again.
        /// </summary>
        private Boolean ValidarDocumento()
        {
            string CNPJ = this.txtDocumento.Text.ToString().Trim().Replace("-", "").Replace("/", "").Replace(",", "").Replace(".", "").Replace("_", "");
            if (!string.IsNullOrEmpty(CNPJ.Trim()))
            {
                if (this.cboTipo.SelectedItem.Equals("Física"))
                {
                    if (!FuncoesGerais.Instance.ValidaCPF(this.txtDocumento.Text))
                    {
                        MessageBox.Show("CPF inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.txtDocumento.Mask = string.Empty;
                        this.txtDocumento.Text = string.Empty;
                        this.txtDocumento.Focus();
                        return false;
                    }
                }
                else
                {
                    if (!FuncoesGerais.Instance.ValidaCnpj(this.txtDocumento.Text))
                    {
                        MessageBox.Show("CNPJ inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.txtDocumento.Mask = string.Empty;
                        this.txtDocumento.Text = string.Empty;
                        this.txtDocumento.Focus();
                        return false;
                    }
                }
            }
            else
            {
                MessageBox.Show("O campo 'CNPJ/CPF' não foi informado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txtDocumento.Focus();
                return false;
            }
            return true;
        }

        #endregion
    }
}
