/*
 * Part of the receivables form that saves a receivable title with its installments, generates
 * installments, and fills client and chart-of-accounts lookups. The save handler checks the header
 * fields and copies them onto a new ContasReceber. PopularObjetoRelacao then folds each row of
 * dtGridParcelas into pipe-joined strings, one per column, and ContasReceberFacade persists the
 * object. The generate handler rebuilds the installment grid, keeping installments already fully
 * or partly settled and adding new monthly ones after them. The lookup handlers store the chosen
 * codes in form fields (_CodClieLancto, _CodPlano, the filter codes) that the save and search code
 * reads later.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DrasaZa.controller;
using DrasaZa.business;

namespace VendaBalcao
{
    public partial class frmContasReceber : Form
    {
        #region BTN SALVAR LANÇTO
        /// <summary>
        /// Saves the title in two stages. First it validates the header, then it builds and sends
        /// the object. A validation failure shows a message, focuses the offending field where
        /// there is one, and returns before anything is built.
        /// </summary>
        private void btnSalvaLancto_Click(object sender, EventArgs e)
        {
            try
            {
                //Verificar se o CENTRO CUSTO esta ativo...
                if (cmbCentroCusto.Text.Contains("(INATIVO)"))
                {
                    MessageBox.Show("Centro de Custo escolhido esta inativo!", "Informação");
                    return;
                }

                // Index 0 of the company combo is treated as "nothing chosen", so a real company
                // must sit at index 1 or later.
                if (cmbEmpLancto.SelectedIndex == 0)
                {
                    MessageBox.Show("Informe a empresa");
                    cmbEmpLancto.Focus();
                    return;
                }
                else if (!_CodClieLancto.HasValue && !_CodTipoDocLancto.HasValue)
                {
                    // The client and the document type are both optional on their own, but at
                    // least one must be set. Either one alone passes this check.
                    MessageBox.Show("Deve ser informado o Cliente e/ou Documento");
                    return;
                }
                else if (txtTitLancto.Text.IndexOf('|') != -1)
                {
                    // The title number may not contain '|', the same character
                    // PopularObjetoRelacao uses to join the per-installment values.
                    MessageBox.Show("Duplicata não pode ter o caracter pipe '|'");
                    txtTitLancto.Focus();
                    txtTitLancto.SelectAll();
                    return;
                }
                else if (txtDtEmisLancto.Text.Replace("/", "").Replace("_", "").Trim().Equals(string.Empty))
                {
                    // The mask's "/" and "_" placeholders are stripped first, so an untouched
                    // masked box counts as empty. A partly typed date passes here and later fails
                    // in DateTime.Parse.
                    MessageBox.Show("Informe a data de emissão");
                    txtDtEmisLancto.Focus();
                    txtDtEmisLancto.SelectAll();
                    return;
                }
                else if (txtVlrTitulo.Text.Trim().Equals(string.Empty))
                {
                    MessageBox.Show("Informe o valor do título");
                    txtVlrTitulo.Focus();
                    txtVlrTitulo.SelectAll();
                    return;
                }
                else if (dtGridParcelas.RowCount <= 0)
                {
                    // The installments are read from the grid rows during the save, so a title
                    // with no rows cannot be saved.
                    MessageBox.Show("Informe ao menos uma parcela");
                    txtQtdeParcelasVencto.Focus();
                    txtQtdeParcelasVencto.SelectAll();
                    return;
                }
            }
            catch (Exception x) { MessageBox.Show(x.Message.ToString(), "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            
            try
            {
                // A new object is built on every save. The relacao_* strings start from whatever
                // ContasReceber initialises them to, and PopularObjetoRelacao treats null as "no
                // row appended yet".
                ContasReceber objVOContasReceber = new ContasReceber();

                try { objVOContasReceber.id_cta_receber = _id_cta_receber; }
                catch { }

                if (!txtTitLancto.Text.Trim().Equals(string.Empty)) objVOContasReceber.numr_dupl = txtTitLancto.Text.Trim();
                // SelectedValue is parsed as an int. The check above has already excluded the
                // placeholder at index 0.
                objVOContasReceber.fk_cod_emp = int.Parse(cmbEmpLancto.SelectedValue.ToString());
                objVOContasReceber.cod_dupl = _CodDupl;
                objVOContasReceber.fk_cod_clie = _CodClieLancto;
                objVOContasReceber.fk_cod_tipo_doc = _CodTipoDocLancto;

                objVOContasReceber.fk_cod_pedido = _fk_cod_pedido;
                objVOContasReceber.fk_id_ord_serv = _IdOrdServLancto;
                objVOContasReceber.fk_id_nf_serv = _IdNfServLancto;

                if (!txtNotaFiscalLancto.Text.Trim().Equals(string.Empty)) objVOContasReceber.fk_nf = txtNotaFiscalLancto.Text.Trim();
                objVOContasReceber.fk_serie_nf = _fk_serie_nf;
                // This parse is only guarded by the blank check above. An incomplete or invalid
                // date throws here, and the outer catch shows the message and nothing is saved.
                objVOContasReceber.data_emissao = DateTime.Parse(txtDtEmisLancto.Text);
                objVOContasReceber.obs = txtObsLancto.Text;
                // The bank is optional. Index 0 leaves seq_banco unset.
                if (cmbBcoLancto.SelectedIndex > 0) objVOContasReceber.seq_banco = int.Parse(cmbBcoLancto.SelectedValue.ToString());

                //CENTRO CUSTO E SUB CENTRO
                try { objVOContasReceber.fk_cod_cc = cmbCentroCusto.SelectedValue.ToString(); } catch { }
                // As with the cost centre on the line above, a missing selection makes
                // SelectedValue.ToString() throw, and the empty catch leaves the field unset.
                try { objVOContasReceber.fk_sub_cod_cc = cmbSubCentroCusto.SelectedValue.ToString(); } catch { }

                // "P" when the percentage radio is checked, "V" when the value radio is checked,
                // and null when neither is.
                objVOContasReceber.t_desconto = rdbDescontoPercentual.Checked ? "P" :
                    rdbDescontoValor.Checked ? "V" : null;
                try
                {
                    if (!txtValorDesconto.Text.Trim().Equals(string.Empty))
                    {
                        // A negative discount shows a warning and aborts the save. Text that fails
                        // to parse throws into the empty catch, which leaves valor_desconto unset
                        // and lets the save continue.
                        objVOContasReceber.valor_desconto = double.Parse(txtValorDesconto.Text);
                        if (objVOContasReceber.valor_desconto < 0 && objVOContasReceber.valor_desconto != null)
                        {
                            MessageBox.Show("Valor de desconto inválido", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
                catch { }
                try
                {
                    if (!txtDiasDesconto.Text.Trim().Equals(string.Empty))
                    {
                        // Unlike the discount value, both a negative number and unparseable text
                        // end up in the catch below. That catch rethrows with a fixed message, and
                        // the outer catch shows it and stops the save.
                        objVOContasReceber.dias_desconto = int.Parse(txtDiasDesconto.Text);
                        if (objVOContasReceber.dias_desconto < 0 && objVOContasReceber.dias_desconto != null) throw new Exception();
                    }
                }
                catch { throw new Exception("Nº de Dias para Conceder Desconto inválido"); }
                try
                {
                    if (!txtDiasProtesto.Text.Trim().Equals(string.Empty))
                    {
                        // The protest days follow the same pattern: negative or non-numeric input
                        // becomes the fixed message and ends the save.
                        objVOContasReceber.dias_protesto = int.Parse(txtDiasProtesto.Text);
                        if (objVOContasReceber.dias_protesto < 0 && objVOContasReceber.dias_protesto != null) throw new Exception();
                    }
                }
                catch { throw new Exception("Nº de Dias para Protesto inválido"); }
                objVOContasReceber.t_juros = rdbJurosPercentual.Checked ? "P" :
                    rdbJurosValor.Checked ? "V" : null;
                try
                {
                    if (!txtValorJuros.Text.Trim().Equals(string.Empty))
                    {
                        // Interest follows the same rules as the discount: a negative value warns
                        // and returns, and an unparseable one is silently left unset.
                        objVOContasReceber.valor_juros = double.Parse(txtValorJuros.Text);
                        if (objVOContasReceber.valor_juros < 0 && objVOContasReceber.valor_juros != null)
                        {
                            MessageBox.Show("Valor de juros inválido", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
                catch { }
                objVOContasReceber.t_multa = rdbMultaPercentual.Checked ? "P" :
                    rdbMultaValor.Checked ? "V" : null;
                try
                {
                    if (!txtValorMulta.Text.Trim().Equals(string.Empty))
                    {
                        // The fine follows the same rules: a negative value warns and returns, and
                        // unparseable text leaves valor_multa unset.
                        objVOContasReceber.valor_multa = double.Parse(txtValorMulta.Text);
                        if (objVOContasReceber.valor_multa < 0 && objVOContasReceber.valor_multa != null)
                        {
                            MessageBox.Show("Valor de multa inválido", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
                catch { }


                try
                {
                    // A failure while reading the grid, such as a bad due date, is shown here with
                    // the installment number and ends the save before the facade is called.
                    PopularObjetoRelacao(ref objVOContasReceber);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // An empty "created by" label marks a record that has never been saved, so the
                // current login becomes its creator. Otherwise the label's creator is kept and the
                // current login is recorded as the editor.
                if (string.IsNullOrEmpty(lblCadastradoPor.Text.Trim()))
                {
                    objVOContasReceber.criado_por = _Login;
                }
                else
                {
                    objVOContasReceber.criado_por = !string.IsNullOrEmpty(lblCadastradoPor.Text.Trim()) ? lblCadastradoPor.Text : "master";
                    objVOContasReceber.alterado_por = _Login;
                }
                // GetHashCode on an enum returns its underlying integer, so this compares the
                // current action code with the numeric value of CodAcao.Insert.
                objVOContasReceber.flag_inclusao = _CodAcao == CodAcao.Insert.GetHashCode() ? "S" : null;

                #region Salvar
                try
                {
                    // The facade reports its result as text. A string that parses as an int is
                    // taken as the saved id, and anything else is treated as an error message and
                    // shown after "Erro ao salvar... ".
                    string retornoSalvar = ContasReceberFacade.Instance.SalvarContasReceberFixas(objVOContasReceber);
                    int idSalvo;
                    if (!int.TryParse(retornoSalvar, out idSalvo)) throw new Exception("." + retornoSalvar);
                    // The new id is stored before the form is reset, so _id_cta_receber holds the
                    // saved record's id afterwards.
                    _id_cta_receber = idSalvo;
                    MessageBox.Show("Registro salvo com sucesso", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // After a successful save, the settlement grid is hidden and unbound, the
                    // entry fields are reset by LimparLancto, and PesquisarLancto reloads the list
                    // so the saved title shows up.
                    this.BaixaDataGrid.DataSource = null;
                    this.BaixaDataGrid.Visible = false;
                    LimparLancto();
                    PesquisarLancto();
                }
                catch (Exception x)
                {
                    MessageBox.Show("Erro ao salvar... " + x.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                #endregion
            }
            catch (Exception x) { MessageBox.Show(x.Message, "Atenção....", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        /// <summary>
        /// Turns every grid row into one segment of each relacao_* string. The segments sit in row
        /// order, so position N in every string belongs to the same installment. Example: two rows
        /// with values "150,75" and "200" give relacao_valor_receber "150.75|200". Any exception
        /// propagates to btnSalvaLancto_Click, which shows it and aborts the save.
        /// </summary>
        private void PopularObjetoRelacao(ref ContasReceber objVO)
        {
            try
            {

                // The loop visits every row in dtGridParcelas.Rows, in grid order.
                foreach (DataGridViewRow item in dtGridParcelas.Rows)
                {
                    // A separator is added only when the string already holds something, so the
                    // first row has no leading '|'. This relies on the field still being null
                    // before the first row.
                    if (objVO.relacao_cod_dupl != null) objVO.relacao_cod_dupl += "|";
                    // The installment number is sent as it is. Unlike the free-text columns it is
                    // not stripped of '|', and a null cell makes ToString() throw.
                    objVO.relacao_cod_dupl += item.Cells["cod_dupl_parcelas"].Value.ToString();

                    if (objVO.relacao_data_vencimento != null) objVO.relacao_data_vencimento += "|";
                    try
                    {
                        // Due dates are normalised to yyyyMMdd. Any parse failure is replaced by a
                        // message naming the parcela_parcelas value of that row.
                        objVO.relacao_data_vencimento += DateTime.Parse(item.Cells["data_vencimento_parcelas"].Value.ToString().Replace("|", "")).ToString("yyyyMMdd");
                    }
                    catch
                    {
                        throw new Exception("Data de vencimento inválida na parcela " + item.Cells["parcela_parcelas"].Value.ToString());
                    }

                    if (objVO.relacao_valor_receber != null) objVO.relacao_valor_receber += "|";
                    // Only commas are turned into dots here. For example, "150,75" becomes
                    // "150.75".
                    objVO.relacao_valor_receber += item.Cells["valor_receber_parcelas"].Value.ToString().Replace("|", "").Replace(",", ".");

                    if (objVO.relacao_status != null) objVO.relacao_status += "|";
                    // The status is copied as it is, with no placeholder for empty cells.
                    objVO.relacao_status += item.Cells["status_parcelas"].Value.ToString();

                    if (objVO.relacao_data_pagamento != null) objVO.relacao_data_pagamento += "|";
                    // For an optional column, "--##--" fills the slot when the cell is null or
                    // empty, so every string keeps one segment per row. Payment dates use the
                    // yyyyMMdd format.
                    if (item.Cells["data_pagamento_parcelas"].Value == null) objVO.relacao_data_pagamento += "--##--";
                    else if (item.Cells["data_pagamento_parcelas"].Value.ToString() == "") objVO.relacao_data_pagamento += "--##--";
                    else objVO.relacao_data_pagamento += DateTime.Parse(item.Cells["data_pagamento_parcelas"].Value.ToString()).ToString("yyyyMMdd");


                    if (objVO.relacao_dt_cancelamento != null) objVO.relacao_dt_cancelamento += "|";
                    // Cancellation timestamps keep the time of day, using "yyyyMMdd HH:mm:ss".
                    if (item.Cells["dt_cancelamento_parcelas"].Value == null) objVO.relacao_dt_cancelamento += "--##--";
                    else if (item.Cells["dt_cancelamento_parcelas"].Value.ToString() == "") objVO.relacao_dt_cancelamento += "--##--";
                    else objVO.relacao_dt_cancelamento += DateTime.Parse(item.Cells["dt_cancelamento_parcelas"].Value.ToString()).ToString("yyyyMMdd HH:mm:ss");


                    if (objVO.relacao_cancelado_por != null) objVO.relacao_cancelado_por += "|";
                    // Free-text columns have '|' removed so that the value cannot split into extra
                    // segments.
                    if (item.Cells["cancelado_por_parcelas"].Value == null) objVO.relacao_cancelado_por += "--##--";
                    else if (item.Cells["cancelado_por_parcelas"].Value.ToString() == "") objVO.relacao_cancelado_por += "--##--";
                    else objVO.relacao_cancelado_por += item.Cells["cancelado_por_parcelas"].Value.ToString().Replace("|", "");


                    if (objVO.relacao_valor_baixa != null) objVO.relacao_valor_baixa += "|";
                    // The settled amount gets the same comma-to-dot change as the amount
                    // receivable. An empty cell gives "--##--".
                    if (item.Cells["valor_baixa_parcelas"].Value == null) objVO.relacao_valor_baixa += "--##--";
                    else if (item.Cells["valor_baixa_parcelas"].Value.ToString() == "") objVO.relacao_valor_baixa += "--##--";
                    else objVO.relacao_valor_baixa += item.Cells["valor_baixa_parcelas"].Value.ToString().Replace(",", ".");


                    if (objVO.relacao_fk_cod_dupl != null) objVO.relacao_fk_cod_dupl += "|";
                    // The parent-installment code is copied as it is, or "--##--" when it is
                    // missing.
                    if (item.Cells["fk_cod_dupl_parcelas"].Value == null) objVO.relacao_fk_cod_dupl += "--##--";
                    else if (item.Cells["fk_cod_dupl_parcelas"].Value.ToString() == "") objVO.relacao_fk_cod_dupl += "--##--";
                    else objVO.relacao_fk_cod_dupl += item.Cells["fk_cod_dupl_parcelas"].Value.ToString();


                    if (objVO.relacao_fk_cod_plano != null) objVO.relacao_fk_cod_plano += "|";
                    // On insert, every row gets the account chosen through btnPlanoLancto_Click. A
                    // null or zero _CodPlano gives "--##--".
                    if (_CodAcao == CodAcao.Insert.GetHashCode())
                    {
                        if (_CodPlano == null || _CodPlano == 0) objVO.relacao_fk_cod_plano += "--##--";
                        else objVO.relacao_fk_cod_plano += _CodPlano.ToString();
                    }
                    else
                    {
                        //SOMENTE COLOCA O PLANO DE CONTAS NA PARCELA QUE ESTA SENDO EDITADA
                        if (item.Cells["cod_dupl_parcelas"].Value.ToString() == _CodDupl.ToString())
                        {
                            // On edit, the chosen account replaces only the row whose cod_dupl
                            // matches _CodDupl. The other rows keep the account already stored in
                            // their own cell.
                            if (_CodPlano == null || _CodPlano == 0) objVO.relacao_fk_cod_plano += "--##--";
                            else objVO.relacao_fk_cod_plano += _CodPlano.ToString();
                        }
                        else
                        {
                            if (item.Cells["fk_cod_plano_parcelas"].Value == null) objVO.relacao_fk_cod_plano += "--##--";
                            else if (item.Cells["fk_cod_plano_parcelas"].Value.ToString() == "") objVO.relacao_fk_cod_plano += "--##--";
                            else objVO.relacao_fk_cod_plano += item.Cells["fk_cod_plano_parcelas"].Value.ToString();
                        }
                    }


                    // Carteira, convênio, variação and modalidade are all optional free text: '|'
                    // is stripped, and an empty value becomes "--##--".
                    if (objVO.relacao_carteira != null) objVO.relacao_carteira += "|";
                    if (item.Cells["carteira_parcelas"].Value == null) objVO.relacao_carteira += "--##--";
                    else if (item.Cells["carteira_parcelas"].Value.ToString() == "") objVO.relacao_carteira += "--##--";
                    else objVO.relacao_carteira += item.Cells["carteira_parcelas"].Value.ToString().Replace("|", "");

                    if (objVO.relacao_convenio != null) objVO.relacao_convenio += "|";
                    if (item.Cells["convenio_parcelas"].Value == null) objVO.relacao_convenio += "--##--";
                    else if (item.Cells["convenio_parcelas"].Value.ToString() == "") objVO.relacao_convenio += "--##--";
                    else objVO.relacao_convenio += item.Cells["convenio_parcelas"].Value.ToString().Replace("|", "");

                    if (objVO.relacao_variacao != null) objVO.relacao_variacao += "|";
                    if (item.Cells["variacao_parcelas"].Value == null) objVO.relacao_variacao += "--##--";
                    else if (item.Cells["variacao_parcelas"].Value.ToString() == "") objVO.relacao_variacao += "--##--";
                    else objVO.relacao_variacao += item.Cells["variacao_parcelas"].Value.ToString().Replace("|", "");

                    if (objVO.relacao_modalidade != null) objVO.relacao_modalidade += "|";
                    if (item.Cells["modalidade_parcelas"].Value == null) objVO.relacao_modalidade += "--##--";
                    else if (item.Cells["modalidade_parcelas"].Value.ToString() == "") objVO.relacao_modalidade += "--##--";
                    else objVO.relacao_modalidade += item.Cells["modalidade_parcelas"].Value.ToString().Replace("|", "");

                    // The remittance sequence is copied as it is when present, otherwise "--##--".
                    if (objVO.relacao_seq_arquivo_rem != null) objVO.relacao_seq_arquivo_rem += "|";
                    if (item.Cells["seq_arquivo_rem_parcelas"].Value == null) objVO.relacao_seq_arquivo_rem += "--##--";
                    else if (item.Cells["seq_arquivo_rem_parcelas"].Value.ToString() == "") objVO.relacao_seq_arquivo_rem += "--##--";
                    else objVO.relacao_seq_arquivo_rem += item.Cells["seq_arquivo_rem_parcelas"].Value.ToString();

                    // The boleto date, remittance date and borderô date all keep the time of day,
                    // using the "yyyyMMdd HH:mm:ss" format.
                    if (objVO.relacao_data_boleto != null) objVO.relacao_data_boleto += "|";
                    if (item.Cells["data_boleto_parcelas"].Value == null) objVO.relacao_data_boleto += "--##--";
                    else if (item.Cells["data_boleto_parcelas"].Value.ToString() == "") objVO.relacao_data_boleto += "--##--";
                    else objVO.relacao_data_boleto += DateTime.Parse(item.Cells["data_boleto_parcelas"].Value.ToString()).ToString("yyyyMMdd HH:mm:ss");

                    // The boleto e-mail list has '|' removed. Any other separator inside it passes
                    // through unchanged.
                    if (objVO.relacao_emails_boleto != null) objVO.relacao_emails_boleto += "|";
                    if (item.Cells["emails_boleto_parcelas"].Value == null) objVO.relacao_emails_boleto += "--##--";
                    else if (item.Cells["emails_boleto_parcelas"].Value.ToString() == "") objVO.relacao_emails_boleto += "--##--";
                    else objVO.relacao_emails_boleto += item.Cells["emails_boleto_parcelas"].Value.ToString().Replace("|", "");

                    if (objVO.relacao_data_remessa != null) objVO.relacao_data_remessa += "|";
                    if (item.Cells["data_remessa_parcelas"].Value == null) objVO.relacao_data_remessa += "--##--";
                    else if (item.Cells["data_remessa_parcelas"].Value.ToString() == "") objVO.relacao_data_remessa += "--##--";
                    else objVO.relacao_data_remessa += DateTime.Parse(item.Cells["data_remessa_parcelas"].Value.ToString()).ToString("yyyyMMdd HH:mm:ss");

                    // The bank control number and nosso número are free text: '|' is stripped, and
                    // an empty value becomes "--##--".
                    if (objVO.relacao_numr_controle_banco != null) objVO.relacao_numr_controle_banco += "|";
                    if (item.Cells["numr_controle_banco_parcelas"].Value == null) objVO.relacao_numr_controle_banco += "--##--";
                    else if (item.Cells["numr_controle_banco_parcelas"].Value.ToString() == "") objVO.relacao_numr_controle_banco += "--##--";
                    else objVO.relacao_numr_controle_banco += item.Cells["numr_controle_banco_parcelas"].Value.ToString().Replace("|", "");

                    if (objVO.relacao_nosso_numero != null) objVO.relacao_nosso_numero += "|";
                    if (item.Cells["nosso_numero_parcelas"].Value == null) objVO.relacao_nosso_numero += "--##--";
                    else if (item.Cells["nosso_numero_parcelas"].Value.ToString() == "") objVO.relacao_nosso_numero += "--##--";
                    else objVO.relacao_nosso_numero += item.Cells["nosso_numero_parcelas"].Value.ToString().Replace("|", "");

                    if (objVO.relacao_data_bordero != null) objVO.relacao_data_bordero += "|";
                    if (item.Cells["data_bordero_parcelas"].Value == null) objVO.relacao_data_bordero += "--##--";
                    else if (item.Cells["data_bordero_parcelas"].Value.ToString() == "") objVO.relacao_data_bordero += "--##--";
                    else objVO.relacao_data_bordero += DateTime.Parse(item.Cells["data_bordero_parcelas"].Value.ToString()).ToString("yyyyMMdd HH:mm:ss");


                    if (objVO.relacao_numero_documento != null) objVO.relacao_numero_documento += "|";
                    // A document number longer than 15 characters is not sent. Its slot gets
                    // "--##--" just as if the cell were empty.
                    if (item.Cells["numero_documento_parcelas"].Value == null) objVO.relacao_numero_documento += "--##--";
                    else if (item.Cells["numero_documento_parcelas"].Value.ToString() == "") objVO.relacao_numero_documento += "--##--";
                    else if (item.Cells["numero_documento_parcelas"].Value.ToString().Length > 15) objVO.relacao_numero_documento += "--##--";
                    else objVO.relacao_numero_documento += item.Cells["numero_documento_parcelas"].Value.ToString().Replace("|", "");

                    if (objVO.relacao_forma_pagto != null) objVO.relacao_forma_pagto += "|";
                    // Payment type and cheque number use "0" instead of "--##--" when the cell is
                    // null or empty.
                    if (item.Cells["fk_id_tipo_pagto"].Value == null) objVO.relacao_forma_pagto += "0";
                    else if (item.Cells["fk_id_tipo_pagto"].Value.ToString() == "") objVO.relacao_forma_pagto += "0";
                    else objVO.relacao_forma_pagto += item.Cells["fk_id_tipo_pagto"].Value.ToString().Replace("|", "");

                    if (objVO.relacao_numero_cheque != null) objVO.relacao_numero_cheque += "|";
                    // This row's cheque number is appended last. After this, every relacao_*
                    // string has one more segment.
                    if (item.Cells["num_cheque"].Value == null) objVO.relacao_numero_cheque += "0";
                    else if (item.Cells["num_cheque"].Value.ToString() == "") objVO.relacao_numero_cheque += "0";
                    else objVO.relacao_numero_cheque += item.Cells["num_cheque"].Value.ToString().Replace("|", "");

                }//FIM FOREACH
            }//FIM TRY
            catch (Exception ex) { throw ex; }
        }

        #endregion BTN SALVAR LANÇTO

        #region BTN CLIENTE LANCTO
        /// <summary>
        /// Pressing Enter looks up the filter client by CPF/CNPJ. Other keys are ignored.
        /// </summary>
        private void txtCnpjFornConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // Dots, slashes and hyphens are removed so that a masked CPF/CNPJ is matched
                    // as digits only.
                    List<Cliente> objsClie = ClienteFacade.Instance.ListCliente(new Cliente() { cpf_cnpj_clie = txtCnpjFornConsulta.Text.Replace(".", "").Replace("/", "").Replace("-", "").Trim() });
                    if (objsClie.Count > 0)
                    {
                        // When several clients match, only the first is used. The box is then
                        // rewritten with the stored document and the trade name.
                        _CodClieLanctoFiltro = objsClie[0].cod_clie;
                        txtCnpjFornConsulta.Text = objsClie[0].cpf_cnpj_clie;
                        txtNomeFornConsulta.Text = objsClie[0].nome_fant_clie;
                    }
                    else
                    {
                        // With no match, the filter code and name are cleared but the typed
                        // document is left in the box. Exceptions from the lookup are ignored.
                        _CodClieLanctoFiltro = null;
                        txtNomeFornConsulta.Text = string.Empty;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Opens the chart-of-accounts search for the current company. The chosen account goes into
        /// _CodPlano, which PopularObjetoRelacao writes onto the installments.
        /// </summary>
        private void btnPlanoLancto_Click(object sender, EventArgs e)
        {
            frmConsultaPlanoContas objfrmConsulta = new frmConsultaPlanoContas(int.Parse(_CodEmp.ToString()));
            objfrmConsulta.ShowDialog();
            // A zero _cod_seq_plano after the dialog closes means nothing was chosen. The account
            // is then cleared rather than left at its previous value.
            if (objfrmConsulta._cod_seq_plano != 0)
            {
                _CodPlano = objfrmConsulta._cod_seq_plano;
                txtCtaReduzida.Text = objfrmConsulta._reduzida;
                txtDescricaoConta.Text = objfrmConsulta._descricao;
            }
            else
            {
                _CodPlano = null;
                txtCtaReduzida.Text = string.Empty;
                txtDescricaoConta.Text = string.Empty;
            }
        }
        #endregion BTN CLIENTE LANCTO
        #region BTN GERAR PARCELAS
        /// <summary>
        /// Rebuilds the installment grid from the title value, the installment count and the first
        /// due date. Installments already settled, fully or partly, are kept, and new open
        /// installments fill the remaining numbers.
        /// </summary>
        private void gerarParcelasButton_Click(object sender, EventArgs e)
        {
            if (txtVlrTitulo.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show("Deve ser informado valor do título");
                txtVlrTitulo.Focus();
                txtVlrTitulo.SelectAll();
            }
            else if (txtQtdeParcelasVencto.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show("Deve ser informado qtde de parcelas");
                txtQtdeParcelasVencto.Focus();
                txtQtdeParcelasVencto.SelectAll();
            }
            else
            {
                try
                {
                    // The count must be a positive integer. Non-numeric text throws and is
                    // reported by the catch below with a different caption.
                    if (int.Parse(txtQtdeParcelasVencto.Text.Trim()) <= 0)
                    {
                        MessageBox.Show("Qtde de parcelas inválido", "Valor não pode ser menor ou igual a zero");
                        txtQtdeParcelasVencto.Focus();
                        txtQtdeParcelasVencto.SelectAll();
                        return;
                    }
                }
                catch
                {
                    MessageBox.Show("Qtde de parcelas inválido", "Valor numérico");
                    txtQtdeParcelasVencto.Focus();
                    txtQtdeParcelasVencto.SelectAll();
                    return;
                }
                try
                {
                    // As with the issue date, the mask characters are removed before the blank
                    // check.
                    if (txtDtVenctoLancto.Text.Replace("/", "").Replace("_", "").Trim().Equals(string.Empty))
                    {
                        MessageBox.Show("Deve ser informado data do vencimento");
                        txtDtVenctoLancto.Focus();
                        txtDtVenctoLancto.SelectAll();
                        return;
                    }
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message, "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Existing installments are looked up only when the duplicate number, company and
                // title id are all known. Otherwise the list stays empty and no confirmation is
                // asked.
                ContasReceber objVOContas = new ContasReceber();
                List<ContasReceber> objVOContasProcura = new List<ContasReceber>();

                objVOContas.numr_dupl = _numr_dupl;
                objVOContas.fk_cod_emp = _fk_cod_emp;
                objVOContas.id_cta_receber = _id_cta_receber;
                //VERIFICA SE EXISTE PARCELAS
                if (!string.IsNullOrEmpty(_numr_dupl) && _fk_cod_emp != null && _id_cta_receber != null)
                    objVOContasProcura = ContasReceberFacade.Instance.ListContasReceber(objVOContas);
                if (objVOContasProcura.Count > 0)
                {
                    // When installments already exist, the user must confirm, because the message
                    // states that open ones are replaced. Answering No leaves the grid untouched.
                    if (MessageBox.Show("Confirma a geração das parcelas? \n\nCaso este título já tenha parcelas, as que constam como Aberta serão excluídas.",
                    "Gerar Parcelas?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                }


                // The grid is unbound before the new list is assembled.
                dtGridParcelas.DataSource = null;
                List<ContasReceber> objParcelas = new List<ContasReceber>();
                int Count = 0; //PARA PEGAR A QTDE DE PARCELAS JA PAGAS

                // Only installments with a Baixado or Baixado_Parcialmente status are kept. Count
                // records how many there are, so new numbering starts after them.
                foreach (ContasReceber aux in objVOContasProcura)
                {
                    if (aux.status.ToString() == ContasReceber.StatusDuplicata.Baixado.GetHashCode().ToString() ||
                        aux.status.ToString() == ContasReceber.StatusDuplicata.Baixado_Parcialmente.GetHashCode().ToString())
                    {
                        Count++;
                        ContasReceber objPar = new ContasReceber();
                        objPar = aux;
                        // Each kept installment is the fetched object itself, with its
                        // qtde_parcelas changed to the new count.
                        objPar.qtde_parcelas = int.Parse(txtQtdeParcelasVencto.Text.Trim());
                        objParcelas.Add(objPar);
                    }
                }

                try
                {
                    ContasReceber objVO = new ContasReceber();
                    // This date becomes the due date of the first new installment, not of
                    // installment 1.
                    DateTime VenctoParcela = DateTime.Parse(txtDtVenctoLancto.Text.Trim());

                    // Example: a count of 3 with one settled installment generates numbers 2 and
                    // 3. If the settled count is equal to or greater than the requested count,
                    // nothing new is added.
                    for (int i = Count + 1; i <= int.Parse(txtQtdeParcelasVencto.Text.Trim().ToString()); i++)
                    {
                        objVO = new ContasReceber();

                        objVO.cod_dupl = i;
                        objVO.data_vencimento = VenctoParcela;
                        // Each later installment falls one month after the previous one. A due
                        // date on the 31st moves to the 30th after a 30-day month, and keeps the
                        // 30th from then on, because every step adds to the previous result.
                        VenctoParcela = VenctoParcela.AddMonths(1);
                        // Every new installment receives the full title value; the amount is not
                        // divided by the number of installments.
                        objVO.valor_receber = double.Parse(txtVlrTitulo.Text);
                        objVO.qtde_parcelas = int.Parse(txtQtdeParcelasVencto.Text.Trim());
                        objVO.dsc_status = ContasReceber.StatusDuplicata.Aberto.ToString();
                        objVO.status = ContasReceber.StatusDuplicata.Aberto.GetHashCode().ToString();
                        objParcelas.Add(objVO);
                    }
                    // The total adds valor_receber for rows whose status is "1" and valor_baixa
                    // for all other rows, and shows it with thousands grouping and two decimals.
                    txtVlrTotalTitulo.Text = Convert.ToDouble(objParcelas.Sum(P => (P.status == "1" ? P.valor_receber : P.valor_baixa))).ToString("#,##0.00");
                }
                catch (Exception x)
                {
                    MessageBox.Show("Erro: " + x.Message, "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                dtGridParcelas.Visible = true;
                // Column auto-generation is turned off before binding, so the grid keeps its
                // existing columns instead of adding one per ContasReceber property.
                dtGridParcelas.AutoGenerateColumns = false;
                dtGridParcelas.DataSource = objParcelas;
            }
        }
        #endregion BTN GERAR PARCELAS
        private void dtGridParcelas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        #region BTN CLIENTE FILTRO
        //=================================================
        //           1 - BTN PESQ FILTRO CONTAS RECEBER
        //=================================================
        //------------------> PESQUISA CNPJ 
        private void txtCnpjFornConsulta_TextChanged(object sender, EventArgs e)
        {

        }
        //------------------> PESQUISA LANCTOS NO BTN
        private void button1_Click(object sender, EventArgs e)
        {
            // Opens the client search pre-filled with the typed name. The chosen client becomes
            // the list filter in _CodClieLanctoFiltro.
            frmConsultaCliente objfrmConsulta = new frmConsultaCliente();
            objfrmConsulta._ret_nome_fant_clie = txtNomeFornConsulta.Text.Trim();
            objfrmConsulta.ShowDialog();
            // A zero _ret_cod_clie means the search returned no client. The filter code and both
            // boxes are then cleared.
            if (objfrmConsulta._ret_cod_clie != 0)
            {
                _CodClieLanctoFiltro = objfrmConsulta._ret_cod_clie;
                txtCnpjFornConsulta.Text = objfrmConsulta._ret_cpf_cnpj_clie.ToString();
                txtNomeFornConsulta.Text = objfrmConsulta._ret_nome_fant_clie.ToString();
            }
            else
            {
                _CodClieLanctoFiltro = null;
                txtCnpjFornConsulta.Text = string.Empty;
                txtNomeFornConsulta.Text = string.Empty;
            }
        }
        #endregion BTN CLIENTE FILTRO
        //=================================================
        //           2 - BTN PESQ FILTRO BAIXA CLIENTE
        //=================================================
        private void cmbBcoConsulta_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void btnClienteLancto_Click(object sender, EventArgs e)
        {
            // The entry's client can only be changed when TituloGeradoPorNFServico returns false.
            // Otherwise the click does nothing.
            if (!TituloGeradoPorNFServico())
            {
                frmConsultaCliente objfrmConsulta = new frmConsultaCliente();
                objfrmConsulta._ret_nome_fant_clie = txtNomeFornLancto.Text.Trim();
                objfrmConsulta.ShowDialog();
                if (objfrmConsulta._ret_cod_clie != 0)
                {
                    // Setting _CodClieLancto meets the save rule that requires a client or a
                    // document type.
                    _CodClieLancto = objfrmConsulta._ret_cod_clie;
                    txtCnpjFornLancto.Text = objfrmConsulta._ret_cpf_cnpj_clie.ToString();
                    txtNomeFornLancto.Text = objfrmConsulta._ret_nome_fant_clie.ToString();
                }
                else
                {
                    // Closing the search without a client clears _CodClieLancto. The save then
                    // needs a document type instead.
                    _CodClieLancto = null;
                    txtCnpjFornLancto.Text = string.Empty;
                    txtNomeFornLancto.Text = string.Empty;
                }
            }
        }
        private void label8_Click(object sender, EventArgs e)
        {
        }

        private void txtDtVctoFiltroAteBx_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }
        private void PesquisaClienteFiltroBaixaButton_Click(object sender, EventArgs e)
        {
            // Same search as the other client buttons, but the result goes to _CodClieBaixaFiltro
            // and the settlement-filter boxes.
            frmConsultaCliente objfrmConsulta = new frmConsultaCliente();
            objfrmConsulta._ret_nome_fant_clie = ClienteFiltroBaixaTextBox.Text.Trim();
            objfrmConsulta.ShowDialog();
            if (objfrmConsulta._ret_cod_clie != 0)
            {
                _CodClieBaixaFiltro = objfrmConsulta._ret_cod_clie;
                CNPJFiltroBaixaTextBox.Text = objfrmConsulta._ret_cpf_cnpj_clie;
                ClienteFiltroBaixaTextBox.Text = objfrmConsulta._ret_nome_fant_clie;
            }
            else
            {
                // With no client chosen, the settlement filter is cleared.
                _CodClieBaixaFiltro = null;
                CNPJFiltroBaixaTextBox.Text = string.Empty;
                ClienteFiltroBaixaTextBox.Text = string.Empty;
            }
        }
        private void PesquisaFiltroBaixaButton_Click(object sender, EventArgs e)
        {
            // Runs the settlement search. PesquisarBaixa reads the filter values set by the
            // handlers above.
            PesquisarBaixa();
        }
     
    }
}
