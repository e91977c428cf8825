using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Visualização do boleto gerado (arquivo HTML): imprime ou envia por e-mail aos endereços
    /// informados; _Emails guarda os endereços para os quais o boleto foi enviado.
    /// </summary>
    public partial class frmImpressaoBoleto : Form
    {
        private string _arquivo;
        private ContasReceber _objCR;

        public string _Emails;

        public frmImpressaoBoleto(string arquivo, ContasReceber objCR)
        {
            InitializeComponent();

            _arquivo = arquivo;
            _objCR = objCR;

            // Sugere os e-mails já usados no título, ou o e-mail financeiro do cliente.
            txtEmails.Text = !string.IsNullOrEmpty(objCR.emails_boleto) ? objCR.emails_boleto : objCR.email_financeiro;
            this.Text = "Boleto - " + objCR.nome_fant_clie + " - " + objCR.numr_dupl;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPrintDialog();
        }

        private void btnEnviarEmail_Click(object sender, EventArgs e)
        {
            List<string> lstEmails = new List<string>();
            foreach (string s in txtEmails.Text.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (s.Trim() != string.Empty) lstEmails.Add(s.Trim());
            }

            if (lstEmails.Count == 0)
            {
                MessageBox.Show("Informe ao menos um e-mail.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtEmails.Focus();
                return;
            }

            foreach (string s in lstEmails)
            {
                if (!FuncoesGerais.Instance.ValidaEmail(s))
                {
                    MessageBox.Show("E-mail inválido: " + s, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtEmails.Focus();
                    return;
                }
            }

            try
            {
                List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(new Empresa() { cod_emp = _objCR.fk_cod_emp });
                if (lstEmpresa.Count == 0 || string.IsNullOrEmpty(lstEmpresa[0].conta_email))
                {
                    MessageBox.Show("Conta de e-mail da empresa não cadastrada.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Cursor = Cursors.WaitCursor;
                string sErro;
                using (MailMessage msg = new MailMessage())
                {
                    msg.From = new MailAddress(lstEmpresa[0].conta_email.Trim(), lstEmpresa[0].nome_emp);
                    foreach (string s in lstEmails) msg.To.Add(s);
                    msg.Subject = lstEmpresa[0].nome_emp.Trim() + " - Boleto " + _objCR.numr_dupl;
                    msg.Body = "Segue em anexo o boleto referente ao título " + _objCR.numr_dupl + ".";
                    msg.Attachments.Add(new Attachment(_arquivo));
                    sErro = Utilitario.EnviaEmail(msg, lstEmpresa[0]);
                }
                Cursor = Cursors.Default;

                if (sErro != null)
                {
                    MessageBox.Show("Erro ao enviar o boleto: " + sErro, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                _Emails = string.Join(";", lstEmails.ToArray());
                MessageBox.Show("Boleto enviado com sucesso!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("Erro ao enviar o boleto: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
