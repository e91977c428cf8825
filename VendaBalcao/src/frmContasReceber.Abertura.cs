/*
 * Runs the opening part of the accounts-receivable form. The constructor stores the company,
 * login, decimal places and master flag, applies access permissions and fills the first combos and
 * lists; the Load handler then fills the filter combos for the entry, payment, bank remittance,
 * bank return and bordero areas and clears the entry fields. NotificarTitulosVencer checks the
 * company's email settings, finds the titles due a set number of days ahead that have no
 * notification date, emails each client and stamps each title it sends. The grid click handler
 * sorts the bound list on header clicks, or edits a row, prints a boleto or opens duplicate
 * printing. The lists and nullable code fields declared here are shared with the other handlers of
 * the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Collections;

namespace VendaBalcao
{
    public partial class frmContasReceber : Form
    {

        /// <summary>
        /// Permission type looked up by company, login and the form's Name, so renaming the form
        /// changes which permission record is found; it is then passed to PermissaoAcesso together
        /// with the grid and the four entry buttons.
        /// </summary>
        string _TipoPermissao = string.Empty;
        /// <summary>
        /// True only when the constructor's sUsuarioMaster is "S" in any case; a null argument
        /// makes ToUpper throw, the catch swallows it and the flag stays false.
        /// </summary>
        bool _UsuarioMaster = false;
        private string _fk_serie_nf = string.Empty;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first because every later line touches controls it creates.
        /// </summary>
        public frmContasReceber(int CodEmp, string LoginUser, int iCasasDecimais, string sUsuarioMaster)
        {
            InitializeComponent();

            // Any exception from this facade call is swallowed, so a failure there never stops the
            // form from opening.
            try
            {
                // Editar titulos referente a notas deletadas apos serem geradas
                NotaServicosFacade.Instance.EditarTitulosNovoNumeroNFSe(new NotaServicos());
            }
            catch
            {

            }

            _CodEmp = CodEmp;
            _Login = LoginUser;
            _CasasDecimais = iCasasDecimais;
            lblStatus.Text = string.Empty;
            try
            {
                // For example "s" or "S" gives true and "N" gives false.
                _UsuarioMaster = sUsuarioMaster.ToUpper() == "S";
            }
            catch
            {

            }
            // _CodEmp goes through its text form and int.Parse before the lookup; the result must
            // exist before PermissaoAcesso on the next line uses it.
            _TipoPermissao = Utilitario.Instance.PermissaoAcessoGetTipoPermissao(int.Parse(_CodEmp.ToString()), _Login, this.Name);
            Utilitario.Instance.PermissaoAcesso(this, _TipoPermissao, dtGrdPesqLancto, new Button[] { btnSalvaLancto, btnNovoLcto, btnLimparLancto, btnLerRet });
            Utilitario.Instance.CarregaComboBoxEmpresa(this.cmbEmpConsulta);
            // The company is selected only after the combo is loaded, because setting
            // SelectedValue on an empty combo finds no matching item.
            cmbEmpConsulta.SelectedValue = _CodEmp;

            // Both document-type lists are loaded with the Receita kind.
            Utilitario.Instance.CarregaListViewTipoDocumento(lsvDoctoLancto, DrasaZa.business.TipoDocumento.ReceitaDespesa.Receita);
            // The entry list and the payment list get the same Receita document types.
            Utilitario.Instance.CarregaListViewTipoDocumento(lsvDoctoBaixa, DrasaZa.business.TipoDocumento.ReceitaDespesa.Receita);

            // These two calls run last, after the grid and combos above are set up.
            IncluirColunaFormaPagto();
            CarregarTipoPagamento();
        }
        /// <summary>
        /// Backing list of the entry grid; the click handler indexes it with the grid's RowIndex,
        /// so the rows must stay in the same order as this list, which is why sorting is done on
        /// the list itself.
        /// </summary>
        List<ContasReceber> lstContasReceber = new List<ContasReceber>();
        /// <summary>
        /// Separate lists hold the installments, the titles for payment and the titles for
        /// remittance, so each tab keeps its own result set.
        /// </summary>
        List<ContasReceber> lstContasReceberParcelas = new List<ContasReceber>();
        List<ContasReceber> lstContasReceberBaixa = new List<ContasReceber>();
        List<ContasReceber> lstContasReceberRemessa = new List<ContasReceber>();

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dtGrdBx_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Public, so other code can trigger the entry search; it only delegates to
        /// PesquisarLancto.
        /// </summary>
        public void btnPesquisaLancto_Click(object sender, EventArgs e)
        {
            PesquisarLancto();
        }

        /// <summary>
        /// Bank combos are filtered by the logged company, and the sub cost center combo is loaded
        /// with the value already selected in the cost center combo, so that combo must be filled
        /// first.
        /// </summary>
        private void frmContasReceber_Load(object sender, EventArgs e)
        {
            Utilitario.Instance.CarregaComboBoxBanco(cmbBcoConsulta, _CodEmp);
            Utilitario.Instance.CarregaComboBoxCentroCusto(cmbCentroCusto);
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);

            Utilitario.Instance.CarregaComboBoxEmpresa(cmbEmpLancto);
            Utilitario.Instance.CarregaComboBoxBanco(cmbBcoLancto, _CodEmp);
            cmbEmpLancto.SelectedValue = _CodEmp;
            lblStatus.Text = string.Empty;

            // The chart-of-accounts tab is taken out of tabControl1 on every load, so users never
            // see it.
            tabControl1.TabPages.Remove(tabPlanoContas);

            Utilitario.Instance.CarregaComboBoxEmpresa(EmpresaFiltroBaixaComboBox);
            Utilitario.Instance.CarregaComboBoxBanco(BancoFiltroBaixaComboBox, _CodEmp);
            StatusFiltroBaixaComboBox.SelectedIndex = 0;//ABERTO
            // The company filter of the payment tab is set after its combo is loaded, as in the
            // constructor.
            EmpresaFiltroBaixaComboBox.SelectedValue = _CodEmp;

            //REMESSA BANCARIA
            Utilitario.Instance.CarregaComboBoxEmpresa(cboEmpresaRem);
            cboEmpresaRem.SelectedValue = _CodEmp;
            Utilitario.Instance.CarregaComboBoxBanco(cboBancoRem, _CodEmp);
            // Modalities are loaded with both filters null.
            Utilitario.Instance.CarregaComboBoxModalidade(cboModalidadeRem, null, null);
            cboStatusRem.SelectedIndex = 0;//ABERTO
            cboStatusRemessa.SelectedIndex = 0;//ABERTO

            //RETORNO BANCARIO
            Utilitario.Instance.CarregaComboBoxEmpresa(cboEmpresaRet);
            cboEmpresaRet.SelectedValue = _CodEmp;
            Utilitario.Instance.CarregaComboBoxBanco(cboBancoRet, _CodEmp);

            // Borderos
            tbcContasPagar.TabPages.Remove(tabBordero);
            Utilitario.Instance.CarregaComboBoxEmpresa(cboEmpresaBor);
            cboEmpresaBor.SelectedValue = _CodEmp;
            Utilitario.Instance.CarregaComboBoxBanco(cboBancoBor, _CodEmp);

            // LimparLancto runs last so the form starts with empty entry fields after all combos
            // are set.
            LimparLancto();
        }

        /// <summary>
        /// Sort direction and column name for the payment and remittance grids; both directions
        /// start as "asc" and both field names start empty.
        /// </summary>
        string orderBaixaDataGrid = "asc";
        string orderFieldNameBaixaDataGrid = string.Empty;
        string orderRemessaDataGrid = "asc";
        string orderFieldNameRemessaDataGrid = string.Empty;

        private void label5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Everything here runs on the UI thread: each DoEvents lets the status label repaint, and
        /// each Thread.Sleep holds the message on screen while the form is blocked. Every early
        /// exit shows its reason for four seconds and returns; the finally block then hides
        /// pnlStatus.
        /// </summary>
        private void NotificarTitulosVencer()
        {
            this.SuspendLayout();
            System.Windows.Forms.Application.DoEvents();
            pnlStatus.Visible = true;
            picStatus.ResumeLayout();
            pnlStatus.ResumeLayout();
            pnlStatus.PerformLayout();
            lblAviso.Text = string.Empty;

            try
            {
                // Stays 0 only until the parse below; a failed parse returns before it is used.
                int diasAntesVencimento = 0;

                //Consulta os dados da empresa
                this.SuspendLayout();
                lblAviso.Text = "Verificando dados cadastrais da empresa...";
                System.Windows.Forms.Application.DoEvents();
                this.ResumeLayout();
                System.Threading.Thread.Sleep(2000);
                Empresa pesquisa = new Empresa();
                pesquisa.cod_emp = _CodEmp;
                // Only the first company returned is used for every setting below.
                List<Empresa> listaEmpresa = EmpresaFacade.Instance.ListEmpresa(pesquisa);

                if(listaEmpresa.Count == 0)
                {
                    this.SuspendLayout();
                    lblAviso.Text = "Erro ao consultar dados cadastrais da empresa!";
                    System.Windows.Forms.Application.DoEvents();
                    this.ResumeLayout();
                    System.Threading.Thread.Sleep(4000);
                    return;
                }

                // Notifications go ahead only when the company flag reads "S" in any case; null or
                // any other value stops here.
                if (listaEmpresa[0].not_boleto_vencer == null || listaEmpresa[0].not_boleto_vencer.ToString().ToUpper() != "S")
                {
                    this.SuspendLayout();
                    lblAviso.Text = "Habilitar a notificação de títulos a vencer no cadastro da empresa!";
                    System.Windows.Forms.Application.DoEvents();
                    this.ResumeLayout();
                    System.Threading.Thread.Sleep(4000);
                    return;
                }

                // The SMTP host and the sender account are required; the password is not checked
                // here.
                if (string.IsNullOrEmpty(listaEmpresa[0].smtp_envio_email) || string.IsNullOrEmpty(listaEmpresa[0].conta_email))
                {
                    this.SuspendLayout();
                    lblAviso.Text = "Preencha os dados da conta de email no cadastro da empresa!";
                    System.Windows.Forms.Application.DoEvents();
                    this.ResumeLayout();
                    System.Threading.Thread.Sleep(4000);
                    return;
                }

                try
                {
                    // The value passes through ToString before int.Parse, so an empty or
                    // non-numeric value throws, is caught, and the method returns with a message.
                    diasAntesVencimento = int.Parse(listaEmpresa[0].dias_not_boleto_vencer.ToString());
                }
                catch
                {
                    this.SuspendLayout();
                    lblAviso.Text = "Erro ao selecionar dias de antecedência no cadastro da empresa!";
                    System.Windows.Forms.Application.DoEvents();
                    this.ResumeLayout();
                    System.Threading.Thread.Sleep(4000);
                    return;
                }

                this.SuspendLayout();
                lblAviso.Text = "Consultando títulos a vencer...";
                System.Windows.Forms.Application.DoEvents();
                this.ResumeLayout();
                System.Threading.Thread.Sleep(2000);
                ContasReceber pesquisa2 = new ContasReceber();
                pesquisa2.fk_cod_emp = _CodEmp;
                // Target date is now plus the configured days, for example 3 days on the 10th
                // gives the 13th; the time of day is also kept in the filter object, and the login
                // is passed as criado_por.
                pesquisa2.data_vencimento = DateTime.Now.AddDays(diasAntesVencimento);
                pesquisa2.criado_por = _Login;
                // This local list hides the field of the same name, so the entry grid's list is
                // left untouched.
                List<ContasReceber> lstContasReceber = ContasReceberFacade.Instance.ListContasReceber(pesquisa2);
                if (lstContasReceber.Count == 0)
                {
                    this.SuspendLayout();
                    lblAviso.Text = "Não há títulos com vencimento para: " + DateTime.Parse(pesquisa2.data_vencimento.ToString()).ToString("dd/MM/yyyy") + "! ";
                    System.Windows.Forms.Application.DoEvents();
                    this.ResumeLayout();
                    System.Threading.Thread.Sleep(4000);
                    return;
                }
                // Keeps only titles with no notification date, so a title stamped on a previous
                // run is not emailed again. The query is deferred, and the counts below run it
                // again over the same in-memory list.
                IEnumerable<ContasReceber> x = from contas_receber in lstContasReceber
                                               where contas_receber.data_not_boleto_vencer == null
                                               select contas_receber;


                // Same message as when no title is due, so the user cannot tell whether titles
                // were absent or already notified.
                if (x.ToList().Count == 0)
                {
                    this.SuspendLayout();
                    lblAviso.Text = "Não há títulos com vencimento para: " + DateTime.Parse(pesquisa2.data_vencimento.ToString()).ToString("dd/MM/yyyy") + "! ";
                    System.Windows.Forms.Application.DoEvents();
                    this.ResumeLayout();
                    System.Threading.Thread.Sleep(4000);
                    return;
                }

                // Starts at 1 so the first progress message after a send reads "1 ... de N".
                int qt_emails = 1;
                this.SuspendLayout();
                lblAviso.Text = "Preparando o envio dos emails...";
                System.Windows.Forms.Application.DoEvents();
                this.ResumeLayout();

                foreach (ContasReceber item in x)
                {
                        // Each title looks up its client; a title is skipped when no client is
                        // found or the billing email is blank, and a skip does not advance the
                        // counter.
                        Cliente pesquisaCli = new Cliente();
                        pesquisaCli.cod_clie = item.fk_cod_clie;
                        List<Cliente> listaCliente = ClienteFacade.Instance.ListCliente(pesquisaCli);
                        if (listaCliente.Count == 0)
                        {
                            continue;
                        }

                        if (string.IsNullOrEmpty(listaCliente[0].email_fatr.Trim()))
                        {
                            continue;
                        }

                        //Inicio da montagem da mensagem
                        MailMessage emailMsg = new MailMessage();

                        //Remetente 
                        emailMsg.From = new MailAddress(listaEmpresa[0].conta_email.Trim());


                        //Dados do Destinatário 
                        emailMsg.To.Add(new MailAddress(listaCliente[0].email_fatr.Trim()));
                        // Sender is the company account and the recipient is the client's billing
                        // email; the body is HTML.
                        emailMsg.Subject = listaEmpresa[0].nome_emp + " - Notificação de Títulos a Vencer";
                        emailMsg.IsBodyHtml = true;

                        //Corpo da mensagem
                        StringBuilder sbMensagemHtml = new StringBuilder();

                        // Layout: an outer table with a 20/60/20 percent row, a center cell
                        // holding a header band, the message, a one-row title table and a footer
                        // band with the send date.
                        sbMensagemHtml.Append("<body bgcolor='#F5F5F5'>");
                        sbMensagemHtml.Append("<table bgcolor='#FFFFFF' border=0 width='100%' height='100%' cellpadding='0' cellspacing='0'>");
                        sbMensagemHtml.Append("<tr>");
                        sbMensagemHtml.Append("<td style='background-color:#F5F5F5;' width=20%></td>");
                        sbMensagemHtml.Append("<td width=60%>");

                        sbMensagemHtml.Append("<table border=0 width='100%' height='100%' cellpadding='0' cellspacing='0'>");
                        sbMensagemHtml.Append("<tr style='background-color:#60759b'>");
                        sbMensagemHtml.Append("<td>");
                        sbMensagemHtml.Append("<p style='font-family:tahoma;font-size:16pt;color:white;text-align:center'><b>Títulos a Vencer</b></p>");
                        sbMensagemHtml.Append("</td>");
                        sbMensagemHtml.Append("</tr>");

                        sbMensagemHtml.Append("<tr style='background-color:#BCD2EE'>");
                        sbMensagemHtml.Append("<td>");
                        sbMensagemHtml.Append("<br>");
                        sbMensagemHtml.Append("<p style='font-size:10pt;font-family:tahoma;text-align:center'><b>ISTO É APENAS UM AVISO E NÃO INDICA QUE EXISTAM</b></p>");
                        sbMensagemHtml.Append("<p style='font-size:10pt;font-family:tahoma;text-align:center'><b>PROBLEMAS DE PAGAMENTO.</b></p>");
                        sbMensagemHtml.Append("<br>");
                        sbMensagemHtml.Append("<p style='font-size:10pt;font-family:tahoma;margin-left: 16'>Prezado(a) " + listaCliente[0].razao_soc_clie + ", </p>");
                        sbMensagemHtml.Append("<p style='font-size:10pt;font-family:tahoma;margin-left: 16'>Informamos que seu título vence em " + DateTime.Parse(item.data_vencimento.ToString()).ToString("dd/MM/yyyy") + ". Abaixo segue os dados:</p>");
                        sbMensagemHtml.Append("<br>");

                        sbMensagemHtml.Append("<hr style='background-color:#F5F5F5;'/>");
                        sbMensagemHtml.Append("<table border=0 width=100%>");
                        sbMensagemHtml.Append("<tr>");


                        sbMensagemHtml.Append("<td><p style='font-size:10pt;font-family:tahoma;text-align:center'><b>Duplicata</b></p></td>");
                        sbMensagemHtml.Append("<td><p style='font-size:10pt;font-family:tahoma;text-align:center'><b>Vencimento</b></td>");
                        sbMensagemHtml.Append("<td><p style='font-size:10pt;font-family:tahoma;text-align:center'><b>Valor (R$)</b></td>");
                        sbMensagemHtml.Append("</tr>");
                        sbMensagemHtml.Append("<tr>");
                        sbMensagemHtml.Append("<td><p style='font-size:10pt;font-family:tahoma;text-align:center'>" + item.numr_dupl + "</td>");
                        sbMensagemHtml.Append("<td><p style='font-size:10pt;font-family:tahoma;text-align:center'>" + DateTime.Parse(item.data_vencimento.ToString()).ToString("dd/MM/yyyy") + "</td>");
                        // The value is formatted with the company's own casas_decimais, not with
                        // the decimal places passed to the constructor.
                        sbMensagemHtml.Append("<td><p style='font-size:10pt;font-family:tahoma;text-align:center'>" + Utilitario.Instance.FormatarValorParaTexto(listaEmpresa[0].casas_decimais, item.valor_receber) + "</td>");

                        sbMensagemHtml.Append("</tr>");
                        sbMensagemHtml.Append("</table>");
                        sbMensagemHtml.Append("<hr/>");
                        sbMensagemHtml.Append("<br>");


                        sbMensagemHtml.Append("<p style='font-size:10pt;font-family:tahoma;text-align:center'>Essa mensagem foi gerada automaticamente pelo nosso sistema.</p>");
                        sbMensagemHtml.Append("<p style='font-size:10pt;font-family:tahoma;text-align:center'>Caso já tenha efetuado o pagamento, por favor, desconsidere-a.</p>");
                        sbMensagemHtml.Append("<br>");
                        sbMensagemHtml.Append("<p style='font-size:10pt;font-family:tahoma;margin-left: 16'>Atenciosamente, </p><br>");
                        sbMensagemHtml.Append("<p style='font-size:10pt;font-family:tahoma;margin-left: 16'>" + listaEmpresa[0].nome_emp + "</p>");
                        sbMensagemHtml.Append("<p style='font-size:10pt;font-family:tahoma;margin-left: 16'>" + listaEmpresa[0].conta_email.Trim() + "</p>");

                        sbMensagemHtml.Append("<br>");
                        sbMensagemHtml.Append("</td>");
                        sbMensagemHtml.Append("</tr>");
                        sbMensagemHtml.Append("<tr style='background-color:#60759b'>");
                        sbMensagemHtml.Append("<td>");
                        // Day, month name and year are formatted with the current culture, so the
                        // month name follows the machine's language.
                        sbMensagemHtml.Append("<p style='font-family:tahoma;font-size:10pt;color:white;margin-left: 6;text-align:left'>Enviado em " + DateTime.Now.ToString("dd") + " de " + DateTime.Now.ToString("MMMM") + " de " + DateTime.Now.ToString("yyyy") + "</p>");
                        sbMensagemHtml.Append("</td>");
                        sbMensagemHtml.Append("</tr>");
                        sbMensagemHtml.Append("</table>");




                        sbMensagemHtml.Append("</td>");
                        sbMensagemHtml.Append("<td style='background-color:#F5F5F5;' width=20%>");



                        sbMensagemHtml.Append("</tr>");
                        sbMensagemHtml.Append("</table>");
                        sbMensagemHtml.Append("</body>");

                        emailMsg.Body = sbMensagemHtml.ToString();

                        //Enviando a mensagem 
                        SmtpClient smtp = new SmtpClient(listaEmpresa[0].smtp_envio_email.Trim());
                        if (listaEmpresa[0].porta_smpt > 0)
                            smtp.Port = listaEmpresa[0].porta_smpt;

                        //Define como quero que o email seja enviado
                        //Se o provedor de envio exige SSL, a propriedade deve ser alterada para "true"
                        //Por padrão sempre virá "false"
                        try
                        {
                            // SSL is enabled only for an exact upper-case "S", unlike the
                            // notification flag above, which accepts any case.
                            smtp.EnableSsl = listaEmpresa[0].conexao_ssl_email == "S" ? true : false;
                        }
                        catch
                        {

                        }
                        // Login uses the trimmed sender account and password from the company
                        // record.
                        smtp.Credentials = new NetworkCredential(listaEmpresa[0].conta_email.Trim(), listaEmpresa[0].senha_conta_email.Trim());

                        // Send is synchronous; if it throws, control jumps to the outer catch and
                        // the remaining titles are not sent, while titles already sent keep their
                        // stamp.
                        smtp.Send(emailMsg);

                        this.SuspendLayout();
                        // The total is recomputed from x on each pass; it stays the same because
                        // the loop saves new objects and does not change the listed items.
                        lblAviso.Text = qt_emails + " email(s) enviados(s) de " + x.ToList().Count.ToString() + "...";
                        System.Windows.Forms.Application.DoEvents();
                        this.ResumeLayout();

                        //atualiza o título
                        ContasReceber cr = new ContasReceber();
                        cr.numr_dupl = item.numr_dupl;
                        cr.cod_dupl = item.cod_dupl;
                        cr.fk_cod_emp = item.fk_cod_emp;
                        cr.data_not_boleto_vencer = DateTime.Now;

                        string retorno = ContasReceberFacade.Instance.SalvarContasReceber(cr);
                        // Counted only after a successful send and save.
                        qt_emails++; 
                }
                // Reached after the loop, including when every title was skipped for missing
                // client or email.
                System.Threading.Thread.Sleep(2000);
                this.SuspendLayout();
                lblAviso.Text = "Todos os emails foram enviados!";
                System.Windows.Forms.Application.DoEvents();
                this.ResumeLayout();
                System.Threading.Thread.Sleep(4000);
                return;
            }
            catch (Exception err)
            {
                this.SuspendLayout();
                // The exception message is shown for four seconds, then finally hides the panel.
                lblAviso.Text = "Erro ao enviar notificação: " + err.Message;
                System.Windows.Forms.Application.DoEvents();
                this.ResumeLayout();
                System.Threading.Thread.Sleep(4000);
                return;

            }
            finally
            {
                // Runs after every return above, success or failure.
                pnlStatus.Visible = false;
                pnlStatus.SuspendLayout();
                this.ResumeLayout();
            }
        }

        #region Contas a Receber-Clientes

        #region Lancto

        #region Variáveis

        /// <summary>
        /// State of the entry tab: the action starts as Insert, and the nullable fields hold the
        /// selected client, duplicate, document type, service order and service invoice ids, with
        /// separate Filtro fields for the search filters.
        /// </summary>
        int? _CodAcao = (int)CodAcao.Insert;
        int? _CodClieLancto = null;
        int? _CodClieLanctoFiltro = null;
        int? _CodDupl = null;
        int? _CodTipoDocLancto = null;
        int? _CodTipoDocLanctoFiltro = null;
        int? _IdOrdServLancto = null;
        int? _IdNfServLancto = null;
        #endregion


        #endregion

        #region Pagto

        #region Variáveis

        /// <summary>
        /// Filters and note text used by the payment tab.
        /// </summary>
        int? _CodClieBaixaFiltro = null;
        string _ObservacaoBaixa = string.Empty;
        int? _CodTipoDocBaixaFiltro = null;
        #endregion

        #endregion

        #region Remessa / Retorno Bancárias

        #region Variáveis
        /// <summary>
        /// Wallet used by the remittance tab; it starts as an empty object.
        /// </summary>
        BancoCarteira _BancoCarteiraRem = new BancoCarteira();
        #endregion

        #endregion

        /// <summary>
        /// A header click (row -1) sorts lstContasReceber ascending by column: 0 by number, 2 by
        /// value, 3 by client name, 5 by due date, with no toggle. The DataBindingComplete handler
        /// is then called directly with null arguments, so it must not rely on its parameters.
        /// </summary>
        private void dtGrdPesqLancto_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                if (e.ColumnIndex == 0)
                    lstContasReceber.Sort(delegate(ContasReceber cr1, ContasReceber cr2) { return cr1.numr_dupl.CompareTo(cr2.numr_dupl); });
                else if (e.ColumnIndex == 2)
                    lstContasReceber.Sort(delegate(ContasReceber cr1, ContasReceber cr2) { return ((double)cr1.valor_receber).CompareTo((double)cr2.valor_receber); });
                else if (e.ColumnIndex == 3)
                    lstContasReceber.Sort(delegate(ContasReceber cr1, ContasReceber cr2) { return cr1.nome_clie_doc.CompareTo(cr2.nome_clie_doc); });
                else if (e.ColumnIndex == 5)
                    lstContasReceber.Sort(delegate(ContasReceber cli1, ContasReceber cli2) { return ((DateTime)cli1.data_vencimento).CompareTo((DateTime)cli2.data_vencimento); });

                dtGrdPesqLancto.Refresh();
                dtGrdPesqLancto_DataBindingComplete(null, null);
            }
            else
            {
                // Row clicks act by column: 7 edits the row, 9 prints a boleto, 14 opens duplicate
                // printing.
                if (e.ColumnIndex == 7)
                    EditarLancto(e.RowIndex, true);

                if (e.ColumnIndex == 9)
                {
                    try
                    {
                        // A boleto needs a bank sequence; null or 0 stops with a warning.
                        if (lstContasReceber[e.RowIndex].seq_banco == null || lstContasReceber[e.RowIndex].seq_banco == 0)
                        {
                            MessageBox.Show("Banco não informado", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        int SeqBanco = int.Parse(lstContasReceber[e.RowIndex].seq_banco.ToString());
                        // A missing client becomes 0 before the wallet dialog is opened.
                        _CodClieLancto = lstContasReceber[e.RowIndex].fk_cod_clie == null ? 0 : lstContasReceber[e.RowIndex].fk_cod_clie;
                        frmConsultaBancoCarteira modalSelectCarteira = new frmConsultaBancoCarteira(SeqBanco, _CodClieLancto, lstContasReceber[e.RowIndex].fk_id_tipo_pagto);
                        modalSelectCarteira.ShowDialog();


                        BancoCarteira bancoCarteira = new BancoCarteira();

                        // Closing the dialog without a wallet is accepted only when the title's
                        // bank code is "399"; otherwise the thrown exception is shown by the catch
                        // below.
                        if ((string.IsNullOrEmpty(modalSelectCarteira._bancoCarteira.carteira)) && (lstContasReceber[e.RowIndex].cod_banco != "399"))
                            throw new Exception("Nenhuma carteira selecionada");

                        // Wallet "112" is refused with a warning, and nothing is printed.
                        if (modalSelectCarteira._bancoCarteira.carteira == "112")
                        {
                            MessageBox.Show("Carteira 112 não pode gerar boleto.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        else
                        {
                            bancoCarteira = modalSelectCarteira._bancoCarteira;
                        }

                        // The dialog's extra information and payment form are written back into
                        // the list item, so they remain in lstContasReceber even if printing then
                        // fails.
                        lstContasReceber[e.RowIndex].inf_complementar = modalSelectCarteira.inf_complementar;
                        lstContasReceber[e.RowIndex].fk_id_tipo_pagto = modalSelectCarteira.id_forma_pago;
                        lstContasReceber[e.RowIndex].tipo_pagto = modalSelectCarteira.dsc_forma_pago;

                        List<ContasReceber> lst = new List<ContasReceber>();
                        lst.Add(lstContasReceber[e.RowIndex]);

                        // The boleto is generated for a one-title list, using the title's company,
                        // the chosen wallet and the current login.
                        Utilitario.Instance.BoletoRemessa(BoletoOuRemessa.Boleto, int.Parse(lstContasReceber[e.RowIndex].fk_cod_emp.ToString()), SeqBanco, lst, bancoCarteira, _Login, null, true, 0);
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show("Erro ao imprimir o boleto..." + err.Message);
                        return;
                    }
                }

                if (e.ColumnIndex == 14)
                {
                    try
                    {
                        List<ContasReceber> lst = new List<ContasReceber>();
                        lst.Add(lstContasReceber[e.RowIndex]);
                        // The duplicate print form opens modeless under the same MDI parent, using
                        // the clicked title.
                        frmImpressaDuplicataCR modalImpressaDuplicataCR = new frmImpressaDuplicataCR(lst[0]);
                        modalImpressaDuplicataCR.MdiParent = this.MdiParent;
                        modalImpressaDuplicataCR.Show();
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show("Erro ao imprimir o boleto..." + err.Message);
                        return;
                    }
                }

            }
        }

        private void tabLanctos_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starts a new entry: the id is cleared and LimparLancto runs first, so the issue date of
        /// today, the Aberto status and the re-enabled client and installment controls set
        /// afterwards are not overwritten.
        /// </summary>
        private void btnNovoLcto_Click(object sender, EventArgs e)
        {
            _id_cta_receber = null;
            LimparLancto();
            txtDtEmisLancto.Text = DateTime.Today.ToString("dd/MM/yyyy");
            lblStatus.Text = ContasReceber.StatusDuplicata.Aberto.ToString();
            cmbEmpLancto.Focus();
            txtQtdeParcelasVencto.Enabled = true;
            dtGridParcelas.Visible = true;
            txtCnpjFornLancto.Enabled = true;
            txtNomeFornLancto.Enabled = true;
            btnClienteLancto.Enabled = true;
            btnIncluirCliente.Enabled = true;
            gerarParcelasButton.Enabled = true;
        }

        private void btnLimparLancto_Click(object sender, EventArgs e)
        {
            LimparLancto();
        }
        #endregion
    }
}
