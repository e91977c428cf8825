/*
 * Records the payment of one receivable instalment in a dialog. The constructor stores the keys of
 * the instalment and fills the bank and payment-method lists. On Load, Pesquisar reads the
 * instalment through ContasReceberFacade and fills the screen. CalcularValorJurosMultaDesconto
 * then works out discount, fine and interest from the payment date and the stored rules, and
 * CalcularValorBaixa turns them into the amount paid. When the amount falls short of the
 * instalment, baixatButton_Click asks for a new due date and saves a partial payment; otherwise it
 * saves a full one. The Anexo tab stores and opens a file keyed to the same instalment.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using System.IO;
using System.Linq;

namespace VendaBalcao
{
    public partial class frmContasReceberBaixa : Form
    {
        private string _Login;
        private int _CodEmp;
        private string _numr_dupl;
        private string _observacao;
        private int _cod_dupl;
        /// <summary>
        /// Nullable key of the receivable. Pesquisar adds it to the search filter only when it is
        /// above zero, and a null value never passes that test.
        /// </summary>
        private int? _id_cta_receber;
        private int? _cod_tipo_pagto;
        /// <summary>
        /// Chart-of-accounts key. It is filled from the loaded record or from the account lookup,
        /// and sent unchanged on save.
        /// </summary>
        private int? _fk_cod_plano=null;
        /// <summary>
        /// Document-type key. It is set by Pesquisar, by the document-type search or by a newly
        /// created type, and sent on save.
        /// </summary>
        private int? _fk_cod_tipo_doc = null;
        /// <summary>
        /// Copied from the loaded record in Pesquisar and written back unchanged into the record
        /// that is saved.
        /// </summary>
        private int _seq_arquivo_rem;

        /// <summary>
        /// Set only after the facade reports success, from the text of txtValorBaixa, so that the
        /// outcome can be read once the form has closed.
        /// </summary>
        public double _valorBaixa;
        /// <summary>
        /// When above zero, CalcularValorBaixa uses this figure instead of the displayed instalment
        /// value and locks the amount field.
        /// </summary>
        public double _valorReceber;
        /// <summary>
        /// Becomes true only after a partial or full payment has been saved without an error.
        /// </summary>
        public bool _HouveBaixa = false;

        public frmContasReceberBaixa(int iCodEmp, string sNumrDupl, int iCodDupl, string sLogin, int? iIDCtaReceber, int? iCodTipoPagto, double dValorReceber, string sObs)
        {
            InitializeComponent();

            _CodEmp = iCodEmp;
            _numr_dupl = sNumrDupl;
            _cod_dupl = iCodDupl;
            _Login = sLogin;
            _id_cta_receber = iIDCtaReceber;
            _cod_tipo_pagto = iCodTipoPagto;
            _observacao = sObs;
            _valorReceber = dValorReceber;

            // A null or empty observation keeps the designer text, trimmed. Otherwise the caller's
            // text is shown.
            txtObs.Text = String.IsNullOrEmpty(_observacao) ? txtObs.Text.Trim() : _observacao;

            // The "CHEQUE" marker also forces tipo_pagto on save and replaces the observation text
            // in Pesquisar.
            if (_observacao.Equals("CHEQUE")) cboFormaPagto.Enabled = false;

            // The combos are loaded before SelectedValue is set below, so that the value can match
            // an item.
            Utilitario.Instance.CarregaComboBoxBanco(cmbBanco, _CodEmp);
            Utilitario.Instance.CarregarComboBoxFormaPagto(cboFormaPagto, true);

            // Any failure to select the given method is ignored, and the combo keeps its default
            // selection.
            try { cboFormaPagto.SelectedValue = iCodTipoPagto; }
            catch { }
        }

        private void frmContasReceberBaixa_Load(object sender, EventArgs e)
        {
            // Removing the tab hides the account lookup. _fk_cod_plano is still loaded from the
            // record and still saved.
            tabControl1.TabPages.Remove(tabPlanoContas);

            // Pesquisar runs first so that txtValorBaixa already holds the computed amount when it
            // is focused and selected.
            Pesquisar();
            txtValorBaixa.Focus();
            txtValorBaixa.SelectAll();
        }
        private void txtDataPagamento_Leave(object sender, EventArgs e)
        {
                
        }

        /// <summary>
        /// Runs on every change to txtValorBaixa, including the writes made by CalcularValorBaixa,
        /// so visibility follows each recalculation.
        /// </summary>
        private void valorPagoTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Unlike the three parses below, this one has no "0" prefix, so an empty amount
                // throws and reaches the catch.
                double valorPago = double.Parse(txtValorBaixa.Text.Trim());
                double valDesconto = double.Parse("0" + txtDesconto.Text);
                double valMulta = double.Parse("0" + txtMulta.Text);
                double valJuros = double.Parse("0" + txtJuros.Text);

                // The partial-payment fields appear when paid + discount - fine - interest is
                // below the instalment value. Example: 80 paid on a value of 100 with no extras
                // shows them. The "0" prefix in the parses above lets an empty field parse as
                // zero.
                if (valorPago + valDesconto - valMulta - valJuros < Double.Parse(txtValorReceber.Text))
                {

                    lblDataNovoVencimento.Visible = true;
                    txtDataNovoVencimento.Visible = true;
                    chkLiquidarTitulo.Visible = true;

                }
                else
                {
                    lblDataNovoVencimento.Visible = false;
                    txtDataNovoVencimento.Visible = false;
                    chkLiquidarTitulo.Visible = false;
                }
            }
            catch
            {
                // On any parse failure the new-due-date fields are hidden.
                lblDataNovoVencimento.Visible = false;
                txtDataNovoVencimento.Visible = false;

            }
        }

        /// <summary>
        /// The radio handlers pass null so that CalcularValorBaixa always recomputes. Switching
        /// within a group raises CheckedChanged on both buttons, so the work runs twice.
        /// </summary>
        private void rdbJurosValor_CheckedChanged(object sender, EventArgs e)
        {
            CalcularValorJurosMultaDesconto(null);
        }

        private void rdbJurosPercentual_CheckedChanged(object sender, EventArgs e)
        {
            CalcularValorJurosMultaDesconto(null);
        }

        private void rdbMultaValor_CheckedChanged(object sender, EventArgs e)
        {
            CalcularValorJurosMultaDesconto(null);
        }

        private void rdbMultaPercentual_CheckedChanged(object sender, EventArgs e)
        {
            CalcularValorJurosMultaDesconto(null);
        }

        private void rdbDescontoValor_CheckedChanged(object sender, EventArgs e)
        {
            CalcularValorJurosMultaDesconto(null);
        }

        private void rdbDescontoPercentual_CheckedChanged(object sender, EventArgs e)
        {
            CalcularValorJurosMultaDesconto(null);
        }

        private void txtValorJuros_TextChanged(object sender, EventArgs e)
        {
            
            // Passing the box lets CalcularValorBaixa skip recomputing the amount while this field
            // is empty or zero.
            CalcularValorJurosMultaDesconto(txtValorJuros);
        }

        private void txtValorMulta_TextChanged(object sender, EventArgs e)
        {
            CalcularValorJurosMultaDesconto(txtValorMulta);
        }

        private void txtValorDesconto_TextChanged(object sender, EventArgs e)
        {
            CalcularValorJurosMultaDesconto(txtValorDesconto);
        }
        private void txtDiasDesconto_TextChanged(object sender, EventArgs e)
        {
            CalcularValorJurosMultaDesconto(null);
        }

        private void btnPlanoLancto_Click(object sender, EventArgs e)
        {
            
                // Modal lookup. A null _cod_seq_plano after closing keeps the previous account.
                frmConsultaPlanoContas f = new frmConsultaPlanoContas(_CodEmp);
                f.ShowDialog();
                if (f._cod_seq_plano != null)
                {
                    _fk_cod_plano = f._cod_seq_plano;
                    txtCtaReduzida.Text = f._reduzida;
                    txtDescricaoConta.Text = f._descricao;
                }
 
         }

        private void btnPesqTipoDoc_Click(object sender, EventArgs e)
        {

            try
            {
                // The lookup is limited to income document types.
                frmConsultaTipoDocumento f = new frmConsultaTipoDocumento(TipoDocumento.ReceitaDespesa.Receita, false);
                f.ShowDialog();
                if (f._cod_tipo_doc != null)
                {
                    _fk_cod_tipo_doc = f._cod_tipo_doc;
                    txtDscTipoDoc.Text = f._dsc_tipo_doc;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar Tipo de Documento..." + ex.Message, "Atenção...",
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnIncluirDocumento_Click(object sender, EventArgs e)
        {
            try
            {
                // The round trip through text yields the same company code.
                frmTipoDocumento f = new frmTipoDocumento(int.Parse(_CodEmp.ToString()), _Login);
                f.ShowDialog();
                // A new document type is accepted only when it is an income type. It is compared
                // with the numeric value of Receita as text.
                if (f._ret_cod_tipo_doc != null && f._ret_receita_despesa == TipoDocumento.ReceitaDespesa.Receita.GetHashCode().ToString())
                {
                    _fk_cod_tipo_doc = f._ret_cod_tipo_doc;
                    txtDscTipoDoc.Text = f._ret_dsc_tipo_doc;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao incluir Tipo de Documento...." + ex.Message, "Atenção...",
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Works in two phases. The first try only validates and returns on the first problem; any
        /// exception there, such as non-numeric text, shows its message and stops. The second phase
        /// builds the record and saves it.
        /// </summary>
        private void baixatButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtDataPagamento.Text.Trim().Equals(string.Empty))
                {
                    MessageBox.Show("Infome a data de pagamento");
                    txtDataPagamento.Focus();
                    txtDataPagamento.SelectAll();
                    return;
                }

                if (txtValorBaixa.Text.Trim().Equals(string.Empty))
                {
                    MessageBox.Show("Informe o valor a ser baixado");
                    txtValorBaixa.Focus();
                    return;
                }

                // Zero is rejected as well as negative amounts.
                if (double.Parse(txtValorBaixa.Text) <= 0)
                {
                    MessageBox.Show("Valor a ser baixado não pode ser inferior a zero");
                    txtValorBaixa.Focus();
                    txtValorBaixa.SelectAll();
                    return;
                }
                // While the partial-payment fields are shown, a new due date is needed unless the
                // box to settle the whole title is checked.
                if (txtDataNovoVencimento.Visible)
                {
                    if (txtDataNovoVencimento.Text.Replace("/", "").Replace("_", "").Trim() == String.Empty &&
                        !chkLiquidarTitulo.Checked)
                    {
                        MessageBox.Show("Informe a data do novo vencimento");
                        txtDataNovoVencimento.Focus();
                        txtDataNovoVencimento.SelectAll();
                        return;
                    }

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            try
            {
                ContasReceber contasReceber = new ContasReceber();
                contasReceber.fk_cod_emp = _CodEmp;
                contasReceber.alterado_por = _Login;
                contasReceber.numr_dupl = txtNumrDupl.Text;
                contasReceber.cod_dupl = _cod_dupl;
                contasReceber.id_cta_receber = _id_cta_receber;
                // Parsed with the current culture. Pesquisar fills this field as dd/MM/yyyy.
                contasReceber.data_pagamento = DateTime.Parse(txtDataPagamento.Text);
                contasReceber.valor_baixa = double.Parse(txtValorBaixa.Text);
                // These three fields hold the figures from CalcularValorJurosMultaDesconto. They
                // are parsed without a "0" prefix, so an empty field throws and reaches the outer
                // catch below.
                contasReceber.desconto = double.Parse(txtDesconto.Text);
                contasReceber.multa = double.Parse(txtMulta.Text);
                contasReceber.juros = double.Parse(txtJuros.Text);
                contasReceber.seq_arquivo_rem = _seq_arquivo_rem;

                // When nothing is selected, the failure is ignored and seq_banco keeps its
                // default.
                try { contasReceber.seq_banco = int.Parse(cmbBanco.SelectedValue.ToString()); }
                catch { }

                try { contasReceber.fk_id_tipo_pagto = int.Parse(cboFormaPagto.SelectedValue.ToString()); }
                catch { }

                // The rule type is stored as "P" for percentage or "V" for a fixed value, and null
                // when neither button is checked.
                contasReceber.t_desconto = rdbDescontoPercentual.Checked ? "P" : (rdbDescontoValor.Checked ? "V" : null);
                // A parse failure is ignored and valor_desconto stays unset. A negative value
                // stops the save after a warning.
                try
                {
                    if (!txtValorDesconto.Text.Trim().Equals(String.Empty))
                    {
                        contasReceber.valor_desconto = Double.Parse(txtValorDesconto.Text);
                        if (contasReceber.valor_desconto < 0 && contasReceber.valor_desconto != null)
                        {
                            MessageBox.Show("Valor de desconto inválido", "Atenção...",
                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
                catch { }
                // The days count is stored only when it is non-empty, not "0", and a discount
                // value exists. Non-numeric or non-positive input becomes the message exception,
                // which the outer catch shows.
                try
                {
                    if (!txtDiasDesconto.Text.Trim().Equals(String.Empty) && !txtDiasDesconto.Text.Trim().Equals("0") && !txtValorDesconto.Text.Trim().Equals(String.Empty))
                    {
                        contasReceber.dias_desconto = Int32.Parse(txtDiasDesconto.Text);
                        if (contasReceber.dias_desconto <= 0 && contasReceber.dias_desconto != null)
                            throw new Exception("");
                    }
                }
                catch { throw new Exception("Nº de Dias para Conceder Desconto inválido"); }

                contasReceber.t_juros = rdbJurosPercentual.Checked ? "P" : (rdbJurosValor.Checked ? "V" : null);

                try
                {
                    if (!txtValorJuros.Text.Trim().Equals(String.Empty))
                    {
                        contasReceber.valor_juros = Double.Parse(txtValorJuros.Text);
                        if (contasReceber.valor_juros < 0 && contasReceber.valor_juros != null)
                        {
                            MessageBox.Show("Valor de juros inválido", "Atenção...",
                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
                catch { }

                contasReceber.t_multa = rdbMultaPercentual.Checked ? "P" : (rdbMultaValor.Checked ? "V" : null);

                try
                {
                    if (!txtValorMulta.Text.Trim().Equals(String.Empty))
                    {
                        contasReceber.valor_multa = Double.Parse(txtValorMulta.Text);
                        if (contasReceber.valor_multa < 0 && contasReceber.valor_multa != null)
                        {
                            MessageBox.Show("Valor de multa inválido", "Atenção...",
                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
                catch {}
                   
                
                contasReceber.obs = txtObs.Text.Trim();

                // The cheque marker overrides the payment type on the saved record.
                if (_observacao.Equals("CHEQUE")) contasReceber.tipo_pagto = "CHEQUE";

                contasReceber.fk_cod_plano = _fk_cod_plano;
                contasReceber.fk_cod_tipo_doc = _fk_cod_tipo_doc;

                contasReceber.num_cheque = txtNumCheque.Text;

                // Partial path, taken when the shortfall fields are shown and settlement is not
                // forced. The record carries the new due date in data_venc.
                if (txtDataNovoVencimento.Visible && !chkLiquidarTitulo.Checked)
                {
                    if (txtDataNovoVencimento.Text.Replace("/", "").Replace("_", "").Trim().Equals(string.Empty))
                    {
                        MessageBox.Show("Informe a Data do Novo Vencimento");
                        txtDataNovoVencimento.Focus();
                        txtDataNovoVencimento.SelectAll();
                    }
                    try
                    {
                        contasReceber.data_venc = DateTime.Parse(txtDataNovoVencimento.Text);
                    }
                    catch
                    {
                        MessageBox.Show("Data do Novo Vencimento inválida");
                        txtDataNovoVencimento.Focus();
                        txtDataNovoVencimento.SelectAll();
                        return;
                    }
                    
                    // The facade returns null on success and error text otherwise. The text is
                    // rethrown so that the catch below shows it.
                    string erro = ContasReceberFacade.Instance.SalvarContasReceberParcial(contasReceber);
                    if (erro != null) throw new Exception("." + erro);

                    _valorBaixa = string.IsNullOrEmpty(txtValorBaixa.Text) ? 0 : Convert.ToDouble(txtValorBaixa.Text);;
                    MessageBox.Show("Baixa Parcial realizada com sucesso", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    _HouveBaixa = true;
                    Close();

                }else
                {
                    // Full path, taken when the amount covers the instalment or the settle box is
                    // checked.
                    string erro = ContasReceberFacade.Instance.BaixarContasReceber(contasReceber);
                    if (erro != null) throw new Exception("." + erro);

                    _valorBaixa = string.IsNullOrEmpty(txtValorBaixa.Text) ? 0 : Convert.ToDouble(txtValorBaixa.Text);;
                    MessageBox.Show("Baixa realizada com sucesso", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    _HouveBaixa = true;
                    Close();
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao realizar baixa..." + ex.Message, "Atenção...",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }
        private void Pesquisar()
        {
            try
            {
                ContasReceber itensContasReceber = new ContasReceber();
                itensContasReceber.fk_cod_emp = _CodEmp;
                itensContasReceber.numr_dupl = _numr_dupl;
                itensContasReceber.cod_dupl = _cod_dupl;
                itensContasReceber.criado_por = _Login;

                // A null id fails the comparison, so the filter then relies on the company, title
                // number and title code.
                if(_id_cta_receber > 0) itensContasReceber.id_cta_receber = _id_cta_receber;

                List<ContasReceber> lista = ContasReceberFacade.Instance.ListContasReceber(itensContasReceber);
                // Only the first matching record is used.
                if (lista.Count > 0)
                {
                    txtNumrDupl.Text = lista[0].numr_dupl;
                    txtParcela.Text = lista[0].parcela;
                    // Formatted as dd/MM/yyyy because CalcularValorJurosMultaDesconto parses this
                    // text back into the due date.
                    txtDataVencimento.Text = DateTime.Parse(lista[0].data_vencimento.ToString()).ToString("dd/MM/yyyy");
                    txtValorReceber.Text = double.Parse(lista[0].valor_receber.ToString()).ToString("#,##0.00");

                    // The payment date defaults to today, which drives the late and early checks
                    // in the calculation.
                    txtDataPagamento.Text = DateTime.Now.ToString("dd/MM/yyyy");

                    // Each Checked assignment and each rule-value text change fires a handler that
                    // recalculates, while the record is only partly loaded.
                    rdbJurosValor.Checked = lista[0].t_juros.ToUpper() == "V";
                    rdbJurosPercentual.Checked = lista[0].t_juros.ToUpper() == "P";

                    try { txtValorJuros.Text = double.Parse(lista[0].valor_juros.ToString()).ToString("0.00"); }
                    catch { }
                    rdbMultaValor.Checked = lista[0].t_multa.ToUpper() == "V";
                    rdbMultaPercentual.Checked = lista[0].t_multa.ToUpper() == "P";
                    try { txtValorMulta.Text = double.Parse(lista[0].valor_multa.ToString()).ToString("0.00"); }
                    catch { }
                    rdbDescontoValor.Checked = lista[0].t_desconto.ToUpper() == "V";
                    rdbDescontoPercentual.Checked = lista[0].t_desconto.ToUpper() == "P";
                    try { txtValorDesconto.Text = double.Parse(lista[0].valor_desconto.ToString()).ToString("0.00"); }
                    catch { }
                    try { txtDiasDesconto.Text = lista[0].dias_desconto.ToString(); }
                    catch { }

                    // This final call runs once all rule fields are set, so the shown figures
                    // reflect the complete record.
                    CalcularValorJurosMultaDesconto(null);

                    txtObs.Text = lista[0].obs;

                    // The cheque marker replaces whatever observation the record holds.
                    if (_observacao.Equals("CHEQUE")) txtObs.Text = "CHEQUE";

                    _fk_cod_plano = lista[0].fk_cod_plano;
                    txtCtaReduzida.Text = lista[0].reduzida;
                    txtDescricaoConta.Text = lista[0].desc_conta;

                    _fk_cod_tipo_doc = lista[0].fk_cod_tipo_doc;
                    txtDscTipoDoc.Text = lista[0].dsc_tipo_doc;

                    try
                    {
                        cmbBanco.SelectedValue = lista[0].seq_banco;
                    }
                    catch
                    {
                    }

                    try
                    {
                        cboFormaPagto.SelectedValue = lista[0].fk_id_tipo_pagto;
                    }
                    catch
                    {
                    }

                    // Desativa o campo de edição de número de cheque, se for cheque de grupo.
                     if(lista[0].fk_cheque_grupo  > 0)  
                         txtNumCheque.Enabled=false;         
                    else
                         txtNumCheque.Enabled=true;  

                    txtNumCheque.Text = lista[0].num_cheque;
                    _seq_arquivo_rem = lista[0].seq_arquivo_rem;
                }
                else
                {
                    // When no record matches, the message is shown and the form stays open with
                    // its fields empty.
                    throw new Exception("Título não encontrado");
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar título..." + ex.Message, "Atenção...",
                               MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Derives discount, fine and interest into txtDesconto, txtMulta and txtJuros, then passes
        /// textBox on to CalcularValorBaixa. Any error, including an unparsable due date, is shown
        /// as a warning, and the fields keep their previous values.
        /// </summary>
        private void CalcularValorJurosMultaDesconto(TextBox textBox)
        {

            try
            {
                DateTime dataVencto = DateTime.Parse(txtDataVencimento.Text);
                DateTime dataPagtoReal;

                double valorDesconto = 0;
                double valorMulta = 0;
                double valorJuros = 0;
                try
                {
                    // An empty mask, whose text is only slashes and underscores, returns quietly
                    // and leaves every figure unchanged.
                    if (txtDataPagamento.Text.Replace("/", "").Replace("_", "").Trim().Equals(string.Empty)) return;
                    dataPagtoReal = DateTime.Parse(txtDataPagamento.Text);
                }
                catch
                {
                    throw new Exception("Data do Pagamento inválida");
                }

                // Fine and interest apply only when payment is after the due date. Paying on the
                // due date charges neither.
                if (dataPagtoReal > dataVencto)
                {
                    if (rdbMultaValor.Checked)
                    {
                        valorMulta = double.Parse("0" + txtValorMulta.Text);
                    }
                    else if (rdbMultaPercentual.Checked)
                    {
                        // A percentage rule takes a share of the instalment. For example, 2 on
                        // 100.00 gives a fine of 2.00.
                        valorMulta = double.Parse(txtValorReceber.Text)*double.Parse("0" + txtValorMulta.Text)/100;
                    }

                    // Whole days late. For example, a title due on the 10th and paid on the 15th
                    // is 5 days late.
                    int dias = (dataPagtoReal - dataVencto).Days;
                    if (rdbJurosValor.Checked)
                    {
                        valorJuros = double.Parse("0" + txtValorJuros.Text);
                    }
                    else if (rdbJurosPercentual.Checked)
                    {
                        valorJuros = double.Parse(txtValorReceber.Text)*double.Parse("0" + txtValorJuros.Text)/100;
                    }
                    // Interest is charged per day late, while the fine is charged once. For
                    // example, 1 percent of 100.00 over 5 days gives 1.00 × 5 = 5.00.
                    valorJuros = valorJuros*dias;
                }

                // With a days window set, a discount applies only to payment strictly before the
                // due date. For example, due on the 10th and paid on the 7th is 3 days early: a
                // window of 5 grants it, a window of 2 does not.
                if (txtDiasDesconto.Text.Trim() != String.Empty)
                {

                    if (dataPagtoReal < dataVencto)
                    {
                        if(int.Parse(txtDiasDesconto.Text) < 0) throw new Exception("O campo \"Conceder desconto até X dias do vencto\" não pode ser menor do que zero");
                        int diasParaDesconto = int.Parse(txtDiasDesconto.Text);
                        int diasDescontoAtivo = (dataVencto - dataPagtoReal).Days;

                        if (diasDescontoAtivo <= diasParaDesconto)
                        {
                            if (rdbDescontoValor.Checked)
                            {
                                valorDesconto = double.Parse("0" + txtValorDesconto.Text);
                            }
                            else if (rdbDescontoPercentual.Checked)
                            {
                                valorDesconto = double.Parse(txtValorReceber.Text) * double.Parse("0" + txtValorDesconto.Text) / 100;
                            }
                        }
                    }
                }
                else
                {
                    // With no window, the discount applies whatever the payment date, including
                    // late payment.
                    if (rdbDescontoValor.Checked)
                    {
                        valorDesconto = double.Parse("0" + txtValorDesconto.Text);
                    }
                    else if (rdbDescontoPercentual.Checked)
                    {
                        valorDesconto = double.Parse(txtValorReceber.Text)*double.Parse("0" + txtValorDesconto.Text)/100;
                    }
                }


               

                // These formatted figures are what baixatButton_Click parses and saves.
                txtDesconto.Text = valorDesconto.ToString("#,##0.00");
                txtMulta.Text = valorMulta.ToString("#,##0.00");
                txtJuros.Text = valorJuros.ToString("#,##0.00");

                CalcularValorBaixa(textBox);
            }
            catch (Exception e)
            {
                MessageBox.Show("Erro ao calular valor do pagamento..." + e.Message, "Atenção...",
                              MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }


        }
        /// <summary>
        /// Sets txtValorBaixa to the instalment minus the discount plus the fine and the interest.
        /// When a box is passed and it is empty or zero, nothing is recomputed. A null box always
        /// recomputes.
        /// </summary>
        private void CalcularValorBaixa(TextBox textBox)
        {
            if (textBox != null && (String.IsNullOrEmpty(textBox.Text) || float.Parse("0" + textBox.Text) == 0))
            {

            }
            else
            {
                try
                {
                    // For example, 100.00 - 5.00 + 2.00 + 1.00 gives 98.00.
                    if (_valorReceber > 0) // vejo se o valor foi motificado, por questões de dar bonificação 
                    {
                        txtValorBaixa.Text =
                            (
                                _valorReceber - double.Parse("0" + txtDesconto.Text) +
                                double.Parse("0" + txtMulta.Text) +
                                double.Parse("0" + txtJuros.Text)).ToString("#,##0.00");
                        
                        // Once locked, the amount cannot be typed. Nothing in this class enables
                        // it again.
                        txtValorBaixa.Enabled = false;
                        // The new due date is prefilled with today, in the short date format of
                        // the current culture.
                        txtDataNovoVencimento.Text = DateTime.Now.ToShortDateString();
                    }
                    else
                        txtValorBaixa.Text =

                            (
                                double.Parse("0" + txtValorReceber.Text) - double.Parse("0" + txtDesconto.Text) +
                                double.Parse("0" + txtMulta.Text) + double.Parse("0" + txtJuros.Text)).ToString("#,##0.00");

                }
                catch (Exception)
                {
                    
                }
            } 
        }

        private void txtDesconto_Leave(object sender, EventArgs e)
        {
            // Editing a figure by hand recomputes the amount, unless the figure is left empty or
            // zero.
            CalcularValorBaixa(txtDesconto);
        }

        private void btnSalvarArquivo_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() != DialogResult.OK) return;
            
            if ((!File.Exists(openFileDialog.FileName)))
            {
                MessageBox.Show("Arquivo não existe, por favor tente novamente com um arquivo válido", "Atenção",
                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {

                // Files over the size limit of IsBigFile are refused before they are read.
                if (Utilitario.Instance.IsBigFile(openFileDialog.FileName))
                {
                    MessageBox.Show(
                        "Arquivo com tamanho maior do que o permitido.\n\nTamanho máximo permitido: 5 MB",
                        "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }


                // The file content is stored as encoded text, keyed by the same identifiers as the
                // instalment.
                string enconded = Utilitario.Instance.EncodeFile(openFileDialog.FileName);

                var arquivoDocumento = new ContasReceberArquivo();

                arquivoDocumento.numr_dupl = _numr_dupl;
                arquivoDocumento.fk_cod_emp = _CodEmp;
                arquivoDocumento.cod_dupl = this._cod_dupl;
                arquivoDocumento.id_cta_receber = _id_cta_receber;
                arquivoDocumento.arquivoNome = Path.GetFileName(openFileDialog.FileName);
                arquivoDocumento.arquivo = enconded;


                ContasReceberArquivosFacade.Instance.SalvarContasReceberArquivos(arquivoDocumento);

                MessageBox.Show("Arquivo salvo com sucesso!", "Atenção",
                           MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar o arquivo: " + ex.Message, "Atenção",
                         MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAbrirArquivo_Click(object sender, EventArgs e)
        {
            var arquivo = new ContasReceberArquivo();

            arquivo.numr_dupl = _numr_dupl;
            arquivo.fk_cod_emp = _CodEmp;
            arquivo.cod_dupl = this._cod_dupl;
            arquivo.id_cta_receber = _id_cta_receber;

            // Only the first stored file for the instalment is opened.
            var retorno = ContasReceberArquivosFacade.Instance.ListContasReceberArquivos(arquivo);

            if (retorno.Any() && !string.IsNullOrEmpty(retorno[0].arquivo))
            {
                // DecodeFile returns the path of the decoded file, which is then started as a
                // process.
                string LocaldoArquivo = Utilitario.Instance.DecodeFile(retorno[0].arquivoNome, retorno[0].arquivo);

                Process ps = new Process();
                ps.EnableRaisingEvents = false;
                ps.StartInfo.FileName = LocaldoArquivo;
                ps.Start();
            }
            else
            {
                MessageBox.Show("Não existe nenhum arquivo associado a este registro",
                         "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }

        private void txtMulta_Leave(object sender, EventArgs e)
        {
            // Same rule as txtDesconto_Leave, applied to the fine.
            CalcularValorBaixa(txtMulta);
        }

        private void txtJuros_Leave(object sender, EventArgs e)
        {
            CalcularValorBaixa(txtJuros);
        }
    }
}
