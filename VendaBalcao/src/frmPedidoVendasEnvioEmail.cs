using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Sends an order or a quote by e-mail: the recipients start with the client's addresses, the
    /// document is rendered to PDF by frmRelPedidoVendas and attached, and the message goes through
    /// the company's SMTP account.
    /// </summary>
    public partial class frmPedidoVendasEnvioEmail : Form
    {
        private PedidoVendas _PedidoVendas;
        private int? _CodClie;
        private int _CasasDecimais;
        private Empresa _Empresa;
        private ConfigTelaFrmPedidoVendas _Tela;
        private string _CodUsuario;

        public frmPedidoVendasEnvioEmail(PedidoVendas objPedidoVendas, int? iCodClie, int iCasasDecimais, Empresa objEmpresa, ConfigTelaFrmPedidoVendas eTela, string sCodUsuario)
        {
            InitializeComponent();

            _PedidoVendas = objPedidoVendas;
            _CodClie = iCodClie ?? (objPedidoVendas.fk_cod_clie > 0 ? (int?)objPedidoVendas.fk_cod_clie : null);
            _CasasDecimais = iCasasDecimais;
            _Empresa = objEmpresa;
            _Tela = eTela;
            _CodUsuario = sCodUsuario;

            string sDoc = _Tela == ConfigTelaFrmPedidoVendas.OrcamentoVendas ? "Orçamento de Vendas" : "Pedido de Vendas";
            txtAssunto.Text = sDoc + " nº " + _PedidoVendas.cod_pedido + " - " + _Empresa.nome_emp;
            txtMensagem.Text = "Segue em anexo o " + sDoc + " nº " + _PedidoVendas.cod_pedido + ".\r\n\r\n" + _Empresa.nome_emp;
            txtPara.Text = EmailsDoCliente();
        }

        /// <summary>
        /// The client's e-mail and e-mail 1, comma separated; the order's own e-mail when the client
        /// has none.
        /// </summary>
        private string EmailsDoCliente()
        {
            List<string> lst = new List<string>();
            try
            {
                if (_CodClie != null)
                {
                    DataSet ds = ClienteFacade.Instance.ListaCliente(new Cliente() { cod_clie = (int)_CodClie });
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (string col in new string[] { "email", "email1" })
                        {
                            if (ds.Tables[0].Columns.Contains(col))
                            {
                                string s = Convert.ToString(ds.Tables[0].Rows[0][col]).Trim();
                                if (s != string.Empty) lst.Add(s);
                            }
                        }
                    }
                }
            }
            catch { }

            if (lst.Count == 0 && !string.IsNullOrEmpty(_PedidoVendas.email))
                lst.Add(_PedidoVendas.email.Trim());

            return string.Join(",", lst.ToArray());
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            if (txtPara.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe o destinatário!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPara.Focus();
                return;
            }
            if (string.IsNullOrEmpty(_Empresa.smtp_envio_email) || string.IsNullOrEmpty(_Empresa.conta_email))
            {
                MessageBox.Show("A conta de e-mail da empresa não está configurada!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                Cursor = Cursors.WaitCursor;
                lblAviso.Text = "Gerando o arquivo...";
                Application.DoEvents();

                frmRelPedidoVendas rel = new frmRelPedidoVendas((int)_Empresa.cod_emp, _CasasDecimais, _PedidoVendas.cod_pedido, _CodClie, null, null, true, _Tela, _CodUsuario);

                using (MailMessage msg = new MailMessage())
                {
                    msg.From = new MailAddress(_Empresa.conta_email.Trim());
                    foreach (string s in txtPara.Text.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
                        msg.To.Add(new MailAddress(s.Trim()));
                    foreach (string s in txtCopia.Text.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
                        msg.CC.Add(new MailAddress(s.Trim()));
                    msg.Subject = txtAssunto.Text;
                    msg.Body = txtMensagem.Text;

                    if (File.Exists(rel._Caminho_Nome_Arq))
                        msg.Attachments.Add(new Attachment(rel._Caminho_Nome_Arq));

                    lblAviso.Text = "Enviando...";
                    Application.DoEvents();

                    SmtpClient smtp = new SmtpClient(_Empresa.smtp_envio_email.Trim());
                    if (_Empresa.porta_smpt > 0)
                        smtp.Port = _Empresa.porta_smpt;
                    smtp.Credentials = new System.Net.NetworkCredential(_Empresa.conta_email.Trim(), (_Empresa.senha_conta_email ?? string.Empty).Trim());
                    smtp.EnableSsl = _Empresa.conexao_ssl_email == "S";
                    smtp.Send(msg);
                }

                lblAviso.Text = string.Empty;
                MessageBox.Show("Email enviado com sucesso!");
                this.Close();
            }
            catch (Exception ex)
            {
                lblAviso.Text = string.Empty;
                MessageBox.Show("Erro no envio do email..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
