using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Sends the service order to the customer by e-mail through the company's mail account
    /// (Utilitario.EnviaEmail). The address comes from the customer record and may be changed.
    /// </summary>
    public partial class frmOrdemServicosEnvioEmail : Form
    {
        private OrdemServicos _objDoc;
        private int? _CodClie;
        private int _CodEmp;
        private Empresa _objEmpresa;

        public frmOrdemServicosEnvioEmail(OrdemServicos objOS, int iCodClie, int iCodEmp)
        {
            InitializeComponent();

            _objDoc = objOS;
            _CodClie = iCodClie;
            _CodEmp = iCodEmp;
        }

        private void frmOrdemServicosEnvioEmail_Load(object sender, EventArgs e)
        {
            try
            {
                List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(new Empresa { cod_emp = _CodEmp });
                if (lstEmpresa.Count > 0)
                    _objEmpresa = lstEmpresa[0];

                string sNomeCliente = _objDoc.nome_cliente;
                if (_CodClie != null)
                {
                    Cliente objCliente = new Cliente();
                    objCliente.fk_cod_emp = _CodEmp;
                    objCliente.cod_clie = _CodClie;
                    List<Cliente> lstCliente = ClienteFacade.Instance.ListCliente(objCliente);
                    if (lstCliente.Count > 0)
                    {
                        txtPara.Text = (lstCliente[0].email ?? string.Empty).Trim();
                        if (string.IsNullOrEmpty(sNomeCliente))
                            sNomeCliente = lstCliente[0].nome_fant_clie;
                    }
                }

                string sEmpresa = _objEmpresa != null ? _objEmpresa.nome_emp.Trim() : string.Empty;
                txtAssunto.Text = sEmpresa + " - Ordem de Serviço Nº " + _objDoc.id.ToString();

                StringBuilder sMensagem = new StringBuilder();
                sMensagem.AppendLine("Prezado(a) " + sNomeCliente + ",");
                sMensagem.AppendLine();
                sMensagem.AppendLine("Segue o resumo do(a) Ordem de Serviço Nº " + _objDoc.id.ToString() + ":");
                sMensagem.AppendLine("Emissão: " + _objDoc.dt_criacao.ToShortDateString());
                sMensagem.AppendLine("Valor total: " + _objDoc.vlr_total.ToString("#,##0.00"));
                if (!string.IsNullOrEmpty(_objDoc.observacao))
                    sMensagem.AppendLine("Observações: " + _objDoc.observacao);
                sMensagem.AppendLine();
                sMensagem.AppendLine("Atenciosamente,");
                sMensagem.AppendLine(sEmpresa);
                txtMensagem.Text = sMensagem.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar dados para o e-mail..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            if (txtPara.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe o e-mail do destinatário!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPara.Focus();
                return;
            }
            if (!FuncoesGerais.Instance.ValidaEmail(txtPara.Text.Trim()))
            {
                MessageBox.Show("E-mail do destinatário inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPara.Focus();
                return;
            }
            if (_objEmpresa == null || string.IsNullOrEmpty(_objEmpresa.conta_email))
            {
                MessageBox.Show("Conta de e-mail da empresa não configurada!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                Cursor = Cursors.WaitCursor;
                MailMessage objMensagem = new MailMessage();
                objMensagem.From = new MailAddress(_objEmpresa.conta_email.Trim());
                objMensagem.To.Add(new MailAddress(txtPara.Text.Trim()));
                objMensagem.Subject = txtAssunto.Text.Trim();
                objMensagem.Body = txtMensagem.Text;
                objMensagem.BodyEncoding = Encoding.UTF8;
                objMensagem.IsBodyHtml = false;

                // EnviaEmail returns null on success or the text of the failed step.
                string sRetorno = Utilitario.EnviaEmail(objMensagem, _objEmpresa);
                Cursor = Cursors.Default;
                if (string.IsNullOrEmpty(sRetorno))
                {
                    MessageBox.Show("E-mail enviado com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    MessageBox.Show("Erro ao enviar e-mail! " + sRetorno, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("Erro ao enviar e-mail!" + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
