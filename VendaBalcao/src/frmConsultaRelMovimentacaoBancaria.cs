/*
 * Turns a reference month, an optional bank and the open-items checkbox into a SaldoFluxoCaixa for
 * the company, then opens frmRelMovimentacaoBancaria with it under the same MDI parent. Load fills
 * the bank combo for the company and switches the date picker to show only month and year. A
 * failure there shows a message and leaves the form open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the bank-movement report (reference month, bank, open items without bank); opens
    /// frmRelMovimentacaoBancaria.
    /// </summary>
    public partial class frmConsultaRelMovimentacaoBancaria : Form
    {
        private int _CodEmp;

        public frmConsultaRelMovimentacaoBancaria(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmConsultaRelMovimentacaoBancaria_Load(object sender, EventArgs e)
        {
            try
            {
                Utilitario.Instance.CarregaComboBoxBanco(cboBanco, _CodEmp);
                // CustomFormat is set before the format is switched to Custom; the picker still
                // holds a full date, and its day is discarded when the report is built.
                dtpReferencia.CustomFormat = "MM/yyyy";
                dtpReferencia.Format = DateTimePickerFormat.Custom;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar filtros..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            try
            {
                SaldoFluxoCaixa obj = new SaldoFluxoCaixa();
                obj.fk_cod_emp = _CodEmp;
                // Any picked day becomes day 1 of that month, so every day of a month yields the
                // same reference.
                obj.referencia = new DateTime(dtpReferencia.Value.Year, dtpReferencia.Value.Month, 1);
                int? iBanco = ValorSelecionado(cboBanco);
                // With no bank chosen, relacao_banco and nome_banco stay unset; when a bank is
                // chosen, the combo's display text serves as the bank name.
                if (iBanco != null)
                {
                    obj.relacao_banco = iBanco.ToString();
                    obj.nome_banco = cboBanco.Text;
                }
                // The flag is passed as the text "S" when checked and "N" otherwise.
                obj.exibir_abertos_sem_banco = chkAbertosSemBanco.Checked ? "S" : "N";
                new frmRelMovimentacaoBancaria(obj) { MdiParent = this.MdiParent }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>The combo's value as a number when one above zero is chosen; the "..." entry gives null.</summary>
        private static int? ValorSelecionado(ComboBox cbo)
        {
            int n;
            // TryParse rejects non-numeric values, and n > 0 rejects zero and negatives. For
            // example, "3" gives 3, while "0", "" or text gives null.
            if (cbo.SelectedValue != null && int.TryParse(cbo.SelectedValue.ToString(), out n) && n > 0)
                return n;
            return null;
        }
    }
}
