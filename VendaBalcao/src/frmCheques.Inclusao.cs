/*
 * Shows receivable titles in a grid, lets the user settle them against the cheques being entered,
 * and adds cheques to the pending list, along with masks and combo loading for the cheque form.
 * AdicionarCheques builds a Cheque from the input fields, passes it to Salvar, appends it to
 * lstChequeNovo and rebinds the inclusion grid. Each rebind of the receivables grid recolours the
 * rows by status and recomputes totals. Clicking a row's settle icon opens frmContasReceberBaixa
 * with an amount worked out from _ValorCheques, _ValorChequesPagar and _Saldo. All of these
 * methods read and write shared form state: lstChequeNovo, lstContasReceber, _idCheque,
 * _idChequeGrupo and the _ConsultarVinculos, _RealizandoVinculo and _PendentesVincCP flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;



namespace VendaBalcao
{
    public partial class frmCheques : Form
    {
        #region Dados Grid

        #region Grid ContasReceber
        /// <summary>
        /// After each rebind, every row gets its parcel number padded, then a settle icon and
        /// background colour chosen by its status. Totals are recomputed at the end.
        /// </summary>
        private void dtGrdContasReceber_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in dtGrdContasReceber.Rows)
            {
                //Colocar os zeros esquerda no numero da parcela
                FormatarGridParcelas(row, "parcela_lancto", "cod_dupl", "qtde_parcelas");

                // Any exception on a row is swallowed, such as a null status cell or a non-numeric
                // fk_cheque_grupo. That row keeps its default look and the loop goes on to the
                // next row.
                try
                {
                    if (dtGrdContasReceber.Rows[row.Index].Cells["status"].Value.ToString() == ((int)ContasReceber.StatusDuplicata.Cancelado).ToString())
                    {
                        dtGrdContasReceber.Rows[row.Index].Cells["baixar_rec"].Value = ResourceImages.Ico_Baixar_Dupl_Des;
                        dtGrdContasReceber.Rows[row.Index].DefaultCellStyle.BackColor = Color.Gray;
                    }
                    else if (dtGrdContasReceber.Rows[row.Index].Cells["status"].Value.ToString() == ((int)ContasReceber.StatusDuplicata.Aberto).ToString())
                    {
                        // Today is formatted as yyyy-MM-dd and parsed back, which drops the time
                        // part. A title due today is therefore not overdue, while one due
                        // yesterday turns salmon. An unparseable due date is ignored.
                        try
                        {
                            //Se a data de vencimento estiver vencida, exibir em vermelho
                            if (DateTime.Parse(dtGrdContasReceber.Rows[row.Index].Cells["data_vencimento"].Value.ToString()) < DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd")))
                            {
                                dtGrdContasReceber.Rows[row.Index].DefaultCellStyle.BackColor = Color.Salmon;
                            }
                        }
                        catch { }
                    }
                    else
                    {
                        #region Verificar se todos os DEP já foram baixados p/ realizar baixa da dupl
                        // The flag starts true and becomes false only when the title is Baixado or
                        // Outros, there are new cheques, none of them belongs to a group, and the
                        // row's own fk_cheque_grupo is nonzero.
                        bool depositosBaixados = true;
                        if ((dtGrdContasReceber.Rows[row.Index].Cells["status"].Value.ToString() == ((int)ContasReceber.StatusDuplicata.Baixado).ToString()
                            || dtGrdContasReceber.Rows[row.Index].Cells["status"].Value.ToString() == ((int)ContasReceber.StatusDuplicata.Outros).ToString())
                            && lstChequeNovo.Count > 0 && lstChequeNovo.Where(cn => cn.fk_cheque_grupo != 0).Count() == 0)
                            depositosBaixados = int.Parse(dtGrdContasReceber.Rows[row.Index].Cells["fk_cheque_grupo"].Value.ToString()) == 0;
                        #endregion

                        //Não dá baixar pois existe cheque de devolução sem depositar
                        if (!depositosBaixados)
                        {
                            // The title is tied to a cheque group whose deposits are still
                            // pending, so settling is disabled and the row is flagged salmon.
                            dtGrdContasReceber.Rows[row.Index].Cells["baixar_rec"].Value = ResourceImages.Ico_Baixar_Dupl_Des;
                            dtGrdContasReceber.Rows[row.Index].DefaultCellStyle.BackColor = Color.Salmon;
                        }
                        else if (dtGrdContasReceber.Rows[row.Index].Cells["status"].Value.ToString() == ((int)ContasReceber.StatusDuplicata.Baixado).ToString()
                            || lstChequeNovo.Where(cn => cn.fk_cheque_grupo > 0).Count() > 0)
                        {
                            // This branch also catches Outros rows whenever any new cheque has a
                            // group. In that case they show as settled (YellowGreen) instead of
                            // Gold.
                            dtGrdContasReceber.Rows[row.Index].Cells["baixar_rec"].Value = ResourceImages.Ico_Baixar_Dupl_Des;
                            dtGrdContasReceber.Rows[row.Index].DefaultCellStyle.BackColor = Color.YellowGreen;
                        }
                        else if (dtGrdContasReceber.Rows[row.Index].Cells["status"].Value.ToString() == ((int)ContasReceber.StatusDuplicata.Outros).ToString())
                        {
                            // Gold is reached only for Outros titles when no new cheque belongs to
                            // a group.
                            dtGrdContasReceber.Rows[row.Index].DefaultCellStyle.BackColor = Color.Gold;
                        }
                    }
                }
                catch { }
            }

            // Totals are refreshed after colouring, so they match the freshly bound rows.
            TotalizarChequesAReceber();
        }

        private void dtGrdContasReceber_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError suppresses the grid's default error dialog for cell values that
            // don't fit their column. Cancel asks the grid to abandon the failing operation.
            e.Cancel = true;
        }

        /// <summary>
        /// Opens the link/unlink dialog for receivable titles. Outside link-consulting mode, a
        /// filter is required first.
        /// </summary>
        private void btnPesqRecVinc_Click(object sender, EventArgs e)
        {
            if (!_ConsultarVinculos)
            {
                // The "/" mask literals are stripped so an untouched date field counts as empty.
                // The search passes if there is a client, an NF or a title, or if both due-date
                // bounds are filled.
                if (this._fk_cod_clie == 0 && string.IsNullOrEmpty(txtNFRec.Text) && string.IsNullOrEmpty(txtTituloReceber.Text)
                    && (string.IsNullOrEmpty(txtDtVctoRecDe.Text.Replace("/", "").Replace("/", "").Trim())
                    || string.IsNullOrEmpty(txtDtVctoRecAte.Text.Replace("/", "").Replace("/", "").Trim())))
                {
                    MessageBox.Show("Favor selecionar o Cliente, Venciemnto, Título ou NF!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtClienteRecFiltro.Focus();
                    return;
                }
            }

            // ckTituloSelecionado is passed by ref into the dialog's constructor, and the dialog
            // is shown only if it is still true afterwards. idVinculo stays 0 unless existing
            // links are being consulted, in which case it carries the current group id.
            bool ckTituloSelecionado = true;
            int? idVinculo = 0;

            if (this._ConsultarVinculos) idVinculo = this._idChequeGrupo;
            frmDesvincularChequeTitulo desvinculo = new frmDesvincularChequeTitulo(int.Parse(cboEmpContasReceber.SelectedValue.ToString()), 0,
                this._TipoDocto, this._idCheque, 0, idVinculo, this.txtNFRec.Text, this.txtDtVctoRecDe.Text, this.txtDtVctoRecAte.Text, this._CodUsuario,
                ref ckTituloSelecionado, TipoDocumento.ReceitaDespesa.Receita, this._fk_cod_clie, txtTituloReceber.Text);

            //Será usado p/ indicar se será listado qualquer título selecionado caso contrário apenas o previamente vinculado
            if (ckTituloSelecionado)
            {
                desvinculo.ShowDialog();

                // _bEstornado means the dialog reversed titles, so the linked data shown here is
                // stale and must be reloaded or cleared.
                if (desvinculo._bEstornado)
                {
                    if (this._ConsultarVinculos)
                    {
                        // The list is replaced before reloading the linked titles into it.
                        lstContasReceber = new List<ContasReceber>();
                        CarregarTitulosVinculadosCR();

                        // If any receivable filter is filled, the settlement list is reloaded;
                        // otherwise only the totals are recomputed.
                        if (!string.IsNullOrEmpty(txtTituloReceber.Text) || !string.IsNullOrEmpty(txtNFRec.Text) ||
                            !string.IsNullOrEmpty(txtDocClienteRecFiltro.Text) || !string.IsNullOrEmpty(txtClienteRecFiltro.Text) ||
                            !string.IsNullOrEmpty(txtDtVctoRecDe.Text.Replace("/", "").Replace("/", "").Trim()) ||
                            !string.IsNullOrEmpty(txtDtVctoRecAte.Text.Replace("/", "").Replace("/", "").Trim())) CarregarContasReceberBaixa();
                        else TotalizarChequesAReceber();
                    }
                    else
                    {
                        // Outside consult mode, the cheques are unmarked, the option to use the
                        // balance is offered, and the grid is emptied.
                        MarcarItensCheque(false);
                        chkUsarSaldoRec.Visible = true;
                        MessageBox.Show("Os títulos foram estornados. Para usar o saldo referente ao valor do título clicar na opção 'Utilizar Saldo'!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        dtGrdContasReceber.DataSource = new List<ContasReceber>();
                        dtGrdContasReceber.Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Column index 1 is the settle-icon column. It is matched by position, so reordering
        /// columns changes which click triggers settlement.
        /// </summary>
        private void dtGrdContasReceber_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;

            if (e.ColumnIndex == 1)
            {
                // Cancelled titles cannot be settled.
                if (dtGrdContasReceber.Rows[e.RowIndex].Cells["status"].Value.ToString() == ((int)ContasReceber.StatusDuplicata.Cancelado).ToString()) return;

                #region Validar se todos os cheques foram depositados antes de abrir tela de baixa
                // Any new cheque returned a second time ("S" from AdicionarCheques) blocks
                // settlement. Only open titles get the explanation message.
                if (lstChequeNovo.Count(cq => cq.devolvido1 == "S") > 0)
                {
                    if (dtGrdContasReceber.Rows[e.RowIndex].Cells["status"].Value.ToString() == ((int)ContasReceber.StatusDuplicata.Aberto).ToString())
                        MessageBox.Show("Cheque(s) com segunda devolução. Os títulos já foram estornados e deverão ser vinculados a outros cheques!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                #endregion

                // Only rows with no recorded settlement amount (null or 0) open the settle dialog,
                // so clicking an already settled row does nothing.
                if ((dtGrdContasReceber["valor_baixa", e.RowIndex].Value == null || double.Parse(dtGrdContasReceber["valor_baixa", e.RowIndex].Value.ToString()) == 0))
                {
                    // Settling needs selected cheque value and a nonzero balance.
                    if (_ValorCheques > 0 && _Saldo != 0)
                    {
                        // EndEdit commits any pending edit before the row is marked. Totalling
                        // then includes this title in _ValorChequesPagar.
                        dtGrdContasReceber.EndEdit();
                        dtGrdContasReceber["sel_contas_receber", e.RowIndex].Value = true;
                        TotalizarChequesAReceber();

                        double valor = 0;

                        // When the selected titles exceed the cheques, a partial amount is
                        // computed. Example: cheques 300, selected titles 500 including this title
                        // at 500 gives valor = 500 + (300 − 500) = 200. If there is no shortfall,
                        // valor stays 0 when passed to the dialog.
                        if ((this._ValorCheques - this._ValorChequesPagar) < 0)
                        {
                            MessageBox.Show("O saldo está abaixo do valor dos títulos selecionados. Será realizada a baixa parcial!", "Atenção....", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            valor = double.Parse(dtGrdContasReceber["valor_receber", e.RowIndex].Value.ToString());

                            valor = valor + (this._ValorCheques - this._ValorChequesPagar);
                        }						

                        // A title with nothing left to receive is offered the whole balance
                        // instead.
                        if (double.Parse(dtGrdContasReceber["valor_receber", e.RowIndex].Value.ToString()) == 0)
                            valor = this._Saldo;

                        // lstContasReceber is indexed by the grid row index, so the list order
                        // must match the grid rows.
                        frmContasReceberBaixa frmRecBaixa = new frmContasReceberBaixa(int.Parse(cboEmpContasReceber.SelectedValue.ToString()), lstContasReceber[e.RowIndex].numr_dupl,
                            int.Parse(dtGrdContasReceber["cod_dupl", e.RowIndex].Value.ToString().ToString()), this._CodUsuario, int.Parse(dtGrdContasReceber["id_cta_receber", e.RowIndex].Value.ToString()),
                            (int)TipoPagtoBaixa.Cheque, valor, "CHEQUE");

                        frmRecBaixa.ShowDialog();

                        // A completed settlement locks the row (disabled icon, YellowGreen) and
                        // records payment type and amount in the grid.
                        if (frmRecBaixa._HouveBaixa)
                        {
                            dtGrdContasReceber.Rows[e.RowIndex].Cells["baixar_rec"].Value = ResourceImages.Ico_Baixar_Dupl_Des;
                            dtGrdContasReceber.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.YellowGreen;
                            // the cell is bound to the title's fk_id_tipo_pagto (a number): Mono's grid throws on a text value
                            dtGrdContasReceber["fk_id_tipo_pagto", e.RowIndex].Value = (int)TipoPagtoBaixa.Cheque;
                            dtGrdContasReceber["valor_baixa", e.RowIndex].Value = frmRecBaixa._valorBaixa;

                            // The amount is also written into the list item at the grid's current
                            // cell row, so the saved link carries it.
                            lstContasReceber[dtGrdContasReceber.CurrentCellAddress.Y].valor_baixa = frmRecBaixa._valorBaixa;

                            // The linking flag is set before SalvarVincContasReceber so the save
                            // sees the current state.
                            this._RealizandoVinculo = (this._Saldo > 0 || this._PendentesVincCP) && !chkUsarSaldoRec.Checked && lstContasReceber.Count > 0;
                            
                            SalvarVincContasReceber();
                        }
                        else
                        {
                            // The settlement was cancelled: the row is restored to unsettled and
                            // unselected.
                            dtGrdContasReceber.Rows[e.RowIndex].Cells["baixar_rec"].Value = ResourceImages.Ico_Baixar_Dupl;
                            dtGrdContasReceber["valor_baixa", e.RowIndex].Value = null;
                            dtGrdContasReceber["sel_contas_receber", e.RowIndex].Value = false;
                        }

                        TotalizarChequesAReceber();
                        dtGrdContasReceber.Refresh();

                        // The linking flag is recomputed because totalling may have changed
                        // _Saldo.
                        this._RealizandoVinculo = (this._Saldo > 0 || this._PendentesVincCP) && !chkUsarSaldoRec.Checked && lstContasReceber.Count > 0;
                    }
                    else
                    {
                        // With cheque value but a zero balance, the click is silently ignored.
                        if (_ValorCheques == 0)
                            MessageBox.Show("Nenhum cheque selecionado para baixa do(s) título(s)!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }

        private void dtGrdContasReceber_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the next cell through a simulated TAB. Handled stops the grid's own
            // Enter handling, which would move down a row.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        #endregion

        #endregion

        #region Mascaras

        /// <summary>
        /// "Física" selects the 11-digit personal document mask; any other value selects the
        /// 14-digit company mask. With no selection, the mask is left as is. AdicionarCheques
        /// strips the mask characters again.
        /// </summary>
        private void DefinirMascaraTipoDoc()
        {
            if (cboTipo.SelectedItem != null)
                if (cboTipo.SelectedItem.ToString() == "Física") txtDocumento.Mask = "000,000,000-00";
                else txtDocumento.Mask = "00,000,000/0000-00";

            if (cboTipoClienteRec.SelectedItem != null)
                if (cboTipoClienteRec.SelectedItem.ToString() == "Física") txtDocClienteRecFiltro.Mask = "000,000,000-00";
                else txtDocClienteRecFiltro.Mask = "00,000,000/0000-00";
        }

        #endregion

        #region Carregar Dados

        /// <summary>
        /// A "..." placeholder is placed first, followed by the banks of company _CodEmp. The
        /// placeholder is selected, so AdicionarCheques reads its default seq_banco when no bank is
        /// picked. Load errors are shown in a message box.
        /// </summary>
        public void CarregaComboBoxBanco()
        {
            try
            {
                List<Banco> lstbanco = new List<Banco>();
                Banco BcSel = new Banco();

                BcSel.nome_banco = "...";
                lstbanco.Add(BcSel);

                List<Banco> lstbancosel = new List<Banco>();

                lstbancosel = BancoFacade.Instance.ListBanco(new Banco { fk_cod_emp = this._CodEmp });
                foreach (Banco item in lstbancosel) { lstbanco.Add(item); };

                // ValueMember and DisplayMember are set before DataSource, so binding uses them
                // immediately.
                cboBanco.ValueMember = "seq_banco";
                cboBanco.DisplayMember = "nome_banco";
                cboBanco.DataSource = lstbanco;
                cboBanco.SelectedIndex = 0;

            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ao carregar banco..." +
                                erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// There are three fixed entries: 0 is the "..." placeholder, 1 is Emitido and 2 is
        /// Recebido. AdicionarCheques labels any id other than 1 as Recebido, including 0.
        /// </summary>
        private void CarregarCboTipoCheque()
        {
            try
            {
                TipoCheque tipocheque = new TipoCheque();
                List<TipoCheque> lsttipocheque = new List<TipoCheque>();

                tipocheque.id = 0;
                tipocheque.descricao = "...";
                lsttipocheque.Add(tipocheque);
                tipocheque = new TipoCheque();
                tipocheque.id = 1;
                tipocheque.descricao = "Emitido";
                lsttipocheque.Add(tipocheque);
                tipocheque = new TipoCheque();
                tipocheque.id = 2;
                tipocheque.descricao = "Recebido";
                lsttipocheque.Add(tipocheque);

                // Items is cleared before binding because a combo cannot hold both manual items
                // and a DataSource.
                cboTipoCheque.Items.Clear();
                cboTipoCheque.DisplayMember = "descricao";
                cboTipoCheque.ValueMember = "id";
                cboTipoCheque.DataSource = lsttipocheque;
            }
            catch (Exception)
            {
                MessageBox.Show("Erro ao carregar o Tipo de Cheque!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a cheque from the form, handles a second return, passes it to Salvar, adds it to
        /// the pending list and resets the input fields. Any failure, including an unparseable
        /// value or date, is shown in a message box and nothing is added.
        /// </summary>
        private void AdicionarCheques()
        {
            try
            {
                if (!ValidarDocumento()) return;

                // When links of a group are being consulted with no group set and cheques already
                // listed, the previous payable and inclusion data are cleared first.
                if (_idChequeGrupo == 0 && lstChequeNovo.Count > 0 && _ConsultarVinculos && !_PendentesVincCP)
                {
                    LimparContasPagar();
                    LimparInclusaoCheques();
                }

                Cheque cheque = new Cheque();

                cheque.id = this._idCheque;
                // Cheques pending payable links are never tied to the current group.
                if (!_PendentesVincCP) cheque.fk_cheque_grupo = this._idChequeGrupo;
                else cheque.fk_cheque_grupo = 0;
                cheque.tipoCheque = Convert.ToInt16(cboTipoCheque.SelectedValue);
                cheque.num_cheque = txtNumCheque.Text;
                // Mask characters are removed so only digits are stored.
                cheque.ddd = txtDDD.Text.Replace("(", "").Replace(")", "");
                cheque.telefone = txtTelefone.Text;
                cheque.documento = txtDocumento.Text.ToString().Trim().Replace("-", "").Replace("/", "").Replace(",", "").Replace(".", "").Replace("_", "");
                cheque.titular = txtTitular.Text;
                cheque.valor = Convert.ToDouble(txtValor.Text);
                cheque.agencia = txtAgencia.Text;
                cheque.dig_agencia = txtAgenciaDigito.Text;
                // Deposit dates are optional; a blank masked field leaves them unset.
                if (!string.IsNullOrEmpty(txtDataDeposito.Text.Replace("/", "").Replace("/", "").Trim()))
                    cheque.data_Deposito = Convert.ToDateTime(txtDataDeposito.Text);
                if (!string.IsNullOrEmpty(txtDataDeposito1.Text.Replace("/", "").Replace("/", "").Trim()))
                    cheque.data_Deposito1 = Convert.ToDateTime(txtDataDeposito1.Text);
                cheque.depositante = txtDepositante.Text;
                cheque.depositante1 = txtDepositante1.Text;
                // The first letter of "Sim"/"Não" is stored ("S"/"N"). The click handler tests
                // devolvido1 against "S".
                cheque.devolvido = cboDevolvido.SelectedItem.ToString().Substring(0, 1);
                cheque.devolvido1 = cboDevolvido1.SelectedItem.ToString().Substring(0, 1);
                cheque.conta = txtConta.Text;
                cheque.dig_conta = txtContaDigito.Text;
                cheque.data_cheque = Convert.ToDateTime(txtDataCheque.Text);
                cheque.fk_cod_emp = Convert.ToInt32(cboEmpresa.SelectedValue);
                cheque.dsc_empresa = cboEmpresa.Text;
                cheque.data_cadastro = DateTime.Now;
                cheque.tipo_doc = cboTipo.SelectedItem.ToString() == "Física" ? "F" : "J";
                cheque.dsc_tipocheque = cheque.tipoCheque == 1 ? "Emitido" : "Recebido";
                cheque.complemento = txtComplemento.Text;
                cheque.fk_seq_banco = int.Parse(cboBanco.SelectedValue.ToString());
                cheque.nome_banco = cboBanco.Text;
                cheque.selecionar = true;
                cheque.criado_por = _CodUsuario;

                // When an existing cheque is edited, its old entry is removed from lstCheque by
                // id.
                if (this._idCheque > 0 && lstCheque.Count > 0)
                {
                    if (lstCheque.FindIndex(ch => ch.id == _idCheque) >= 0)
                        lstCheque.RemoveAt(lstCheque.FindIndex(ch => ch.id == _idCheque));
                }

                if (cboDevolvido1.Enabled)
                {

                    // A second return on a grouped cheque, once confirmed, reverses the linked
                    // titles for the cheque's value. The cheque is then flagged and left
                    // unselected.
                    if (cboDevolvido1.SelectedItem.Equals("Sim") && this._idChequeGrupo > 0)
                    {
                        if (MessageBox.Show("Esta é a segunda devolução do cheque Nº: " + this.txtNumCheque.Text.Trim() + " no valor de R$ " + this.txtValor.Text + ".\nConfirma devolução e estorno dos títulos vinculados?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            EstornarTitulos(cheque.valor);
                            cheque.flagEstornadoDev = 1;
                            cheque.selecionar = false;
                        }
                    }
                }

                Salvar(cheque);

                // If the id is still 0 after Salvar, it falls back to _idCheque.
                if (cheque.id.ToString().Equals("0"))
                    cheque.id = _idCheque;

                lstChequeNovo.Add(cheque);

                if (lstChequeNovo.Count > 0)
                {
                    dtGrdInclusaoCheques.EndEdit();
                    dtGrdInclusaoCheques.AutoGenerateColumns = false;
                    // The grid is bound to an empty list and then back to lstChequeNovo, so it
                    // rebinds and shows the added item.
                    dtGrdInclusaoCheques.DataSource = new List<Cheque>();
                    dtGrdInclusaoCheques.DataSource = lstChequeNovo;
                    dtGrdInclusaoCheques.Refresh();
                }

                // The cheque id is reset. The group id is kept only while linking or while payable
                // links are pending.
                this._idCheque = 0;
                if (!_RealizandoVinculo && !_PendentesVincCP) _idChequeGrupo = 0;

                // The company is locked once a cheque is in the list.
                cboEmpresa.Enabled = false;

                LimparDadosCheque();
                TotalizarCheques();
            }
            catch (Exception erro)
            {
                MessageBox.Show("Ocorreu o seguinte erro: " + erro.Message, "Atenção...",
                   MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Switches to link-consulting mode for a group already in lstChequeNovo and loads its
        /// linked payable and receivable titles. If the list is empty, reading item 0 throws, and
        /// the error is shown.
        /// </summary>
        private void AdicionarChequeGrupo()
        {
            try
            {
                _ConsultarVinculos = true;

                if (lstChequeNovo.Count > 0)
                {
                    dtGrdInclusaoCheques.EndEdit();
                    dtGrdInclusaoCheques.AutoGenerateColumns = false;
                    dtGrdInclusaoCheques.DataSource = new List<Cheque>();
                    dtGrdInclusaoCheques.DataSource = lstChequeNovo;
                    dtGrdInclusaoCheques.Refresh();
                }

                this._idCheque = 0;
                // The group id is taken from the first cheque, so every listed cheque is taken to
                // share it.
                this._idChequeGrupo = lstChequeNovo[0].fk_cheque_grupo;

                cboEmpresa.Enabled = false;

                TotalizarCheques();

                CarregarTitulosVinculadosCP(false);
                CarregarTitulosVinculadosCR();        
            }
            catch (Exception erro)
            {
                MessageBox.Show("Ocorreu o seguinte erro: " + erro.Message, "Atenção...",
                   MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
