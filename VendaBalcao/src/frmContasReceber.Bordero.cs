/*
 * Drives the bordero tab of the receivables form and several shared helpers. A search builds a
 * ContasReceber filter from the company, bank, status and date-range controls and binds the result
 * to dtgBordero. The user ticks rows, prints the report, and each ticked title is then saved with
 * the current time as its bordero date before the grid is searched again. Other handlers mark and
 * cancel titles in BaixaDataGrid, sort dtgRemessa by header clicks (keeping the sort column and
 * direction in form fields), toggle select-all on remittances, add payment-type columns, check the
 * invoice's document type and open attachments. All of them rely on form state such as _CodEmp,
 * _Login and _TipoPermissao.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using DrasaZa.business;
using DrasaZa.controller;
using System.Management;

namespace VendaBalcao
{
    public partial class frmContasReceber : Form
    {
        #region Botoões

        /// <summary>
        /// Builds the same filter as PesquisarBordero but without its company and bank checks, so
        /// an empty bank selection fails in int.Parse and lands in the outer catch. Status is the
        /// Aberto enum's underlying number as text.
        /// </summary>
        private void btnGerarRelatorioBordero_Click(object sender, EventArgs e)
        {
            try
            {
                ContasReceber c = new ContasReceber();
                c.fk_cod_emp = _CodEmp;
                c.seq_banco = int.Parse(cboBancoBor.SelectedValue.ToString());
                c.status = ContasReceber.StatusDuplicata.Aberto.GetHashCode().ToString();

                // A date range is used only when both ends have content once the mask characters
                // "/" and "_" are removed. An untouched mask such as "__/__/____" becomes empty,
                // and if only one end is filled the whole range is ignored.
                if (!txtDataEmissaoIniBor.Text.Replace("/", "").Replace("_", "").Trim().Equals(String.Empty) && !txtDataEmissaoFimBor.Text.Replace("/", "").Replace("_", "").Trim().Equals(String.Empty))
                {
                    // A date that fills the mask but is not a real date, such as 31/02/2024, fails
                    // DateTime.Parse and aborts before the report.
                    try
                    {
                        c.data_emissao_ini = DateTime.Parse(txtDataEmissaoIniBor.Text);
                        c.data_emissao_fim = DateTime.Parse(txtDataEmissaoFimBor.Text);
                    }
                    catch
                    {
                        MessageBox.Show("Data de Emissão inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }

                if (!txtDataVenctoIniBor.Text.Replace("/", "").Replace("_", "").Trim().Equals(string.Empty) && !txtDataVenctoFimBor.Text.Replace("/", "").Replace("_", "").Trim().Equals(string.Empty))
                {
                    try
                    {
                        c.data_vencto_ini = DateTime.Parse(txtDataVenctoIniBor.Text);
                        c.data_vencto_fim = DateTime.Parse(txtDataVenctoFimBor.Text);
                    }
                    catch
                    {
                        MessageBox.Show("Data de Vencimento inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }

                // Joins the ticked rows into two pipe-separated lists kept aligned by position.
                // For example, rows with number 101/code 7 and number 102/code 9 give "101|102"
                // and "7|9", which the save loop below pairs again by index.
                foreach (DataGridViewRow dr in dtgBordero.Rows)
                {
                    // Only the text "S" counts as ticked. An unset cell is null and is skipped
                    // before ToString can throw.
                    if (dr.Cells["flag_bor"].Value == null) { continue; }

                    if (dr.Cells["flag_bor"].Value.ToString().ToString() != "S") continue;

                    // The separator is added only after the first entry, so the list never starts
                    // with "|".
                    if (!string.IsNullOrEmpty(c.relacao_numr_dupl)) c.relacao_numr_dupl += "|";
                    c.relacao_numr_dupl += dr.Cells["numr_dupl_bor"].Value.ToString();

                    if (!string.IsNullOrEmpty(c.relacao_cod_dupl)) c.relacao_cod_dupl += "|";
                    c.relacao_cod_dupl += dr.Cells["cod_dupl_bor"].Value.ToString();
                }

                // An empty number list means no row was ticked, so no report is opened and nothing
                // is saved.
                if (string.IsNullOrEmpty(c.relacao_numr_dupl))
                {
                    MessageBox.Show("Nenhum título selecionado...", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // ShowDialog blocks until the report window closes. The bordero dates are written
                // afterwards, however the dialog was closed.
                frmRelBordero frmRelB = new frmRelBordero(c);
                frmRelB.ShowDialog();
                // This inner try keeps a save failure from skipping the refresh below. A failure
                // still stops the remaining titles, while titles saved earlier stay saved.
                try
                {
                    ContasReceberFacade contasFacade = ContasReceberFacade.Instance;
                    string msg = "";
                    // Each save sends only company, number, code and bordero date. The code list
                    // is parsed with int.Parse, and msg is overwritten on each pass.
                    for (int i = 0; i <= c.relacao_numr_dupl.Split('|').Length - 1; i++)
                    {
                        var cDupl = new ContasReceber();
                        cDupl.fk_cod_emp = c.fk_cod_emp;
                        cDupl.numr_dupl = c.relacao_numr_dupl.Split('|')[i].ToString();
                        cDupl.cod_dupl = int.Parse(c.relacao_cod_dupl.Split('|')[i].ToString());
                        cDupl.data_bordero = DateTime.Now;

                        msg = contasFacade.SalvarContasReceber(cDupl);
                    }
                }
                catch (Exception ex1)
                {
                    MessageBox.Show("Erro ao atualizar contas a receber..." + ex1.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                // Repeats the search with the same filter so the grid shows the state after the
                // bordero dates were saved.
                PesquisarBordero();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        private void maskedTextBox1_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void btnPesquisarBor_Click(object sender, EventArgs e)
        {
            PesquisarBordero();
        }

        /// <summary>
        /// Validates the selections, builds the filter and binds the result. Index 0 of each combo
        /// is treated as no choice. The company filter comes from _CodEmp rather than from
        /// cboEmpresaBor's value.
        /// </summary>
        private void PesquisarBordero()
        {
            try
            {

                if (cboEmpresaBor.SelectedIndex <= 0)
                {
                    MessageBox.Show("Selecione o empresa!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                if (cboBancoBor.SelectedIndex <= 0)
                {
                    MessageBox.Show("Selecione o Banco!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                ContasReceber c = new ContasReceber();
                c.fk_cod_emp = _CodEmp;
                c.seq_banco = int.Parse(cboBancoBor.SelectedValue.ToString());
                // Same status rule as the report: only open titles are listed.
                c.status = ContasReceber.StatusDuplicata.Aberto.GetHashCode().ToString();

                if (!txtDataEmissaoIniBor.Text.Replace("/", "").Replace("_", "").Trim().Equals(String.Empty) && !txtDataEmissaoFimBor.Text.Replace("/", "").Replace("_", "").Trim().Equals(String.Empty))
                {
                    try
                    {
                        c.data_emissao_ini = DateTime.Parse(txtDataEmissaoIniBor.Text);
                        c.data_emissao_fim = DateTime.Parse(txtDataEmissaoFimBor.Text);
                    }
                    catch
                    {
                        MessageBox.Show("Data de Emissão inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }

                if (!txtDataVenctoIniBor.Text.Replace("/", "").Replace("_", "").Trim().Equals(String.Empty) && !txtDataVenctoFimBor.Text.Replace("/", "").Replace("_", "").Trim().Equals(String.Empty))
                {
                    try
                    {
                        c.data_vencto_ini = DateTime.Parse(txtDataVenctoIniBor.Text);
                        c.data_vencto_fim = DateTime.Parse(txtDataVenctoFimBor.Text);
                    }
                    catch
                    {
                        MessageBox.Show("Data de Vencimento inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }

                // Unlike the report filter, the search also filters by the logged-in user through
                // criado_por.
                c.criado_por = _Login;
                List<ContasReceber> lstBordero = ContasReceberFacade.Instance.ListContasReceber(c);

                // With auto-generation off, only the grid's own columns appear, each bound to the
                // list by its DataPropertyName.
                dtgBordero.AutoGenerateColumns = false;
                dtgBordero.DataSource = lstBordero;
                // The grid is hidden when the search returns nothing, so a stale result never
                // stays on screen.
                dtgBordero.Visible = (lstBordero.Count > 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Fills the combined city/state column after each bind, for example "Campinas" and "SP"
        /// give "Campinas - SP". A row with a null city or state throws inside the try and keeps
        /// its cell unchanged.
        /// </summary>
        private void dtgBordero_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow dr in dtgBordero.Rows)
            {
                try
                {
                    dr.Cells["nome_cida_uf_clie_bor"].Value = string.Format("{0} - {1}", dr.Cells["nome_cida_clie_bor"].Value.ToString(), dr.Cells["uf_clie_bor"].Value.ToString());
                }
                catch { }
            }
        }

        private void btnNotificaTitulo_Click(object sender, EventArgs e)
        {
            NotificarTitulosVencer();
        }

        #endregion

        #region Algoritmos
        /// <summary>
        /// True when the current entry carries a service-invoice id, that is, when _IdNfServLancto
        /// is not null.
        /// </summary>
        bool TituloGeradoPorNFServico()
        {
            return _IdNfServLancto != null;
        }

        /// <summary>
        /// Adds a payment-type combo column and a cheque-number column to dtGridParcelas. The
        /// Contains check makes repeat calls add nothing, and any exception shows a generic message
        /// instead of propagating.
        /// </summary>
        private void IncluirColunaFormaPagto()
        {
            try
            {
                if (!dtGridParcelas.Columns.Contains("fk_id_tipo_pagto"))
                {
                    DataGridViewComboBoxColumn _tipoPagamento = new DataGridViewComboBoxColumn();
                    // The cell template comes from Utilitario, so cells use its combo behaviour
                    // rather than the default combo cell.
                    _tipoPagamento.CellTemplate = new Utilitario.CelulaComboBoxValor();

                    List<TipoPagamento> lstTipoPagamento = TipoPagamentoFacade.Instance.ListTipoPagamento(new TipoPagamento());
                    _tipoPagamento.DataSource = lstTipoPagamento;
                    _tipoPagamento.DisplayMember = "descr";
                    _tipoPagamento.ValueMember = "cod_tipo_pagto";
                    _tipoPagamento.Width = 100;
                    _tipoPagamento.HeaderText = "Forma Pagto";
                    _tipoPagamento.DataPropertyName = "fk_id_tipo_pagto";
                    _tipoPagamento.Name = "fk_id_tipo_pagto";
                    _tipoPagamento.DefaultCellStyle.ForeColor = Color.Black;
                    // Display indexes 5 and 6 place the new columns mid-grid instead of at the end
                    // where Add would put them.
                    _tipoPagamento.DisplayIndex = 5;

                    dtGridParcelas.Columns.Add(_tipoPagamento);

                    DataGridViewTextBoxColumn numCheque = new DataGridViewTextBoxColumn();
                    numCheque.DataPropertyName = "num_cheque";
                    numCheque.Width = 100;
                    numCheque.HeaderText = "Num Cheque";
                    numCheque.Name = "num_cheque";
                    numCheque.DefaultCellStyle.ForeColor = Color.Black;
                    numCheque.DisplayIndex = 6;
                    dtGridParcelas.Columns.Add(numCheque);
                }
            }
            catch
            {
                MessageBox.Show("Erro ao exibir forma de pagamento!");
            }
        }

        /// <summary>
        /// Reports whether the linked invoice already fixed the document type. It returns true,
        /// after telling the user, only when a completed invoice with this company, number and
        /// series is found and the first match's document type has non-empty text.
        /// </summary>
        private bool OrigemTipoDoctoNF()
        {
            bool ret = false;
            NotaFiscal nf = new NotaFiscal();
            List<NotaFiscal> lstNF = new List<NotaFiscal>();
            // A null company becomes 0 rather than failing.
            nf.fk_cod_emp = int.Parse(_CodEmp != null ? _CodEmp.ToString() : "0");
            try
            {
                // An empty _fk_nf makes int.Parse receive null and throw, so the method returns
                // false without querying. A non-numeric value also returns false.
                nf.nf = int.Parse(!String.IsNullOrEmpty(_fk_nf) ? _fk_nf.ToString() : null);
            }
            catch
            {
                return false;
            }
            nf.completo = "S";
            nf.serie_nf = _fk_serie_nf;

            lstNF = NotaFiscalFacade.Instance.ListNotaFiscal(nf);
            if (lstNF.Count > 0)
            {
                if (!String.IsNullOrEmpty(lstNF[0].fk_cod_tipo_doc.ToString()))
                {
                    MessageBox.Show("Tipo de Documento definido na Emissão da NF. Não é possível alterar!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ret = true;
                }
            }
            return ret;
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            bool marcar = btnSelecionar.Text == "Marcar Todos";

            btnSelecionar.Text = marcar ? "Desmarcar Todos" : "Marcar Todos";

            foreach (DataGridViewRow dr in BaixaDataGrid.Rows)
            {
                dr.Cells["Selecionar"].Value = marcar;
            }
        }
        /// <summary>
        /// Cancels every ticked open title in BaixaDataGrid. The confirmation comes first, and
        /// users whose permission is not "T" then leave silently.
        /// </summary>
        private void btnCancelarMarcados_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja realmente cancelar TODOS os títulos marcados?", "Confirma cancelamento", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                return;

            if (_TipoPermissao != "T")
            {
                return;
            }

            foreach (DataGridViewRow dr in BaixaDataGrid.Rows)
            {
                // The check box cell keeps the bool true for a ticked row, whether ticked by hand or
                // by Marcar Todos.
                if (dr.Cells["Selecionar"].Value != null && (dr.Cells["Selecionar"].Value.ToString() == "S" || dr.Cells["Selecionar"].Value.Equals(true)))
                {
                    // Only rows whose status_baixa equals the Aberto code are cancelled. Ticked
                    // rows with another status are passed over without notice.
                    if (dr.Cells["status_baixa"].Value.ToString() == ContasReceber.StatusDuplicata.Aberto.GetHashCode().ToString())
                        CancelarTitulo(dr.Index, false);
                }
            }

            // After the loop, the entry grid is cleared and the payment search rerun, so the
            // screen reflects the cancellations. The success message appears even when no row
            // qualified.
            dtGrdPesqLancto.DataSource = null;
            dtGrdPesqLancto.Visible = false;
            LimparLancto();
            PesquisarBaixa();

            MessageBox.Show("Cancelamento realizado com sucesso");
        }

        /// <summary>
        /// Uses only the first attachment found for the record. DecodeFile turns its stored content
        /// into a file path, which is then started as a process so the system opens it with its
        /// associated program.
        /// </summary>
        private void AbrirAnexo(ContasReceberArquivo contasReceberArquivo)
        {
            List<ContasReceberArquivo> Arquivo = ContasReceberArquivosFacade.Instance.ListContasReceberArquivos(contasReceberArquivo);
            // An empty result or an empty file body both stop here with a warning.
            if (!Arquivo.Any() || String.IsNullOrEmpty(Arquivo[0].arquivo))
            {
                MessageBox.Show("Não existe nenhum arquivo associado a este registro", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            String strArquivo = Utilitario.Instance.DecodeFile(Arquivo[0].arquivoNome, Arquivo[0].arquivo);

            Process p = new Process();
            p.EnableRaisingEvents = false;
            p.StartInfo.FileName = strArquivo; // arquivo que sera aberto
            p.Start();
        }

        /// <summary>
        /// Header clicks (row index -1) sort the remittance list for columns 0, 2, 5 and 7.
        /// Clicking the same column again flips the direction, and a different column starts
        /// ascending. For example, clicking column 7 twice gives ascending then descending value,
        /// and then clicking column 0 gives ascending number.
        /// </summary>
        private void dtgRemessa_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                if (e.ColumnIndex == 0)
                {
                    if (orderFieldNameRemessaDataGrid != "numr_dupl") orderRemessaDataGrid = "asc";
                    else
                        orderRemessaDataGrid = orderRemessaDataGrid == "asc" ? "desc" : "asc";
                    orderFieldNameRemessaDataGrid = "numr_dupl";

                    // The number column sorts by numr_dupl_only_number, so the order follows the
                    // digits rather than the text of numr_dupl.
                    if (orderRemessaDataGrid == "asc")
                        lstContasReceberRemessa = lstContasReceberRemessa.OrderBy(x => x.numr_dupl_only_number).ToList<ContasReceber>();
                    else
                        lstContasReceberRemessa = lstContasReceberRemessa.OrderByDescending(x => x.numr_dupl_only_number).ToList<ContasReceber>();
                }
                else if (e.ColumnIndex == 2)
                {
                    if (orderFieldNameRemessaDataGrid != "nome_clie_doc") orderRemessaDataGrid = "asc";
                    else
                        orderRemessaDataGrid = orderRemessaDataGrid == "asc" ? "desc" : "asc";
                    orderFieldNameRemessaDataGrid = "nome_clie_doc";

                    if (orderRemessaDataGrid == "asc")
                        lstContasReceberRemessa = lstContasReceberRemessa.OrderBy(x => x.nome_clie_doc).ToList<ContasReceber>();
                    else
                        lstContasReceberRemessa = lstContasReceberRemessa.OrderByDescending(x => x.nome_clie_doc).ToList<ContasReceber>();
                }
                else if (e.ColumnIndex == 5)
                {
                    if (orderFieldNameRemessaDataGrid != "data_vencimento") orderRemessaDataGrid = "asc";
                    else
                        orderRemessaDataGrid = orderRemessaDataGrid == "asc" ? "desc" : "asc";
                    orderFieldNameRemessaDataGrid = "data_vencimento";

                    if (orderRemessaDataGrid == "asc")
                        lstContasReceberRemessa = lstContasReceberRemessa.OrderBy(x => x.data_vencimento).ToList<ContasReceber>();
                    else
                        lstContasReceberRemessa = lstContasReceberRemessa.OrderByDescending(x => x.data_vencimento).ToList<ContasReceber>();
                }
                else if (e.ColumnIndex == 7)
                {
                    if (orderFieldNameRemessaDataGrid != "valor_receber") orderRemessaDataGrid = "asc";
                    else
                        orderRemessaDataGrid = orderRemessaDataGrid == "asc" ? "desc" : "asc";
                    orderFieldNameRemessaDataGrid = "valor_receber";

                    if (orderRemessaDataGrid == "asc")
                        lstContasReceberRemessa = lstContasReceberRemessa.OrderBy(x => x.valor_receber).ToList<ContasReceber>();
                    else
                        lstContasReceberRemessa = lstContasReceberRemessa.OrderByDescending(x => x.valor_receber).ToList<ContasReceber>();
                }
                else if (e.ColumnIndex == 8)
                {
                    // Column 8 is the tick column, and its header toggles selection instead of
                    // sorting.
                    dtgRemessa_SelecionarTodos();
                }

                // Rebinding happens on every header click, so the list order becomes the grid
                // order. A click on any other header just rebinds the same list.
                dtgRemessa.DataSource = lstContasReceberRemessa;
            }
        }

        /// <summary>
        /// Loads payment types into the standalone combo, showing descr and storing cod_tipo_pagto
        /// as its value.
        /// </summary>
        private void CarregarTipoPagamento()
        {
            List<TipoPagamento> lstTipoPagamento = TipoPagamentoFacade.Instance.ListTipoPagamento(new TipoPagamento());
            cboFormaPagamento.DataSource = lstTipoPagamento;
            cboFormaPagamento.DisplayMember = "descr";
            cboFormaPagamento.ValueMember = "cod_tipo_pagto";
            cboFormaPagamento.Width = 150;
            cboFormaPagamento.Name = "fk_id_tipo_pagto";
        }

        /// <summary>
        /// Reloads the bank combo for the chosen company. The guards skip the moments during
        /// binding when there is no selection or no value yet.
        /// </summary>
        private void cmbEmpLancto_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbEmpLancto.SelectedIndex > -1 && cmbEmpLancto.SelectedValue != null)
                Utilitario.Instance.CarregaComboBoxBanco(cmbBcoLancto, int.Parse(cmbEmpLancto.SelectedValue.ToString()));
        }

        /// <summary>
        /// Column 8's tooltip text holds the select-all state. "S" switches every row to "N", and
        /// "N" or any other text, such as an empty initial tooltip, switches them to "S".
        /// </summary>
        private void dtgRemessa_SelecionarTodos()
        {
            string marcar = "S";
            if (dtgRemessa.Columns[8].ToolTipText.Equals("N"))
            {
                marcar = "S";
            }
            else if (dtgRemessa.Columns[8].ToolTipText.Equals("S"))
            {
                marcar = "N";
            }

            dtgRemessa.Columns[8].ToolTipText = marcar;

            foreach (DataGridViewRow dr in dtgRemessa.Rows)
            {
                dr.Cells["check_rem"].Value = marcar;
            }

            dtgRemessa.Refresh();
        }

        /// <summary>
        /// Clears the payment fields first so values from the previous row don't carry over, then
        /// opens the current row for editing in the chosen mode.
        /// </summary>
        private void chkEditParc_CheckedChanged(object sender, EventArgs e)
        {
            //limpa campos de baixa
            LimparLancto();
            EditarLancto(dtGrdPesqLancto.CurrentCell.RowIndex, chkEditParc.Checked);
        }

        /// <summary>
        /// Allows only digits and backspace (character code 8) in the remittance number, and
        /// swallows every other key.
        /// </summary>
        private void txtNumrRem_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// Releases the designer-created components only on an explicit dispose, then lets Form
        /// release the window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
