/*
 * Drives a payables form: it colours grid rows by title status, routes clicks on the action
 * columns of the settlement grid, fills filter and entry fields from lookup dialogs, clears filter
 * panels, loads the company and cost-centre combos, and locks the entry fields for view-only use.
 * Status checks compare cell text with the integer value of ContasPagar.Status written as a
 * string. The field _TipoPermissao must equal "T" before the settle, cancel and reverse actions
 * run. The _Cod* fields hold the codes chosen in the dialogs, which the lookups fill and the clear
 * buttons set back to null. After a settle or cancel succeeds, the entry grid is unbound and
 * hidden, its fields are cleared, and ConsultaBaixa is called to reload.
 */
using System;
using System.Windows.Forms;
using DrasaZa.controller;
using DrasaZa.business;
using System.Drawing;
using System.Collections.Generic;

namespace VendaBalcao
{
    public partial class frmContasPagar : Form
    {
        /// <summary>
        /// Runs after the settlement grid is bound and styles each row by its status_baixa cell. An
        /// open title turns Salmon if overdue and White if not. Settled, partly settled and
        /// cancelled titles get their settle and cancel images swapped, with YellowGreen, Gold and
        /// Gray backgrounds. Any other status keeps its current colour.
        /// </summary>
        private void dtGrdPesqBx_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in dtGrdPesqBx.Rows)
            {
                // A null status or a missing column raises an exception that this catch swallows,
                // which also skips that row's tooltips. The permission block below is outside this
                // try, so it still runs for that row.
                try
                {
                    //Define a cor de cada linha de acordo com o status do lançamento
                    if (dtGrdPesqBx.Rows[row.Index].Cells["status_baixa"].Value.ToString() == ((int)ContasPagar.Status.Aberto).ToString())
                    {
                        // Formatting DateTime.Now as yyyy-MM-dd and parsing it back gives today at
                        // midnight. A title due today is therefore not overdue: a due date of
                        // today 00:00 is not less than today 00:00, so the row stays White. If the
                        // date fails to parse, the inner catch leaves the colour as it was.
                        try
                        {
                            //Se título EM ABERTO e vencido apresenta a linha em vermelho
                            if (DateTime.Parse(dtGrdPesqBx.Rows[row.Index].Cells["dt_vencto_bx"].Value.ToString()) < DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd")))
                            {
                                dtGrdPesqBx.Rows[row.Index].DefaultCellStyle.BackColor = System.Drawing.Color.Salmon;
                            }
                            else
                            {
                                dtGrdPesqBx.Rows[row.Index].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                            }
                        }
                        catch
                        {

                        }
                    }
                    else if (dtGrdPesqBx.Rows[row.Index].Cells["status_baixa"].Value.ToString() == ((int)ContasPagar.Status.Baixado).ToString())
                    {
                        // These image swaps only change what is shown. The click handler checks
                        // the status again itself and handles columns 11 and 12 only for open
                        // titles.
                        dtGrdPesqBx.Rows[row.Index].Cells["baixar_bx"].Value = ResourceImages.Ico_Baixar_Dupl_Des;
                        dtGrdPesqBx.Rows[row.Index].Cells["cancelar_bx"].Value = ResourceImages.Ico_Cancelar_Dupl_Des;
                        dtGrdPesqBx.Rows[row.Index].DefaultCellStyle.BackColor = System.Drawing.Color.YellowGreen;
                    }
                    else if (dtGrdPesqBx.Rows[row.Index].Cells["status_baixa"].Value.ToString() == ((int)ContasPagar.Status.Baixado_Parcialmente).ToString())
                    {
                        dtGrdPesqBx.Rows[row.Index].Cells["baixar_bx"].Value = ResourceImages.Ico_Baixar_Dupl_Des;
                        dtGrdPesqBx.Rows[row.Index].Cells["cancelar_bx"].Value = ResourceImages.Ico_Cancelar_Dupl_Des;
                        dtGrdPesqBx.Rows[row.Index].DefaultCellStyle.BackColor = System.Drawing.Color.Gold;
                    }
                    else if (dtGrdPesqBx.Rows[row.Index].Cells["status_baixa"].Value.ToString() == ((int)ContasPagar.Status.Cancelado).ToString()
                        || dtGrdPesqBx.Rows[row.Index].Cells["status_baixa"].Value.ToString() == ((int)ContasPagar.Status.Cancelado_por_estorno).ToString())
                    {
                        dtGrdPesqBx.Rows[row.Index].Cells["baixar_bx"].Value = ResourceImages.Ico_Baixar_Dupl_Des;
                        dtGrdPesqBx.Rows[row.Index].Cells["cancelar_bx"].Value = ResourceImages.Ico_Cancelar_Dupl_Des;
                        dtGrdPesqBx.Rows[row.Index].DefaultCellStyle.BackColor = System.Drawing.Color.Gray;
                    }

                    // Tooltips are set on every row whose status was read without error, including
                    // rows with a status that matches none of the branches above.
                    dtGrdPesqBx.Rows[row.Index].Cells["baixar_bx"].ToolTipText = "Baixar título";
                    dtGrdPesqBx.Rows[row.Index].Cells["cancelar_bx"].ToolTipText = "Cancelar título";
                    dtGrdPesqBx.Rows[row.Index].Cells["estornar_bx"].ToolTipText = "Estornar título baixado";
                    dtGrdPesqBx.Rows[row.Index].Cells["anexo_bx"].ToolTipText = "Anexo do título";
                }
                catch
                {

                }

                //Verifica se usuário tem permissão
                if (_TipoPermissao != "T")
                {
                    // This check runs whatever the status is. Without permission "T", both action
                    // images are replaced even on open titles, and that overrides anything set
                    // above.
                    dtGrdPesqBx.Rows[row.Index].Cells["baixar_bx"].Value = ResourceImages.Ico_Baixar_Dupl_Des;
                    dtGrdPesqBx.Rows[row.Index].Cells["cancelar_bx"].Value = ResourceImages.Ico_Cancelar_des;
                }
            }
        }
        /// <summary>
        /// Routes a click by column index: 11 settles and 12 cancels, both only for open titles.
        /// Column 13 reverses a settled or partly settled title, and 14 opens the attachment. Any
        /// exception, such as a failed int.Parse of a cell, is caught at the end and shown as a
        /// message.
        /// </summary>
        private void dtGrdPesqBx_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex of -1 is the header row, which has no data cells to read.
                if (e.RowIndex == -1)
                    return;

                //Limpar Campos
                LimparCamposLancto();

                // The entry fields are cleared before this check, so they are cleared for any
                // click on a data row, including clicks on columns that trigger no action.
                if (dtGrdPesqBx.Rows[e.RowIndex].Cells["status_baixa"].Value.ToString() == ((int)ContasPagar.Status.Aberto).ToString())
                {
                    //Baixar Título
                    if (e.ColumnIndex == 11)
                    {
                        //Verifica se usuário tem permissão
                        if (_TipoPermissao != "T")
                            return;

                        // Index 0 is the "..." placeholder that CarregarEmpresaConsulta puts first
                        // in cmbEmpBaixa, so 0 or -1 means no real company is chosen.
                        if (cmbEmpBaixa.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Selecione a empresa!");
                            return;
                        }

                        // Numbers and dates come from cell text through int.Parse, double.Parse
                        // and DateTime.Parse in the current culture. A failure goes to the outer
                        // catch before the dialog is shown.
                        frmContasPagarBaixa fContasPagBaixa = new frmContasPagarBaixa(int.Parse(cmbEmpBaixa.SelectedValue.ToString()),
                            dtGrdPesqBx["nro_titulo_bx", e.RowIndex].Value.ToString(),
                            int.Parse(dtGrdPesqBx["cod_dupl_bx", e.RowIndex].Value.ToString()),
                            _CodUsuario,
                            int.Parse(dtGrdPesqBx["id_cta_pagar", e.RowIndex].Value.ToString()),
                            0, string.Empty,
                            double.Parse(dtGrdPesqBx["vlr_pagar", e.RowIndex].Value.ToString()), DateTime.Parse(dtGrdPesqBx["dt_vencto_bx", e.RowIndex].Value.ToString()));

                        // ShowDialog blocks until the settle form closes, so _Baixado is read only
                        // after the user has finished there.
                        fContasPagBaixa.ShowDialog();

                        if (fContasPagBaixa._Baixado)
                        {
                            // The clicked row index is passed to ConsultaBaixa here, while the
                            // cancel path below passes null.
                            dtGrdPesqLancto.DataSource = null;
                            dtGrdPesqLancto.Visible = false;
                            LimparCamposLancto();
                            ConsultaBaixa(e.RowIndex);
                        }
                    }

                    //Cancelar Título
                    else if (e.ColumnIndex == 12)
                    {
                        //Verifica se usuário tem permissão
                        if (_TipoPermissao != "T")
                        {
                            return;
                        }

                        // Nothing is sent to the facade unless the user answers Yes.
                        if (MessageBox.Show("Confirma o cancelamento do título?", "Contas a Pagar - Cancelamento", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // Cancel copies the same four keys as reversal: title number,
                            // duplicate code, payable id and the company from cmbEmpBaixa. Unlike
                            // settle, it does not check the company placeholder first.
                            ContasPagar vo = new ContasPagar();
                            vo.numr_dupl = dtGrdPesqBx.Rows[e.RowIndex].Cells["nro_titulo_bx"].Value.ToString();
                            vo.cod_dupl = int.Parse(dtGrdPesqBx.Rows[e.RowIndex].Cells["cod_dupl_bx"].Value.ToString());
                            vo.id_cta_pagar = int.Parse(dtGrdPesqBx.Rows[e.RowIndex].Cells["id_cta_pagar"].Value.ToString());
                            vo.fk_cod_emp = int.Parse(cmbEmpBaixa.SelectedValue.ToString());

                            //Método para cancelar um título
                            string ret_metodo = ContasPagarFacade.Instance.CancelarContasPagar(vo);

                            //Se retornou vazio, cancelado com sucesso!
                            if (ret_metodo == null || ret_metodo == string.Empty)
                            {
                                // Success means the facade returned null or an empty string. A
                                // non-empty return shows nothing here and leaves the grids as they
                                // are.
                                MessageBox.Show("Cancelamento efetuado com sucesso!");
                                dtGrdPesqLancto.DataSource = null;
                                dtGrdPesqLancto.Visible = false;
                                LimparCamposLancto();
                                ConsultaBaixa(null);
                            }
                        }
                    }
                }

                //Estornar Título
                if (e.ColumnIndex == 13)
                {
                    //Verifica se usuário tem permissão
                    if (_TipoPermissao != "T")
                    {
                        // This column is handled outside the open-status block, so it is reached
                        // for any status once the permission check passes.
                        return;
                    }

                    //Se Conta à Pagar tem lançamento de cheques, a tela de estorno de crédito não estará disponível
                    if (!dtGrdPesqBx.Rows[e.RowIndex].Cells["fk_cheque_grupo"].Value.ToString().Equals("0"))
                    {
                        // A value other than "0" in fk_cheque_grupo blocks reversal here. This
                        // check comes before the status check, so the warning appears even for
                        // rows that are not settled.
                        MessageBox.Show("O pagamento do título foi efetuado com cheques.\nPara estornar o título deve acessar o Controle de Cheques no módulo financeiro!.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Only settled or partly settled titles go on. Open or cancelled rows end here
                    // with no message.
                    if (dtGrdPesqBx.Rows[e.RowIndex].Cells["status_baixa"].Value.ToString() == ((int)ContasPagar.Status.Baixado).ToString()
                        || dtGrdPesqBx.Rows[e.RowIndex].Cells["status_baixa"].Value.ToString() == ((int)ContasPagar.Status.Baixado_Parcialmente).ToString())
                    {
                        //Solicitar aprovação gerencial para estorno do crédito
                        MessageBox.Show("Para estornar este título é necessária aprovação.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        // The approval form receives the company from cmbEmpBaixa, and
                        // _TemPermissao is read after it closes. If it is false, nothing is
                        // reversed.
                        frmValidaSenhaGerente frmSenhaGerente = new frmValidaSenhaGerente(int.Parse(cmbEmpBaixa.SelectedValue.ToString()));
                        frmSenhaGerente.ShowDialog();

                        if (frmSenhaGerente._TemPermissao)
                        {
                            ContasPagar vo = new ContasPagar();
                            vo.numr_dupl = dtGrdPesqBx.Rows[e.RowIndex].Cells["nro_titulo_bx"].Value.ToString();
                            vo.fk_cod_emp = int.Parse(cmbEmpBaixa.SelectedValue.ToString());
                            vo.cod_dupl = int.Parse(dtGrdPesqBx.Rows[e.RowIndex].Cells["cod_dupl_bx"].Value.ToString());
                            vo.id_cta_pagar = int.Parse(dtGrdPesqBx.Rows[e.RowIndex].Cells["id_cta_pagar"].Value.ToString());

                            // EstornarTituloBaixado receives the title number, company, duplicate
                            // code and payable id. It is not followed by any reload step in this
                            // handler.
                            EstornarTituloBaixado(vo);
                        }
                    }
                }

                // The attachment column has no permission check and no status check, so it works
                // for every row and status.
                if (e.ColumnIndex == 14)
                {
                    ContasPagarArquivo conta = new ContasPagarArquivo();
                    conta.numr_dupl = dtGrdPesqBx.Rows[e.RowIndex].Cells["nro_titulo_bx"].Value.ToString();
                    conta.fk_cod_emp = int.Parse(cmbEmpBaixa.SelectedValue.ToString());
                    conta.cod_dupl = int.Parse(dtGrdPesqBx.Rows[e.RowIndex].Cells["cod_dupl_bx"].Value.ToString());
                    conta.id_cta_pagar = int.Parse(dtGrdPesqBx.Rows[e.RowIndex].Cells["id_cta_pagar"].Value.ToString());

                    AbrirAnexo(conta);
                }
            }
            catch (Exception ex)
            {
                // All errors from the branches above, parse failures included, end up in this
                // single message box.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Styles the instalments grid by cell position, with 1 as the due date, 2 as the value and
        /// 4 as the status. Rows that are not open get read-only date and value cells and a colour
        /// matching their status.
        /// </summary>
        private void dtGrdVcto_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in dtGrdVcto.Rows)
            {
                //Inibe as colunas Data e Valor para edição quando parcela já está paga ou cancelada
                row.Cells[1].ReadOnly = row.Cells[4].Value.ToString() != ((int)ContasPagar.Status.Aberto).ToString();
                // This copies the flag from cell 1, so it must follow the line above; both cells
                // lock or unlock together.
                row.Cells[2].ReadOnly = row.Cells[1].ReadOnly;

                //Ajusta as cores das linhas de acordo com status do título
                try
                {
                    // Unlike the settlement grid, an open row that is not overdue is not reset to
                    // White, so it keeps whatever colour it already had.
                    if (row.Cells[4].Value.ToString() == ((int)ContasPagar.Status.Aberto).ToString())
                    {
                        try
                        {
                            //Se título EM ABERTO e vencido apresenta a linha em vermelho
                            if (DateTime.Parse(row.Cells[1].Value.ToString()) < DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd")))
                            {
                                row.DefaultCellStyle.BackColor = System.Drawing.Color.Salmon;
                            }
                        }
                        catch
                        {
                        }
                    }
                    else if (row.Cells[4].Value.ToString() == ((int)ContasPagar.Status.Baixado).ToString())
                        row.DefaultCellStyle.BackColor = System.Drawing.Color.YellowGreen;
                    else if (row.Cells[4].Value.ToString() == ((int)ContasPagar.Status.Baixado_Parcialmente).ToString())
                        row.DefaultCellStyle.BackColor = System.Drawing.Color.Gold;
                    else if (row.Cells[4].Value.ToString() == ((int)ContasPagar.Status.Cancelado).ToString()
                        || row.Cells[4].Value.ToString() == ((int)ContasPagar.Status.Cancelado_por_estorno).ToString())
                        row.DefaultCellStyle.BackColor = System.Drawing.Color.Gray;
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// PesquisarFunc receives the code field by ref with the CPF and name boxes. This lets one
        /// helper serve the entry, entry-filter and settlement-filter field sets, each writing its
        /// own code field.
        /// </summary>
        private void btnPesqFuncLancto_Click(object sender, EventArgs e)
        {
            PesquisarFunc(ref _CodFuncLancto, txtCpfFuncLancto, txtNomeFuncLancto);
        }
        /// <summary>
        /// Pressing Enter in the CPF box runs the same search as the button next to it.
        /// </summary>
        private void txtCpfFuncLanctoFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                PesquisarFunc(ref _CodFuncLanctoFiltro, txtCpfFuncLanctoFiltro, txtNomeFuncLanctoFiltro);
            }
        }
        private void btnPesqFuncLanctoFiltro_Click(object sender, EventArgs e)
        {
            PesquisarFunc(ref _CodFuncLanctoFiltro, txtCpfFuncLanctoFiltro, txtNomeFuncLanctoFiltro);
        }
        private void btnPesqFuncBaixaFiltro_Click(object sender, EventArgs e)
        {
            PesquisarFunc(ref _CodFuncBaixaFiltro, txtCpfFuncBaixaFiltro, txtNomeFuncBaixaFiltro);
        }
        private void txtCpfFuncBaixaFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                PesquisarFunc(ref _CodFuncBaixaFiltro, txtCpfFuncBaixaFiltro, txtNomeFuncBaixaFiltro);
            }
        }
        /// <summary>
        /// Puts every entry-query filter back to its starting state: the company returns to
        /// _CodEmp, the text boxes are emptied, the chosen codes become null and both checkboxes
        /// are cleared.
        /// </summary>
        private void btnLimparLanctoConsulta_Click(object sender, EventArgs e)
        {
            cmbEmpConsulta.SelectedValue = _CodEmp;
            txtTitConsulta.Text = string.Empty;
            txtNfConsulta.Text = string.Empty;
            txtValorPagarIni.Text = string.Empty;
            txtValorPagarFim.Text = string.Empty;
            _CodFornLanctoFiltro = null;
            txtCnpjFornConsulta.Text = string.Empty;
            txtNomeFornConsulta.Text = string.Empty;
            txtDtVctoFiltroDe.Text = string.Empty;
            txtDtVctoFiltroAte.Text = string.Empty;
            _CodFuncLanctoFiltro = null;
            txtCpfFuncLanctoFiltro.Text = string.Empty;
            txtNomeFuncLanctoFiltro.Text = string.Empty;
            // Setting SelectedIndex to 0 on a combo with no items throws
            // ArgumentOutOfRangeException, which this catch swallows so the remaining fields still
            // get cleared.
            try
            {
                cmbBcoConsulta.SelectedIndex = 0;
            }
            catch
            {
            }
            _CodTipoDocLanctoFiltro = null;
            txtDscTipoDocLanctoFiltro.Text = string.Empty;
            chkOcultaCancelados.Checked = false;
            chkDebitoConta.Checked = false;
            txtTitConsulta.Focus();
        }

        /// <summary>
        /// The settlement-tab version of the clear step, which also resets the status combo and the
        /// payment-date range. The bank and status combos are each wrapped in their own try, so an
        /// empty combo does not stop the rest.
        /// </summary>
        private void btnLimparBaixaConsulta_Click(object sender, EventArgs e)
        {
            cmbEmpBaixa.SelectedValue = _CodEmp;
            txtTitBx.Text = string.Empty;
            txtNotaFiscalBx.Text = string.Empty;
            try
            {
                cmbBcoBaixa.SelectedIndex = 0;
            }
            catch
            {
            }
            try
            {
                cmbStatus.SelectedIndex = 0;
            }
            catch
            {
            }

            _CodFornBaixaFiltro = null;
            txtCNPJFornBx.Text = string.Empty;
            txtNomeFornBx.Text = string.Empty;
            txtValorPagarIniBx.Text = string.Empty;
            txtValorPagarFimBx.Text = string.Empty;
            txtDtVctoFiltroDeBx.Text = string.Empty;
            txtDtVctoFiltroAteBx.Text = string.Empty;
            txtDtPgtoFiltroDeBx.Text = string.Empty;
            txtDtPgtoFiltroAteBx.Text = string.Empty;
            _CodFuncBaixaFiltro = null;
            txtCpfFuncBaixaFiltro.Text = string.Empty;
            txtNomeFuncBaixaFiltro.Text = string.Empty;

            _CodTipoDocBaixaFiltro = null;
            txtDscTipoDocBaixaFiltro.Text = string.Empty;
            txtTitBx.Focus();
        }

        /// <summary>
        /// The lookup is opened with TipoDocumento.ReceitaDespesa.Despesa. A null _cod_tipo_doc
        /// after closing leaves the current code and description unchanged.
        /// </summary>
        private void btnPesqTipoDocLancto_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaTipoDocumento frmConsultaTD = new frmConsultaTipoDocumento(TipoDocumento.ReceitaDespesa.Despesa, false);
                frmConsultaTD.ShowDialog();
                if (frmConsultaTD._cod_tipo_doc != null)
                {
                    _CodTipoDocLancto = frmConsultaTD._cod_tipo_doc;
                    txtDscTipoDocLancto.Text = frmConsultaTD._dsc_tipo_doc;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar Tipo de Documento..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same lookup as the entry field, but the result goes to the entry-query filter code and
        /// description.
        /// </summary>
        private void btnPesqTipoDocLanctoFiltro_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaTipoDocumento frmConsultaTD = new frmConsultaTipoDocumento(TipoDocumento.ReceitaDespesa.Despesa, false);
                frmConsultaTD.ShowDialog();
                if (frmConsultaTD._cod_tipo_doc != null)
                {
                    _CodTipoDocLanctoFiltro = frmConsultaTD._cod_tipo_doc;
                    txtDscTipoDocLanctoFiltro.Text = frmConsultaTD._dsc_tipo_doc;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar Tipo de Documento..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same lookup again, with the result going to the settlement-query filter.
        /// </summary>
        private void btnPesqTipoDocBaixaFiltro_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaTipoDocumento frmConsultaTD = new frmConsultaTipoDocumento(TipoDocumento.ReceitaDespesa.Despesa, false);
                frmConsultaTD.ShowDialog();
                if (frmConsultaTD._cod_tipo_doc != null)
                {
                    _CodTipoDocBaixaFiltro = frmConsultaTD._cod_tipo_doc;
                    txtDscTipoDocBaixaFiltro.Text = frmConsultaTD._dsc_tipo_doc;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar Tipo de Documento..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// In INSERIR mode the checkbox change is not copied to the grid. Otherwise "S" or "N" is
        /// written to boleto_recebido_parcelas on every instalment row whose cod_dupl text equals
        /// _CodDupl, which may be more than one row.
        /// </summary>
        private void chkBoletoRecebido_CheckedChanged(object sender, EventArgs e)
        {
            if (_CodAcao == "INSERIR")
                return;

            try
            {
                foreach (DataGridViewRow row in dtGrdVcto.Rows)
                {
                    if (row.Cells["cod_dupl"].Value.ToString() == _CodDupl.ToString())
                    {
                        row.Cells["boleto_recebido_parcelas"].Value = this.chkBoletoRecebido.Checked ? "S" : "N";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao alterar flag Boleto Recebido..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The search is seeded with the trimmed entry name and CNPJ. A returned _CodForn of 0 is
        /// treated as no selection, so the fields keep their values.
        /// </summary>
        private void btnFornLancto_Click(object sender, EventArgs e)
        {
            frmBuscaFornecedor fBuscaForn = new frmBuscaFornecedor(txtNomeFornLancto.Text.Trim(), txtCnpjFornLancto.Text.Trim());
            fBuscaForn.ShowDialog();

            if (fBuscaForn._CodForn != 0)
            {
                txtCnpjFornLancto.Text = fBuscaForn._CNPJ;
                txtNomeFornLancto.Text = fBuscaForn._NomeFantasia;
                _CodFornLancto = fBuscaForn._CodForn;
            }
        }
        /// <summary>
        /// This is also seeded from the entry tab's name and CNPJ boxes, but the result fills the
        /// entry-query filter fields and _CodFornLanctoFiltro.
        /// </summary>
        private void btnFornConsulta_Click_1(object sender, EventArgs e)
        {
            frmBuscaFornecedor fBuscaForn = new frmBuscaFornecedor(txtNomeFornLancto.Text.Trim(), txtCnpjFornLancto.Text.Trim());
            fBuscaForn.ShowDialog();

            if (fBuscaForn._CodForn != 0)
            {

                txtCnpjFornConsulta.Text = fBuscaForn._CNPJ;
                txtNomeFornConsulta.Text = fBuscaForn._NomeFantasia;
                _CodFornLanctoFiltro = fBuscaForn._CodForn;
            }
        }

        /// <summary>
        /// Seeded the same way, but the result goes to the settlement-query filter fields and
        /// _CodFornBaixaFiltro.
        /// </summary>
        private void btnFornBx_Click(object sender, EventArgs e)
        {
            frmBuscaFornecedor fBuscaForn = new frmBuscaFornecedor(txtNomeFornLancto.Text.Trim(), txtCnpjFornLancto.Text.Trim());
            fBuscaForn.ShowDialog();

            if (fBuscaForn._CodForn != 0)
            {
                txtCNPJFornBx.Text = fBuscaForn._CNPJ;
                txtNomeFornBx.Text = fBuscaForn._NomeFantasia;
                _CodFornBaixaFiltro = fBuscaForn._CodForn;
            }
        }

        /// <summary>
        /// Opens the supplier register only. Nothing from it is read back into this form, and any
        /// exception is swallowed.
        /// </summary>
        private void btnIncluirFornecedor_Click(object sender, EventArgs e)
        {
            try
            {
                FrmFornecedor frmForn = new FrmFornecedor(_CodEmp, string.Empty, _CodUsuario, _CasasDecimais);
                frmForn.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// A newly created type is applied only if its code is not null and its
        /// _ret_receita_despesa text equals the integer of Despesa as a string. A type of the other
        /// kind is created but not put into the entry field.
        /// </summary>
        private void btnIncluirDocumento_Click(object sender, EventArgs e)
        {
            try
            {
                frmTipoDocumento frmTipoDoc = new frmTipoDocumento(_CodEmp, _CodUsuario);
                frmTipoDoc.ShowDialog();
                if (frmTipoDoc._ret_cod_tipo_doc != null && frmTipoDoc._ret_receita_despesa == ((int)TipoDocumento.ReceitaDespesa.Despesa).ToString())
                {
                    _CodTipoDocLancto = frmTipoDoc._ret_cod_tipo_doc;
                    txtDscTipoDocLancto.Text = frmTipoDoc._ret_dsc_tipo_doc;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao incluir Tipo de Documento...." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens the employee register. Nothing is read back, so the user still has to search by
        /// CPF to pick the employee.
        /// </summary>
        private void btnIncluirFuncLancto_Click(object sender, EventArgs e)
        {
            frmFuncionario frmFunc = new frmFuncionario(_CodEmp, _CodUsuario);
            frmFunc.ShowDialog();
        }
        /// <summary>
        /// Pressing Enter in the entry CPF box runs the same search as btnPesqFuncLancto.
        /// </summary>
        private void txtCpfFuncLancto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                PesquisarFunc(ref _CodFuncLancto, txtCpfFuncLancto, txtNomeFuncLancto);
            }
        }

        /// <summary>
        /// Fills the three company combos from one facade call. Each combo gets its own list, which
        /// starts with a shared "..." placeholder, so the WinForms binding gives each its own
        /// position and choosing a company in one combo does not move the others.
        /// </summary>
        private void CarregarEmpresaConsulta()
        {
            try
            {
                List<Empresa> lst_Emp = new List<Empresa>();
                List<Empresa> vo_empresa = EmpresaFacade.Instance.ListEmpresa(new Empresa());
                lst_Emp = new List<Empresa>(vo_empresa);

                //Define quais empresas vai buscar
                List<Empresa> lstConsulta = new List<Empresa>();
                List<Empresa> lstLancto = new List<Empresa>();
                List<Empresa> lstBaixa = new List<Empresa>();

                // One placeholder object is added to all three lists. Only its name is set, and it
                // sits at index 0, which the settle path checks with SelectedIndex <= 0.
                Empresa newEmp = new Empresa();
                newEmp.nome_emp = "...";
                lstConsulta.Add(newEmp);
                lstLancto.Add(newEmp);
                lstBaixa.Add(newEmp);

                foreach (Empresa emp in lst_Emp)
                {
                    lstConsulta.Add(emp);
                    lstLancto.Add(emp);
                    lstBaixa.Add(emp);
                }

                // DisplayMember and ValueMember are set before DataSource so the binding uses them
                // from the start. SelectedValue is set to _CodEmp only after binding. If the
                // facade call throws, the catch leaves these combos unbound.
                cmbEmpConsulta.DisplayMember = "nome_emp";
                cmbEmpConsulta.ValueMember = "cod_emp";
                cmbEmpConsulta.DataSource = lstConsulta;
                cmbEmpConsulta.SelectedValue = _CodEmp;

                cmbEmpLancto.DisplayMember = "nome_emp";
                cmbEmpLancto.ValueMember = "cod_emp";
                cmbEmpLancto.DataSource = lstLancto;
                cmbEmpLancto.SelectedValue = _CodEmp;

                cmbEmpBaixa.DisplayMember = "nome_emp";
                cmbEmpBaixa.ValueMember = "cod_emp";
                cmbEmpBaixa.DataSource = lstBaixa;
                cmbEmpBaixa.SelectedValue = _CodEmp;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Loads the cost-centre combo with a "..." placeholder at index 0 followed by the facade's
        /// list. There is no try here, so a facade exception goes back to the caller.
        /// </summary>
        private void CarregarCentroCusto()
        {
            List<CentroCusto> lst_CentCusto = new List<CentroCusto>();
            List<CentroCusto> lstCombo = new List<CentroCusto>();

            CentroCusto newCentroCusto = new CentroCusto();
            newCentroCusto.nome_cc = "...";
            lstCombo.Add(newCentroCusto);

            lst_CentCusto = (CentroCustoFacade.Instance.ListCentroCusto(new CentroCusto()));
            foreach (CentroCusto cc in lst_CentCusto)
            {
                lstCombo.Add(cc);
            }
            cmbCentroCusto.ValueMember = "cod_cc";
            cmbCentroCusto.DisplayMember = "nome_cc";
            cmbCentroCusto.DataSource = lstCombo;
        }
        /// <summary>
        /// Fills the sub-centre combo for whatever cost centre is selected, using the selected
        /// value as text in fk_cod_cc. With no selected value, the combo gets only the "..."
        /// placeholder.
        /// </summary>
        private void CarregarSubCentroCusto()
        {
            List<SubCentroCusto> lst_SubCentroCusto = new List<SubCentroCusto>();
            SubCentroCusto vo_SubCentroCusto = new SubCentroCusto();

            if (cmbCentroCusto.SelectedValue != null)
            {
                vo_SubCentroCusto.fk_cod_cc = cmbCentroCusto.SelectedValue.ToString();
                lst_SubCentroCusto = (SubCentroCustoFacade.Instance.ListSubCentroCusto(vo_SubCentroCusto));
            }
            List<SubCentroCusto> lstCombo = new List<SubCentroCusto>();

            // The same variable is reused for the placeholder after the query, so the filter
            // object is no longer referenced from here on.
            vo_SubCentroCusto = new SubCentroCusto();
            vo_SubCentroCusto.nome_cc = "...";
            lstCombo.Add(vo_SubCentroCusto);


            foreach (SubCentroCusto subcc in lst_SubCentroCusto)
            {
                lstCombo.Add(subcc);
            }
            cmbSubCentroCusto.DisplayMember = "nome_cc";
            cmbSubCentroCusto.ValueMember = "sub_cod_cc";
            cmbSubCentroCusto.DataSource = lstCombo;
        }

        /// <summary>
        /// Disables the entry inputs and hides the plan, process, save, clear and new buttons.
        /// Nothing here turns them back on, so any return to editing has to restore them elsewhere.
        /// </summary>
        private void SomenteVisualizar()
        {
            cmbEmpLancto.Enabled = false;
            txtTitLancto.Enabled = false;
            txtNotaFiscalLancto.Enabled = false;
            txtNomeFornLancto.Enabled = false;
            cmbCentroCusto.Enabled = false;
            cmbSubCentroCusto.Enabled = false;
            cmbBcoLancto.Enabled = false;
            btnPlanoLancto.Visible = false;
            txtCtaReduzida.Enabled = false;
            txtDescricaoConta.Enabled = false;
            txtDtEmisLancto.Enabled = false;
            txtDtPrimVencto.Enabled = false;
            txtVlrTitulo.Enabled = false;
            btnProcessaParcelas.Visible = false;
            btnSalvaLancto.Visible = false;
            btnLimparLancto.Visible = false;
            btnNovoLcto.Visible = false;
        }

    }
}
