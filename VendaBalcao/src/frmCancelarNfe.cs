/*
 * Cancels an issued NF-e from a small dialog and then undoes its local effects. Load reads the
 * company rows and calls CarregarNotaFiscal, which fills the protocol box and _Chave_Acesso for
 * the given number and series. The cancel button calls CancelarNota, which validates the reason
 * and points the library's static folder settings at the company folder. It then generates,
 * validates and signs the event file, sends it, and cancels the note in the database. After that
 * it forwards the stored cancellation XML to the CRM and emails the customer through
 * EnviaEmailCancelamento. EstornarLancKit runs only after a successful CancelarNota. Fields set by
 * one step (_cnpj_emp, _Tipo_Amb, _Chave_Acesso, _Caminho_e_NomeArqGerado) are read by later ones,
 * so the lookup must run before the cancellation.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using DrasaZa.business;
using DrasaZa.controller;
using System.IO;
using System.Net.Mail;

namespace VendaBalcao
{
    /// <summary>
    /// Form that cancels one issued NF-e. It looks up the authorization protocol and access key,
    /// then builds, signs and sends the cancellation event. After that it cancels the note locally,
    /// forwards the XML to the CRM, emails the customer and reverses kit entries.
    /// </summary>
    public class frmCancelarNfe : Form
    {
        GNFE_NF_Header objGnfe = new GNFE_NF_Header();
        List<GNFE_NF_Header> lstGnfe = new List<GNFE_NF_Header>();
        /// <summary>
        /// CancelarNota reuses this instance for the local cancellation, filling number, series,
        /// company and user just before the call.
        /// </summary>
        NotaFiscal objNf = new NotaFiscal();
        List<NotaFiscal> lstNf = new List<NotaFiscal>();
        /// <summary>
        /// Company rows read once in Load. CancelarNota reads its first entry for the XML version
        /// and the CRM flag, so an empty list makes those lines throw. EnviaEmailCancelamento and
        /// EstornarLancKit declare locals with the same name that hide this field.
        /// </summary>
        List<Empresa> lstEmp;
        /// <summary>
        /// A login form created together with this one. CancelarNota reads its _nome_usuario as the
        /// author of the local cancellation.
        /// </summary>
        private FrmLogin frmLog = new FrmLogin(false);
        private int _CodEmp;
        /// <summary>
        /// Cancelamento and EstornarLancKit read this field. The XML generator and the local
        /// cancellation parse the txtNota text instead.
        /// </summary>
        private int _Nota;
        /// <summary>
        /// Environment type taken from the company row in CancelarNota and passed to both the XML
        /// generator and Cancelamento. It is 0 until that read succeeds.
        /// </summary>
        private int _Tipo_Amb;
        /// <summary>
        /// Names the per-company folder under C:\NFE\XML. It starts as the constructor argument and
        /// is replaced by the stored CNPJ inside CancelarNota.
        /// </summary>
        private string _cnpj_emp;

        /// <summary>
        /// Path of the signed event file in the Validado folder. CancelarNota sets it before
        /// sending, and EnviaEmailCancelamento attaches it if the file exists. It is null until
        /// then.
        /// </summary>
        private string _Caminho_e_NomeArqGerado;
        /// <summary>
        /// Set only by a successful lookup in CarregarNotaFiscal and passed to both the XML
        /// generator and Cancelamento.
        /// </summary>
        private string _Chave_Acesso;
        /// <summary>
        /// Series given by the caller. It is shown in the disabled txtSerieNF and used for the
        /// local cancellation and the email lookup.
        /// </summary>
        private string _serie_nf;

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox txtNota;
        private Button btnPesqNf;
        private TextBox txtNumrProtocolo;
        private Label label2;
        private Label label3;
        private Button btnCancelarNf;
        private ComboBox cboJustificativa;
        private Label lblInformation;
        private Label label4;
        private Label lblMotivo;
        private TextBox txtMotivo;
        private Panel pnlStatus;
        private PictureBox picStatus;
        private Label label5;
        private TextBox txtSerieNF;

        /// <summary>
        /// Only stores the arguments. No data is read until the Load event.
        /// </summary>
        public frmCancelarNfe(int iCodEmp, int iNota, string sCNPJ, string sSerieNF)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            try
            {
                _Nota = iNota;
            }
            catch
            {
                
            }

            _cnpj_emp = sCNPJ;
            _serie_nf = sSerieNF;

        }

        private void frmCancelarNfe_Load(object sender, EventArgs e)
        {
            Empresa objEmp = new Empresa();
            objEmp.cod_emp = _CodEmp;

            // This read sits outside the try below, so a failure here is not swallowed by its
            // empty catch.
            lstEmp = EmpresaFacade.Instance.ListEmpresa(objEmp);
            // The protocol is filled only by the lookup and is not typed in.
            txtNumrProtocolo.Enabled = false;

            // Any exception from here to the end of the block is swallowed, leaving the fields
            // with whatever was set before it.
            try
            {
                txtNota.Text = _Nota.ToString();
                txtSerieNF.Text = _serie_nf;

                if (txtNota.Text.Equals(string.Empty))
                {
                    btnPesqNf.Enabled = true;
                    txtNota.Enabled = true;
                }
                else
                {
                    btnPesqNf.Enabled = false;
                    txtNota.Enabled = false;
                }

                // Runs the lookup at once with the constructor values, so the protocol and key are
                // ready before the user acts. It shows its own messages on bad input.
                CarregarNotaFiscal();
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Reruns the lookup with whatever the number and series boxes hold.
        /// </summary>
        private void btnPesqNf_Click(object sender, EventArgs e)
        {
            CarregarNotaFiscal();
        }

        /// <summary>
        /// Loads the protocol and access key for the note number in txtNota and the series in
        /// txtSerieNF, always reading the row with item 1.
        /// </summary>
        private void CarregarNotaFiscal() 
        {
            GNFE_NF_Control objGnfeNf = new GNFE_NF_Control();
            // Clears status text left by an earlier run.
            lblInformation.Text = string.Empty;
            if (txtNota.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Número da nota fiscal não informado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtNota.Focus();
                return;
            }
            else
            {
                try
                {
                    // int.Parse rejects text such as "12a" or a value above int.MaxValue like
                    // "99999999999", and either case ends here with the invalid-number message.
                    objGnfeNf.numr_nf = int.Parse(txtNota.Text.ToString());
                }
                catch
                {
                    MessageBox.Show("Número da nota fiscal inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNota.Focus();
                    return;
                }

                try
                {
                    objGnfeNf.cod_empresa = int.Parse(_CodEmp.ToString());
                }
                catch
                {
                }
                // The series is compared as trimmed text, so " 1 " and "1" search the same.
                objGnfeNf.numr_serie = txtSerieNF.Text.Trim();

                objGnfeNf.item = 1;
                // The filled control object is the query argument.
                List<GNFE_NF_Control> lstGnfeNf = GNFE_NF_ControlFacade.Instance.ListGNFE_NF_Control(objGnfeNf);

                if (lstGnfeNf.Count > 0)
                {
                    // Only the first row is used. When nothing is found, txtNumrProtocolo and
                    // _Chave_Acesso keep the values of an earlier search.
                    txtNumrProtocolo.Text = lstGnfeNf[0].numr_protocolo;
                    _Chave_Acesso = lstGnfeNf[0].chave_acesso; 
                }
                else
                {
                    MessageBox.Show("Nota Fiscal informada inválida!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNota.Focus();
                    txtNota.SelectAll();
                }
                // Runs whether or not a row was found, so it overrides the focus set on txtNota in
                // the else branch.
                cboJustificativa.Focus();
            }
        }

        private void btnCancelarNf_Click(object sender, EventArgs e)
        {
            // Kit entries are reversed only when CancelarNota succeeds, and the form closes either
            // way. Each step reports its own errors by message box.
            if (CancelarNota())
                EstornarLancKit(null);
            this.Close();
        }

        /// <summary>
        /// Returns true only when the event was sent and the local cancellation returned null.
        /// Every other path shows its own message or dialog and returns false.
        /// </summary>
        private bool CancelarNota()
        {
            // DoEvents lets the status panel paint before the blocking calls on the UI thread. It
            // also handles any input queued in the meantime.
            this.SuspendLayout();
            pnlStatus.Visible = true;
            pnlStatus.ResumeLayout();
            Application.DoEvents();
            this.ResumeLayout();

            if (txtNota.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Número da nota fiscal não informado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtNota.Focus();
                return false;
            }
            else if ((cboJustificativa.Text.Trim() == "Outros") && (txtMotivo.Text.Trim() == string.Empty))
            {
                MessageBox.Show("Motivo de cancelamento não informado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtMotivo.Focus();
                return false;
            }

            try
            {
                lblInformation.Text = "Aguarde o envio do arquivo de cancelamento da NF-e...";
                // Passed by ref to the generator together with cArqGeradoXml.
                int iSerieData = 0;
                string cArqGeradoXml = string.Empty;
                // These are static settings on the library type, shared by everything in the
                // process that uses it.
                UniNFeLibrary.ConfiguracaoApp.CarregarDados();
                // At this point the folders use the constructor CNPJ. For CNPJ X both send and
                // validation folders become C:\NFE\XML\X\Envio.
                UniNFeLibrary.ConfiguracaoApp.vPastaXMLEnvio = "C:\\NFE\\XML\\" + _cnpj_emp + "\\Envio";
                UniNFeLibrary.ConfiguracaoApp.PastaValidar = "C:\\NFE\\XML\\" + _cnpj_emp + "\\Envio";
                UniNFeLibrary.ConfiguracaoApp.nsURI = "http://www.portalfiscal.inf.br/nfe";

                // Each status change repeats the same pattern: set the text, pump messages so it
                // paints, then resume layout.
                pnlStatus.SuspendLayout();
                lblInformation.Text = "Gerando arquivo...";
                Application.DoEvents();
                this.ResumeLayout();

                string sjustificativa = string.Empty;
                try
                {
                    // Same literal as the combo item and the check at the top of the method.
                    if (cboJustificativa.Text.Trim() == "Outros")
                    {
                        //Verificar se na justificativa tem a paravra erro
                        if (txtMotivo.Text.ToString().ToUpper().IndexOf("ERRO") != -1)
                        {
                            MessageBox.Show("Motivo não permite palavra erro.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                        // The free text is passed untrimmed, unlike the combo branch.
                        sjustificativa = txtMotivo.Text;
                    }
                    else
                    {
                        // With no item selected the combo text is empty, and so is the
                        // justification passed on.
                        sjustificativa = cboJustificativa.Text.Trim();
                    }
                }
                catch { }

                try
                {
                    //Carregar os dados da empresa
                    Empresa objEmpDados = new Empresa();
                    objEmpDados.cod_emp = _CodEmp;
                    List<Empresa> lstEmpDados = EmpresaFacade.Instance.ListEmpresa(objEmpDados);

                    if (lstEmpDados.Count > 0)
                    {
                        // Replaces the CNPJ passed to the constructor with the stored one. The
                        // folders set before this point use the constructor value, and every path
                        // built after it uses the stored value.
                        _cnpj_emp = lstEmpDados[0].cnpj_emp;
                        // If no company row is found, _Tipo_Amb and _cnpj_emp keep their previous
                        // values, which on first use are 0 and the constructor CNPJ.
                        _Tipo_Amb = int.Parse(lstEmpDados[0].tipo_ambiente_nfe.ToString());
                    }
                }
                catch (Exception err) 
                {
                    // Also reached when tipo_ambiente_nfe is null or not numeric, because its
                    // parse throws.
                    MessageBox.Show("Erro ao listar os dados da empresa! Detalhe: " + err.Message);
                    return false;
                }
                
                //Realizar a gravação do arquivo no diretorio destinado
                try
                {
                    //Gerar o arquivo e colocar numa pasta especifica
                    UniNFeLibrary.GerarXmlEnvioNFCancelar objCancNFe = new UniNFeLibrary.GerarXmlEnvioNFCancelar();
                    // Fills cArqGeradoXml by ref. An empty value means no file was written.
                    objCancNFe.GerarArqCancelamentoEvento(true, _Tipo_Amb, int.Parse(txtNota.Text.ToString()), txtSerieNF.Text, txtNumrProtocolo.Text, sjustificativa, _CodEmp, string.Empty, ref cArqGeradoXml, ref iSerieData, _Chave_Acesso);
                }
                catch (Exception err) 
                {
                    // A txtNota value that fails int.Parse inside the call also lands here.
                    MessageBox.Show("Erro ao gerar o arquivo de cancelamento da nota fiscal! Detalhe: " + err.Message);
                    return false;
                }

                // Execution continues after this message. The empty path then goes to
                // ValidarAssinarXML, whose result decides what happens next.
                if (cArqGeradoXml == string.Empty)
                {
                    lblInformation.Text = "Não foi possível gerar arquivo de cancelamento!";
                    txtNota.Focus();
                }

                // The folder settings are assigned again below after this reload. Keep them after
                // any CarregarDados call.
                UniNFeLibrary.ConfiguracaoApp.CarregarDados();

                //OBS: pegando a versão de nfe da empresa para combinar com o xml de envio e cancelamento. Não pode ser da nota pois xml podem ser versões diferentes.
                UniNFeLibrary.ConfiguracaoApp.VersaoXMLCanc = lstEmp[0].versao_nfe;

                // Set after CarregarDados so the reload does not change it.
                UniNFeLibrary.ConfiguracaoApp.TipoAplicativo = UniNFeLibrary.Enums.TipoAplicativo.Completo;

                // These now use the stored CNPJ read above, so they can point to a different
                // folder than the one used before generation.
                UniNFeLibrary.ConfiguracaoApp.vPastaXMLEnvio = "C:\\NFE\\XML\\" + _cnpj_emp + "\\Envio";
                UniNFeLibrary.ConfiguracaoApp.PastaValidar = "C:\\NFE\\XML\\" + _cnpj_emp + "\\Envio";

                UniNFeLibrary.SchemaXML.CriarListaIDXML("110111");

                string sMsgErro = string.Empty;
                // The CNPJ passed here is the stored one, matching the folders just set.
                UniNFeLibrary.Auxiliar objAux = new UniNFeLibrary.Auxiliar();
                // On false, sMsgErro holds the validation message that is shown in frmErroXML.
                if (objAux.ValidarAssinarXML(cArqGeradoXml, ref sMsgErro, _cnpj_emp))
                {
                    pnlStatus.SuspendLayout();
                    lblInformation.Text = "Enviando ao Sefaz...";
                    Application.DoEvents();
                    this.ResumeLayout();

                    //Efetuar o envio ao Sefaz
                    uninfe.ServicoNFe objNFe = new uninfe.ServicoNFe();
                    // Only the file name of the generated path is kept, and the signed file is
                    // looked for in the Validado folder under the send folder. For a generated
                    // "D:\tmp\abc.xml" and a CNPJ of X this gives
                    // "C:\NFE\XML\X\Envio\Validado\abc.xml". The email step attaches this same
                    // path.
                    _Caminho_e_NomeArqGerado = "C:\\NFE\\XML\\" + _cnpj_emp + "\\Envio\\Validado\\" + cArqGeradoXml.Split('\\')[cArqGeradoXml.Split('\\').Length - 1].ToString();
                    // The folder is named with Windows separators; outside Windows they name no folder.
                    _Caminho_e_NomeArqGerado = _Caminho_e_NomeArqGerado.Replace('\\', Path.DirectorySeparatorChar);
                    objNFe.vXmlNfeDadosMsg = _Caminho_e_NomeArqGerado;
                    // A missing file stops the method before anything is sent or changed locally,
                    // and the message shows the full path looked for.
                    if (File.Exists(objNFe.vXmlNfeDadosMsg))
                    {
                        try
                        {
                            //Efetuar o cancelamento da NF-e
                            objNFe.Cancelamento(_cnpj_emp, _Nota, _Chave_Acesso, _Tipo_Amb, 1);

                            // The local cancellation happens only after Cancelamento returns
                            // without throwing. Its exceptions go to the outer catch below.
                            pnlStatus.Visible = false;

                            //Efetua o cancelamento da nota em nosso banco
                            try
                            {
                                objNf.nf = int.Parse(txtNota.Text.ToString());
                                objNf.serie_nf = _serie_nf;
                                objNf.fk_cod_emp = int.Parse(_CodEmp.ToString());
                                // If _nome_usuario is null, ToString throws and the catch below
                                // reports it as a divergence.
                                objNf.alterado_por = frmLog._nome_usuario.ToString();

                                string sMsgRetorno = NotaFiscalFacade.Instance.CancelarNotaFiscalPDV(objNf);
                                // A null return is the only success signal. Any text is shown to
                                // the user and stops before the CRM and email steps.
                                if (sMsgRetorno == null)
                                {
                                    #region Envio do arquivo de cancelamento para o CRM

                                    // Same filter as CarregarNotaFiscal. Here the field that
                                    // matters is conteudo_xml_cancelamento of the first row.
                                    GNFE_NF_Control objGnfeCancel = new GNFE_NF_Control()
                                    {
                                        cod_empresa = int.Parse(_CodEmp.ToString()),
                                        numr_nf = int.Parse(txtNota.Text.ToString()),
                                        numr_serie = txtSerieNF.Text.Trim(),
                                        item = 1 //sequencia - Faixa de numeração de notificações em (NFI), quantidade máxima é “999” por Lote
                                    };
                                    List<GNFE_NF_Control> lstGnfeNFCancel = GNFE_NF_ControlFacade.Instance.ListGNFE_NF_Control(objGnfeCancel);

                                    // Exceptions from here on land in the catch below and make the
                                    // method return false, although the local cancellation is
                                    // already saved. Examples are a null cod_empresa or numr_nf,
                                    // or a numr_serie that is not numeric.
                                    if (lstGnfeNFCancel.Count > 0)
                                    {
                                        // A row without cancellation XML skips the CRM send with
                                        // no message.
                                        if (! string.IsNullOrEmpty(lstGnfeNFCancel[0].conteudo_xml_cancelamento))
                                        {
                                            objGnfeCancel = lstGnfeNFCancel[0];
                                            // The first argument is true only when the company
                                            // flag is exactly "S". The call runs in every case and
                                            // receives false for any other value, including "s".
                                            Utilitario.Instance.EnviarNotaCRM(
                                                lstEmp[0].enviar_nota_crm == "S", 
                                                objGnfeCancel.cod_empresa.Value, 
                                                objGnfeCancel.numr_nf.Value,
                                                int.Parse(objGnfeCancel.numr_serie),
                                                Utilitario.TipoDocumentoCRM.Cancelamento, 
                                                objGnfeCancel.conteudo_xml_cancelamento
                                            );
                                        }
                                    }

                                    #endregion

                                    lblInformation.Text = "Enviando Email ao Cliente...";
                                    // Pumps messages so the label paints before the email is built
                                    // and sent.
                                    Application.DoEvents();

                                    string msgRetorno = string.Empty;
                                    // An email failure only changes the label. The cancellation is
                                    // still reported and the method still returns true.
                                    if (EnviaEmailCancelamento(ref msgRetorno))
                                        lblInformation.Text = "Email Enviado com Sucesso!";
                                    else
                                        lblInformation.Text = msgRetorno;

                                    // Shown even when the email failed, since that failure only
                                    // changed the label.
                                    MessageBox.Show("Nota Fiscal " + txtNota.Text.Trim() + " cancelada!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                    // Clears txtNota, but EstornarLancKit reads the _Nota field,
                                    // so the kit reversal still gets the right number.
                                    LimparTela();
                                }
                                else
                                {
                                    MessageBox.Show("Ocorreu a seguinte divergência: " + sMsgRetorno.ToString(), "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return false;
                                }

                            }
                            catch (Exception err) 
                            {
                                // Failures in the local cancellation, CRM or email steps end here.
                                // The event has already been sent by this point.
                                MessageBox.Show("Ocorreu a seguinte divergência: " + err.Message.ToString(), "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return false;
                            }
                        }
                        catch (Exception err) 
                        {
                            MessageBox.Show("Erro ao cancelar nota fiscal! Detalhe: " + err.Message);
                            return false;
                        }
                        finally
                        {
                            // Runs on every exit from the try above, including the returns inside
                            // it.
                            pnlStatus.Visible = false;
                        }

                        
                    }
                    else
                    {
                        // The path shown is the Validado path built above, not the generated one.
                        MessageBox.Show("Arquivo não encontrado: " + objNFe.vXmlNfeDadosMsg);
                        return false;
                    }
                    // Reached only when the event was sent and the local cancellation returned
                    // null.
                    return true;
                }
                else
                {
                    // Hidden before the modal dialog, since nothing else runs until the dialog
                    // closes.
                    pnlStatus.Visible = false;
                    // Shows the validation or signing message returned by ref.
                    frmErroXML objErroXML = new frmErroXML(sMsgErro);
                    objErroXML.ShowDialog();

                    return false;
                }
            }
            catch (Exception err) 
            {
                // Catches anything not handled inside, such as an empty lstEmp field when its
                // first entry is read.
                MessageBox.Show("Erro ao cancelar a nota! Detalhe: " + err.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true only when EnviaEmail returns null or empty. Every false return except the
        /// missing company account sets msgRetorno. The MailMessage is always disposed in finally.
        /// </summary>
        private bool EnviaEmailCancelamento(ref string msgRetorno)
        {
            //Enviar no email do cliente
            MailMessage EmailMensagem = new MailMessage();
            try
            {
                Empresa objEmp = new Empresa();
                objEmp.cod_emp = _CodEmp;

                // This local hides the lstEmp field. An empty result throws at lstEmp[0] and ends
                // in the catch below.
                List<Empresa> lstEmp = EmpresaFacade.Instance.ListEmpresa(objEmp);

                // Returns false without setting msgRetorno, so the caller shows the empty string
                // it passed in.
                if (string.IsNullOrEmpty(lstEmp[0].conta_email)) 
                {
                    return false;
                }

                NotaFiscal objNotaFis = new NotaFiscal();
                // Parses the number from txtNota, which still holds the note number because
                // LimparTela runs only after this method returns.
                objNotaFis.nf = int.Parse(txtNota.Text.ToString());
                objNotaFis.serie_nf = _serie_nf;
                objNotaFis.fk_cod_emp = int.Parse(_CodEmp.ToString());
                objNotaFis.completo = "S";
                // An empty result makes lstNotaFis[0] throw, which ends in the catch below with
                // "Erro ao montar email para envio!".
                List<NotaFiscal> lstNotaFis = NotaFiscalFacade.Instance.ListNotaFiscalPDV(objNotaFis);

                //Recuperar os dados do cliente
                Cliente objCli = new Cliente();
                // Takes the client of the first note row only.
                objCli.cod_clie = lstNotaFis[0].fk_cod_clie;
                DataSet dsCliente = ClienteFacade.Instance.ObterDS(objCli);
                string sMail = string.Empty;

                // Only the first client row is read. An empty or invalid address stops the send
                // with its own message.
                if (dsCliente.Tables[0].Rows.Count > 0)
                {
                    // A DBNull email gives an empty string from ToString and is reported as "no
                    // email". A missing "email" column throws and ends in the catch.
                    sMail = dsCliente.Tables[0].Rows[0]["email"].ToString().Trim();
                    if (string.IsNullOrEmpty(sMail))
                    {
                        msgRetorno = "Cliente sem Email Cadastrado";
                        return false;
                    }
                    if (! FuncoesGerais.Instance.ValidaEmail(sMail))
                    {
                        msgRetorno = "Email cadastrado inválido";
                        return false;
                    }
                }
                else
                {
                    msgRetorno = "Não foi encontrado o cliente para o envio de email";
                    return false;
                }

                // For a company named "ABC " and note 123 this gives "(Cancelamento) ABC - NF-e:
                // 123".
                EmailMensagem.Subject = "(Cancelamento) " + lstEmp[0].nome_emp.Trim() + " - NF-e: " + lstNotaFis[0].nf.ToString();
                EmailMensagem.Body = "Arquivos da NF-e de Cancelamento em anexo.";
                // The sender is the company account. If the address is not valid, MailAddress
                // throws and the catch reports the generic message.
                EmailMensagem.From = new MailAddress(lstEmp[0].conta_email.Trim());
                EmailMensagem.To.Add(new MailAddress(sMail));
                // The plain body set above is replaced by the HTML built next, so this flag
                // applies to that HTML.
                EmailMensagem.IsBodyHtml = true;

                StringBuilder sMensagemHTML = new StringBuilder();

                sMensagemHTML.Append("<p style='font-size:18pt; font-family:tahoma;text-align: center'><b>Envio Automático de Nota Fiscal Eletrônica (NF-e)</b></p>");
                sMensagemHTML.Append("<p style='font-size:11pt; font-family:tahoma;text-align: center'>*** Esse é um e-mail automático. Não é necessário respondê-lo. ***</p>");
                sMensagemHTML.Append("<br>");
                sMensagemHTML.Append("<p style='font-size:10pt; font-family:tahoma'>Prezado Cliente/Transportador, conforme determinação legal (Portaria CAT 123 DE 06/08/2010 Artigo 1º- inciso II) enviamos anexo o arquivo em XML do cancelamento da respectiva nota fiscal.</p>");
                sMensagemHTML.Append("<br>");
                sMensagemHTML.Append("<p style='font-size:10pt; font-family:tahoma'>Informações sobre sua NF-e:</p>");
                sMensagemHTML.Append("<p style='margin-left:150;font-size:10pt; font-family:tahoma'><b>Emitente:</b> " + lstEmp[0].nome_emp + " - " + lstEmp[0].uf + " - " + Utilitario.Instance.FormataCnpjCpf(lstEmp[0].cnpj_emp.ToString()).ToString() + "</p>");
                sMensagemHTML.Append("<p style='margin-left:150;font-size:10pt; font-family:tahoma'><b>Destinatário:</b> " + lstNotaFis[0].nome_razao_soc_clie + " - " + Utilitario.Instance.FormataCnpjCpf(lstNotaFis[0].cpf_cnpj_clie).ToString() + "</p>");
                sMensagemHTML.Append("<p style='margin-left:150;font-size:10pt; font-family:tahoma'><b>Número:</b> " + lstNotaFis[0].nf + "</p>");
                sMensagemHTML.Append("<p style='margin-left:150;font-size:10pt; font-family:tahoma'><b>Chave de Acesso:</b> " + lstNotaFis[0].chave_acesso + "</p>");

                sMensagemHTML.Append("<br>");
                sMensagemHTML.Append("<p style='font-size:11pt; font-family:tahoma;text-align: center'><b>Este é um email automático e respostas devem ser enviadas diretamente ao emissor de NF-e.</b></p>");
                sMensagemHTML.Append("<br>");

                sMensagemHTML.Append("<p style='font-size:11pt; font-family:tahoma;text-align: center'><b>Como consultar o status da sua Nota Fiscal Eletrônica</b></p>");
                sMensagemHTML.Append("<p style='font-size:10pt; font-family:tahoma;text-align: center'>Acesse o Portal da Nota Fiscal Eletrônica do Ministério da Fazenda em <a href='http://www.nfe.fazenda.gov.br/'>www.nfe.fazenda.gov.br</a> e clique em Consultar NF-e Completa. Digite a chave de acesso acima para acessar todas as informações da NF-e.</p>");
                //Conforme Nt2019_001_v1.30 - não será possivel mais usar o link acima.
                sMensagemHTML.Append("<p style='font-size:10pt; font-family:tahoma;text-align: center'>Para consultar em ambiente Estadual junto a SEFAZ-SP: <a href='https://nfe.fazenda.sp.gov.br/ConsultaNFe/consulta/publica/ConsultarNFe.aspx/'>https://nfe.fazenda.sp.gov.br/ConsultaNFe/consulta/publica/ConsultarNFe.aspx</a></p>");

                sMensagemHTML.Append("<br><br>");
                sMensagemHTML.Append("<p style='font-size:9pt; font-family:tahoma'>NF-e emitida por: <b>Sistemas Horizonte - NFE - Solução para Nota Fiscal Eletrônica </b> <a href='http://www.sistemashorizonte.example/'>www.sistemashorizonte.example</a></p>");

                // Replaces the plain text body set above.
                EmailMensagem.Body = sMensagemHTML.ToString();
                // Sets UTF-8 body encoding for the accented text in the HTML.
                EmailMensagem.BodyEncoding = System.Text.Encoding.UTF8;


                // Without the file the email still goes out, only without the XML.
                if (System.IO.File.Exists(_Caminho_e_NomeArqGerado)) //Validar erro quando o XML nao existir
                {
                    Attachment objAnexo = new Attachment(_Caminho_e_NomeArqGerado);
                    EmailMensagem.Attachments.Add(objAnexo);

                }

                // The company row is passed along with the message.
                string sRetornoEnvio = Utilitario.EnviaEmail(EmailMensagem, lstEmp[0]);
                // EnviaEmail signals success with null or empty. Any text counts as failure, and
                // its detail is not passed on.
                if (!string.IsNullOrEmpty(sRetornoEnvio))
                {
                    msgRetorno = "Erro ao enviar email!";
                    return false;
                }
                else
                {
                    // Clears any text the caller passed in, so a success leaves an empty message.
                    msgRetorno = string.Empty;
                }

                return true;
            }
            catch { 
                // Every exception, including a failed parse or an attachment that cannot be
                // opened, reports only this generic text.
                msgRetorno = "Erro ao montar email para envio!";
                return false; 
            } finally { 

                // Disposing the message also disposes its attachments, which releases the XML file
                // handle.
                EmailMensagem.Dispose();
            }
           
        }

        /// <summary>
        /// Leaves the series, the free-text reason and the stored key and path as they are.
        /// </summary>
        private void LimparTela()
        {
            txtNota.Text = string.Empty;
            txtNumrProtocolo.Text = string.Empty;
            // Clearing the selection also hides the free-text reason through
            // cboJustificativa_SelectedIndexChanged.
            cboJustificativa.SelectedIndex = -1;
            txtNota.Focus();
        }

        private void cboJustificativa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This literal must match the combo item and the two "Outros" checks in CancelarNota.
            // Setting SelectedIndex to -1 in LimparTela also lands here and hides the free-text
            // box.
            if (cboJustificativa.Text.Trim() == "Outros")
            {
                lblMotivo.Visible = true;
                txtMotivo.Visible = true;
                // Moves focus to the reason box as soon as it appears.
                txtMotivo.Focus();
            }
            else
            {
                lblMotivo.Visible = false;
                txtMotivo.Visible = false;
            }
        }


        /// <summary>
        /// Posts a reversal for the note when exibe_lanc_kit is exactly "S" and gera_contas_receber
        /// is "N" in any case. For example, "n" passes the second test, but "s" fails the first.
        /// </summary>
        private void EstornarLancKit(DataGridViewRow row)
        {
            try
            {

                //Carrega as configurações de venda (kit)
                Empresa objEmp = new Empresa();
                objEmp.cod_emp = _CodEmp;
                // This local hides the lstEmp field. An empty result or a null gera_contas_receber
                // throws, and the catch below shows the message.
                List<Empresa> lstEmp = EmpresaFacade.Instance.ListEmpresa(objEmp);                

                //Gerar os itens dos kits do produto
                //Gerar registro de estorno principal

                if (lstEmp[0].exibe_lanc_kit == "S" && lstEmp[0].gera_contas_receber.ToUpper() == "N")
                {
                    ProdutoComposicao novoKitAut = new ProdutoComposicao();
                    novoKitAut.fk_cod_emp = _CodEmp;
                    // Movement type "E", set for the company and the note from the _Nota field.
                    novoKitAut.tp_movimento = "E";
                    novoKitAut.fk_nf = _Nota;
                    string sMsgRetorno = ProdutoComposicaoFacade.Instance.SalvarKitProdutoAut(novoKitAut);
                }
            }
            catch (Exception err)
                 {
                        // Errors are only shown. The cancellation itself has already finished.
                        MessageBox.Show("Erro ao salvar..." + err.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                 }
        }

        /// <summary>
        /// Frees the designer container. The base call disposes the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The combo item text "Outros" must match the three string checks in this
        /// form. txtSerieNF starts disabled, and pnlStatus, lblMotivo and txtMotivo start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCancelarNfe));
            this.label1 = new System.Windows.Forms.Label();
            this.txtNota = new System.Windows.Forms.TextBox();
            this.btnPesqNf = new System.Windows.Forms.Button();
            this.btnCancelarNf = new System.Windows.Forms.Button();
            this.cboJustificativa = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNumrProtocolo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblInformation = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblMotivo = new System.Windows.Forms.Label();
            this.txtMotivo = new System.Windows.Forms.TextBox();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.picStatus = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSerieNF = new System.Windows.Forms.TextBox();
            this.pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.AliceBlue;
            this.label1.Location = new System.Drawing.Point(21, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 48;
            this.label1.Text = "Nota Fiscal";
            // 
            // txtNota
            // 
            this.txtNota.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.txtNota.Location = new System.Drawing.Point(21, 35);
            this.txtNota.Name = "txtNota";
            this.txtNota.Size = new System.Drawing.Size(98, 20);
            this.txtNota.TabIndex = 0;
            // 
            // btnPesqNf
            // 
            this.btnPesqNf.BackgroundImage = ResourceImages.btn_Pesquisar_NF;
            this.btnPesqNf.Location = new System.Drawing.Point(216, 27);
            this.btnPesqNf.Name = "btnPesqNf";
            this.btnPesqNf.Size = new System.Drawing.Size(155, 28);
            this.btnPesqNf.TabIndex = 1;
            this.btnPesqNf.UseVisualStyleBackColor = true;
            this.btnPesqNf.Click += new System.EventHandler(this.btnPesqNf_Click);
            // 
            // btnCancelarNf
            // 
            this.btnCancelarNf.BackgroundImage = ResourceImages.btn_Cancelar_NF;
            this.btnCancelarNf.Location = new System.Drawing.Point(216, 207);
            this.btnCancelarNf.Name = "btnCancelarNf";
            this.btnCancelarNf.Size = new System.Drawing.Size(155, 28);
            this.btnCancelarNf.TabIndex = 3;
            this.btnCancelarNf.UseVisualStyleBackColor = true;
            this.btnCancelarNf.Click += new System.EventHandler(this.btnCancelarNf_Click);
            // 
            // cboJustificativa
            // 
            this.cboJustificativa.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.cboJustificativa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboJustificativa.FormattingEnabled = true;
            this.cboJustificativa.Items.AddRange(new object[] {
            "Recusa do cliente",
            "Falha no envio para o Sefaz",
            "Falha no retorno do Sefaz",
            "Falha no cadastro da nota",
            "Outros"});
            this.cboJustificativa.Location = new System.Drawing.Point(21, 122);
            this.cboJustificativa.Name = "cboJustificativa";
            this.cboJustificativa.Size = new System.Drawing.Size(350, 21);
            this.cboJustificativa.TabIndex = 2;
            this.cboJustificativa.SelectedIndexChanged += new System.EventHandler(this.cboJustificativa_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.AliceBlue;
            this.label3.Location = new System.Drawing.Point(21, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(124, 13);
            this.label3.TabIndex = 52;
            this.label3.Text = "Motivo do cancelamento";
            // 
            // txtNumrProtocolo
            // 
            this.txtNumrProtocolo.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.txtNumrProtocolo.Location = new System.Drawing.Point(21, 79);
            this.txtNumrProtocolo.Name = "txtNumrProtocolo";
            this.txtNumrProtocolo.Size = new System.Drawing.Size(350, 20);
            this.txtNumrProtocolo.TabIndex = 50;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.AliceBlue;
            this.label2.Location = new System.Drawing.Point(21, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 13);
            this.label2.TabIndex = 51;
            this.label2.Text = "Número do protocolo";
            // 
            // lblInformation
            // 
            this.lblInformation.AutoSize = true;
            this.lblInformation.BackColor = System.Drawing.Color.Transparent;
            this.lblInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInformation.ForeColor = System.Drawing.Color.White;
            this.lblInformation.Location = new System.Drawing.Point(42, 16);
            this.lblInformation.Name = "lblInformation";
            this.lblInformation.Size = new System.Drawing.Size(13, 15);
            this.lblInformation.TabIndex = 53;
            this.lblInformation.Text = "*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.AliceBlue;
            this.label4.Location = new System.Drawing.Point(148, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(196, 13);
            this.label4.TabIndex = 54;
            this.label4.Text = "(Selecione outros se não estiver na lista)";
            // 
            // lblMotivo
            // 
            this.lblMotivo.AutoSize = true;
            this.lblMotivo.BackColor = System.Drawing.Color.Transparent;
            this.lblMotivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMotivo.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblMotivo.Location = new System.Drawing.Point(21, 150);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Size = new System.Drawing.Size(152, 13);
            this.lblMotivo.TabIndex = 56;
            this.lblMotivo.Text = "Outro motivo de cancelamento";
            this.lblMotivo.Visible = false;
            // 
            // txtMotivo
            // 
            this.txtMotivo.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.txtMotivo.Location = new System.Drawing.Point(21, 166);
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(350, 20);
            this.txtMotivo.TabIndex = 55;
            this.txtMotivo.Visible = false;
            // 
            // pnlStatus
            // 
            this.pnlStatus.BackColor = System.Drawing.Color.Transparent;
            this.pnlStatus.Controls.Add(this.picStatus);
            this.pnlStatus.Controls.Add(this.lblInformation);
            this.pnlStatus.Location = new System.Drawing.Point(21, 194);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(189, 41);
            this.pnlStatus.TabIndex = 403;
            this.pnlStatus.Visible = false;
            // 
            // picStatus
            // 
            this.picStatus.BackgroundImage = ResourceImages.ImgStatus;
            this.picStatus.Location = new System.Drawing.Point(4, 3);
            this.picStatus.Name = "picStatus";
            this.picStatus.Size = new System.Drawing.Size(34, 35);
            this.picStatus.TabIndex = 34;
            this.picStatus.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.AliceBlue;
            this.label5.Location = new System.Drawing.Point(125, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 405;
            this.label5.Text = "Série";
            // 
            // txtSerieNF
            // 
            this.txtSerieNF.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.txtSerieNF.Enabled = false;
            this.txtSerieNF.Location = new System.Drawing.Point(125, 35);
            this.txtSerieNF.Name = "txtSerieNF";
            this.txtSerieNF.Size = new System.Drawing.Size(60, 20);
            this.txtSerieNF.TabIndex = 404;
            // 
            // frmCancelarNfe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(383, 245);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtSerieNF);
            this.Controls.Add(this.pnlStatus);
            this.Controls.Add(this.lblMotivo);
            this.Controls.Add(this.txtMotivo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancelarNf);
            this.Controls.Add(this.cboJustificativa);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnPesqNf);
            this.Controls.Add(this.txtNumrProtocolo);
            this.Controls.Add(this.txtNota);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCancelarNfe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cancelar Nota Fiscal Eletrônica";
            this.Load += new System.EventHandler(this.frmCancelarNfe_Load);
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
