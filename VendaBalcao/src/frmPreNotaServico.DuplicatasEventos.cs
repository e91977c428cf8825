/*
 * Handles the installments ("duplicatas") of a service pre-note and routes the form's control
 * events. When a payment condition is chosen or the pre-note total changes, and
 * _gerarContasReceber is set, CalcularDuplicatas clears dtgDuplicatas and fills one unbound row
 * per condition item from the emission date and txtTotalPreNota. CarregarDuplicatas instead binds
 * saved receivables to the same grid, and PrepararDuplicatas turns whatever rows the grid holds
 * into three delimited strings for the caller. The shared _Status field, compared as the integer
 * text of StatusPreNS, decides whether the item grid offers edit and delete or view only. Header
 * quantity or unit edits flow through TotalizarPreNota into txtTotalPreNota, whose TextChanged
 * handler can rebuild the installments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using Microsoft.Reporting.WinForms;

namespace VendaBalcao
{
    public partial class frmPreNotaServico : Form
    {
        #region metodos
        /// <summary>
        /// Rebuilds the installment grid from the selected payment condition: each condition item
        /// becomes one row due on the emission date plus item.dias, worth item.percentual of the
        /// total. Example: a total of 1000 and an item with percentual 30 gives a parcel of 1000 *
        /// 30 / 100 = 300, labelled "2/3" when it is item 2 of a 3-item condition.
        /// </summary>
        private void CalcularDuplicatas()
        {            
            try
            {
                // Index 0 is treated the same as no selection (-1), so the first combo entry never
                // produces installments; the grid is just emptied.
                if (cboCondPagto.SelectedIndex <= 0)
                {
                    LimparGridDuplicatas();
                    return;
                }

                CondicaoPagamentoItem cItem = new CondicaoPagamentoItem();
                // A SelectedValue that is not an integer throws here, and the catch below shows
                // the message without touching the grid.
                cItem.cod_pgto = int.Parse(cboCondPagto.SelectedValue.ToString());
                List<CondicaoPagamentoItem> lstCondPagItem = DrasaZa.controller.CondicaoPagamentoItemFacade.Instance.ListCondicaoPagamentoItem(cItem);

                // Clearing runs after the lookup and before the label is set, because
                // LimparGridDuplicatas resets lblTotalDuplicatas to zero.
                LimparGridDuplicatas();

                lblTotalDuplicatas.Text = txtTotalPreNota.Text.Trim();
                // The "0" prefix lets an empty total parse as zero; "0150,00" parses to the same
                // value as "150,00".
                double dTotalDupl = double.Parse("0" + lblTotalDuplicatas.Text.Trim());

                foreach (CondicaoPagamentoItem item in lstCondPagItem)
                {
                    // The emission date is parsed once per item; if it cannot be parsed, the
                    // exception leaves in the grid only the rows added before it.
                    DateTime dtVcto = DateTime.Parse(txtDTEmissao.Text.Trim());
                    dtVcto = dtVcto.AddDays(item.dias);
                    string strDTEmissao = dtVcto.ToString("dd/MM/yyyy");

                    double dVlrParcela = (dTotalDupl * item.percentual / 100);

                    // Rows are added positionally, so the grid's column order must be number,
                    // parcel "item/count", due date, value. Without a pre-note number the number
                    // cell stays empty; otherwise it becomes "<number>/PNS".
                    if (string.IsNullOrEmpty(txtNrPreNota.Text.Trim()))
                    {
                        dtgDuplicatas.Rows.Add(string.Empty, item.item.ToString() + "/" + lstCondPagItem.Count.ToString(), strDTEmissao, Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, dVlrParcela));
                    }
                    else
                    {
                        dtgDuplicatas.Rows.Add(txtNrPreNota.Text.Trim().ToString() + "/PNS", item.item.ToString() + "/" + lstCondPagItem.Count.ToString(), strDTEmissao, Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, dVlrParcela));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao selecionar Condição de Pagamento..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Empties the installment grid and sets the total label to zero in the configured decimal
        /// places.
        /// </summary>
        private void LimparGridDuplicatas()
        {
            try
            {
                // Detaching the DataSource first is needed after CarregarDuplicatas has bound a
                // List, because rows of a grid bound to a plain list cannot be removed one by one.
                dtgDuplicatas.DataSource = null;
                // Walks backwards so removing a row does not shift the index of rows not yet
                // visited; the new-row placeholder cannot be removed and is skipped.
                for (int i = dtgDuplicatas.Rows.Count - 1; i >= 0; i--)
                {
                    if (!dtgDuplicatas.Rows[i].IsNewRow)
                        dtgDuplicatas.Rows.RemoveAt(i);
                }
                lblTotalDuplicatas.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao selecionar limpar duplicatas..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Serializes every grid row into three ref strings: numbers joined by "|", due dates as
        /// yyyyMMdd joined by ",", values with a dot decimal joined by "|". Entries are appended to
        /// whatever the strings already hold. Returns false, after a message, on the first missing
        /// or invalid date or value, leaving the strings partly built.
        /// </summary>
        private Boolean PrepararDuplicatas(ref string strRelacaoNrDupl, ref string strRelacaoVlrParcela, ref string strRelacaoDtVencto)
        {
            try
            {
                // An empty or non-numeric total label throws here, and the outer catch returns
                // false before any row is read.
                double vlrTotalDupl = double.Parse(lblTotalDuplicatas.Text);

                foreach (DataGridViewRow row in dtgDuplicatas.Rows)
                {
                    if (row.IsNewRow)
                        continue;

                    // The separator is added only when the string already has content, so the
                    // first entry has no leading "|".
                    if (!string.IsNullOrEmpty(strRelacaoNrDupl))
                        strRelacaoNrDupl = strRelacaoNrDupl + "|";

                    // A missing number is written as the marker "--##--", and "|" is stripped from
                    // real numbers so the separator stays unambiguous. Example: rows "15/PNS" and
                    // an empty cell give "15/PNS|--##--".
                    if (row.Cells["numr_dupl"].Value == null)
                        strRelacaoNrDupl = strRelacaoNrDupl + "--##--";
                    else if (row.Cells["numr_dupl"].Value.ToString() == "")
                        strRelacaoNrDupl = strRelacaoNrDupl + "--##--";
                    else
                        strRelacaoNrDupl = strRelacaoNrDupl + row.Cells["numr_dupl"].Value.ToString().Replace("|","");


                    if (!string.IsNullOrEmpty(strRelacaoDtVencto))
                        strRelacaoDtVencto = strRelacaoDtVencto + ",";

                    try
                    {
                        // The empty-cell checks throw into the local catch so a blank date gets
                        // the same message and false result as an unparseable one.
                        if (row.Cells["dt_vencto"].Value == null)
                            throw new Exception();
                        else if (row.Cells["dt_vencto"].Value.ToString() == "")
                            throw new Exception();

                        strRelacaoDtVencto = strRelacaoDtVencto + DateTime.Parse(row.Cells["dt_vencto"].Value.ToString()).ToString("yyyyMMdd");
                    }
                    catch
                    {
                        MessageBox.Show("Data de Vencimento inválida", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    if (!string.IsNullOrEmpty(strRelacaoVlrParcela))
                        strRelacaoVlrParcela = strRelacaoVlrParcela + "|";

                    try
                    {
                        if (row.Cells["vlr_parcela"].Value == null)
                            throw new Exception();
                        else if (row.Cells["vlr_parcela"].Value.ToString() == "")
                            throw new Exception();

                        // double.ToString uses the current culture, so under a comma-decimal
                        // culture "1.234,50" becomes 1234.5, then "1234,5", then "1234.5" after
                        // the replace.
                        strRelacaoVlrParcela = strRelacaoVlrParcela + double.Parse(row.Cells["vlr_parcela"].Value.ToString()).ToString().Replace(',', '.');
                    }
                    catch
                    {
                        MessageBox.Show("Valor inválido", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao identificar duplicatas..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }

        /// <summary>
        /// Recomputes lblTotalDuplicatas as the sum of the vlr_parcela cells; a null or non-numeric
        /// cell stops the sum, and the catch leaves the label as it was.
        /// </summary>
        private void CalcularTotalDuplicatas()
        {
            try
            {
                double dTotalDupl = 0;
                foreach (DataGridViewRow dr in dtgDuplicatas.Rows)
                {
                    if (dr.IsNewRow)
                        continue;

                    dTotalDupl += double.Parse(dr.Cells["vlr_parcela"].Value.ToString());
                }
                lblTotalDuplicatas.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, dTotalDupl);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao calcular valor total das duplicatas..." + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Binds the receivables saved for this company and pre-note id to the installment grid and
        /// totals their values into the label.
        /// </summary>
        private void CarregarDuplicatas(Nullable<int> iIdPreNS)
        {
            try
            {
                ContasReceber cReceber = new ContasReceber();
                cReceber.fk_cod_emp = _CodEmp;
                cReceber.fk_id_pre_nota_serv = iIdPreNS;

                List<ContasReceber> lstContasReceber = ContasReceberFacade.Instance.ListContasReceber(cReceber);

                // With AutoGenerateColumns off, only the grid's own columns are shown, filled
                // through their data property names from the ContasReceber objects.
                dtgDuplicatas.AutoGenerateColumns = false;
                dtgDuplicatas.DataSource = lstContasReceber;

                // With no receivables the label keeps its previous value; inside the loop, rows
                // whose value cannot be parsed are skipped without a message.
                if (lstContasReceber.Count > 0)
                {
                    double dTotalDupl = 0;
                    foreach (DataGridViewRow dr in dtgDuplicatas.Rows)
                    {
                        try
                        {
                            dTotalDupl = dTotalDupl + double.Parse(dr.Cells["vlr_parcela"].Value.ToString());
                        }
                        catch
                        {
                        }
                    }
                    lblTotalDuplicatas.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, dTotalDupl);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar duplicatas..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets txtTotalPreNota to header quantity times unit price; if either box is empty or not
        /// a number, the total shown is zero. Setting the text raises TextChanged, which
        /// txtTotalPreNota_TextChanged handles by recalculating the installments when
        /// _gerarContasReceber is set.
        /// </summary>
        private void TotalizarPreNota()
        {
            double vlrTotal = 0;
            try
            {
                vlrTotal = double.Parse(txtQtdeCapa.Text.Trim()) * double.Parse(txtUnitarioCapa.Text.Trim());
            }
            catch
            {
            }

            try
            {
                txtTotalPreNota.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, vlrTotal);
            }
            catch
            {
            }
        }

        /// <param name="sNomeColunaParcela">Nome da coluna que sera calculado o valor</param>
        /// <param name="sNomeColunaCodDupl">Nome da coluna onde esta armazenada a primeira parte para a parcela</param>
        /// <param name="sNomeColunaQtdeParcelas">Nome da coluna onde esta armazenada a segunda parte para a parcela</param>
        private void FormatarGridParcelas(DataGridViewRow row, string sNomeColunaParcela, string sNomeColunaCodDupl, string sNomeColunaQtdeParcelas)
        {
            try
            {
                // Joins two cells into the parcel label, e.g. cod_dupl 2 and qtde_parcelas 3 give
                // "2/3". A null cell throws, and the message box appears once for each such row.
                row.Cells[sNomeColunaParcela].Value = row.Cells[sNomeColunaCodDupl].Value.ToString() + "/" + row.Cells[sNomeColunaQtdeParcelas].Value.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reports whether the company's service receivables setting allows generating receivables.
        /// It is false when no company matches _CodEmp, when gera_contas_receber_srv is "N" or when
        /// the lookup fails; any other value of the flag, null included, gives true.
        /// </summary>
        private Boolean GerarContasReceber()
        {
            try
            {
                Empresa emp = new Empresa();
                emp.cod_emp = _CodEmp;

                List<Empresa> lstEmp = EmpresaFacade.Instance.ListEmpresa(emp);

                if (lstEmp.Count <= 0)
                    return false;

                if (lstEmp[0].gera_contas_receber_srv == "N")
                    return false;

                return true;
            }
            catch
            {
                return false;
            }
        }

        private void Imprimir()
        {
            // The report dialog is built from the pre-note number in the text box; an empty or
            // non-numeric number throws here, since this method has no catch.
            frmRelPreNotaServicos frm = new frmRelPreNotaServicos(_CodEmp, int.Parse(txtNrPreNota.Text.Trim()), false);
            frm.ShowDialog();
        }

        private void EnviarEmail()
        {
            // Sends the first loaded pre-note, so lstPreNotaServicos must hold at least one
            // element.
            frmPreNotaServicosEnvioEmail frm = new frmPreNotaServicosEnvioEmail(lstPreNotaServicos[0]);
            frm.ShowDialog();
        }
        #endregion

        #region eventos

        private void cboCentroCusto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the sub cost-center combo for the newly selected cost center value.
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cboSubCentroCusto, cboCentroCusto.SelectedValue);
        }

        /// <summary>
        /// Opens the client lookup filtered by the typed name and copies the chosen client's code,
        /// name and document into the form. The document box is cleared even when nothing is
        /// chosen.
        /// </summary>
        private void btnPesqCli_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaCliente frm = new frmConsultaCliente();
                frm._ret_nome_fant_clie = txtCliente.Text.ToString().Trim();
                frm.ShowDialog();

                txtCnpjCpf.Text = string.Empty;

                if (frm._ret_cod_clie > 0)
                {
                    _fk_cod_clie = int.Parse(frm._ret_cod_clie.ToString());
                    txtCliente.Text = frm._ret_nome_fant_clie;

                    // Only "." and "-" are removed, so a formatted CNPJ keeps its "/": 14 digits
                    // plus the slash give 15 characters, above 11, and select type 1. Exactly 11
                    // characters select type 0 (CPF).
                    if (frm._ret_cpf_cnpj_clie.ToString().Trim().Replace(".", "").Replace("-", "").Length > 11)
                    {
                        cboTipoCliente.SelectedIndex = 1;
                    }
                    else
                    {
                        cboTipoCliente.SelectedIndex = 0;
                    }

                    if (frm._ret_cpf_cnpj_clie.ToString().Trim().Replace(".", "").Replace("-", "").Length > 11)
                    {
                        cboTipoCliente.SelectedIndex = 1;
                        // In a MaskedTextBox "," is the thousands-separator placeholder, shown as
                        // the current culture's group separator (a dot under pt-BR).
                        txtCnpjCpf.Mask = "00,000,000/0000-00";
                    }
                    else if (frm._ret_cpf_cnpj_clie.ToString().Trim().Replace(".", "").Replace("-", "").Length == 11)
                    {
                        cboTipoCliente.SelectedIndex = 0;
                        txtCnpjCpf.Mask = "000,000,000-00";
                    }
                    txtCnpjCpf.Text = frm._ret_cpf_cnpj_clie;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Looks clients up by the typed document and name; when none match, the client form opens
        /// prefilled with name, document and the current client code, otherwise with only company,
        /// user and decimal places.
        /// </summary>
        private void btnIncluirCliente_Click(object sender, EventArgs e)
        {
            try
            {
                Cliente cliente = new Cliente();
                cliente.cpf_cnpj_clie = txtCnpjCpf.Text;
                cliente.nome_fant_clie = txtCliente.Text;

                string sNomeCli = txtCliente.Text;
                string sCPFCNPJCli = txtCnpjCpf.Text;

                List<Cliente> lstCliente = ClienteFacade.Instance.ListCliente(cliente);
                frmCliente frm;

                if (lstCliente.Count == 0)
                {
                    frm = new frmCliente(_CodEmp, sNomeCli, _CasasDecimais, sCPFCNPJCli, _CodUsuario, int.Parse(_fk_cod_clie.ToString()));
                    frm.ShowDialog();
                }
                else
                {
                    frm = new frmCliente(_CodEmp, _CodUsuario, _CasasDecimais);
                    frm.ShowDialog();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Erro ao acessar cadastro de clientes!", "Erro");
            }
        }

        private void btnIncluirCondPagto_Click(object sender, EventArgs e)
        {
            try
            {
                frmCondicaoPagamento frm = new frmCondicaoPagamento(_CodEmp, _CodUsuario);
                frm.ShowDialog();
                // The combo is reloaded after the dialog closes so conditions created there can be
                // selected.
                Utilitario.Instance.CarregaComboBoxCondPagtoeContraApresentacao(cboCondPagto);
            }
            catch (Exception)
            {
                MessageBox.Show("Erro ao acessar cadastro de condição de pagamento!", "Erro");
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Salvar(StatusPreNS.Aberta);
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            IncluirItemGrid();
        }

        private void btnPesqServico_Click(object sender, EventArgs e)
        {
            PesquisarServico(false);
        }

        private void btnIncluirServico_Click(object sender, EventArgs e)
        {
            CadastroServico();
        }

        /// <summary>
        /// Starts a new pre-note: enables and clears the screen, puts today's date in the current
        /// culture's short format, which CalcularDuplicatas later reads back with DateTime.Parse,
        /// and shows the Aberta status.
        /// </summary>
        private void btnCadastrarPreNota_Click(object sender, EventArgs e)
        {
            HabilitarObjetosTela(true);
            LimparTela();
            txtDTEmissao.Text = DateTime.Now.ToShortDateString();

            ExibeStatus(((int)StatusPreNS.Aberta).ToString());
        }

        private void btnCarregar_Click(object sender, EventArgs e)
        {
            CarregarPreNotaServico();
        }

        private void btnPesquisarPreNota_Click(object sender, EventArgs e)
        {
            // The screen is cleared and the status blanked before the search so no data from a
            // previous pre-note stays visible.
            LimparTela();
            HabilitarObjetosTela(true);
            ExibeStatus(string.Empty);
            PesquisarPreNotaServico();
        }

        private void dtgItens_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                // Statuses are compared as the enum's integer rendered as text. Only Aberta
                // allows editing, and the second argument is true in every other status.
                if (_Status == ((int)StatusPreNS.Aberta).ToString())
                {
                    EditarItemGrid(e.RowIndex, false);
                }
                else
                {
                    EditarItemGrid(e.RowIndex, true);
                }
            }
            else if (e.ColumnIndex == 1)
            {
                // Deleting is allowed only in Aberta status.
                if (_Status == ((int)StatusPreNS.Aberta).ToString())
                {
                    if (MessageBox.Show("Confirma exclusão do item?", "Exclusão item", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        ExcluirItemGrid(e.RowIndex);
                    }
                }
            }
        }

        private void txtCodServico_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                PesquisarServico(false);
            }
        }

        private void btnGerarNota_Click(object sender, EventArgs e)
        {
            GerarNota();
        }

        private void btnCancelarPreNota_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Confirma o cancelamento do Recibo de Serviços?", "Cancelamento Recibo de Serviços", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                CancelarPreNota();
            }
        }

        private void txtQtde_Leave(object sender, EventArgs e)
        {
            CalcularImpostos();
        }

        /// <summary>
        /// Reformats the item unit price with a fixed 2 decimals rather than _CasasDecimais; the
        /// "0" prefix turns an empty box into 0, unparseable text empties the box, and the taxes
        /// are recalculated either way.
        /// </summary>
        private void txtUnitario_Leave(object sender, EventArgs e)
        {
            try
            {
                txtUnitarioItem.Text = Utilitario.Instance.FormatarValorParaTexto(2, double.Parse("0" + txtUnitarioItem.Text));
            }
            catch
            {
                txtUnitarioItem.Text = string.Empty;
            }
            CalcularImpostos();
        }

        private void txtPercPIS_Leave(object sender, EventArgs e)
        {
            CalcularImpostos();
        }

        private void txtPercCofins_Leave(object sender, EventArgs e)
        {
            CalcularImpostos();
        }

        private void txtPercISS_Leave(object sender, EventArgs e)
        {
            CalcularImpostos();
        }

        private void txtPercPISRet_Leave(object sender, EventArgs e)
        {
            CalcularImpostos();
        }

        private void txtPercCofinsRet_Leave(object sender, EventArgs e)
        {
            CalcularImpostos();
        }

        private void txtPercCSLLRet_Leave(object sender, EventArgs e)
        {
            CalcularImpostos();
        }

        private void txtPercIRPJRet_Leave(object sender, EventArgs e)
        {
            CalcularImpostos();
        }

        private void txtPercISSRet_Leave(object sender, EventArgs e)
        {
            CalcularImpostos();
        }

        private void txtPercINSSRet_Leave(object sender, EventArgs e)
        {
            CalcularImpostos();
        }

        private void btnPesqSitTributPIS_Click(object sender, EventArgs e)
        {
            Pesquisar_ST_PIS_form();
        }

        private void btnPesqSitTributCofins_Click(object sender, EventArgs e)
        {
            Pesquisar_ST_COFINS_form();
        }

        /// <summary>
        /// The situation lookup runs on every keystroke and again when the box loses focus.
        /// </summary>
        private void txtSitTributPIS_TextChanged(object sender, EventArgs e)
        {
            Pesquisar_ST_PIS();
        }

        private void txtSitTributPIS_Leave(object sender, EventArgs e)
        {
            Pesquisar_ST_PIS();
        }

        private void txtSitTributCofins_TextChanged(object sender, EventArgs e)
        {
            Pesquisar_ST_COFINS();
        }

        private void txtSitTributCofins_Leave(object sender, EventArgs e)
        {
            Pesquisar_ST_COFINS();
        }

        private void btnPesqServCapa_Click(object sender, EventArgs e)
        {
            PesquisarServico(true);
        }

        private void txtCodServCapa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                PesquisarServico(true);
            }
        }

        private void txtCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Reuses the search button handler, which reads neither of its arguments, so null
                // is passed for both.
                btnPesqCli_Click(null, null);
            }
        }

        /// <summary>
        /// Sets the item grid's action icons after binding, but only while txtDescServico is empty.
        /// In Aberta status rows get edit and delete icons and the delete column is shown; in any
        /// other status rows get the view icon and the delete column is hidden.
        /// </summary>
        private void dtgItens_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (txtDescServico.Text.Trim() == string.Empty)
            {
                foreach (DataGridViewRow row in dtgItens.Rows)
                {
                    if (_Status == ((int)StatusPreNS.Aberta).ToString())
                    {
                        row.Cells["edita"].Value = ResourceImages.Ico_Editar;
                        row.Cells["exclui"].Value = ResourceImages.Ico_Excluir;
                    }
                    else
                    {
                        row.Cells["edita"].Value = ResourceImages.Ico_Visualizar;
                    }
                }
                if (_Status == ((int)StatusPreNS.Aberta).ToString())
                {
                    dtgItens.Columns["exclui"].Visible = true;
                }
                else
                {
                    dtgItens.Columns["exclui"].Visible = false;
                }
            }
        }

        /// <summary>
        /// Tooltips follow the same status rule as the icons: column 0 reads "Editar" only in
        /// Aberta, otherwise "Visualizar"; column 1 always reads "Excluir".
        /// </summary>
        private void dtgItens_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                if (_Status == ((int)StatusPreNS.Aberta).ToString())
                {
                    dtgItens.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Editar";
                }
                else
                {
                    dtgItens.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Visualizar";
                }
            }
            else if (e.ColumnIndex == 1)
            {
                dtgItens.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Excluir";
            }
        }

        private void cboCondPagto_SelectedIndexChanged(object sender, EventArgs e)
        {            
            // Installments are rebuilt only when _gerarContasReceber is set; otherwise changing
            // the condition leaves the grid untouched.
            if (_gerarContasReceber)
            {
                CalcularDuplicatas();
            }
        }

        private void btnCalcularDuplicatas_Click(object sender, EventArgs e)
        {
            if (_gerarContasReceber)
            {
                CalcularDuplicatas();
            }
        }

        private void txtTotalPreNota_Leave(object sender, EventArgs e)
        {
        }

        private void txtTotalPreNota_TextChanged(object sender, EventArgs e)
        {
            // TextChanged also fires when TotalizarPreNota sets the total, so any header quantity
            // or price change rebuilds the installment grid and discards values edited by hand.
            if (_gerarContasReceber)
            {
                CalcularDuplicatas();
            }
        }

        private void dtgDuplicatas_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // After the user edits an installment cell the label is recomputed from the grid, so
            // it can then differ from the pre-note total.
            CalcularTotalDuplicatas();
        }

        private void txtQtdeCapa_TextChanged(object sender, EventArgs e)
        {
            // While no items have been added and the form is not editing one, the header quantity
            // is copied into the item quantity box before the total is recalculated.
            if (dtgItens.Rows.Count == 0 && _edita == false)
            {
                txtQtdeItem.Text = txtQtdeCapa.Text.Trim();
            }

            TotalizarPreNota();
        }

        private void txtUnitarioCapa_TextChanged(object sender, EventArgs e)
        {
            // Same rule as for quantity: the header unit price seeds the item unit price only
            // while the item grid is empty and no item is being edited.
            if (dtgItens.Rows.Count == 0 && _edita == false)
            {
                txtUnitarioItem.Text = txtUnitarioCapa.Text.Trim();
            }
            
            TotalizarPreNota();
        }

        /// <summary>
        /// Same normalization as the unit price: 2 fixed decimals, empty becomes 0, invalid text is
        /// cleared, then taxes are recalculated.
        /// </summary>
        private void txtVlrProdutos_Leave(object sender, EventArgs e)
        {
            try
            {
                txtVlrProdutos.Text = Utilitario.Instance.FormatarValorParaTexto(2, double.Parse("0" + txtVlrProdutos.Text));
            }
            catch
            {
                txtVlrProdutos.Text = string.Empty;
            }
            CalcularImpostos();
        }

        private void dtgDuplicatas_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // After CarregarDuplicatas binds receivables, each row's parcel column is built from
            // its code and its count of parcels.
            foreach (DataGridViewRow row in dtgDuplicatas.Rows)
            {
                FormatarGridParcelas(row, "parcela_lancto", "cod_dupl", "qtde_parcelas");
            }
        }

        private void txtVlrDeducao_Leave(object sender, EventArgs e)
        {
            try
            {
                txtVlrDeducao.Text = Utilitario.Instance.FormatarValorParaTexto(2, double.Parse("0" + txtVlrDeducao.Text));
            }
            catch
            {
                txtVlrDeducao.Text = string.Empty;
            }
            CalcularImpostos();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void btnEnviarEmail_Click(object sender, EventArgs e)
        {
            EnviarEmail();
        }
        #endregion

        /// <summary>
        /// Disposes the components container when called with disposing true, then lets the base
        /// Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
