/*
 * Looks up an invoice of the current company by its number, shows its customer, total and status,
 * and suggests a new number one above the highest issued in the past year. After confirmation it
 * asks NotaFiscalFacade to move the invoice to the new number. The company and login are fixed in
 * the constructor and scope every query. The correction reads both text boxes again on its own, so
 * running the search first is not required; it only fills the suggested number.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Fixes an NF-e rejected for duplicate number: moves the invoice to a new number (by default
    /// the one after the highest number issued) so it can be sent again.
    /// </summary>
    public partial class frmNfeCorrigeDuplicidade : Form
    {
        /// <summary>
        /// Company whose code scopes the lookups and the renumbering; cod_emp is nullable and is
        /// read with GetValueOrDefault, so a missing code is sent as 0.
        /// </summary>
        private Empresa _Empresa;
        /// <summary>
        /// Login sent as criado_por with the renumbering request.
        /// </summary>
        private string _Login;

        public frmNfeCorrigeDuplicidade(Empresa objEmpresa, string sLogin)
        {
            InitializeComponent();
            _Empresa = objEmpresa;
            _Login = sLogin;
            txtSerie.Text = "1";
            lblEmpresa.Text = objEmpresa.cod_emp + " - " + objEmpresa.cnpj_emp;
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            int iNF;
            // Blank or non-numeric input stops here, before any query is made.
            if (!int.TryParse(txtNF.Text.Trim(), out iNF))
            {
                MessageBox.Show("Informe o número da nota.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNF.Focus();
                return;
            }
            try
            {
                NotaFiscal filtro = new NotaFiscal();
                filtro.fk_cod_emp = _Empresa.cod_emp.GetValueOrDefault();
                filtro.nf = iNF;
                List<NotaFiscal> lista = NotaFiscalFacade.Instance.ListNotaFiscal(filtro);
                if (lista.Count == 0)
                {
                    lblNota.Text = "Nota não encontrada.";
                    return;
                }
                // Only the first match feeds the summary label.
                lblNota.Text = "Cliente: " + lista[0].nome_fant_clie + "   Total: " + lista[0].total_nf.ToString("N2") + "   Status: " + lista[0].status;

                // Suggests the number after the highest one issued in the last year.
                NotaFiscal filtroUltima = new NotaFiscal();
                filtroUltima.fk_cod_emp = _Empresa.cod_emp.GetValueOrDefault();
                filtroUltima.dt_emissao_ini = DateTime.Today.AddYears(-1);
                // Ending the range at tomorrow's date keeps invoices issued at any time today
                // inside it.
                filtroUltima.dt_emissao_fim = DateTime.Today.AddDays(1);
                // Starting from the searched number means the suggestion is at least iNF + 1; e.g.
                // searching 120 with 135 as the year's highest suggests 136.
                int iMaior = iNF;
                foreach (NotaFiscal nf in NotaFiscalFacade.Instance.ListNotaFiscal(filtroUltima))
                    if (nf.nf.GetValueOrDefault() > iMaior) iMaior = nf.nf.Value;
                txtNfNova.Text = (iMaior + 1).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar nota..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCorrigir_Click(object sender, EventArgs e)
        {
            int iNF, iNfNova;
            // Equal old and new numbers are rejected together with unparsable ones.
            if (!int.TryParse(txtNF.Text.Trim(), out iNF) || !int.TryParse(txtNfNova.Text.Trim(), out iNfNova) || iNfNova == iNF)
            {
                MessageBox.Show("Informe a nota e o novo número.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtSerie.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe a série.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSerie.Focus();
                return;
            }
            if (MessageBox.Show("Confirma a alteração da nota " + iNF + " para o número " + iNfNova + "?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                NotaFiscal nf = new NotaFiscal();
                nf.fk_cod_emp = _Empresa.cod_emp.GetValueOrDefault();
                nf.nf = iNF;
                nf.serie_nf = txtSerie.Text.Trim();
                nf.nf_nova = iNfNova;
                nf.criado_por = _Login;
                string retorno = NotaFiscalFacade.Instance.AlteraSequenciaNotaFiscal(nf);
                // Any text returned by the facade is appended in parentheses; null or empty adds
                // nothing.
                MessageBox.Show("Nota alterada para o número " + iNfNova + (string.IsNullOrEmpty(retorno) ? "" : " (" + retorno + ")"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The search box takes the new number and the suggestion is cleared, so another
                // click on the button fails validation until a new number is typed.
                txtNF.Text = iNfNova.ToString();
                txtNfNova.Text = string.Empty;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao corrigir duplicidade..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
