/*
 * Settles one payable instalment from a modal form. The constructor stores the instalment keys,
 * fills the bank and payment-type combos and prefills any values passed in. Load looks the title
 * up with ListContasPagar, keeps the first row in _titulo and fills the remaining fields. The
 * Baixar button validates the input, builds a ContasPagar from the fields and _titulo, and sends
 * it to BaixarContasPagarFixas. On success the public fields _Baixado, _NF and _ValorPago carry
 * the result back to the caller after the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Settles (baixa) one payable instalment: payment date, amount, interest, fine, bank and
    /// payment type, recorded through ContasPagarFacade.BaixarContasPagarFixas.
    /// </summary>
    public partial class frmContasPagarBaixa : Form
    {
        /// <summary>
        /// These keys, together with _numr_dupl, _cod_dupl and _id_cta_pagar below, identify the
        /// instalment both in the Load lookup and in the settlement object.
        /// </summary>
        private int _CodEmp;
        private string _numr_dupl;
        private int _cod_dupl;
        private string _Login;
        private int _id_cta_pagar;
        private string _tipoPagto;
        /// <summary>
        /// First row returned by the Load lookup. It stays null if nothing is found or the lookup
        /// throws, and settlement then sends a null plan and document type.
        /// </summary>
        private ContasPagar _titulo;

        /// <summary>
        /// The opener reads these after the form closes. _Baixado stays false when the user leaves
        /// with Sair or settlement fails, and _NF and _ValorPago are written only on success.
        /// </summary>
        public bool _Baixado = false;
        public string _NF = string.Empty;
        public double _ValorPago = 0;

        /// <param name="dValorBaixa">amount to settle; 0 takes the instalment's amount (or dValorPagar)</param>
        /// <param name="sTipoPagto">"CHEQUE" fixes the payment type; empty lets the user choose</param>
        public frmContasPagarBaixa(int iCodEmp, string sNumrDupl, int iCodDupl, string sLogin, int iIdCtaPagar,
            double dValorBaixa, string sTipoPagto, double? dValorPagar, DateTime? dtVencimento)
        {
            InitializeComponent();

            _CodEmp = iCodEmp;
            _numr_dupl = sNumrDupl;
            _cod_dupl = iCodDupl;
            _Login = sLogin;
            _id_cta_pagar = iIdCtaPagar;
            // Null becomes empty so the "CHEQUE" Equals calls here and in btnBaixar_Click never
            // run on null. The comparison is case-sensitive.
            _tipoPagto = sTipoPagto ?? string.Empty;

            Utilitario.Instance.CarregaComboBoxBanco(cmbBanco, _CodEmp);
            Utilitario.Instance.CarregarComboBoxFormaPagto(cboFormaPagto, true);
            // With "CHEQUE" the combo is locked, and btnBaixar_Click sends "CHEQUE" as the type
            // whatever the combo shows.
            cboFormaPagto.Enabled = !_tipoPagto.Equals("CHEQUE");

            txtTitulo.Text = _numr_dupl;
            txtDataPagamento.Text = DateTime.Now.ToString("dd/MM/yyyy");
            if (dtVencimento.HasValue) txtDataVencimento.Text = dtVencimento.Value.ToString("dd/MM/yyyy");
            if (dValorPagar.HasValue) txtValorPagar.Text = dValorPagar.Value.ToString("#,##0.00");
            // Only a positive amount is prefilled. With 0 the Load handler copies the amount to
            // pay into the paid amount instead.
            if (dValorBaixa > 0) txtValorPago.Text = dValorBaixa.ToString("#,##0.00");
        }

        private void frmContasPagarBaixa_Load(object sender, EventArgs e)
        {
            try
            {
                ContasPagar filtro = new ContasPagar();
                filtro.numr_dupl = _numr_dupl;
                filtro.fk_cod_emp = _CodEmp;
                filtro.cod_dupl = _cod_dupl;
                filtro.id_cta_pagar = _id_cta_pagar;
                filtro.criado_por = _Login;
                List<ContasPagar> lst = ContasPagarFacade.Instance.ListContasPagar(filtro);
                if (lst.Count > 0)
                {
                    _titulo = lst[0];
                    txtFornecedor.Text = _titulo.nome_forn_doc_func;
                    txtNF.Text = _titulo.fk_nf;
                    // The title's due date replaces the one passed to the constructor. The title's
                    // amount to pay is used only when the constructor left that box empty.
                    if (_titulo.data_vencimento.HasValue) txtDataVencimento.Text = _titulo.data_vencimento.Value.ToString("dd/MM/yyyy");
                    if (txtValorPagar.Text.Trim() == string.Empty && _titulo.valor_pagar.HasValue) txtValorPagar.Text = _titulo.valor_pagar.Value.ToString("#,##0.00");
                    if (_titulo.seq_banco.HasValue) cmbBanco.SelectedValue = _titulo.seq_banco;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar o título: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // This runs even after a failed lookup, so the paid amount defaults to whatever amount
            // to pay is shown, possibly empty.
            if (txtValorPago.Text.Trim() == string.Empty) txtValorPago.Text = txtValorPagar.Text;
            txtValorPago.Focus();
            txtValorPago.SelectAll();
        }

        private void btnBaixar_Click(object sender, EventArgs e)
        {
            DateTime dataPagamento;
            if (!DateTime.TryParse(txtDataPagamento.Text, out dataPagamento))
            {
                MessageBox.Show("Informe a data de pagamento!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDataPagamento.Focus();
                return;
            }

            double valorPago;
            // Zero, negative or unparsable amounts are refused. Parsing uses the current culture,
            // the same one that formatted the "#,##0.00" text the form wrote.
            if (!double.TryParse(txtValorPago.Text, out valorPago) || valorPago <= 0)
            {
                MessageBox.Show("Informe o valor pago!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtValorPago.Focus();
                return;
            }

            double valorPagar;
            // Empty or unparsable text leaves valorPagar at 0, and then the settlement is never
            // partial.
            double.TryParse(txtValorPagar.Text, out valorPagar);
            DateTime novoVencto;
            // Example: amount to pay 1.000,00, paid 600,00 and Liquidar unchecked gives parcial
            // true, so a new due date for the balance is required. With Liquidar checked, the same
            // payment is sent with liquidar_titulo "S" and no new date is asked for.
            bool parcial = valorPagar > 0 && valorPago < valorPagar && !chkLiquidarTitulo.Checked;
            if (parcial && !DateTime.TryParse(txtNovoVencimento.Text, out novoVencto))
            {
                MessageBox.Show("Informe a data do novo vencimento do saldo!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNovoVencimento.Focus();
                return;
            }

            try
            {
                ContasPagar obj = new ContasPagar();
                obj.numr_dupl = _numr_dupl;
                obj.fk_cod_emp = _CodEmp;
                obj.cod_dupl = _cod_dupl;
                obj.id_cta_pagar = _id_cta_pagar;
                obj.valor_pago = valorPago;
                obj.data_pagamento = dataPagamento;
                // Parse cannot fail here because the partial case has already passed TryParse on
                // the same text.
                if (parcial) obj.novo_vencto = DateTime.Parse(txtNovoVencimento.Text);
                obj.fk_cod_plano = _titulo != null ? _titulo.fk_cod_plano : null;
                obj.fk_cod_tipo_doc = _titulo != null ? _titulo.fk_cod_tipo_doc : null;
                // Index 0 of the bank combo is not sent as a bank; seq_banco is then left unset.
                if (cmbBanco.SelectedIndex > 0 && cmbBanco.SelectedValue != null) obj.seq_banco = int.Parse(cmbBanco.SelectedValue.ToString());
                obj.obs = txtObs.Text.Trim();
                // Fine and interest are optional: empty or unparsable text sends null rather than
                // 0.
                obj.valor_multa = ParseValor(txtMulta.Text);
                obj.juros = ParseValor(txtJuros.Text);
                obj.fk_nf = txtNF.Text.Trim();
                obj.liquidar_titulo = chkLiquidarTitulo.Checked ? "S" : "N";
                obj.tipo_pagto = _tipoPagto.Equals("CHEQUE") ? "CHEQUE" : cboFormaPagto.Text;
                // The payment-type id is sent only when the selected value is numeric.
                if (cboFormaPagto.SelectedValue != null)
                {
                    int idTipoPagto;
                    if (int.TryParse(cboFormaPagto.SelectedValue.ToString(), out idTipoPagto)) obj.fk_id_tipo_pagto = idTipoPagto;
                }
                obj.num_cheque = txtNumCheque.Text.Trim();
                obj.alterado_por = _Login;

                // A non-null return is an error message. Throwing it reuses the catch below, so
                // the form stays open and the result fields stay unchanged.
                string erro = ContasPagarFacade.Instance.BaixarContasPagarFixas(obj);
                if (erro != null) throw new Exception(erro);

                _Baixado = true;
                _NF = obj.fk_nf;
                _ValorPago = valorPago;
                MessageBox.Show("Baixa realizada com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao baixar o título: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Turns text into an optional amount, e.g. "" → null and "12,50" → 12.5 under a
        /// comma-decimal culture. Optional amounts are therefore never stored as zero just because
        /// a box was left blank.
        /// </summary>
        private static double? ParseValor(string texto)
        {
            double valor;
            if (double.TryParse(texto, out valor)) return valor;
            return null;
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
