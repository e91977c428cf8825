/*
 * Writes one company's coupon file for a chosen date range. Load binds the company list to the
 * combo box. The button checks the company and the period, reads all of the company's coupons and
 * keeps those in range that are not cancelled and carry a customer document. It builds the whole
 * text in memory and only then asks where to save it, writing the file in ISO-8859-1.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Generates the file of the period's counter sales identified by the customer's CPF/CNPJ for
    /// the state's consumer-invoice programme: header (10: company CNPJ, period), one line per
    /// coupon (20: coupon, date, CPF/CNPJ, total) and a trailer (90: count, total). Cancelled
    /// coupons and coupons without a customer document are left out.
    /// </summary>
    public partial class frmGeraArquivosNFP : Form
    {
        public frmGeraArquivosNFP()
        {
            InitializeComponent();
            // The period defaults to the previous whole month; on 10/05 it becomes 01/04 to 30/04.
            dtpDataIni.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            dtpDataFim.Value = dtpDataIni.Value.AddMonths(1).AddDays(-1);
        }

        private void frmGeraArquivosNFP_Load(object sender, EventArgs e)
        {
            try
            {
                cboEmpresa.DisplayMember = "nome_emp";
                cboEmpresa.DataSource = EmpresaFacade.Instance.ListEmpresa(new Empresa());
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar empresas..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private static string Dig(string s)
        {
            // Keeps only the digits, so "12.345.678/0001-90" becomes "12345678000190"; a null
            // input gives an empty string.
            return new string(Array.FindAll((s ?? string.Empty).ToCharArray(), char.IsDigit));
        }

        private void btnGerar_Click(object sender, EventArgs e)
        {
            Empresa emp = cboEmpresa.SelectedItem as Empresa;
            if (emp == null || emp.cod_emp == null)
            {
                MessageBox.Show("Selecione a empresa.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (dtpDataFim.Value.Date < dtpDataIni.Value.Date)
            {
                MessageBox.Show("Período inválido.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // The end is moved to midnight of the following day and compared with <, so a
                // coupon at 23:50 on the last day is still included.
                DateTime dIni = dtpDataIni.Value.Date, dFim = dtpDataFim.Value.Date.AddDays(1);
                CupomFiscal filtro = new CupomFiscal();
                filtro.fk_cod_emp = emp.cod_emp.Value;
                // Keyed by coupon number, so the lines come out in ascending coupon order and a
                // repeated number keeps the last coupon read.
                SortedDictionary<int, CupomFiscal> cupons = new SortedDictionary<int, CupomFiscal>();
                foreach (CupomFiscal c in CupomFiscalFacade.Instance.ListCupomFiscal(filtro))
                {
                    if (c.cod_cupom == null || c.dt_criacao < dIni || c.dt_criacao >= dFim) continue;
                    if (c.status == ((int)StatusCupomFiscal.Cancelado).ToString()) continue;
                    // A document made only of punctuation also counts as missing.
                    if (Dig(c.cpf_cnpj_clie) == string.Empty) continue;
                    cupons[c.cod_cupom.Value] = c;
                }
                if (cupons.Count == 0)
                {
                    MessageBox.Show("Nenhum cupom com CPF/CNPJ no período.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                StringBuilder sb = new StringBuilder();
                double dTotal = 0;
                // The header's end date is the picker's date, not the shifted dFim.
                sb.AppendLine("10|" + Dig(emp.cnpj_emp) + "|" + dIni.ToString("ddMMyyyy") + "|" + dtpDataFim.Value.ToString("ddMMyyyy"));
                foreach (CupomFiscal c in cupons.Values)
                {
                    dTotal += c.total_cupom;
                    sb.AppendLine("20|" + c.cod_cupom + "|" + c.dt_criacao.ToString("ddMMyyyy") + "|" + Dig(c.cpf_cnpj_clie) + "|"
                        + c.total_cupom.ToString("0.00", CultureInfo.InvariantCulture));
                }
                // Amounts use the invariant culture, so 12.5 is written as "12.50" with a dot
                // whatever the machine's locale.
                sb.AppendLine("90|" + cupons.Count + "|" + dTotal.ToString("0.00", CultureInfo.InvariantCulture));
                using (SaveFileDialog dlg = new SaveFileDialog() { Filter = "Arquivo texto (*.txt)|*.txt", FileName = "NFP_" + Dig(emp.cnpj_emp) + "_" + dIni.ToString("yyyyMM") + ".txt" })
                {
                    if (dlg.ShowDialog() != DialogResult.OK) return;
                    File.WriteAllText(dlg.FileName, sb.ToString(), Encoding.GetEncoding("ISO-8859-1"));
                    MessageBox.Show(cupons.Count + " cupom(ns) gravado(s) em " + dlg.FileName, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar arquivo..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
