/*
 * Handles the settlement and bank-remittance tabs of the receivables form. On the settlement grid,
 * header clicks re-sort the in-memory list, and clicks on action columns settle, cancel, reverse
 * or open attachments for the title in that row. Several small handlers look up a client by
 * CPF/CNPJ or through a search dialog, and record the chosen code in a per-tab field used by later
 * searches. The remittance tab works in a fixed order: PesquisarRemessa loads open titles and
 * stores the company and bank it used in _CodEmpRem and _SeqBancoRem. GerarArquivoRemessa then
 * reads those fields together with the rows ticked in dtgRemessa to build the file through
 * Utilitario.BoletoRemessa. DataBindingComplete handlers restyle each grid's rows after every
 * rebind.
 */
#region bibliotecas
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using System.Data.OleDb;
#endregion

namespace VendaBalcao
{
    public partial class frmContasReceber : Form
    {
        /// <summary>
        /// Row index -1 is the header row, so a header click sorts and returns. Any other row is
        /// dispatched by column index: 13 settles, 14 cancels, 15 reverses a payment and 16 opens
        /// the attachment. Every row action indexes lstContasReceberBaixa with the grid row index,
        /// so it relies on the grid being bound to that list in the same order.
        /// </summary>
        private void BaixaDataGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            #region Header

            if (e.RowIndex == -1)
            {
                try
                {
                    BaixaDataGrid.Visible = false;
                    pnlAguardeBaixa.Visible = true;
                    // Pumps pending window messages so the hidden grid and the visible wait panel
                    // repaint before the sort runs on the UI thread.
                    Application.DoEvents();

                    // Each sortable column follows the same toggle: a click on a new column starts
                    // ascending, and a repeat click on the same column flips the direction. For
                    // example, if the last sort was valor_receber ascending and column 6 is
                    // clicked again, the order becomes desc; if column 1 is then clicked, it
                    // resets to asc on numr_dupl.
                    if (e.ColumnIndex == 1) // Número título
                    {
                        if (orderFieldNameBaixaDataGrid != "numr_dupl")
                            orderBaixaDataGrid = "asc";
                        else
                            orderBaixaDataGrid = (orderBaixaDataGrid == "asc" ? "desc" : "asc");

                        // Remembers the sorted field so the next header click can tell a repeat
                        // click from a new column.
                        orderFieldNameBaixaDataGrid = "numr_dupl";

                        if (orderBaixaDataGrid == "asc")
                            lstContasReceberBaixa = lstContasReceberBaixa.OrderBy(x => x.numr_dupl).ToList();
                        else
                           lstContasReceberBaixa = lstContasReceberBaixa.OrderByDescending(x => x.numr_dupl).ToList();
                    }

                    else if (e.ColumnIndex == 3) // cliente / fornecedor
                    {
                        if (orderFieldNameBaixaDataGrid != "nome_clie_doc")
                            orderBaixaDataGrid = "asc";
                        else
                            orderBaixaDataGrid = (orderBaixaDataGrid == "asc" ? "desc" : "asc");

                        orderFieldNameBaixaDataGrid = "nome_clie_doc";

                        if (orderBaixaDataGrid == "asc")
                            lstContasReceberBaixa = lstContasReceberBaixa.OrderBy(x => x.nome_clie_doc).ToList();
                        else
                            lstContasReceberBaixa = lstContasReceberBaixa.OrderByDescending(x => x.nome_clie_doc).ToList();
                    }
                    else if (e.ColumnIndex == 5) // vencimento
                    {
                        if (orderFieldNameBaixaDataGrid != "data_vencimento")
                            orderBaixaDataGrid = "asc";
                        else
                            orderBaixaDataGrid = (orderBaixaDataGrid == "asc" ? "desc" : "asc");

                        orderFieldNameBaixaDataGrid = "data_vencimento";

                        if (orderBaixaDataGrid == "asc")
                            lstContasReceberBaixa = lstContasReceberBaixa.OrderBy(x => x.data_vencimento).ToList();
                        else
                            lstContasReceberBaixa = lstContasReceberBaixa.OrderByDescending(x => x.data_vencimento).ToList();
                    }
                    else if (e.ColumnIndex == 6) // valor
                    {
                        if (orderFieldNameBaixaDataGrid != "valor_receber")
                            orderBaixaDataGrid = "asc";
                        else
                            orderBaixaDataGrid = (orderBaixaDataGrid == "asc" ? "desc" : "asc");

                        orderFieldNameBaixaDataGrid = "valor_receber";

                        if (orderBaixaDataGrid == "asc")
                            lstContasReceberBaixa = lstContasReceberBaixa.OrderBy(x => x.valor_receber).ToList();
                        else
                            lstContasReceberBaixa = lstContasReceberBaixa.OrderByDescending(x => x.valor_receber).ToList();
                    }

                    else if (e.ColumnIndex == 7) // data baixa
                    {
                        if (orderFieldNameBaixaDataGrid != "data_pagamento")
                            orderBaixaDataGrid = "asc";
                        else
                            orderBaixaDataGrid = (orderBaixaDataGrid == "asc" ? "desc" : "asc");

                        orderFieldNameBaixaDataGrid = "data_pagamento";

                        if (orderBaixaDataGrid == "asc")
                            lstContasReceberBaixa = lstContasReceberBaixa.OrderBy(x => x.data_pagamento).ToList();
                        else
                            lstContasReceberBaixa = lstContasReceberBaixa.OrderByDescending(x => x.data_pagamento).ToList();
                    }
                    else if (e.ColumnIndex == 8) // valor baixa
                    {
                        if (orderFieldNameBaixaDataGrid != "valor_baixa")
                            orderBaixaDataGrid = "asc";
                        else
                            orderBaixaDataGrid = (orderBaixaDataGrid == "asc" ? "desc" : "asc");

                        orderFieldNameBaixaDataGrid = "valor_baixa";

                        if (orderBaixaDataGrid == "asc")
                            lstContasReceberBaixa = lstContasReceberBaixa.OrderBy(x => x.valor_baixa).ToList();
                        else
                            lstContasReceberBaixa = lstContasReceberBaixa.OrderByDescending(x => x.valor_baixa).ToList();
                    }

                    // OrderBy(...).ToList() produces a new list, so the grid is rebound to it.
                    // Rebinding raises DataBindingComplete, which reapplies the row icons and
                    // formatting.
                    BaixaDataGrid.DataSource = lstContasReceberBaixa;
                    BaixaDataGrid.Refresh();
                }
                finally
                {
                    // The finally block restores the grid and hides the wait panel even if sorting
                    // throws. There is no catch, so the exception still propagates.
                    BaixaDataGrid.Visible = true;
                    pnlAguardeBaixa.Visible = false;
                }
                // Keeps header clicks from falling through to the row-action branches below, which
                // would index the list with -1.
                return;
            }

            #endregion

            #region Baixar duplicata

            if (e.ColumnIndex == 13)
            {
                // Only users whose permission type is "T" may act. Other users get no message; the
                // click is simply ignored.
                if (_TipoPermissao != "T")
                {
                    return;
                }


                // Status is stored as the enum's integer value in string form, so the enum is cast
                // to int and converted to a string for the comparison.
                if (lstContasReceberBaixa[e.RowIndex].status != ((int)ContasReceber.StatusDuplicata.Aberto).ToString())
                {
                    return; // só baixa se o título estiver em aberto
                }

                try
                {
                    frmContasReceberBaixa iFormBaixa;
                    // The nullable keys are turned into ints via ToString and int.Parse. A null
                    // value gives an empty string, which makes Parse throw; the catch below shows
                    // that error to the user. The seventh argument is the zero that marks a call
                    // from outside the cash register.
                    iFormBaixa = new frmContasReceberBaixa(int.Parse(lstContasReceberBaixa[e.RowIndex].fk_cod_emp.ToString()),
                                                            lstContasReceberBaixa[e.RowIndex].numr_dupl,
                                                            int.Parse(lstContasReceberBaixa[e.RowIndex].cod_dupl.ToString()),
                                                            _Login,
                                                            lstContasReceberBaixa[e.RowIndex].id_cta_receber,
                                                            lstContasReceberBaixa[e.RowIndex].fk_id_tipo_pagto,
                                                            0, // envia zero pra indicar que n foi chamado do caixa
                                                            string.Empty);
                    // The dialog is modal, so _HouveBaixa is read only after the user closes it.
                    iFormBaixa.ShowDialog();

                    // Reloads the settlement list only when the dialog reports that a payment was
                    // recorded, so the current sort and scroll survive a cancelled dialog.
                    if (iFormBaixa._HouveBaixa)
                        PesquisarBaixa();
                }
                catch (Exception f)
                {
                    MessageBox.Show(f.Message, "Atenção....", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            #endregion

            #region Cancelar Título

            else if (e.ColumnIndex == 14)
            {
                if (_TipoPermissao != "T")
                {
                    return;
                }


                if (lstContasReceberBaixa[e.RowIndex].status != ((int)ContasReceber.StatusDuplicata.Aberto).ToString())
                {
                    return; // só cancela se o título estiver em aberto
                }

                // Cancellation itself is done in CancelarTitulo, which receives the row index into
                // lstContasReceberBaixa.
                CancelarTitulo(e.RowIndex, true);

            } // cancelar aberto

            #endregion

            #region Estornar pagamento

            else if (e.ColumnIndex == 15)
            {

                if (_TipoPermissao != "T")
                {
                    return;
                }

                // Reads the cheque group from the grid cell rather than from the list. A value
                // other than "0" means the receipt was paid by cheque, and such titles must be
                // reversed through the cheque control screen instead.
                if (!BaixaDataGrid.Rows[e.RowIndex].Cells["fk_cheque_grupo"].Value.ToString().Equals("0"))
                {
                    MessageBox.Show("O recebimento do título foi efetuado com cheques.\nPara estornar o título deve acessar o Controle de Cheques no módulo financeiro!.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }


                // Only fully or partially settled titles can be reversed. Any other status falls
                // through without a message.
                if (lstContasReceberBaixa[e.RowIndex].status == ((int)ContasReceber.StatusDuplicata.Baixado).ToString() ||
                    lstContasReceberBaixa[e.RowIndex].status == ((int)ContasReceber.StatusDuplicata.Baixado_Parcialmente).ToString())
                {
                    // A non-master user needs a manager's password, checked against the company
                    // chosen in the settlement filter. A master user only confirms a Yes/No
                    // prompt, and that prompt defaults to No (Button2) so pressing Enter does not
                    // reverse anything.
                    if (!_UsuarioMaster)
                    {
                        MessageBox.Show("Para estornar este título é necessária aprovação.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        
                        frmValidaSenhaGerente frm = new frmValidaSenhaGerente(int.Parse(EmpresaFiltroBaixaComboBox.SelectedValue.ToString()));
                        frm.ShowDialog();

                        if (frm._TemPermissao)
                        {
                            EstornarTituloBaixado(e.RowIndex); // estorna o título
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("Deseja realmente estornar este título?", "Confirma estorno", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            EstornarTituloBaixado(e.RowIndex); // estorna o título
                        }
                    }


                }
            }

            #endregion

            #region Anexo

            else if (e.ColumnIndex == 16)
            {
                // Builds the attachment key from the four identifiers of the clicked title. .Value
                // throws if fk_cod_emp or cod_dupl is null.
                ContasReceberArquivo iContasReceberArquivo = new ContasReceberArquivo();
                iContasReceberArquivo.fk_cod_emp = lstContasReceberBaixa[e.RowIndex].fk_cod_emp.Value;
                iContasReceberArquivo.numr_dupl = lstContasReceberBaixa[e.RowIndex].numr_dupl;
                iContasReceberArquivo.cod_dupl = lstContasReceberBaixa[e.RowIndex].cod_dupl.Value;
                iContasReceberArquivo.id_cta_receber = lstContasReceberBaixa[e.RowIndex].id_cta_receber;

                AbrirAnexo(iContasReceberArquivo);
            }

            #endregion
        }

        /// <summary>
        /// On Enter, resolves the typed CPF/CNPJ to a client for the settlement filter. Dots,
        /// slashes and dashes are removed before the lookup.
        /// </summary>
        private void CNPJFiltroBaixaTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    List<Cliente> lstCliente = ClienteFacade.Instance.ListCliente(new Cliente() { cpf_cnpj_clie = CNPJFiltroBaixaTextBox.Text.Replace(".", "").Replace("/", "").Replace("-", "").Trim() });
                    // When several clients match, the first one is used. Its stored document and
                    // trade name then replace the typed text.
                    if (lstCliente.Count > 0)
                    {
                        _CodClieBaixaFiltro = lstCliente[0].cod_clie;
                        CNPJFiltroBaixaTextBox.Text = lstCliente[0].cpf_cnpj_clie;
                        ClienteFiltroBaixaTextBox.Text = lstCliente[0].nome_fant_clie;
                    }
                    else
                    {
                        // With no match, the filter code and name are cleared but the typed
                        // document text is kept for correction. Lookup errors are swallowed
                        // silently.
                        _CodClieBaixaFiltro = null;
                        ClienteFiltroBaixaTextBox.Text = string.Empty;
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Pressing Enter in the name box runs the same search as the client-search button; dummy
        /// sender and args are passed.
        /// </summary>
        private void ClienteFiltroBaixaTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                PesquisaClienteFiltroBaixaButton_Click(new object(), new EventArgs());
            }
        }

        private void valorBaixaTextBox_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs after every rebind of the settlement grid and restyles each row through the shared
        /// status and installment formatters.
        /// </summary>
        private void BaixaDataGrid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow iRow in BaixaDataGrid.Rows)
            {
                #region Formatar Grid
                FormatarGridStatus(iRow, "status_baixa", "data_vencimento_baixa");
                FormatarGridParcelas(iRow, "parcela_baixa", "cod_dupl_baixa", "qtde_parcelas_baixa");
                try
                {
                    // Titles that are not open get the disabled settle and cancel icons, matching
                    // the status checks in the click handler. The empty catch tolerates rows with
                    // a missing or null status cell.
                    if (iRow.Cells["status_baixa"].Value.ToString() != ContasReceber.StatusDuplicata.Aberto.GetHashCode().ToString())
                    {
                        iRow.Cells["baixar_dupl_baixa"].Value = ResourceImages.Ico_Baixar_Dupl_Des;
                        iRow.Cells["cancelar_dupl_baixa"].Value = ResourceImages.Ico_Cancelar_Dupl_Des;
                    }
                }
                catch { }
                #endregion

                #region Informativos de dica
                try
                {
                    iRow.Cells["baixar_dupl_baixa"].ToolTipText = "Baixar duplicata";
                    iRow.Cells["cancelar_dupl_baixa"].ToolTipText = "Cancelar duplicata";
                    iRow.Cells["estornar_dupl_baixa"].ToolTipText = "Estornar duplicata baixada";
                    iRow.Cells["anexo_dupl_baixa"].ToolTipText = "Anexo da duplicata";
                }
                catch { }
                #endregion
                
                #region Bloqueio de edição
                // Without "T" permission, every row shows the disabled icons whatever its status.
                // The reverse icon is left unchanged here.
                if (_TipoPermissao != "T")
                {
                    try
                    {
                        iRow.Cells["baixar_dupl_baixa"].Value = ResourceImages.Ico_Baixar_Dupl_Des;
                        iRow.Cells["cancelar_dupl_baixa"].Value = ResourceImages.Ico_Cancelar_Dupl_Des;
                    }
                    catch { }
                }


                #endregion

            }
        }

        /// <summary>
        /// Applies the same two formatters to the entry-search grid, using that grid's own column
        /// names.
        /// </summary>
        private void dtGrdPesqLancto_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow iRow in dtGrdPesqLancto.Rows)
            {
                FormatarGridStatus(iRow, "status", "data_vencimento");
                FormatarGridParcelas(iRow, "parcela_lancto", "cod_dupl", "qtde_parcelas");
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cmbCentroCusto_SelectedIndexChanged(object sender, EventArgs e)
        {
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
        }

        private void txtCnpjFornConsulta_TextChanged_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies the same two formatters to the installments grid, using its own column names.
        /// </summary>
        private void dtGridParcelas_DataBindingComplete_1(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow iRow in dtGridParcelas.Rows)
            {
                FormatarGridStatus(iRow, "status_parcelas", "data_vencimento_parcelas");
                FormatarGridParcelas(iRow, "parcela_parcelas", "cod_dupl_parcelas", "qtde_parcelas_parcelas");
            }
        }

        /// <summary>
        /// Allows an installment cell to be edited only while its status is open; any other status
        /// cancels the edit before it starts.
        /// </summary>
        private void dtGridParcelas_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if(dtGridParcelas.Rows[e.RowIndex].Cells["status_parcelas"].Value.ToString() != DrasaZa.business.ContasReceber.StatusDuplicata.Aberto.GetHashCode().ToString())
                e.Cancel = true;
            else
                e.Cancel = false;
        }

        /// <summary>
        /// Opens the client registration dialog for the form's company. Errors, including a failed
        /// parse of _CodEmp, are swallowed.
        /// </summary>
        private void btnIncluirCliente_Click(object sender, EventArgs e)
        {
            try
            {
                frmCliente iCliente = new frmCliente(int.Parse(_CodEmp.ToString()), _Login, _CasasDecimais);
                iCliente.ShowDialog();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// When TituloGeradoPorNFServico returns true, this handler and the name handler below do
        /// nothing, so the client of that title cannot be changed from the keyboard.
        /// </summary>
        private void txtCnpjFornLancto_KeyDown(object sender, KeyEventArgs e)
        {
            if (!TituloGeradoPorNFServico())
            {
                if (e.KeyCode == Keys.Return)
                {
                    try
                    {
                        // Same lookup as the settlement filter, but the result goes to
                        // _CodClieLancto and the entry fields.
                        List<Cliente> lstCliente = ClienteFacade.Instance.ListCliente(new Cliente() { cpf_cnpj_clie = txtCnpjFornLancto.Text.Replace(".", "").Replace("/", "").Replace("-", "").Trim() });
                        if (lstCliente.Count > 0)
                        {
                            _CodClieLancto = lstCliente[0].cod_clie;
                            txtCnpjFornLancto.Text = lstCliente[0].cpf_cnpj_clie;
                            txtNomeFornLancto.Text = lstCliente[0].nome_fant_clie;
                        }
                        else
                        {
                            _CodClieLancto = null;
                            txtNomeFornLancto.Text = string.Empty;
                        }
                    }
                    catch (Exception) { }
                }
            }
        }

        private void txtNomeFornLancto_KeyDown(object sender, KeyEventArgs e)
        {
            if (!TituloGeradoPorNFServico())
            {
                if (e.KeyCode == Keys.Return)
                {
                    btnClienteLancto_Click(new object(), new EventArgs());
                }
            }
        }

        private void txtNomeFornConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter in the consultation name box runs button1_Click's search.
                button1_Click(new object(), new EventArgs());
            }
        }

        private void btnGerarRem_Click(object sender, EventArgs e)
        {
            GerarArquivoRemessa();
        }

        private void btnPesquisarRem_Click(object sender, EventArgs e)
        {
            PesquisarRemessa();
        }

        /// <summary>
        /// Loads the titles that can be sent in a remittance. Its company, bank and result list
        /// become the state that GerarArquivoRemessa works from.
        /// </summary>
        private void PesquisarRemessa()
        {
            try
            {
                // SelectedIndex <= 0 rejects both "nothing selected" (-1) and the first entry of
                // the combo.
                if (cboEmpresaRem.SelectedIndex <= 0)
                {
                    MessageBox.Show("Informe a Empresa", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cboEmpresaRem.Focus();
                    return;
                }

                if (cboBancoRem.SelectedIndex <= 0)
                {
                    MessageBox.Show("Informe o banco", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cboBancoRem.Focus();
                    return;
                }


                ContasReceber iContasReceber = new ContasReceber();
                iContasReceber.fk_cod_emp = int.Parse(cboEmpresaRem.SelectedValue.ToString());
                iContasReceber.seq_banco = int.Parse(cboBancoRem.SelectedValue.ToString()); // Banco
                iContasReceber.fk_cod_clie = _CodClieRem;
                // Searches only open titles, whatever the other filters are.
                iContasReceber.status = ((int)ContasReceber.StatusDuplicata.Aberto).GetHashCode().ToString();

                // Maps the three overdue-filter positions to "T", "N" and "S". Any other index
                // leaves listar_vencidas unset.
                if (cboStatusRem.SelectedIndex == 0) iContasReceber.listar_vencidas = "T";
                else if (cboStatusRem.SelectedIndex == 1) iContasReceber.listar_vencidas = "N";
                else if (cboStatusRem.SelectedIndex == 2) iContasReceber.listar_vencidas = "S";

                if (!txtNumrDuplRem.Text.Trim().Equals(string.Empty))
                    iContasReceber.numr_dupl_com_like = txtNumrDuplRem.Text.Trim();

                // Maps the remittance-status combo the same way, but with "S" at index 1 and "N"
                // at index 2, the opposite of the overdue filter above.
                switch (cboStatusRemessa.SelectedIndex)
                {
                    case 0:
                        iContasReceber.status_remessa = "T";
                        break;
                    case 1:
                        iContasReceber.status_remessa = "S";
                        break;
                    case 2:
                        iContasReceber.status_remessa = "N";
                        break;
                }

                // An empty or unparseable date is swallowed, leaving that bound at the property's
                // default. The same pattern is used for every date range below.
                try { iContasReceber.data_emissao_ini = DateTime.Parse(txtDtEmissaoIni.Text.ToString()); }
                catch { }

                try { iContasReceber.data_emissao_fim = DateTime.Parse(txtDtEmissaoFim.Text.ToString()); }
                catch { }

                try { iContasReceber.data_remessa_ini = DateTime.Parse(txtDtRemessaIni.Text.ToString()); }
                catch { }

                try { iContasReceber.data_remessa_fim = DateTime.Parse(txtDtRemessaFim.Text.ToString()); }
                catch { }

                // Restricts the search to the payment type whose Sefaz code is "15". If no such
                // type exists, lstTipo[0] throws and the outer catch reports it.
                List<TipoPagamento> lstTipo = TipoPagamentoFacade.Instance.ListTipoPagamento(new TipoPagamento() { codigo_sefaz = "15" }); // código Sefaz boleto
                iContasReceber.fk_id_tipo_pagto = lstTipo[0].cod_tipo_pagto;
                iContasReceber.criado_por = _Login;

                try { iContasReceber.data_vencto_ini = DateTime.Parse(txtDtVenctoIniRemessa.Text.ToString()); }
                catch { }

                try { iContasReceber.data_vencto_fim = DateTime.Parse(txtDtVenctoFimRemessa.Text.ToString()); }
                catch { }

                lstContasReceberRemessa = ContasReceberFacade.Instance.ListContasReceber(iContasReceber);

                dtgRemessa.AutoGenerateColumns = false;
                dtgRemessa.DataSource = lstContasReceberRemessa;
                // The grid is hidden when the search is empty. The generate button also requires
                // "T" permission.
                dtgRemessa.Visible = lstContasReceberRemessa.Count > 0;
                btnGerarRem.Visible = lstContasReceberRemessa.Count > 0 && _TipoPermissao == "T";


                // Company and bank are kept only when something was found; otherwise they become
                // null. Generation therefore uses the last successful search, not the current
                // combo values.
                _CodEmpRem = lstContasReceberRemessa.Count > 0 ? iContasReceber.fk_cod_emp : null;
                _SeqBancoRem = lstContasReceberRemessa.Count > 0 ? iContasReceber.seq_banco : null;


                // Looks up the bank by the stored sequence. The Sicredi parameter panel becomes
                // visible only when exactly one bank matches and its code is 748; with zero or
                // several matches its visibility is left as it was.
                Banco iBanco = new Banco();
                iBanco.seq_banco = _SeqBancoRem;
                List<Banco> lstBanco = BancoFacade.Instance.ListBanco(iBanco);
                if (lstBanco.Count == 1)
                    paramSicredi.Visible = int.Parse(lstBanco[0].cod_banco) == 748;



            }
            catch (Exception ex)
            {
                MessageBox.Show("ocorreu o seguinte erro ao pesquisar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the remittance from the ticked rows of dtgRemessa. Any validation or lookup
        /// failure is raised as an exception and shown in one message box.
        /// </summary>
        private void GerarArquivoRemessa()
        {
            try
            {
                ContasReceber iContasReceber;
                List<ContasReceber> lstcontasReceber = new List<ContasReceber>();

                // Parses the bank sequence stored by the last search. If no search found titles,
                // it is null, ToString gives "", and Parse throws.
                int codBanco = int.Parse(_SeqBancoRem.ToString());
                int? modalidade = null;

                try
                {
                    // The modality is the number before the first hyphen of the selected item. For
                    // example, "1 - X" splits into "1 " and " X", giving 1. An item without a
                    // hyphen gives null, and no selection throws and is rewrapped with context.
                    string[] str = cboModalidadeRem.SelectedItem.ToString().Split('-');
                    if (str.Length > 1)
                        modalidade = int.Parse(str[0].Trim());
                    else
                        modalidade = null;

                }
                catch (Exception ex)
                {
                    throw new Exception("Carregar modalidade..." + ex.Message);
                }


                #region Instancia das dulpicatas
                // A row is included only when its check_rem cell holds "S"; null or any other
                // value skips it.
                foreach (DataGridViewRow iRow in dtgRemessa.Rows)
                {
                    if (iRow.Cells["check_rem"].Value != null)
                    {
                        if (iRow.Cells["check_rem"].Value.ToString() == "S")
                        {
                            iContasReceber = new ContasReceber();
                            iContasReceber.fk_cod_emp = _CodEmpRem;
                            iContasReceber.numr_dupl = iRow.Cells["numr_dupl_rem"].Value.ToString();
                            iContasReceber.cod_dupl = int.Parse(iRow.Cells["cod_dupl_rem"].Value.ToString());
                            iContasReceber.fk_cod_clie = int.Parse(iRow.Cells["fk_cod_clie_rem"].Value.ToString());
                            iContasReceber.id_cta_receber = int.Parse(iRow.Cells["id_cta_receber_rem"].Value.ToString());


                            // Re-reads each ticked title from storage by its company, number,
                            // code, client and id. It must match exactly one record, otherwise
                            // generation stops before anything is sent.
                            List<ContasReceber> lstPesquisa = ContasReceberFacade.Instance.ListContasReceber(iContasReceber);
                            if (lstPesquisa.Count != 1)
                                throw new Exception("Erro ao localizar título - " + lstcontasReceber.Count.ToString());
                            else
                                lstcontasReceber.Add(lstPesquisa[0]);
                        }
                    }
                }
                #endregion

                if (lstcontasReceber.Count <= 0)
                    throw new Exception("Nenhum título selecionado");

                // A carteira must be filled in. _BancoCarteiraRem is what is actually passed to
                // BoletoRemessa.
                if (txtCarteiraVariacaoConvenioRem.Text.Equals(string.Empty))
                    throw new Exception("Nenhuma carteira selecionada");

                // The last argument prefixes "0" so a blank remittance number parses as 0. For
                // example, "" becomes "0" = 0 and "12" becomes "012" = 12.
                Utilitario.Instance.BoletoRemessa(BoletoOuRemessa.Remessa, 
                                                    int.Parse(_CodEmp.ToString()), 
                                                    int.Parse(codBanco.ToString()),
                                                    lstcontasReceber,
                                                    _BancoCarteiraRem,
                                                    _Login,
                                                    modalidade,
                                                    true,
                                                    int.Parse("0" + txtNumrRem.Text.Trim()));
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Erro ao gerar remessa..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Sits after the try/catch, so it clears dtGrdPesqLancto whether generation succeeded
            // or failed.
            dtGrdPesqLancto.DataSource = null;

        }

        /// <summary>
        /// Opens the client search pre-filled with the typed name. A returned code of 0 means
        /// nothing was chosen, so the remittance client filter is cleared.
        /// </summary>
        private void btnPesqClieRem_Click(object sender, EventArgs e)
        {
            frmConsultaCliente iFormConsultaCliente = new frmConsultaCliente();
            iFormConsultaCliente._ret_nome_fant_clie = txtNomeFantClieRem.Text.Trim();
            iFormConsultaCliente.ShowDialog();

            if (iFormConsultaCliente._ret_cod_clie != 0)
            {
                _CodClieRem = iFormConsultaCliente._ret_cod_clie;
                txtCpfCnpjClieRem.Text = iFormConsultaCliente._ret_cpf_cnpj_clie.ToString();
                txtNomeFantClieRem.Text = iFormConsultaCliente._ret_nome_fant_clie.ToString();
            }
            else
            {
                _CodClieRem = null;
                txtCpfCnpjClieRem.Text = string.Empty;
                txtNomeFantClieRem.Text = string.Empty;
            }
        }

        private void txtNomeFantClieRem_KeyDown(object sender, KeyEventArgs e)
        {
            // Null sender and args are passed; the click handler does not read them.
            if (e.KeyCode == Keys.Return)
                btnPesqClieRem_Click(null, null);
        }

        /// <summary>
        /// Same CPF/CNPJ lookup as the other tabs, storing the result in _CodClieRem for
        /// PesquisarRemessa.
        /// </summary>
        private void txtCpfCnpjClieRem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    List<Cliente> lstCliente = ClienteFacade.Instance.ListCliente(new Cliente() { cpf_cnpj_clie = txtCpfCnpjClieRem.Text.Replace(".", "").Replace("/", "").Replace("-", "").Trim() });
                    if (lstCliente.Count > 0)
                    {
                        _CodClieRem = lstCliente[0].cod_clie;
                        txtCpfCnpjClieRem.Text = lstCliente[0].cpf_cnpj_clie;
                        txtNomeFantClieRem.Text = lstCliente[0].nome_fant_clie;
                    }
                    else
                    {
                        _CodClieRem = null;
                        txtNomeFantClieRem.Text = string.Empty;
                    }
                }
                catch (Exception) { }
            }
        }

        private void dtgRemessa_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
        }

        private void dtgRemessa_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Lets the user pick one return file and puts its path in txtCaminhoRet.
        /// </summary>
        private void btnDiretorio_Click(object sender, EventArgs e)
        {
            openFileDialog.Title = "Selecione o arquivo de retorno";
            openFileDialog.Filter = "Arquivos de Retorno (*.ret)|*ret|Todos Arquivos (*.*)|*.*";
            openFileDialog.Multiselect = false;

            // The unbraced else pairs with the inner if, so the "file not found" message can
            // appear only after the user clicks OK.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
                if (openFileDialog.CheckFileExists)
                    txtCaminhoRet.Text = openFileDialog.FileName;
                else
                    MessageBox.Show("Arquivo inexistente");
        }


    }
}
