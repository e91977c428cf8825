/*
 * Shows one current-account entry for editing and writes the changes back to the same object. The
 * constructor loads the bank, cost-centre and payment-method lists, then copies the entry's fields
 * into the controls. Saving checks the date and the amount, writes every control back onto that
 * object and passes it to the facade. Deleting passes the object unchanged. Both set
 * _bAtualizarLista only after the facade call returns without throwing, and then close the form.
 */
using System;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Edits or deletes one current-account entry (LancamentosDiarios) chosen in frmContaCorrente.
    /// _bAtualizarLista tells the caller to search again.
    /// </summary>
    public partial class frmContaCorrenteEditar : Form
    {
        /// <summary>
        /// Held by reference and shared with the caller. btnSalvar_Click assigns the edited values
        /// to it before calling the facade, so those values remain on the object even when the
        /// facade throws.
        /// </summary>
        private LancamentosDiarios _lancamento;
        private string _TipoPermissao;
        private int _codEmp;

        /// <summary>
        /// The caller reads this after the form closes. It is set only after a successful save or
        /// delete, so Sair or a failed call leaves it false.
        /// </summary>
        public bool _bAtualizarLista = false;

        public frmContaCorrenteEditar(LancamentosDiarios lancamento, string sTipoPermissao, int codEmp)
        {
            InitializeComponent();

            _lancamento = lancamento;
            _TipoPermissao = sTipoPermissao;
            _codEmp = codEmp;

            // The lists must be filled before the SelectedValue assignments below, because a value
            // can only be selected once it is present in the list.
            Utilitario.Instance.CarregaComboBoxBanco(cmbBanco, _codEmp);
            Utilitario.Instance.CarregaComboBoxCentroCusto(cmbCentroCusto);
            Utilitario.Instance.CarregarComboBoxFormaPagto(cmbFormaPagamento, true);

            txtDataEntrada.Text = _lancamento.data_entrada.HasValue ? _lancamento.data_entrada.Value.ToString("dd/MM/yyyy") : string.Empty;
            // Only "S" maps to index 1. Any other evento, null included, shows index 0, which
            // saving writes back as "E".
            cmbEvento.SelectedIndex = _lancamento.evento == "S" ? 1 : 0;
            // Formats with the current culture, as the double.TryParse in save does, so the
            // grouped text parses back. Under en-US, 1234.5 shows as "1,234.50".
            txtValor.Text = _lancamento.valor.ToString("#,##0.00");
            txtDescricao.Text = _lancamento.dsc_lancamento;
            txtDocumento.Text = _lancamento.documento;
            if (_lancamento.fk_seq_banco.HasValue) cmbBanco.SelectedValue = _lancamento.fk_seq_banco;
            if (!string.IsNullOrEmpty(_lancamento.fk_cod_cc))
            {
                cmbCentroCusto.SelectedValue = _lancamento.fk_cod_cc;
                // The sub-cost-centre list depends on the cost centre, so it is loaded before the
                // stored sub value is selected.
                Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
                if (!string.IsNullOrEmpty(_lancamento.fk_sub_cod_cc)) cmbSubCentroCusto.SelectedValue = _lancamento.fk_sub_cod_cc;
            }
            if (_lancamento.forma_pagamento_codigo.HasValue) cmbFormaPagamento.SelectedValue = _lancamento.forma_pagamento_codigo;

            // Only full permission ("T") may change or delete the entry.
            btnSalvar.Enabled = _TipoPermissao == "T";
            btnExcluir.Enabled = _TipoPermissao == "T";
        }

        private void cmbCentroCusto_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            DateTime dataEntrada;
            // Parses with the current culture. Empty or unparsable text stops the save before
            // anything is written.
            if (!DateTime.TryParse(txtDataEntrada.Text, out dataEntrada))
            {
                MessageBox.Show("Informe a data do lançamento!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDataEntrada.Focus();
                return;
            }
            double valor;
            // Zero and negative amounts are rejected along with text that doesn't parse.
            if (!double.TryParse(txtValor.Text, out valor) || valor <= 0)
            {
                MessageBox.Show("Informe o valor do lançamento!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtValor.Focus();
                return;
            }

            try
            {
                _lancamento.fk_cod_emp = _codEmp;
                _lancamento.data_entrada = dataEntrada;
                _lancamento.evento = cmbEvento.SelectedIndex == 1 ? "S" : "E";
                _lancamento.valor = valor;
                _lancamento.dsc_lancamento = txtDescricao.Text.Trim();
                // Index 0 counts as no bank. Picking a bank sets caixa to "N"; otherwise the bank
                // is cleared and caixa becomes "S".
                if (cmbBanco.SelectedIndex > 0 && cmbBanco.SelectedValue != null)
                {
                    _lancamento.fk_seq_banco = int.Parse(cmbBanco.SelectedValue.ToString());
                    _lancamento.caixa = "N";
                }
                else
                {
                    _lancamento.fk_seq_banco = null;
                    _lancamento.caixa = "S";
                }
                // Applies the same index-0 rule to the cost centre and sub-cost centre, storing
                // null for the first item.
                _lancamento.fk_cod_cc = cmbCentroCusto.SelectedIndex > 0 && cmbCentroCusto.SelectedValue != null ? cmbCentroCusto.SelectedValue.ToString() : null;
                _lancamento.fk_sub_cod_cc = cmbSubCentroCusto.SelectedIndex > 0 && cmbSubCentroCusto.SelectedValue != null ? cmbSubCentroCusto.SelectedValue.ToString() : null;
                int formaPagto;
                // Unlike the lists above, this has no index check. Any selected value that parses
                // as an int is kept, and anything else becomes null.
                _lancamento.forma_pagamento_codigo = cmbFormaPagamento.SelectedValue != null && int.TryParse(cmbFormaPagamento.SelectedValue.ToString(), out formaPagto) ? formaPagto : (int?)null;

                LancamentosDiariosFacade.Instance.AlterarLancamentosDiarios(_lancamento);
                _bAtualizarLista = true;
                MessageBox.Show("Lançamento alterado com sucesso!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao alterar o lançamento! Detalhe: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes leaves the entry untouched.
            if (MessageBox.Show("Deseja excluir este lançamento?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                LancamentosDiariosFacade.Instance.ExcluirLancamentosDiarios(_lancamento);
                _bAtualizarLista = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao excluir o lançamento! Detalhe: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
