/*
 * Lets the user write a correction letter for an issued NF-e, send it as an event to Sefaz and
 * then notify the customer. The constructor takes the note's identifiers and shows them in
 * disabled text boxes; Load reads the company row into lstEmp, which the send step needs. The send
 * button checks the correction text and a per-CNPJ access restriction, saves the event record
 * through GNFE_NF_Carta_CorrecaoFacade, and then generates, validates and submits the event XML
 * with the UniNFe classes. After submission the stored event goes to the CRM routine, and the
 * event XML and a generated PDF are e-mailed to the customer. Progress text appears in pnlStatus
 * and is repainted with Application.DoEvents, because all of this work runs on the UI thread.
 */
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;
using uninfe;
using UniNFeLibrary;
using UniNFeLibrary.Enums;

namespace VendaBalcao
{
    public partial class frmNfe_Carta_Correcao : Form
    {
        private int _Nota;
        private int _CodEmp;
        private string _Cliente;
        private string _Protocolo;
        private string _ChaveAcesso;
        private string _CnpjEmp;
        private string _serie_NF;
        /// <summary>
        /// Set by EnvioCCe to the path of the validated event XML under the Envio\Validado folder;
        /// used both for submission and to derive the XML file attached to the customer e-mail.
        /// </summary>
        private string _Caminho_e_NomeArqGerado;
        /// <summary>
        /// Filled in Load and read as lstEmp[0] by EnvioCCe, so the form must be loaded and the
        /// company query must return a row before sending; an empty list makes EnvioCCe fail into
        /// its generic error message.
        /// </summary>
        List<Empresa> lstEmp;

        /// <summary>
        /// Shown to the user as a reference code when PermissaoEnvioNFE refuses the send.
        /// </summary>
        private int _codNaoEnviaNF = 999;

        /// <summary>
        /// sMotivoCorrecao only prefills the editable correction box; the other values are kept in
        /// fields for the save and send steps and shown in the disabled boxes.
        /// </summary>
        public frmNfe_Carta_Correcao(int iNrNota, int iCodEmp, string sCliente, string sProtocolo, string sChaveAcesso, string sCnpjEmp, string sSerieNF, string sMotivoCorrecao)
        {
            InitializeComponent();
            this._Nota = iNrNota;
            this._CodEmp = iCodEmp;
            this._Cliente = sCliente;
            this._Protocolo = sProtocolo;
            this._ChaveAcesso = sChaveAcesso;
            this._CnpjEmp = sCnpjEmp;
            this._serie_NF = sSerieNF;

            txtNota.Text = iNrNota.ToString();
            txtCliente.Text = sCliente;
            txtProtocolo.Text = sProtocolo;
            txtChaveAcesso.Text = sChaveAcesso;
            txtMotivo.Text = sMotivoCorrecao;
        }

        private void btnEnviarNFE_Click(object sender, EventArgs e)
        {
            // Trimming runs before the replacements, so only inner line breaks become spaces; for
            // example "abc\r\ndef" becomes "abc  def", with two spaces.
            txtMotivo.Text = txtMotivo.Text.Trim().Replace("\n", " ").Replace("\r", " ");

            // The length is measured after TiraEspeciais, so characters it removes do not count
            // toward the minimum of 15.
            if (FuncoesGerais.Instance.TiraEspeciais(txtMotivo.Text.Trim()).Length < 15)
            {
                MessageBox.Show("Descrição da correção a ser realizada deve conter no mínimo 15 caracteres informados!");
                txtMotivo.Focus();
                return;
            }

            // The checks run in order, and each step returns early on failure, so nothing is saved
            // when permission is denied and nothing is sent when the save fails.
            if (!PermissaoEnvioNFE())
            {
                MessageBox.Show("Carta de correção não pode ser enviada! Contate o suporte técnico e informe o seguinte código: " + _codNaoEnviaNF.ToString() + ".", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (!SalvarDadosEnvio())
                return;

            // The result is not used further here, because EnvioCCe shows its own messages and
            // closes the form on success.
            if (!EnvioCCe())
                return;
        }

        /// <summary>
        /// Returns true at once when the company's tipo_ambiente_nfe is "2", and then skips the
        /// restriction check. Otherwise it refreshes the local restriction record for the CNPJ and
        /// allows sending only when that record is marked Nao_Restrito.
        /// </summary>
        private bool PermissaoEnvioNFE()
        {
            try
            {
                Empresa empSearch = new Empresa();
                empSearch.cod_emp = _CodEmp;
                List<Empresa> lstEmpSearch = EmpresaFacade.Instance.ListEmpresa(empSearch);
                if (lstEmpSearch.Count > 0)
                {
                    // Errors in this company lookup are swallowed, so the method falls through to
                    // the restriction check.
                    if (lstEmpSearch[0].tipo_ambiente_nfe == "2")
                        return true;
                }
            }
            catch
            {
            }

            try
            {
                // The refresh runs before the lookup below, and a failure here is ignored, so the
                // lookup may read an older stored record.
                Utilitario.Instance.SalvaRestricaoAcessoLocal(FuncoesGerais.Instance.TiraEspeciais(_CnpjEmp));
            }
            catch
            {
            }

            try
            {
                // The restriction record is keyed by the CNPJ after TiraEspeciais, the same form
                // that was passed to SalvaRestricaoAcessoLocal above.
                RestricaoAcessoLocal restricao = new RestricaoAcessoLocal();
                restricao.cnpj_emp = FuncoesGerais.Instance.TiraEspeciais(_CnpjEmp);
                List<RestricaoAcessoLocal> lstRestricao = RestricaoAcessoLocalFacade.Instance.ListRestricaoAcessoLocal(restricao);
                if (lstRestricao.Count > 0)
                {
                    int iTipo = (int)Restrito.Nao_Restrito;
                    // Any stored value other than Nao_Restrito denies the send, and having no
                    // record also returns false.
                    return (lstRestricao[0].restrito == iTipo);
                }
                else
                    return false;
            }
            catch
            {
                // If the lookup throws, the send is allowed.
                return true;
            }
        }

        /// <summary>
        /// Returns true only when validation passes and the submission block completes; validation
        /// errors open frmErroXML, and exceptions are shown in message boxes, returning false. On
        /// success it also closes the form.
        /// </summary>
        private bool EnvioCCe()
        {
            this.SuspendLayout();
            // DoEvents processes pending paint messages so the panel and the label text appear
            // before the long synchronous calls block the UI thread.
            Application.DoEvents();
            pnlStatus.Visible = true;
            picStatus.ResumeLayout();
            pnlStatus.ResumeLayout();
            pnlStatus.PerformLayout();
            lblAviso.Text = string.Empty;

            try
            {
                string strArquivoGerado = string.Empty;

                this.SuspendLayout();
                lblAviso.Text = "Gerando arquivo para envio ao Sefaz...";
                Application.DoEvents();
                this.ResumeLayout();

                // CarregarDados runs first, so the values assigned next replace whatever it loaded
                // for the event version and the two folders.
                UniNFeLibrary.ConfiguracaoApp.CarregarDados();
                UniNFeLibrary.ConfiguracaoApp.TipoAplicativo = TipoAplicativo.Nfe;
                UniNFeLibrary.ConfiguracaoApp.VersaoXMLEnvCCe = lstEmp[0].versao_nfe;
                // The send and validation folders are both C:\NFE\XML\<CNPJ>\Envio, so each
                // company's files stay in a folder of their own.
                UniNFeLibrary.ConfiguracaoApp.vPastaXMLEnvio = @"C:\NFE\XML\" + _CnpjEmp + @"\Envio";
                UniNFeLibrary.ConfiguracaoApp.PastaValidar = @"C:\NFE\XML\" + _CnpjEmp + @"\Envio";

                GerarXMLCCe gerar = new GerarXMLCCe();
                // strArquivoGerado is returned by reference with the path of the generated XML,
                // which is then validated below.
                gerar.GerarArquivoEnvioCCe(_Nota, _CodEmp, _serie_NF, 1, ref strArquivoGerado, _ChaveAcesso);

                // The ID list is built before ValidarAssinarXML is called on the generated file.
                SchemaXML.CriarListaIDXML();

                string strErrosValidacao = string.Empty;
                Auxiliar auxiliar = new Auxiliar();
                if (auxiliar.ValidarAssinarXML(strArquivoGerado, ref strErrosValidacao, _CnpjEmp))
                {
                    // Only the file name after the last backslash is kept; for example
                    // "C:\NFE\XML\123\Envio\a-nfe.xml" becomes
                    // "C:\NFE\XML\123\Envio\Validado\a-nfe.xml".
                    _Caminho_e_NomeArqGerado = @"C:\NFE\XML\" + _CnpjEmp + @"\Envio\Validado\" + strArquivoGerado.Split('\\')[strArquivoGerado.Split('\\').Length - 1].ToString();

                    try
                    {
                        this.SuspendLayout();
                        lblAviso.Text = "Enviando arquivo para o Sefaz...";
                        Application.DoEvents();
                        this.ResumeLayout();

                        UniNFeLibrary.ConfiguracaoApp.TipoAplicativo = TipoAplicativo.Nfe;
                        uninfe.ServicoNFe svcNFE = new ServicoNFe();
                        // Any exception from this call skips the CRM and e-mail steps and is
                        // reported by the catch below.
                        svcNFE.RecepcaoEvento(_CnpjEmp, _Nota, _Caminho_e_NomeArqGerado);

                        this.SuspendLayout();
                        lblAviso.Text = "Consultando recibo...";
                        Application.DoEvents();
                        this.ResumeLayout();


                        this.SuspendLayout();
                        lblAviso.Text = "Arquivo enviado!";
                        Application.DoEvents();
                        this.ResumeLayout();

                        // The row saved by SalvarDadosEnvio is read back here, and its stored
                        // return XML and series, parsed as an int, are passed to the CRM routine.
                        GNFE_NF_Carta_Correcao cce = new GNFE_NF_Carta_Correcao();
                        cce.cod_empresa = _CodEmp;
                        cce.numr_nf = _Nota;
                        cce.numr_serie = _serie_NF;
                        List<GNFE_NF_Carta_Correcao> lstCCe = GNFE_NF_Carta_CorrecaoFacade.Instance.ListGNFE_NF_Carta_Correcao(cce);
                        if (lstCCe.Count > 0)
                        {
                            //Caso a configuração tenha sido definida para enviar a nota para o CRM, fará o envio na pasta de Carta de Correcao
                            Utilitario.Instance.EnviarNotaCRM((lstEmp[0].enviar_nota_crm == "S"), lstCCe[0].cod_empresa, lstCCe[0].numr_nf, int.Parse(lstCCe[0].numr_serie), Utilitario.TipoDocumentoCRM.CartaCorrecao, lstCCe[0].cont_xml_retorno);
                        }

                        // The mailed XML path is derived by replacing every "-nfe" in the
                        // validated path, reached under Mono as the PDF's e-mail folder is. If no
                        // such file exists, the XML attachment is skipped.
                        EnvioCCeCliente(_Caminho_e_NomeArqGerado.Replace("-nfe", "-nfe-ProcCCe").Replace('\\', Path.DirectorySeparatorChar));

                        // This is reached after the e-mail step whether or not the e-mail was
                        // sent, because EnvioCCeCliente handles its own errors.
                        MessageBox.Show("Correção efetuada com sucesso!");
                        Close();
                    }
                    catch (Exception Erro)
                    {
                        pnlStatus.Visible = false;
                        pnlStatus.SuspendLayout();
                        Application.DoEvents();
                        this.ResumeLayout();
                        MessageBox.Show("Erro ao enviar Carta de Correção: " + Erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    finally
                    {
                        // Runs on success and on failure, so the status panel is always hidden
                        // when the submission block ends.
                        pnlStatus.Visible = false;
                        pnlStatus.SuspendLayout();
                        this.ResumeLayout();
                    }
                }
                else
                {
                    pnlStatus.Visible = false;
                    pnlStatus.SuspendLayout();
                    Application.DoEvents();
                    this.ResumeLayout();
                    // The collected validation errors are shown in a modal dialog, and the event
                    // is not submitted.
                    frmErroXML erroXML = new frmErroXML(strErrosValidacao);
                    erroXML.ShowDialog();

                    return false;
                }

                return true;
            }
            catch (Exception Erro)
            {
                // Catches failures before submission, such as configuration, XML generation or an
                // empty lstEmp.
                lblAviso.Text = string.Empty;
                MessageBox.Show("Erro: " + Erro.Message, "Atenção...");
                pnlStatus.Visible = false;
                pnlStatus.SuspendLayout();
                Application.DoEvents();
                this.ResumeLayout();
                return false;
            }
        }
        /// <summary>
        /// Stores the event row that is submitted later; returns false after showing a message if
        /// the company lookup, the field setup or the save fails.
        /// </summary>
        private bool SalvarDadosEnvio()
        {
            try
            {
                Empresa empSearch = new Empresa();
                empSearch.cod_emp = _CodEmp;
                List<Empresa> lstEmpSearch = EmpresaFacade.Instance.ListEmpresa(empSearch);

                GNFE_NF_Carta_Correcao cce = new GNFE_NF_Carta_Correcao();
                cce.cod_empresa = _CodEmp;
                cce.numr_nf = _Nota;
                cce.numr_serie = _serie_NF;
                // The state code is the first two characters of the company's municipality code,
                // for example "1234567" gives "12"; a missing company row or a shorter code throws
                // and is reported by the catch below.
                cce.cod_uf = lstEmpSearch[0].cod_municipio.Substring(0, 2);
                cce.tp_ambiente = lstEmpSearch[0].tipo_ambiente_nfe;
                // The event type code is also used in id_tag_evento, which is "ID" + "110110" +
                // the access key + "##".
                cce.tp_evento = "110110";

                //Atualiza as constantes de acordo com a versão definida no banco de dados//
                ConfiguracaoApp.CarregarDados();

                // Read after CarregarDados so the stored version matches the configuration that
                // was just loaded.
                cce.versao_evento = ConfiguracaoApp.VersaoXMLEnvCCe;
                cce.cpf_cnpj = _CnpjEmp;
                cce.chave_acesso = _ChaveAcesso;
                cce.id_tag_evento = "ID110110" + _ChaveAcesso + "##";
                cce.dsc_evento = "Carta de Correção";
                // Saves the already trimmed and newline-free text that passed the length check in
                // the click handler.
                cce.dsc_correcao = txtMotivo.Text.Trim();
                cce.dt_evento = DateTime.Now;

                // A numeric return means the save succeeded. Any other text is shown to the user,
                // and the method returns false so the send does not go ahead.
                string mens = GNFE_NF_Carta_CorrecaoFacade.Instance.SalvarGNFE_NF_Carta_Correcao(cce);
                try
                {
                    // Only used as a test: the parsed value is discarded, and a parse failure
                    // turns the returned text into an error message.
                    int.Parse(mens);
                }
                catch
                {
                    MessageBox.Show(mens);
                    return false;
                }
                return true;
            }
            catch (Exception Erro)
            {
                MessageBox.Show("Erro ao salvar o registro para envio ao Sefaz! Detalhe: " + Erro.Message);
                return false;
            }
        }
        /// <summary>
        /// Sends the event XML and the correction PDF to the customer. It stops without sending
        /// when the company has no e-mail account or the note or customer cannot be found, and the
        /// finally block hides the status panel on every path.
        /// </summary>
        private void EnvioCCeCliente(string strCaminhoArquivo)
        {
            try
            {
                this.SuspendLayout();
                Application.DoEvents();
                pnlStatus.Visible = true;
                picStatus.ResumeLayout();
                pnlStatus.ResumeLayout();
                pnlStatus.PerformLayout();
                this.SuspendLayout();
                lblAviso.Text = "Enviando email ao cliente...";
                Application.DoEvents();
                this.ResumeLayout();

                Empresa empSearch = new Empresa();
                empSearch.cod_emp = _CodEmp;
                List<Empresa> lstEmpSearch = EmpresaFacade.Instance.ListEmpresa(empSearch);
                if (lstEmpSearch.Count > 0)
                {
                    // This early return applies only when a company row exists; with no row, the
                    // later lstEmpSearch[0] read throws and the outer catch ends the method.
                    if ((lstEmpSearch[0].conta_email == string.Empty) || (lstEmpSearch[0].conta_email == null))
                        return;
                }

                NotaFiscal nfSearch = new NotaFiscal();
                nfSearch.nf = _Nota;
                nfSearch.fk_cod_emp = _CodEmp;
                // Only notes with completo set to "S" are matched, and the customer is taken from
                // the first one found.
                nfSearch.completo = "S";

                List<NotaFiscal> lstNf = NotaFiscalFacade.Instance.ListNotaFiscal(nfSearch);
                if (lstNf.Count == 0)
                    return;

                int? sValueCodCliente = lstNf[0].fk_cod_clie;

                Cliente cliSearch = new Cliente();
                cliSearch.cod_clie = sValueCodCliente;
                List<Cliente> lstCli = ClienteFacade.Instance.ListCliente(cliSearch);
                if (lstCli.Count == 0)
                    return;

                MailMessage Email = new MailMessage();

                Empresa emp = new Empresa();
                emp.cod_emp = _CodEmp;
                // A second company query; only its porta_smpt is used, while all other mail
                // settings come from lstEmpSearch.
                List<Empresa> lstEmail = EmpresaFacade.Instance.ListEmpresa(emp);

                //Adiciona no email o xml do evento de correção
                try
                {
                    // The XML attachment is optional: a missing file or an attach error leaves the
                    // mail without it.
                    if (File.Exists(strCaminhoArquivo))
                    {
                        System.Net.Mail.Attachment newAttachment = new System.Net.Mail.Attachment(strCaminhoArquivo);
                        Email.Attachments.Add(newAttachment);
                    }
                }
                catch
                {
                }

                //Adiciona o PDF da Carta de Correção
                try
                {
                    // The PDF form is shown modally, and its _Caminho_Nome_Arq is read after it
                    // closes to find the generated file.
                    frmGerarCartaCorrecao frmXML = new frmGerarCartaCorrecao(_CodEmp, _Nota, false, _serie_NF, null);
                    frmXML.ShowDialog();

                    if (File.Exists(frmXML._Caminho_Nome_Arq))
                    {
                        try
                        {
                            // The backslashes are converted to the platform separator, so the same
                            // folder string also works where the separator is "/".
                            string strPastaEmail = @"C:\NFE PDF\Email\".Replace('\\', Path.DirectorySeparatorChar);
                            if (!Directory.Exists(strPastaEmail))
                                Directory.CreateDirectory(strPastaEmail);

                            //Copia arquivo para o Email, evitando problemas por abrir o arquivo na proxima vez e já ter em anexo impedindo o envio nesta seção.
                            try
                            {
                                string strNomeArqFinal = Path.GetFileName(frmXML._Caminho_Nome_Arq);
                                if (File.Exists(strPastaEmail + strNomeArqFinal))
                                    File.Delete(strPastaEmail + strNomeArqFinal);

                                File.Copy(frmXML._Caminho_Nome_Arq, strPastaEmail + strNomeArqFinal);
                                Attachment newAttachment = new Attachment(strPastaEmail + strNomeArqFinal);
                                Email.Attachments.Add(newAttachment);
                            }
                            catch
                            {
                                /*Se der algum erro copiando o arquivo para o local final, provavelmente esteja em uso/aberto e não vai conseguir colocar em anexo, apenas ignora o erro*/
                            }


                        }
                        catch
                        {
                            /*Se caso tenha algum erro na configuração do PDF, ignora o erro apenas para não atrapalhar o processo.*/
                        }
                    }
                }
                catch
                {
                }

                // For example, a company named "Loja" and note 123 give the subject "Loja - NF-e:
                // 123".
                Email.Subject = lstEmpSearch[0].nome_emp.Trim() + " - NF-e: " + txtNota.Text.Trim();
                Email.Body = "Prezado Cliente \n\n Conforme determinação legal enviamos anexo o arquivo em XML do respectivo evento de correção da nota fiscal \n\n\n\n\n\n\n\n\n\n desenvolvido por www.fornecedor-sistemas.example";

                // The company e-mail account is both the sender address and, below, the SMTP user
                // name.
                Email.From = new MailAddress(lstEmpSearch[0].conta_email.Trim());

                //Adiciona os emails do cliente
                try
                {
                    // The customer's addresses are split on commas without trimming, and only
                    // entries accepted by ValidaEmail are added; if the split or an add throws,
                    // the addresses already added are kept.
                    string[] arEmails = lstCli[0].email.Split(',');
                    foreach (string strEmail in arEmails)
                    {
                        if (FuncoesGerais.Instance.ValidaEmail(strEmail))
                        {
                            Email.To.Add(new MailAddress(strEmail));
                        }
                    }
                }
                catch
                {
                }


                try
                {
                    SmtpClient smtpServer = new SmtpClient(lstEmpSearch[0].smtp_envio_email.Trim());
                    // A port of zero or less leaves the SmtpClient default port in place.
                    if (lstEmail[0].porta_smpt > 0)
                        smtpServer.Port = lstEmail[0].porta_smpt;

                    try
                    {
                        // SSL is enabled only when conexao_ssl_email is exactly "S".
                        smtpServer.EnableSsl = (lstEmpSearch[0].conexao_ssl_email == "S");
                    }
                    catch { }
                    smtpServer.Credentials = new System.Net.NetworkCredential(lstEmpSearch[0].conta_email.Trim(), lstEmpSearch[0].senha_conta_email.Trim());
                    smtpServer.Send(Email);
                }
                catch (Exception Erro)
                {
                    // The inner exception is added to the message, which often holds the
                    // underlying SMTP or network detail.
                    MessageBox.Show("Erro ao enviar email! Detalhe: " + Erro.Message + "\n" + Erro.InnerException);

                    Application.DoEvents();
                    this.ResumeLayout();
                    pnlStatus.Visible = false;
                    return;
                }

                this.SuspendLayout();
                lblAviso.Text = "Email enviado!";
                Application.DoEvents();
                this.ResumeLayout();

                // Keeps the "Email enviado!" text on screen for two seconds; the UI thread is
                // blocked during this time.
                System.Threading.Thread.Sleep(2000);
            }
            catch
            {
                pnlStatus.Visible = false;
            }
            finally
            {
                // Hides the panel after every outcome, including the early returns above.
                pnlStatus.Visible = false;
            }
        }

        /// <summary>
        /// Loads the company row that EnvioCCe reads through lstEmp; the other methods run their
        /// own company queries.
        /// </summary>
        private void frmNfe_Carta_Correcao_Load(object sender, EventArgs e)
        {
            Empresa empSearch = new Empresa();
            empSearch.cod_emp = _CodEmp;
            lstEmp = EmpresaFacade.Instance.ListEmpresa(empSearch);
        }
    }
}
