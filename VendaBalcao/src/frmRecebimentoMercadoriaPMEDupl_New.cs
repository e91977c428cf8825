/*
 * Shows a goods receipt's instalments in an editable grid and writes them back as one record. Load
 * fills the grid from RecebtoMercadoriasDuplicFacade, or with a single row for the whole invoice
 * when none are stored. Totalizar re-sums the amount column after load and after each cell edit.
 * Saving checks every row, packs the rows into delimited lists on one RecebtoMercadoriasDuplic,
 * checks the sum against the invoice total and only then calls the facade, so a rejected row never
 * reaches storage.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Edits the instalments (duplicatas) of a goods receipt: number, due date and amount. They are
    /// loaded and saved through RecebtoMercadoriasDuplicFacade; the amounts must add up to the invoice
    /// total.
    /// </summary>
    public partial class frmRecebimentoMercadoriaPMEDupl_New : Form
    {
        private int _CodEmp;
        private string _NF;
        private DateTime _DtEmissao;
        /// <summary>
        /// Invoice total. It is shown read-only, and at save it is compared, rounded to two
        /// decimals, with the sum of the instalments.
        /// </summary>
        private double _VlrTot;
        private int _IdRecebto;

        public frmRecebimentoMercadoriaPMEDupl_New(int iCodEmp, string sNF, DateTime dtEmissao, double dVlrTot, int iIdRecebto, int iCondPagto)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _NF = sNF;
            _DtEmissao = dtEmissao;
            _VlrTot = dVlrTot;
            _IdRecebto = iIdRecebto;
            // Allowing new rows leaves an empty placeholder row at the bottom of the grid, which
            // is why both loops skip IsNewRow.
            dtgDuplicatas.AllowUserToAddRows = true;
            dtgDuplicatas.AllowUserToDeleteRows = true;
            txtNF.ReadOnly = true;
            txtTotalNota.ReadOnly = true;
            txtTotalDuplicatas.ReadOnly = true;
        }

        private void frmRecebimentoMercadoriaPMEDupl_New_Load(object sender, EventArgs e)
        {
            txtNF.Text = _NF;
            txtTotalNota.Text = _VlrTot.ToString("N2");
            try
            {
                // Company and receipt id select the stored instalments. Each becomes a row with
                // its date as short-date text and its amount as N2 text.
                List<RecebtoMercadoriasDuplic> lista = RecebtoMercadoriasDuplicFacade.Instance.ListRecebtoMercadoriasDuplic(new RecebtoMercadoriasDuplic() { fk_cod_emp = _CodEmp, fk_id_receb = _IdRecebto });
                foreach (RecebtoMercadoriasDuplic dupl in lista)
                    dtgDuplicatas.Rows.Add(dupl.numr_dupl, dupl.dt_vencimento.ToShortDateString(), dupl.valor_pagar.ToString("N2"));
                // A receipt with no instalments yet starts with one for the whole invoice.
                if (lista.Count == 0)
                    dtgDuplicatas.Rows.Add(_NF, _DtEmissao.ToShortDateString(), _VlrTot.ToString("N2"));
            }
            catch (Exception ex)
            {
                // After a failure the grid keeps whatever rows were already added, and the total
                // below is still recomputed from them.
                MessageBox.Show("Erro ao carregar duplicatas..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Totalizar();
        }

        /// <summary>
        /// Sums the amount column, shows the sum and returns it. double.TryParse uses the current
        /// culture and accepts the group separators that N2 inserts, so under an English culture
        /// 1,250.50 reads back as 1250.5. Text that does not parse adds nothing. Example: rows
        /// 500.00 and 250.50 give 750.50.
        /// </summary>
        private double Totalizar()
        {
            double dTotal = 0, dValor;
            foreach (DataGridViewRow row in dtgDuplicatas.Rows)
            {
                if (row.IsNewRow || row.Cells["valor_pagar"].Value == null)
                    continue;
                if (double.TryParse(row.Cells["valor_pagar"].Value.ToString(), out dValor))
                    dTotal += dValor;
            }
            txtTotalDuplicatas.Text = dTotal.ToString("N2");
            return dTotal;
        }

        private void dtgDuplicatas_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Totalizar();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell being typed into, so its value is in the grid before the rows
                // are read.
                dtgDuplicatas.EndEdit();
                RecebtoMercadoriasDuplic duplicata = new RecebtoMercadoriasDuplic();
                duplicata.fk_cod_emp = _CodEmp;
                duplicata.fk_id_receb = _IdRecebto;
                foreach (DataGridViewRow row in dtgDuplicatas.Rows)
                {
                    if (row.IsNewRow)
                        continue;
                    DateTime dtVencto;
                    double dValor;
                    // Each check returns with a message at the first bad row, before anything is
                    // saved. Amounts must be greater than zero.
                    if (row.Cells["numr_dupl"].Value == null || row.Cells["numr_dupl"].Value.ToString().Trim() == string.Empty)
                    {
                        MessageBox.Show("Informe o número da duplicata", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    if (row.Cells["dt_vencimento"].Value == null || !DateTime.TryParse(row.Cells["dt_vencimento"].Value.ToString(), out dtVencto))
                    {
                        MessageBox.Show("Data de Vencimento inválida", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    if (row.Cells["valor_pagar"].Value == null || !double.TryParse(row.Cells["valor_pagar"].Value.ToString(), out dValor) || dValor <= 0)
                    {
                        MessageBox.Show("Valor da duplicata inválido", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // Same lists as the receipt screen: numbers and values joined by '|', due
                    // dates as yyyyMMdd joined by ','.
                    if (!string.IsNullOrEmpty(duplicata.relacao_numr_dupl)) duplicata.relacao_numr_dupl += "|";
                    duplicata.relacao_numr_dupl += row.Cells["numr_dupl"].Value.ToString().Trim();
                    if (!string.IsNullOrEmpty(duplicata.relacao_dt_vencimento)) duplicata.relacao_dt_vencimento += ",";
                    duplicata.relacao_dt_vencimento += dtVencto.ToString("yyyyMMdd");
                    if (!string.IsNullOrEmpty(duplicata.relacao_valor_pagar)) duplicata.relacao_valor_pagar += "|";
                    // Values are rounded to two decimals and written with the invariant culture,
                    // so the decimal mark is always a period. Amount rows 500 and 250.5 give
                    // "500|250.5", and numbers 1 and 2 give "1|2".
                    duplicata.relacao_valor_pagar += Math.Round(dValor, 2).ToString(CultureInfo.InvariantCulture);
                }
                // Every row that is not the placeholder adds a number, so an empty list means the
                // grid held no instalments.
                if (string.IsNullOrEmpty(duplicata.relacao_numr_dupl))
                {
                    MessageBox.Show("Informe ao menos uma duplicata", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Totalizar re-reads the grid here, and every row already parsed above, so no
                // amount is left out of this sum. Rounding both sides hides binary floating-point
                // error, such as 0.1 + 0.2 against 0.3.
                if (Math.Round(Totalizar(), 2) != Math.Round(_VlrTot, 2))
                {
                    MessageBox.Show("A soma das duplicatas difere do total da nota", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // A null return means success. Any other text is thrown so the catch below shows
                // it, and the form stays open.
                string sRetorno = RecebtoMercadoriasDuplicFacade.Instance.SalvarRecebtoDupl(duplicata);
                if (sRetorno != null)
                    throw new Exception(sRetorno);
                MessageBox.Show("Duplicatas salvas", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar duplicatas..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
