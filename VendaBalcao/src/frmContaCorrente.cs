/*
 * Runs a two-tab current-account screen. On the query tab, a filter object is built from company,
 * bank or cash, period, document type, value range and payment method, and the matching entries
 * are bound to a read-only grid. On the entry tab, the user types several new entries into an
 * editable grid and saves them in one call. The last search result is kept in a field, and the
 * grid's click handler maps row indexes back to it for editing or deleting. After each bind, one
 * handler sets icons, the signed total, row colours and bank names. Load fills the combos and
 * reads the permission that later handlers rely on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JThomas.Controls;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmContaCorrente : Form
    {
        /// <summary>
        /// Company code passed in. When it is not 0, it preselects the company combos. It is also
        /// the code used to load banks and read permissions.
        /// </summary>
        private int _codEmp;
        /// <summary>
        /// Only forwarded to the transfer screen.
        /// </summary>
        private int _CasasDecimais;
        private string _Login;
        /// <summary>
        /// Permission code read on Load. The binding-complete handler compares it with "T" to
        /// decide whether delete and edit icons are offered.
        /// </summary>
        private string _TipoPermissao;
        /// <summary>
        /// Last search result, bound directly as the query grid's DataSource. Row index i in that
        /// grid is therefore item i here, and the click handler relies on that.
        /// </summary>
        private List<DrasaZa.business.LancamentosDiarios> listaLancamentosDiarios = new List<DrasaZa.business.LancamentosDiarios>();
        /// <summary>
        /// Document type chosen for the query filter. Null means no document filter; the
        /// clear-filter button resets it to null.
        /// </summary>
        private int? _CodTipoDoc = null;

        public frmContaCorrente(int codEmp, string sLogin, int iCasasDecimais)
        {
            InitializeComponent();
            // here, not at Load: the grid's row for a new entry, made again as the screen is first shown, takes it then
            forma_pagamento.CellTemplate = new Utilitario.CelulaComboBoxValor();
            _codEmp = codEmp;
            _Login = sLogin;
            _CasasDecimais = iCasasDecimais;
        }

        private void frmContaCorrente_Load(object sender, EventArgs e)
        {
            // Both tabs get the same loading steps: list companies, preselect the passed company
            // when it is nonzero, load that company's banks plus the cash entry, and show a zero
            // total.
            Utilitario.Instance.CarregaComboBoxEmpresa(empresaConsultaComboBox);
            if (_codEmp != 0)
            {
                empresaConsultaComboBox.SelectedValue = _codEmp;
            }
            Utilitario.Instance.CarregaComboBoxBancoComCaixa(bancoConsultaComboBox, _codEmp);
            // Writes zero through ToString("0.00"), so the current culture's decimal separator is
            // used, just as in the totals computed later.
            totalConsultaTextBox.Text = double.Parse("0").ToString("0.00");

            Utilitario.Instance.CarregaComboBoxEmpresa(empresaLancamentoComboBox);
            if (_codEmp != 0)
            {
                empresaLancamentoComboBox.SelectedValue = _codEmp;
            }
            Utilitario.Instance.CarregaComboBoxBancoComCaixa(bancoLancamentoComboBox, _codEmp);
            totalLancamentoTextBox.Text = double.Parse("0").ToString("0.00");
            // Fills the icon cells of any rows already in the entry grid. Later rows get theirs
            // through RowsAdded.
            FormataGridExluir();
            Utilitario.Instance.FormatarControleParaValor(2, lancamentoDataGrid, new string[] { "valorLancamento" });

            // The permission for this form governs the save and clear buttons. The transfer button
            // is checked separately against the transfer screen's own permission key, and a code
            // of "N" disables it.
            _TipoPermissao = Utilitario.Instance.PermissaoAcessoGetTipoPermissao(_codEmp, _Login, this.Name);
            Utilitario.Instance.PermissaoAcesso(this, _TipoPermissao, null, new Button[] { salvarLancamentoButton, limparLancamentoButton });

            string tipoPermissao = Utilitario.Instance.PermissaoAcessoGetTipoPermissao(_codEmp, _Login, "frmContaCorrenteTransferencia");
            if (tipoPermissao == "N")
                btnTransferencia.Enabled = false;

            // The query combo and the grid column get separate lists because only the query combo
            // has a "no filter" entry.
            CarregarFormaPagamento();
            CarregarFormaPagamentoGrid();
        }

        private void CarregarFormaPagamento()
        {
            List<TipoPagamento> listTipoPagamento = TipoPagamentoFacade.Instance.ListTipoPagamento(new TipoPagamento());
            List<TipoPagamento> listTipoPagamentoNova = new List<TipoPagamento>();
            // Placeholder first item with a null code, so choosing it leaves the payment-method
            // filter unset in PesquisarConsulta.
            listTipoPagamentoNova.Add(new TipoPagamento() { cod_tipo_pagto = null, descr = "..." });

            foreach (TipoPagamento tipoPagamento in listTipoPagamento)
            {
                listTipoPagamentoNova.Add(tipoPagamento);
            }

            // ValueMember and DisplayMember are set before DataSource, so the binding picks them
            // up when the list is attached.
            cboFormaPagamento.ValueMember = "cod_tipo_pagto";
            cboFormaPagamento.DisplayMember = "descr";
            cboFormaPagamento.DataSource = listTipoPagamentoNova;
        }

        private void sairButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lancamentoTabControl_Click(object sender, EventArgs e)
        {
        }

        private void limparLancamentoButton_Click(object sender, EventArgs e)
        {
            LimparLancamento();
        }

        private void salvarLancamentoButton_Click(object sender, EventArgs e)
        {
            SalvarLancamento();
        }

        private void lancamentoDataGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The total depends only on the event and value columns, so edits to other cells skip
            // the recount. RowIndex is checked because header events report -1.
            if ((e.RowIndex >= 0) && ((e.ColumnIndex == Utilitario.Instance.ColunaNomeParaIndex(lancamentoDataGrid, "evendoLancamento"))
                || (e.ColumnIndex == Utilitario.Instance.ColunaNomeParaIndex(lancamentoDataGrid, "valorLancamento"))))
            {
                TotalContaCorrente(lancamentoDataGrid, "valorLancamento", "evendoLancamento", totalLancamentoTextBox);
            }
        }

        private void lancamentoDataGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored before any cell is read.
            if (e.RowIndex < 0)
                return;

            // Column indexes are looked up by name, so reordering the designer columns does not
            // change which action a click triggers.
            if (e.ColumnIndex == Utilitario.Instance.ColunaNomeParaIndex(lancamentoDataGrid, "excluir_lancto"))
            {
                ExcluirLancamento(e.RowIndex);
            }
            else if (e.ColumnIndex == Utilitario.Instance.ColunaNomeParaIndex(lancamentoDataGrid, "pesq_tipo_documento"))
            {
                PesqTipoDocLancamento(e.RowIndex);
            }
            else if (e.ColumnIndex == Utilitario.Instance.ColunaNomeParaIndex(lancamentoDataGrid, "pesq_cc"))
            {
                try
                {
                    // Choosing a new cost center also clears the sub cost center, so a row never
                    // keeps a sub cost center that belonged to the previous center.
                    frmConsultaCentroCusto frm = new frmConsultaCentroCusto();
                    frm.ShowDialog();

                    if (frm._cod_cc != null)
                    {
                        lancamentoDataGrid["fk_cod_cc_lancamento", e.RowIndex].Value = frm._cod_cc;
                        lancamentoDataGrid["nome_cc_lancamento", e.RowIndex].Value = frm._nome_cc;
                        lancamentoDataGrid["fk_sub_cod_cc_lancamento", e.RowIndex].Value = null;
                        lancamentoDataGrid["nome_sub_cc_lancamento", e.RowIndex].Value = null;
                    }
                }
                catch (Exception ex)
                { MessageBox.Show("Ocorreu o seguinte erro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
            }
            else if (e.ColumnIndex == Utilitario.Instance.ColunaNomeParaIndex(lancamentoDataGrid, "pesq_sub_cc"))
            {
                try
                {
                    // The row's current cost center code, or null when none is set, is handed to
                    // the sub cost center dialog.
                    string cod_cc = null;

                    if (lancamentoDataGrid["fk_cod_cc_lancamento", e.RowIndex].Value != null)
                    {
                        cod_cc = lancamentoDataGrid["fk_cod_cc_lancamento", e.RowIndex].Value.ToString();
                    }

                    frmConsultaSubCentroCusto frm = new frmConsultaSubCentroCusto(cod_cc);
                    frm.ShowDialog();

                    // Both codes must come back before anything is written. The dialog's center
                    // fills the cost center cells too, keeping center and sub center consistent.
                    if ((frm._fk_cod_cc != null) && (frm._sub_cod_cc != null))
                    {
                        lancamentoDataGrid["fk_cod_cc_lancamento", e.RowIndex].Value = frm._fk_cod_cc;
                        lancamentoDataGrid["nome_cc_lancamento", e.RowIndex].Value = frm._centro_custo;
                        lancamentoDataGrid["fk_sub_cod_cc_lancamento", e.RowIndex].Value = frm._sub_cod_cc;
                        lancamentoDataGrid["nome_sub_cc_lancamento", e.RowIndex].Value = frm._nome_cc;
                    }
                }
                catch (Exception ex)
                { MessageBox.Show("Ocorreu o seguinte erro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
            }
        }

        private void pesquisarConsultaButton_Click(object sender, EventArgs e)
        {
            PesquisarConsulta();
        }

        private void consultaDataGrid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Rows whose seq_lancto is "0" get greyed-out edit and delete icons. The click handler
            // also refuses those rows.
            foreach (DataGridViewRow row in consultaDataGrid.Rows)
            {
                // Reads seq_lancto through ToString, so each bound item must carry a value in that
                // column.
                if (row.Cells["seq_lancto"].Value.ToString() != "0")
                {
                    row.Cells[0].Value = ResourceImages.Ico_Editar;
                    row.Cells[1].Value = ResourceImages.Ico_Excluir;
                }
                else
                {
                    row.Cells[0].Value = ResourceImages.Ico_Editar_des;
                    row.Cells[1].Value = ResourceImages.Ico_Excluir_des;
                }

                // Without the "T" permission the delete column is hidden. The edit cell becomes a
                // view icon, active only for rows with a nonzero seq_lancto.
                if (_TipoPermissao != "T")
                {
                    try
                    {
                        consultaDataGrid.Columns["excluir"].Visible = false;
                    }
                    catch
                    { }

                    if (row.Cells["seq_lancto"].Value.ToString() != "0")
                    {
                        row.Cells[0].Value = ResourceImages.Ico_Visualizar;
                        row.Cells[0].ToolTipText = "Visualizar";

                        row.Cells[1].Value = ResourceImages.Ico_Excluir_des;
                        row.Cells[1].ToolTipText = "";
                    }
                    else
                    {
                        row.Cells[0].Value = ResourceImages.Ico_Visualizar_des;
                        row.Cells[0].ToolTipText = "";

                        row.Cells[1].Value = ResourceImages.Ico_Excluir_des;
                        row.Cells[1].ToolTipText = "";
                    }
                }
            }

            // These run after the icon loop, once every row exists. The total and colouring read
            // the hidden raw event code ("E"/"S"), not the display column, so their order does not
            // matter.
            TotalContaCorrente(consultaDataGrid, "valorConsulta", "eventoConsulta", totalConsultaTextBox);
            FormataGridEvento(consultaDataGrid);
            PreencheBanco(consultaDataGrid, "seqBancoConsulta", "descricaoBancoConsulta", "caixaConsulta");
        }

        private void lancamentoDataGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Image columns have no data binding, so each time rows are added, every row's icons
            // and tooltips are filled again.
            FormataGridExluir();
        }

        private void consultaDataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;

            // Column 0 is the edit/view image and column 1 the delete image, matching the first
            // two columns added to the grid.
            if(e.ColumnIndex == 0)
            {
                // The row index is used directly as a list position, which holds because the grid
                // is bound to this same list.
                if (listaLancamentosDiarios[e.RowIndex].seq_lancto != 0)
                {
                    EditarLancamento(e.RowIndex);
                }
            }
            if (e.ColumnIndex == 1)
            {
                if (listaLancamentosDiarios[e.RowIndex].seq_lancto != 0)
                {
                    if (MessageBox.Show("Confirma a exclusão?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        LancamentosDiarios lancamento = new LancamentosDiarios();
                        lancamento.seq_lancto = listaLancamentosDiarios[e.RowIndex].seq_lancto;
                        LancamentosDiariosFacade.Instance.ExcluirLancamentosDiarios(lancamento);
                        // The search runs again after deleting, so the grid, the list and the
                        // total all reflect the removal.
                        PesquisarConsulta();
                    }
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                MessageBox.Show(lancamentoDataGrid["fk_cod_tipo_doc", 0].Value.ToString());
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            try
            {
                MessageBox.Show(lancamentoDataGrid.Rows[0].Cells["fk_cod_tipo_doc"].ColumnIndex.ToString());
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void lancamentoDataGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is turned into Tab, so pressing Enter moves to the next cell instead of the
            // next row.
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void btnPesqTipoDoc_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaTipoDocumento frm = new frmConsultaTipoDocumento();
                frm.ShowDialog();

                // Only a confirmed choice replaces the filter. Cancelling leaves the previous
                // document filter and its description unchanged.
                if (frm._cod_tipo_doc.HasValue)
                {
                    _CodTipoDoc = frm._cod_tipo_doc;
                    txtDscTipoDoc.Text = frm._dsc_tipo_doc;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ao pesquisar Tipo de Documento..." + erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnLimparFiltro_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets the document, period, company and bank filters. Any error while resetting
                // the combos is swallowed.
                _CodTipoDoc = null;
                txtDscTipoDoc.Text = string.Empty;
                periodoDeConsultaTextBox.Text = string.Empty;
                periodoAteConsultaTextBox.Text = string.Empty;
                empresaConsultaComboBox.SelectedValue = _codEmp;
                // Index 0 is treated as the "no bank" entry, the same one that SalvarLancamento
                // rejects.
                bancoConsultaComboBox.SelectedIndex = 0;
            }
            catch
            {
            }
        }

        #region Métodos

        private void PesquisarConsulta()
        {
            DrasaZa.business.LancamentosDiarios lancamento = new DrasaZa.business.LancamentosDiarios();

            // A missing company selection makes SelectedValue.ToString throw, which is reported as
            // "Selecione a empresa".
            try
            {
                lancamento.fk_cod_emp = int.Parse(empresaConsultaComboBox.SelectedValue.ToString());
            }
            catch
            {
                MessageBox.Show("Selecione a empresa", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // The value "999999999" stands for cash, so the filter sets caixa "S" instead of a
                // bank sequence. An empty value leaves both unset, and errors are swallowed, so a
                // bad selection means no bank filter.
                if (bancoConsultaComboBox.SelectedValue.ToString() == "999999999")
                {
                    lancamento.caixa = "S";
                }
                else if (!bancoConsultaComboBox.SelectedValue.ToString().Equals(string.Empty))
                {
                    lancamento.fk_seq_banco = int.Parse(bancoConsultaComboBox.SelectedValue.ToString());
                }
            }
            catch
            {
            }
            try
            {
                // The "/" separators and "_" prompt characters are stripped first, so a box with
                // nothing typed sets no date bound.
                if (!periodoDeConsultaTextBox.Text.Replace("/", string.Empty).Replace("_", string.Empty).Trim().Equals(string.Empty))
                {
                    lancamento.data_entrada_ini = DateTime.Parse(periodoDeConsultaTextBox.Text.Trim());
                }
            }
            catch
            {
            }
            try
            {
                if (!periodoAteConsultaTextBox.Text.Replace("/", string.Empty).Replace("_", string.Empty).Trim().Equals(string.Empty))
                {
                    lancamento.data_entrada_fim = DateTime.Parse(periodoAteConsultaTextBox.Text.Trim());
                }
            }
            catch
            {
            }
            // Both period boxes must also parse as dates here. If either does not, the search
            // stops with "Data Inválida" and focus moves to that box.
            try
            {
                 DateTime.Parse(periodoDeConsultaTextBox.Text.Trim());
            }
            catch
            {
                MessageBox.Show("Data Inválida");
                periodoDeConsultaTextBox.Focus();
                return;
            }
            try
            {
                DateTime.Parse(periodoAteConsultaTextBox.Text.Trim());
            }
            catch
            {
                MessageBox.Show("Data Inválida");
                periodoAteConsultaTextBox.Focus();
                return;
            }

            if (_CodTipoDoc != null)
                lancamento.cod_documento = _CodTipoDoc.ToString();

            try
            {
                // Each value bound is optional. Text that does not parse as a double leaves that
                // bound unset without a message.
                lancamento.vlr_lancto_ini = double.Parse(txtValorIni.Text.Trim());
            }
            catch
            {

            }

            try
            {
                lancamento.vlr_lancto_fim = double.Parse(txtValorFim.Text.Trim());
            }
            catch
            {

            }

            try
            {
                // The "..." entry carries a null code. Whether through the empty check or the
                // swallowed exception, it leaves forma_pagamento_codigo unset.
                if (cboFormaPagamento.SelectedValue.ToString() == string.Empty)
                {
                    lancamento.forma_pagamento_codigo = null;
                }
                else
                {
                    lancamento.forma_pagamento_codigo = int.Parse(cboFormaPagamento.SelectedValue.ToString());
                }
            }
            catch
            {

            }

            try
            {
                // The login is set on the filter as criado_por before the search is sent.
                lancamento.criado_por = _Login;
                listaLancamentosDiarios = LancamentosDiariosFacade.Instance.ListLancamentosDiarios(lancamento);

                consultaDataGrid.Visible = true;
                // AutoGenerateColumns is turned off so only the designer columns appear, matched
                // to the item properties by DataPropertyName. Setting DataSource raises
                // DataBindingComplete, which finishes icons, totals, colours and bank names.
                consultaDataGrid.AutoGenerateColumns = false;
                consultaDataGrid.DataSource = listaLancamentosDiarios;
                totalConsultaPanel.Visible = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Erro ao pesquisar");
            }
        }

        private void LimparLancamento()
        {
            // The company is reset only when one was passed in. Otherwise the current selection
            // stays.
            if (_codEmp != 0)
                empresaLancamentoComboBox.SelectedValue = _codEmp;
            
            bancoLancamentoComboBox.SelectedIndex = 0;
            // Passing -1 removes every row except the new-entry row.
            ExcluirLancamento(-1);
            // Leaves the total box empty rather than "0.00". The next edit of an event or value
            // cell recomputes it.
            totalLancamentoTextBox.Text = string.Empty;
            FormataGridExluir();
        }

        private void ExcluirLancamento(int _linha)
        {
            try
            {
                if (_linha == -1)
                {
                    // Rows are walked from last to first, so removing one does not shift the index
                    // of rows still to be checked. The new-entry row is skipped because the grid
                    // does not allow removing it.
                    for (int i = lancamentoDataGrid.Rows.Count - 1; i >= 0; i--)
                    {
                        if (!lancamentoDataGrid.Rows[i].IsNewRow)
                        {
                            lancamentoDataGrid.Rows.Remove(lancamentoDataGrid.Rows[i]);
                        }
                    }
                    return;
                }
                else
                {
                    // Removes the row whose index matches, except the new-entry row. Any exception
                    // is swallowed.
                    foreach (DataGridViewRow linha in lancamentoDataGrid.Rows)
                    {
                        if (linha.Index == _linha)
                        {
                            if (!linha.IsNewRow)
                            {
                                lancamentoDataGrid.Rows.Remove(linha);
                            }
                        }
                    }
                }
            }
            catch { }
        }

        private void SalvarLancamento()
        {
            try
            {
                // Index 0 of each combo is treated as "nothing chosen" and blocks the save.
                if (empresaLancamentoComboBox.SelectedIndex == 0)
                {
                    MessageBox.Show("Informe a empresa", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    empresaLancamentoComboBox.Focus();
                    return;
                }

                if (bancoLancamentoComboBox.SelectedIndex == 0)
                {
                    MessageBox.Show("Informe o banco", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bancoLancamentoComboBox.Focus();
                    return;
                }

                // One object carries every grid row. Each relacao_* field holds one value per row,
                // joined by "|" in the same row order. For example, two rows on bank 12 give
                // relacao_banco "12|12" and relacao_caixa "N|N".
                DrasaZa.business.LancamentosDiarios lancamento = new DrasaZa.business.LancamentosDiarios();
                List<DrasaZa.business.LancamentosDiarios> lancamentosDiarios = new List<LancamentosDiarios>();

                lancamento.fk_cod_emp = int.Parse(empresaLancamentoComboBox.SelectedValue.ToString());
                lancamento.criado_por = _Login;

                foreach (DataGridViewRow linha in lancamentoDataGrid.Rows)
                {
                    if (!linha.IsNewRow)
                    {
                        // The separator is added before the new value only when the field already
                        // holds something. That gives n-1 pipes for n rows.
                        if (!string.IsNullOrEmpty(lancamento.relacao_banco))
                            lancamento.relacao_banco += "|";
                        if (!string.IsNullOrEmpty(lancamento.relacao_caixa))
                            lancamento.relacao_caixa += "|";

                        // The cash sentinel "999999999" is sent as bank "0" with caixa "S". A real
                        // bank is sent as its value with caixa "N".
                        if (bancoLancamentoComboBox.SelectedValue.ToString() == "999999999")
                        {
                            lancamento.relacao_banco += "0";
                            lancamento.relacao_caixa += "S";
                        }
                        else
                        {
                            lancamento.relacao_banco += bancoLancamentoComboBox.SelectedValue.ToString();
                            lancamento.relacao_caixa += "N";
                        }

                        if (!string.IsNullOrEmpty(lancamento.relacao_data_entrada))
                            lancamento.relacao_data_entrada += "|";
                        // The cell text gets a midnight time appended, is parsed, and is
                        // re-emitted as an eight-digit year-month-day string. A row that does not
                        // parse stops the whole save.
                        try
                        {
                            lancamento.relacao_data_entrada += DateTime.Parse(linha.Cells["dataEntradaLancamento"].Value.ToString().Trim() + " 00:00:00").ToString("yyyyMMdd");
                        }
                        catch
                        {
                            MessageBox.Show("Data Entrada inválida na linha " + (linha.Index + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        if (!string.IsNullOrEmpty(lancamento.relacao_evento))
                            lancamento.relacao_evento += "|";

                        string evento = string.Empty;
                        try
                        {
                            if (linha.Cells["evendoLancamento"].Value == null)
                            {
                                MessageBox.Show("Evento não informado na linha " + (linha.Index + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            if (string.IsNullOrEmpty(linha.Cells["evendoLancamento"].Value.ToString()))
                            {
                                MessageBox.Show("Evento não informado na linha " + (linha.Index + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            
                            // Only the first letter of the combo text is kept: "Entrada" becomes
                            // "E" and "Saída" becomes "S". That letter is later checked against
                            // the document type.
                            evento = linha.Cells["evendoLancamento"].Value.ToString().Substring(0, 1);
                            lancamento.relacao_evento += evento;
                        }
                        catch
                        {
                            MessageBox.Show("Evento inválido na linha " + (linha.Index + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        if (!string.IsNullOrEmpty(lancamento.relacao_valor))
                            lancamento.relacao_valor += "|";
                        try
                        {
                            double valor = double.Parse(linha.Cells["valorLancamento"].Value.ToString());

                            // Zero and negative values are rejected. The sign comes from the
                            // event, not from the value.
                            if(valor <= 0)
                            {
                                MessageBox.Show("Valor inválido na linha " + (linha.Index + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            // Commas become dots, so under a comma-decimal culture 12,5 is sent as
                            // "12.5".
                            lancamento.relacao_valor += valor.ToString().Replace(",", ".");
                        }
                        catch
                        {
                            MessageBox.Show("Valor inválido na linha " + (linha.Index + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        if (!string.IsNullOrEmpty(lancamento.relacao_fk_cod_tipo_doc))
                            lancamento.relacao_fk_cod_tipo_doc += "|";
                        // A row without a document sends "0" in its position.
                        if (linha.Cells["cod_documento"].Value == null)
                        {
                            lancamento.relacao_fk_cod_tipo_doc += "0";
                        }
                        else if (string.IsNullOrEmpty(linha.Cells["cod_documento"].Value.ToString()))
                        {
                            lancamento.relacao_fk_cod_tipo_doc += "0";
                        }
                        else
                        {
                            int fk_cod_tipo_doc = int.Parse(linha.Cells["cod_documento"].Value.ToString());
                            // The document is loaded again at save time. If it is not found, an
                            // exception is thrown, and the outer catch shows it.
                            List<DrasaZa.business.TipoDocumento> td = DrasaZa.controller.TipoDocumentoFacade.Instance.ListTipoDocumento(new DrasaZa.business.TipoDocumento(fk_cod_tipo_doc));

                            if(td.Count <= 0)
                            {
                                throw new Exception("Documento não encotrado na linha " + (linha.Index + 1).ToString() + "..." + fk_cod_tipo_doc);
                            }

                            // Entrada cannot use a Despesa document, and Saída cannot use a
                            // Receita document. These are the same pairings the row's document
                            // dialog filters by.
                            if(evento == "E" && td[0].receita_despesa == ((int)DrasaZa.business.TipoDocumento.ReceitaDespesa.Despesa).ToString())
                            {
                                MessageBox.Show("Evento de \"Entrada\" somente pode ser selecionado com documento de Receita, linha: " + (linha.Index + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            else if(evento == "S" && td[0].receita_despesa == ((int)DrasaZa.business.TipoDocumento.ReceitaDespesa.Receita).ToString())
                            {
                                MessageBox.Show("Evento de \"Saída\" somente pode ser selecionado com documento de Despesa, linha: " + (linha.Index + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            lancamento.relacao_fk_cod_tipo_doc += fk_cod_tipo_doc.ToString();
                        }

                        if (!string.IsNullOrEmpty(lancamento.relacao_dsc_lancamento))
                            lancamento.relacao_dsc_lancamento += "|";
                        // Empty text fields are sent as the placeholder "--##--" instead of an
                        // empty segment, so every relacao_* field keeps one segment per row. Pipes
                        // are removed from the description so its text cannot add extra segments.
                        if (linha.Cells["descricaoLancamento"].Value == null)
                            lancamento.relacao_dsc_lancamento += "--##--";
                        else if (string.IsNullOrEmpty(linha.Cells["descricaoLancamento"].Value.ToString()))
                            lancamento.relacao_dsc_lancamento += "--##--";
                        else
                            lancamento.relacao_dsc_lancamento += linha.Cells["descricaoLancamento"].Value.ToString().Replace("|", "");

                        if (!string.IsNullOrEmpty(lancamento.relacao_fk_cod_cc))
                            lancamento.relacao_fk_cod_cc += "|";
                        if (linha.Cells["fk_cod_cc_lancamento"].Value == null)
                            lancamento.relacao_fk_cod_cc += "--##--";
                        else if (string.IsNullOrEmpty(linha.Cells["fk_cod_cc_lancamento"].Value.ToString()))
                            lancamento.relacao_fk_cod_cc += "--##--";
                        else
                            lancamento.relacao_fk_cod_cc += linha.Cells["fk_cod_cc_lancamento"].Value.ToString();

                        if (!string.IsNullOrEmpty(lancamento.relacao_fk_sub_cod_cc))
                            lancamento.relacao_fk_sub_cod_cc += "|";
                        if (linha.Cells["fk_sub_cod_cc_lancamento"].Value == null)
                            lancamento.relacao_fk_sub_cod_cc += "--##--";
                        else if (string.IsNullOrEmpty(linha.Cells["fk_sub_cod_cc_lancamento"].Value.ToString()))
                            lancamento.relacao_fk_sub_cod_cc += "--##--";
                        else
                            lancamento.relacao_fk_sub_cod_cc += linha.Cells["fk_sub_cod_cc_lancamento"].Value.ToString();

                        if (!string.IsNullOrEmpty(lancamento.relacao_fk_id_tipo_pagto))
                            lancamento.relacao_fk_id_tipo_pagto += "|";
                        if (linha.Cells["forma_pagamento"].Value == null)
                            lancamento.relacao_fk_id_tipo_pagto += "--##--";
                        else if (string.IsNullOrEmpty(linha.Cells["forma_pagamento"].Value.ToString()))
                            lancamento.relacao_fk_id_tipo_pagto += "--##--";
                        else
                            lancamento.relacao_fk_id_tipo_pagto += linha.Cells["forma_pagamento"].Value.ToString();
                    }
                }

                // If no non-new row was read, the date field is still empty and nothing is sent.
                if (string.IsNullOrEmpty(lancamento.relacao_data_entrada))
                {
                    MessageBox.Show("Informações do lançamento não preenchidas", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                bool salvar;

                try
                {
                    salvar = LancamentosDiariosFacade.Instance.SalvarLancamentosDiarios(lancamento);
                }
                catch (Exception ex)
                {
                    // Prefixes the facade's message with "." and rethrows it. The outer catch
                    // shows it after "Erro ao salvar lançamento...".
                    throw new Exception("." + ex.Message);
                }

                MessageBox.Show("Salvo com sucesso!", "Conta Corrente...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The grid is cleared only after a save that did not throw.
                LimparLancamento();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar lançamento..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FormataGridExluir()
        {
            foreach (DataGridViewRow linha in lancamentoDataGrid.Rows)
            {
                // Cells are addressed by column name and row index. Each image cell gets its icon
                // and tooltip, including the new-entry row.
                lancamentoDataGrid["excluir_lancto", linha.Index].Value = ResourceImages.Ico_Excluir;
                lancamentoDataGrid["excluir_lancto", linha.Index].ToolTipText = "Excluir";

                lancamentoDataGrid["pesq_tipo_documento", linha.Index].Value = ResourceImages.Ico_Pesquisar;
                lancamentoDataGrid["pesq_tipo_documento", linha.Index].ToolTipText = "Pesquisar Tipo de Documento";

                lancamentoDataGrid["pesq_cc", linha.Index].Value = ResourceImages.Ico_Pesquisar;
                lancamentoDataGrid["pesq_cc", linha.Index].ToolTipText = "Pesquisar Centro de Custo";

                lancamentoDataGrid["pesq_sub_cc", linha.Index].Value = ResourceImages.Ico_Pesquisar;
                lancamentoDataGrid["pesq_sub_cc", linha.Index].ToolTipText = "Pesquisar Sub. Centro de Custo";
            }
        }

        private void PesqTipoDocLancamento(int iRowIndex)
        {
            try
            {
                DrasaZa.business.TipoDocumento.ReceitaDespesa tr_doc;
                try
                {
                    // The event must already be chosen. Its first letter decides whether the
                    // dialog offers Receita ("E") or Despesa documents, and a missing event shows
                    // "Informe o evento!" instead.
                    tr_doc = lancamentoDataGrid["evendoLancamento", iRowIndex].Value.ToString().Substring(0, 1) == "E" ? DrasaZa.business.TipoDocumento.ReceitaDespesa.Receita : DrasaZa.business.TipoDocumento.ReceitaDespesa.Despesa;
                }
                catch
                {
                    MessageBox.Show("Informe o evento!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); 
                    return;
                }

                frmConsultaTipoDocumento frm = new frmConsultaTipoDocumento(tr_doc, false);
                frm.ShowDialog();

                if (frm._cod_tipo_doc != null)
                {
                    // The hidden cod_documento cell is what SalvarLancamento sends. The visible
                    // documento cell only shows the description.
                    lancamentoDataGrid["cod_documento", iRowIndex].Value = frm._cod_tipo_doc;
                    lancamentoDataGrid["documento", iRowIndex].Value = frm._dsc_tipo_doc;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ao pesquisar Tipo de Documento..." + erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void TotalContaCorrente(DataGridView dtv, string colunaValor, string colunaEvento, TextBox txt)
        {
            double total = 0;
            double valor = 0;

            // Adds up the value column for each row, negating rows whose event starts with "S".
            // For example, Entrada 100 and Saída 30 give 70.00. Rows where a cell is missing or
            // does not parse, such as the new-entry row, are skipped by the catch.
            foreach (DataGridViewRow linha in dtv.Rows)
            {
                try
                {
                    valor += double.Parse(linha.Cells[colunaValor].Value.ToString());

                    if (linha.Cells[colunaEvento].Value.ToString().Substring(0, 1) == "S")
                    {
                        valor *= -1;
                    }

                    total += valor;
                    valor = 0;
                }
                catch
                { }
            }

            txt.Text = total.ToString("0.00");
        }

        /// <summary>
        /// The row colours match the legend in the query tab: green for Entrada, salmon for Saída.
        /// Codes other than "E" or "S" leave the row as it is.
        /// </summary>
        private void FormataGridEvento(DataGridView grid)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                try
                {
                    if (row.Cells["eventoConsulta"].Value.ToString() == "E")
                    {
                        row.Cells["eventoDescricaoConsulta"].Value = "Entrada";
                        row.DefaultCellStyle.BackColor = System.Drawing.Color.DarkSeaGreen;
                    }
                    else if (row.Cells["eventoConsulta"].Value.ToString() == "S")
                    {
                        row.Cells["eventoDescricaoConsulta"].Value = "Saída"; ;
                        row.DefaultCellStyle.BackColor = System.Drawing.Color.Salmon;
                    }
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Cash rows ("S") are shown as "Caixa". Other rows look up their bank by sequence, one
        /// query per row, and show "agencia/conta - nome". A row whose lookup fails or finds
        /// nothing keeps an empty bank cell.
        /// </summary>
        private void PreencheBanco(DataGridView grid, string colunaCod, string colunaDescricao, string colunaCaixa)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                try
                {
                    if (grid[colunaCaixa, row.Index].Value.ToString() == "S")
                    {
                        grid[colunaDescricao, row.Index].Value = "Caixa";
                        continue;
                    }
                    DrasaZa.business.Banco banco = new DrasaZa.business.Banco();
                    List<DrasaZa.business.Banco> lista = new List<DrasaZa.business.Banco>();
                    banco.seq_banco = int.Parse(grid[colunaCod, row.Index].Value.ToString());
                    lista = DrasaZa.controller.BancoFacade.Instance.ListBanco(banco);
                    if (lista.Count > 0)
                    {
                        grid[colunaDescricao, row.Index].Value = string.Format("{0}/{1} - {2}", lista[0].agencia.ToString(), lista[0].conta.ToString(), lista[0].nome_banco.ToString());
                    }
                }
                catch
                { }
            }
        }

        private void EditarLancamento(int iPosListaConsulta)
        {
            try
            {
                // The edit form receives the list item itself plus a freshly read permission and
                // the company code.
                frmContaCorrenteEditar frm = new frmContaCorrenteEditar(this.listaLancamentosDiarios[iPosListaConsulta],
                                                                        Utilitario.Instance.PermissaoAcessoGetTipoPermissao(_codEmp, _Login, this.Name),_codEmp);
                frm.ShowDialog();

                // The search runs again only when the edit form reports a change.
                if (frm._bAtualizarLista)
                {
                    this.PesquisarConsulta();
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ao acionar edição do lançamento! Detalhe do erro: " + erro.Message, "");
            }
        }
        #endregion Métodos

        private void btnTransferencia_Click(object sender, EventArgs e)
        {
            try
            {
                // The transfer screen receives this screen's company, login and decimal places.
                // Any error opening it is swallowed.
                frmContaCorrenteTransferencia frm = new frmContaCorrenteTransferencia(_codEmp, _Login, _CasasDecimais);
                frm.ShowDialog();
            }
            catch { }
        }

        private void CarregarFormaPagamentoGrid()
        {
           List<TipoPagamento> listTipoPagamento = TipoPagamentoFacade.Instance.ListTipoPagamento(new TipoPagamento());

            // The grid column lists payment methods without the "..." placeholder. Its value is
            // the cod_tipo_pagto that SalvarLancamento sends.
            DataGridViewComboBoxColumn forma = (DataGridViewComboBoxColumn)this.lancamentoDataGrid.Columns["forma_pagamento"];
            forma.DataSource = listTipoPagamento;
            forma.DisplayMember = "descr";
            forma.ValueMember = "cod_tipo_pagto";
            // Sets the column's text colour to black to match the other editable columns.
            lancamentoDataGrid.Columns["forma_pagamento"].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
        }

    }
}
