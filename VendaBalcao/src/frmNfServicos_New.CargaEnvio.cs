/*
 * Loads a saved service invoice and its first item into this form, lets the user pick a service or
 * a saved invoice from list dialogs, recomputes the displayed total, shows status-dependent
 * buttons, and sends the invoice through the UniNFSe library. CarregarNF() fetches by the number
 * typed in txtNrNF and passes the first match to CarregarNF(NotaServicos), which fills the header
 * and then calls CarregarItemNF and CarregarDuplicatas. Both the fetch and the item load read
 * txtNrNF, so that box must hold the invoice id first. lstNFServicos is shared state:
 * ExibeStatusOS and EnviarNFServico read its first element, so an invoice must be loaded before
 * either runs. EnviarNFServico runs a fixed sequence: update receivables, update the emission
 * date, generate the XML, send the lot, optionally wait and query its situation, query the lot,
 * and reload the form.
 */
#region BIBLIOTECAS
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Resources;

using DrasaZa.controller;
using DrasaZa.business;

using System.Data.OleDb;
using System.Data.SqlClient;


#endregion

namespace VendaBalcao
{
    public partial class frmNfServicos_New : Form
    {
        #region MÉTODOS

        /// <summary>
        /// Looks up the invoice whose id is typed in txtNrNF for company _CodEmp and loads only the
        /// first record returned. An empty or non-numeric box makes Convert.ToInt32 throw, so the
        /// catch shows the error message and nothing is loaded.
        /// </summary>
        private void CarregarNF()
        {
            try
            {
                // The filter carries only the company and the id, and these are the keys the
                // facade searches by.
                objNFServ = new NotaServicos();
                objNFServ.fk_cod_emp = _CodEmp;
                objNFServ.id = Convert.ToInt32(txtNrNF.Text.Trim());
                lstNFServicos = NotaServicosFacade.Instance.ListNotaServicos(objNFServ);

                // An empty result shows the "could not load" message and leaves every field as it
                // was.
                if (lstNFServicos.Count > 0)
                {
                    CarregarNF(lstNFServicos[0]);
                }
                else
                {
                    MessageBox.Show("Não foi possível carregar a Nota de Serviço!");
                }
            }
            catch (Exception ErroCarregarInfo)
            {
                MessageBox.Show("Erro ao carregar a Nota de Serviço! Detalhe: " + ErroCarregarInfo.Message);
            }
        }

        /// <summary>
        /// Fills the form header from the given invoice. It replaces lstNFServicos with a list
        /// holding just objNFS, so later reads of lstNFServicos[0] in the status display and the
        /// send flow act on this invoice. Each optional field is set inside its own try, so one bad
        /// value does not stop the rest. An exception outside those inner blocks, such as a null
        /// client document, skips the remaining steps, including the item and instalment loads.
        /// </summary>
        private void CarregarNF(NotaServicos objNFS)
        {
            try
            {
                lstNFServicos = new List<NotaServicos>();
                lstNFServicos.Add(objNFS);

                if (lstNFServicos.Count > 0)
                {
                    // Status goes first because ExibeStatusOS reads lstNFServicos[0].situacao_rps
                    // and txtNrNF, and the list has only just been refilled.
                    ExibeStatusOS(lstNFServicos[0].status);

                    txtDTEmissao.Text = lstNFServicos[0].dt_criacao.ToShortDateString();
                    _fk_cod_clie = lstNFServicos[0].fk_cod_clie;

                    try { txtNrNFSe.Text = lstNFServicos[0].numr_nfe; }
                    catch { }

                    // Chooses person or company from the length of the document after dots and
                    // hyphens are removed. For example, 123.456.789-01 becomes 11 digits, so it
                    // selects index 0 with the CPF mask. 12.345.678/0001-90 keeps its slash and
                    // becomes 15 characters, so it selects index 1 with the CNPJ mask. Any other
                    // length leaves both the combo and the mask unchanged.
                    if (lstNFServicos[0].cpf_cnpj_clie.ToString().Replace(".", "").Replace("-", "").Length > 11)
                    {
                        cboTipoCliente.SelectedIndex = 1;
                        txtCnpjCpf.Mask = "00,000,000/0000-00";
                    }
                    else if (lstNFServicos[0].cpf_cnpj_clie.ToString().Replace(".", "").Replace("-", "").Length == 11)
                    {
                        cboTipoCliente.SelectedIndex = 0;
                        txtCnpjCpf.Mask = "000,000,000-00";
                    }

                    // The mask is set before the text so the value is laid out under the matching
                    // pattern.
                    txtCnpjCpf.Text = lstNFServicos[0].cpf_cnpj_clie;
                    txtCliente.Text = lstNFServicos[0].nome_cliente;
                    txtRazao_Social.Text = lstNFServicos[0].razao_soc_clie;

                    txtCodART.Text = lstNFServicos[0].cod_art;
                    txtCodObra.Text = lstNFServicos[0].cod_obra;
                    // Written with two decimals so TotalizarNF can parse it back when the total is
                    // recomputed.
                    txtVlrDescIncondic.Text = lstNFServicos[0].vlr_desc_incondic.ToString("0.00");                    

                    try
                    {
                        // The cost center must be selected first, because the sub cost center
                        // combo is filled from the parent's SelectedValue and only then can it
                        // select the stored sub value. Any failure is swallowed, so a missing cost
                        // center does not block the load.
                        cboCentroCusto.SelectedValue = lstNFServicos[0].fk_cod_cc;
                        Utilitario.Instance.CarregaComboBoxSubCentroCusto(cboSubCentroCusto, cboCentroCusto.SelectedValue);
                        cboSubCentroCusto.SelectedValue = lstNFServicos[0].fk_sub_cod_cc;
                    }
                    catch { }

                    txtObservacoes.Text = lstNFServicos[0].observacao;

                    try
                    { lblTotalOS.Text = lstNFServicos[0].vlr_total.ToString("#,##0.00"); }
                    catch { }

                    try
                    { txtVlrDeducao.Text = lstNFServicos[0].vlr_deducao.ToString("0.00"); }
                    catch { }

                    try
                    { txtVlrProdutos.Text = lstNFServicos[0].vlr_produtos.ToString("0.00"); }
                    catch { }

                    try
                    {
                        // The label prefers the NFS-e number plus verification code. It falls back
                        // to the RPS protocol, and if both are empty it keeps whatever text it
                        // already had.
                        if (lstNFServicos[0].numr_nfe != string.Empty)
                        {
                            lblProtocoloRps.Text = "Nº NFE: " + lstNFServicos[0].numr_nfe +
                                            " - Cód. Verif.: " + lstNFServicos[0].codigo_verificacao;
                        }
                        else if (lstNFServicos[0].protocolo_envio_rps != string.Empty)
                        {
                            lblProtocoloRps.Text = "Protocolo RPS: " + lstNFServicos[0].protocolo_envio_rps;
                        }
                    }
                    catch { }

                    try
                    {
                        // When contra_apresentacao is "S", the combo selects the
                        // _ContraApresentacao value instead of the stored payment code. Any
                        // exception clears the selection.
                        if (lstNFServicos[0].contra_apresentacao != "S")
                        {
                            cboCondPagto.SelectedValue = lstNFServicos[0].fk_cod_pgto.ToString();
                        }
                        else
                        {
                            cboCondPagto.SelectedValue = _ContraApresentacao;
                        }
                    }
                    catch
                    {
                        cboCondPagto.SelectedIndex = -1;
                    }

                    try
                    { chkReterImpostos.Checked = lstNFServicos[0].reter_impostos == "S" ? true : false; }
                    catch { }

                    try
                    {
                        // Maps the stored municipality to the combo in a fixed order: company is
                        // 0, client is 1, cost center is 2. If two codes coincide, the first match
                        // wins, and an empty or unmatched code clears the selection. It relies on
                        // lstEmpresa already holding the company.
                        if (string.IsNullOrEmpty(lstNFServicos[0].cod_municipio_local_prestacao))
                            cboLocalPrestacao.SelectedIndex = -1;
                        else if (lstNFServicos[0].cod_municipio_local_prestacao == lstEmpresa[0].cod_municipio)
                            cboLocalPrestacao.SelectedIndex = 0;
                        else if (lstNFServicos[0].cod_municipio_local_prestacao == CarregarCodigoMunicipioCliente())
                            cboLocalPrestacao.SelectedIndex = 1;
                        else if (lstNFServicos[0].cod_municipio_local_prestacao == CarregarCodigoMunicipioCentroCusto())
                            cboLocalPrestacao.SelectedIndex = 2;
                        else
                            cboLocalPrestacao.SelectedIndex = -1;
                    }
                    catch {}

                    // Items are loaded from txtNrNF rather than objNFS.id, so callers must put the
                    // id in that box first, as PesquisarNotaServico does.
                    CarregarItemNF();

                    CarregarDuplicatas(lstNFServicos[0].id);

                    // The copy button becomes available only once an invoice has been shown.
                    btnCopiarNF.Visible = true;
                }
                else
                {
                    MessageBox.Show("Não foi possível carregar a Nota de Serviço!");
                }
            }
            catch (Exception ErroCarregarInfo)
            {
                MessageBox.Show("Erro ao carregar a Nota de Serviço! Detalhe: " + ErroCarregarInfo.Message);
            }
        }

        /// <summary>
        /// Loads only the first item of the invoice whose id is in txtNrNF. A non-numeric box shows
        /// a message and returns before any field changes. With no items, every item field keeps
        /// its previous value.
        /// </summary>
        private void CarregarItemNF()
        {
            objItemNFServ = new NotaServicoItens();
            objItemNFServ.fk_cod_emp = _CodEmp;

            try { objItemNFServ.fk_id_nf_serv = Int32.Parse(txtNrNF.Text.Trim()); }
            catch
            {
                MessageBox.Show("Não foi possível identificar a Nota de serviço a ser carregada!");
                return;
            }            

            lstItemServicos = NotaServicoItensFacade.Instance.ListNotaServicoItens(objItemNFServ);

            if (lstItemServicos.Count > 0)
            {
                // Keeps the loaded item's service id in the form, the same field PesquisarServico
                // sets when a service is picked.
                _IdServico = lstItemServicos[0].fk_id_servico;
                txtCodServico.Text = lstItemServicos[0].cod_servico;
                txtDescServico.Text = lstItemServicos[0].desc_servico;
                try { txtQtde.Text = lstItemServicos[0].qtde.ToString("0.00"); }
                catch { }

                try { txtUnitario.Text = lstItemServicos[0].unitario.ToString("0.00"); }
                catch { }

                try
                {
                    // DateTime.MinValue stands for "no date" and is shown as an empty box. Any
                    // other date is shown as a short date in the current culture.
                    txtDtOrcamento.Text = lstItemServicos[0].dt_orcamento == DateTime.MinValue ? string.Empty : DateTime.Parse(lstItemServicos[0].dt_orcamento.ToString()).ToShortDateString();
                }
                catch { }

                try
                {
                    txtDtGarantia.Text = lstItemServicos[0].dt_garantia == DateTime.MinValue ? string.Empty : DateTime.Parse(lstItemServicos[0].dt_garantia.ToString()).ToShortDateString();
                }
                catch { }

                // Only the flag "S" checks the box; any other value or null unchecks it.
                try
                { chkCalculoManual.Checked = lstItemServicos[0].calculo_manual == "S" ? true : false; }
                catch { }

                // The tax fields below are copied one by one with two decimals, so a rate of 5
                // shows as 5.00 with the current culture's separator. Each field has its own try
                // so a failure leaves only that box untouched.
                try { txtSitTributPIS.Text = lstItemServicos[0].sit_tribut_pis; }
                catch { }

                try { txtPercPIS.Text = lstItemServicos[0].perc_pis.ToString("0.00"); }
                catch { }

                try { txtVlrPis.Text = lstItemServicos[0].vlr_pis.ToString("0.00"); }
                catch { }

                try { txtSitTributCofins.Text = lstItemServicos[0].sit_tribut_cofins; }
                catch { }

                try { txtPercCofins.Text = lstItemServicos[0].perc_cofins.ToString("0.00"); }
                catch { }

                try { txtVlrCofins.Text = lstItemServicos[0].vlr_cofins.ToString("0.00"); }
                catch { }

                try { txtPercISS.Text = lstItemServicos[0].perc_iss.ToString("0.00"); }
                catch { }

                try { txtVlrISS.Text = lstItemServicos[0].vlr_iss.ToString("0.00"); }
                catch { }

                // These pairs are the withheld rates and amounts for PIS, COFINS, CSLL, IRPJ, ISS
                // and INSS, filled just like the regular taxes above.
                try { txtPercPISRet.Text = lstItemServicos[0].perc_pis_ret.ToString("0.00"); }
                catch { }

                try { txtVlrPISRet.Text = lstItemServicos[0].vlr_pis_ret.ToString("0.00"); }
                catch { }

                try { txtPercCofinsRet.Text = lstItemServicos[0].perc_cofins_ret.ToString("0.00"); }
                catch { }

                try { txtVlrCofinsRet.Text = lstItemServicos[0].vlr_cofins_ret.ToString("0.00"); }
                catch { }

                try { txtPercCSLLRet.Text = lstItemServicos[0].perc_csll_ret.ToString("0.00"); }
                catch { }

                try { txtVlrCSLLRet.Text = lstItemServicos[0].vlr_csll_ret.ToString("0.00"); }
                catch { }

                try { txtPercIRPJRet.Text = lstItemServicos[0].perc_irpj_ret.ToString("0.00"); }
                catch { }

                try { txtVlrIRPJRet.Text = lstItemServicos[0].vlr_irpj_ret.ToString("0.00"); }
                catch { }

                try { txtPercISSRet.Text = lstItemServicos[0].perc_iss_ret.ToString("0.00"); }
                catch { }

                try { txtVlrISSRet.Text = lstItemServicos[0].vlr_iss_ret.ToString("0.00"); }
                catch { }

                try { txtPercINSSRet.Text = lstItemServicos[0].perc_inss_ret.ToString("0.00"); }
                catch { }

                try { txtVlrINSSRet.Text = lstItemServicos[0].vlr_inss_ret.ToString("0.00"); }
                catch { }
            }
        }

        /// <summary>
        /// Opens the service list as a modal dialog, using the current code and description as the
        /// starting filter, and blocks until it closes. When a service comes back, it copies the
        /// id, code, description and default tax rates into the form. Quantity, unit price and tax
        /// amounts are not copied. Closing the dialog without a choice leaves the form unchanged.
        /// </summary>
        private void PesquisarServico()
        {
            try
            {
                frmServicosLista VendaLista= new frmServicosLista(_CodEmp, txtCodServico.Text.Trim(), txtDescServico.Text.Trim());
                VendaLista.ShowDialog();

                if (VendaLista._objServico != null)
                {
                    _IdServico = VendaLista._objServico.id;
                    txtCodServico.Text = VendaLista._objServico.cod_servico;
                    txtDescServico.Text = VendaLista._objServico.descricao;

                    try { txtPercISS.Text = VendaLista._objServico.perc_iss.ToString("0.00"); }
                    catch { }

                    try { txtSitTributCofins.Text = VendaLista._objServico.sit_tribut_cofins; }
                    catch { }

                    try { txtSitTributPIS.Text = VendaLista._objServico.sit_tribut_pis; }
                    catch { }

                    try { txtPercCofins.Text = VendaLista._objServico.perc_cofins.ToString("0.00"); }
                    catch { }

                    try { txtPercPIS.Text = VendaLista._objServico.perc_pis.ToString("0.00"); }
                    catch { }

                    try { txtPercPISRet.Text = VendaLista._objServico.perc_pis_ret.ToString("0.00"); }
                    catch { }

                    try { txtPercCofinsRet.Text = VendaLista._objServico.perc_cofins_ret.ToString("0.00"); }
                    catch { }

                    try { txtPercCSLLRet.Text = VendaLista._objServico.perc_csll_ret.ToString("0.00"); }
                    catch { }

                    try { txtPercIRPJRet.Text = VendaLista._objServico.perc_irpj_ret.ToString("0.00"); }
                    catch { }

                    try { txtPercISSRet.Text = VendaLista._objServico.perc_iss_ret.ToString("0.00"); }
                    catch { }

                    try { txtPercINSSRet.Text = VendaLista._objServico.perc_inss_ret.ToString("0.00"); }
                    catch { }

                    // Taxes and the total are recomputed because the rates just changed, and then
                    // focus moves to quantity for the next entry.
                    CalcularImpostos();
                    TotalizarNF();
                    
                    txtQtde.Focus();
                }
            }
            catch (Exception ErroPesquisarServico)
            {
                MessageBox.Show("Erro ao pesquisar serviço! Detalhe: " + ErroPesquisarServico.Message);
            }
        }

        /// <summary>
        /// Opens the service registration screen as a modal dialog with the company and user.
        /// Nothing is read back, and this form is not refreshed afterwards.
        /// </summary>
        private void CadastroServico()
        {
            try
            {
                frmServico frmCadastroServicos = new frmServico(_CodEmp, _CodUsuario);
                frmCadastroServicos.ShowDialog();
            }
            catch(Exception ErroAbrirCadastroServicos)
            {
                MessageBox.Show("Erro ao acessar/incluir serviços! Detalhe: " + ErroAbrirCadastroServicos.Message);
            }
        }

        /// <summary>
        /// Opens the invoice list and, if an invoice is picked, writes its id into txtNrNF before
        /// loading. CarregarItemNF and later calls to CarregarNF() read the id from that box. Any
        /// exception is swallowed without a message.
        /// </summary>
        private void PesquisarNotaServico()
        {
            try
            {
                frmNfServicosLista frmNFServicosLista = new frmNfServicosLista(_CodEmp);
                frmNFServicosLista.ShowDialog();

                if (frmNFServicosLista._objNFServicos != null)
                {
                    txtNrNF.Text = frmNFServicosLista._objNFServicos.id.ToString();
                    CarregarNF(frmNFServicosLista._objNFServicos);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Total is quantity times unit price, plus products, minus the unconditional discount. For
        /// example, 2 × 150 + 30 − 10 = 320, shown as 320.00, and larger totals get group
        /// separators, such as 1,250.00.
        /// </summary>
        private void TotalizarNF()
        {
            double vlrTotalSrv = 0;

            try
            {
                vlrTotalSrv = double.Parse(txtQtde.Text.Trim()) * double.Parse(txtUnitario.Text.Trim());
                // The "0" prefix lets an empty box parse as zero ("" becomes "0"), and "12.5"
                // becomes "012.5", which has the same value.
                vlrTotalSrv += double.Parse("0" + txtVlrProdutos.Text);
                vlrTotalSrv -= double.Parse("0" + txtVlrDescIncondic.Text);
            }
            catch
            { }

            try
            {
                lblTotalOS.Text = vlrTotalSrv.ToString("#,##0.00");
            }
            catch
            {
            }
        }

        /// <summary>
        /// First hides every status-dependent control and puts the labels back in their default
        /// places, then shows controls for the given status. The status arrives as text and is
        /// compared with each enum member's integer value written as a string. btnEnviarNFE is not
        /// reset here, so its earlier visibility carries over unless a branch sets it.
        /// </summary>
        private void ExibeStatusOS(string sCodStatus)
        {
            // Esconde os botões
            btnSalvar.Visible = false;
            btnImprimir.Visible = false;
            btnCancelar.Visible = false;
            btnAtualizarStatus.Visible = false;
            lblDocumento.Visible = false;
            txtNrNFSe.Visible = false;

            // Posiciona as labels
            lblEmissaoValidade.Location = new Point(4, 2);
            txtDTEmissao.Location = new Point(7, 16);

            btnInfAdicionais.Visible = false;

            lblNrRPS.Location = new Point(93, 2);
            txtNrNF.Location = new Point(96, 16);
            
            // A registered invoice can be saved and edited, and the send button appears only once
            // an invoice number is present.
            if (sCodStatus == ((int)StatusNFServico.Cadastrada).ToString())
            {
                lblStatus.Text = "Cadastrada";
                lblStatus.ForeColor = Color.AliceBlue;
                btnSalvar.Visible = true;

                btnInfAdicionais.Visible = true;

                if (txtNrNF.Text.Trim() != string.Empty)
                {
                    btnEnviarNFE.Visible = true;
                }
            }
            else if (sCodStatus == ((int)StatusNFServico.Enviada).ToString())
            {
                // Once sent, cancelling is offered, and the RPS situation of lstNFServicos[0]
                // picks the sub-status. "1" and "3" allow re-sending and saving, "2" offers a
                // status refresh, and "4" shows the NFS-e number box. An exception leaves just
                // "Enviada".
                lblStatus.Text = "Enviada";                
                btnCancelar.Visible = true;

                try
                {
                    switch (lstNFServicos[0].situacao_rps)
                    {
                        case "1":
                            lblStatus.Text = lblStatus.Text + " - Não recebido";
                            lblStatus.ForeColor = Color.Red;
                            btnEnviarNFE.Visible = true;
                            btnSalvar.Visible = true;
                            btnInfAdicionais.Visible = true;
                            break;
                        case "2":
                            lblStatus.Text = lblStatus.Text + " - Não processado";
                            lblStatus.ForeColor = Color.Red;
                            btnEnviarNFE.Visible = false;
                            btnAtualizarStatus.Visible = true;
                            break;
                        case "3":
                            lblStatus.Text = lblStatus.Text + " - Processado com erro";
                            lblStatus.ForeColor = Color.Red;
                            btnEnviarNFE.Visible = true;
                            btnSalvar.Visible = true;
                            btnInfAdicionais.Visible = true;
                            break;
                        case "4":
                            lblStatus.Text = lblStatus.Text + " - Processado com sucesso";
                            lblStatus.ForeColor = Color.YellowGreen;
                            btnEnviarNFE.Visible = false;
                            btnSalvar.Visible = false;

                            //Mostra o documento de emissão da NFSe
                            lblDocumento.Visible = true;
                            txtNrNFSe.Visible = true;

                            //Reorganiza as labels na tela
                            lblEmissaoValidade.Location = new Point(4, 2);
                            txtDTEmissao.Location = new Point(7, 16);

                            lblEmissaoValidade.Location = new Point(93, 2);
                            txtDTEmissao.Location = new Point(96, 16);

                            lblNrRPS.Location = new Point(191, 2);
                            txtNrNF.Location = new Point(194, 16);
                            break;
                        // For any other situation code, the presence of an NFS-e number decides
                        // between success and not processed. The success path here does not set a
                        // color, so the label keeps its previous one.
                        default:
                            if (!string.IsNullOrEmpty(lstNFServicos[0].numr_nfe))
                            {
                                lblStatus.Text = lblStatus.Text + " - Processado com sucesso";
                                btnEnviarNFE.Visible = false;
                                btnSalvar.Visible = false;
                            }
                            else
                            {
                                lblStatus.Text = lblStatus.Text + " - Não processado";
                                lblStatus.ForeColor = Color.Red;
                                btnEnviarNFE.Visible = false;
                                btnAtualizarStatus.Visible = true;
                            }
                            break;
                    }
                }
                catch
                {

                }
            }
            else if (sCodStatus == ((int)StatusNFServico.Cancelada).ToString())
            {
                // A cancelled invoice keeps every action button hidden by the reset above. An
                // unknown status code only clears the label.
                lblStatus.Text = "Cancelada";
                lblStatus.ForeColor = Color.DimGray;
            }
            else
            {
                lblStatus.Text = string.Empty;
            }
        }

        /// <summary>
        /// Sends the invoice in txtNrNF and returns true when no step reports an error, even if the
        /// lot is still unprocessed. It returns false on a denied permission, any non-empty
        /// retornoErro or any exception, and those paths make Send and Save visible again. All
        /// calls block the UI thread, and DoEvents between SuspendLayout and ResumeLayout lets each
        /// status text repaint before the next long step.
        /// </summary>
        private Boolean EnviarNFServico()
        {
            try
            {
                // Without permission, the user sees code 999 and the buttons come back untouched.
                if (PermissaoEnviarNFSE())
                {
                    // Send and Save are hidden while the request runs so they cannot be clicked
                    // again mid-send.
                    btnEnviarNFE.Visible = false;
                    btnSalvar.Visible = false;

                    this.SuspendLayout();
                    System.Windows.Forms.Application.DoEvents();

                    pnlStatus.Visible = true;
                    picStatus.ResumeLayout();
                    pnlStatus.ResumeLayout();
                    pnlStatus.PerformLayout();

                    // Varíavel auxiliar contendo quantidade de notas geradas no lote, que não será utilizada
                    int qtdeNotasGeradas = 0;

                    // Variável auxiliar com mensagem de erro
                    string ErroGerarArquivoEnvio = string.Empty;
                    
                    lblAviso.Text = string.Empty;

                    try
                    {
                        /* ---------------------------------------------
                         * PASSO 1
                         * Antes de tudo, atualiza o campo fk_id_nf_serv na conta a receber
                         * com o Nr. da nota de serviço, caso o mesmo não tenha sido atualizado
                         * ---------------------------------------------
                         */
                        try
                        {
                            ContasReceber objCR = new ContasReceber();
                            objCR.fk_cod_emp = _CodEmp;
                            objCR.fk_id_nf_serv = lstNFServicos[0].id;
                            // Errors in this step are ignored, so sending continues even if the
                            // receivables update fails.
                            ContasReceberFacade.Instance.EditarVencimentosTitulos(objCR);
                        }
                        catch { }

                        /* ---------------------------------------------
                         * PASSO 2
                         * Antes de gerar o arquivo de envio, alteramos a data de emissão da nota    
                         * na tabela de nota de serviços.
                         * ---------------------------------------------
                         */
                        try
                        {
                            // Also fire-and-forget: a failure here does not stop the XML
                            // generation.
                            NotaServicosFacade.Instance.EditarDataEmissao(lstNFServicos[0]);
                        }
                        catch { }

                        /* ---------------------------------------------
                         * PASSO 3
                         * Gera o arquivo para envio
                         * ---------------------------------------------
                         */
                        this.SuspendLayout();
                        lblAviso.Text = "Gerando arquivo para envio da Nota de Serviços...";
                        System.Windows.Forms.Application.DoEvents();            
                        this.ResumeLayout();

                        // Aponta a configuração da UniNFSe para o Servidor
                        UniNFSeLibrary.ConfiguracaoApp.TipoAplicativo = UniNFSeLibrary.Enums.TipoAplicativo.Servidor;
                        UniNFSeLibrary.ConfiguracaoApp.CarregarDados();
                        
                        //gerar xml de envio da nota de serviço
                        UniNFSeLibrary.GerarXmlEnvioNFServico PaginaEnvioNFServico = new UniNFSeLibrary.GerarXmlEnvioNFServico();
                        // Generates the XML for the single invoice whose id is in txtNrNF.
                        // Afterwards the ref string is treated as the generated file's path and
                        // name: it is copied to _Caminho_e_NomeArqGerado and handed to
                        // RecepcionarLoteRps.
                        PaginaEnvioNFServico.GerarArquivosEnvioNFEServico(true, null, null, null,
                                                                          _CodEmp, int.Parse(txtNrNF.Text.ToString()),
                                                                          null, "UNICA", ref qtdeNotasGeradas,
                                                                          ref ErroGerarArquivoEnvio);

                        // Called after the file is generated and before the lot is sent.
                        uninfse.SchemaXMLNFSe.CriarListaIDXML();

                        /* ---------------------------------------------
                         * PASSO 4
                         * Envia o lote
                         * ---------------------------------------------
                         */
                        string retornoErro = string.Empty;
                        _Caminho_e_NomeArqGerado = ErroGerarArquivoEnvio.ToString();
                                            
                        try
                        {
                            this.SuspendLayout();
                            lblAviso.Text = "Enviando arquivo...";
                            System.Windows.Forms.Application.DoEvents();
                            this.ResumeLayout();

                            UniNFSeLibrary.ConfiguracaoApp.TipoAplicativo = UniNFSeLibrary.Enums.TipoAplicativo.Servidor;                

                            string retorno = string.Empty;

                            //********* (Enviar RPS) *********
                            UniNFSeLibrary.AServicoNFe objservicoNFe = new uninfeT.ServicoNFe();

                            // Sends the lot. A non-empty retornoErro is the only failure signal
                            // checked, and retorno holds the text later shown as the protocol.
                            objservicoNFe.RecepcionarLoteRps(int.Parse(txtNrNF.Text.Trim()), null, _CodEmp, 1, ErroGerarArquivoEnvio, ref retornoErro, ref retorno);

                            if (retornoErro == string.Empty)
                            {
                                this.SuspendLayout();
                                lblAviso.Text = "Consultando recibo...";
                                System.Windows.Forms.Application.DoEvents();
                                this.ResumeLayout();

                                //********* (Consultar Situação Lote) *********
                                string situacao = string.Empty;

                                // Chooses the NFS-e standard from the company's municipality code.
                                // A non-numeric code or missing company throws into the send
                                // catch.
                                UniNFSeLibrary.Enums.PadroesNFSe Nro_Site_ConsultaSituacao =
                                    UniNFSeLibrary.Auxiliar.PadraoNFSe(
                                        int.Parse(
                                            EmpresaFacade.Instance.ListEmpresa(
                                                new Empresa { cod_emp = _CodEmp })[0].cod_municipio));

                                // For BeloHorizonte the wait and the situation query are skipped,
                                // so situacao stays empty. That passes the next check, the lot is
                                // queried directly, and neither final message box appears.
                                if (Nro_Site_ConsultaSituacao != UniNFSeLibrary.Enums.PadroesNFSe.BeloHorizonte)
                                {
                                    // Fixed 15-second pause on the UI thread before asking for the
                                    // lot situation; the form does not respond meanwhile.
                                    Thread.Sleep(15000); //15 segundos

                                    // Each query uses a new generator and clears the ref string so
                                    // the new file name does not mix with the previous one.
                                    PaginaEnvioNFServico = new UniNFSeLibrary.GerarXmlEnvioNFServico();
                                    ErroGerarArquivoEnvio = string.Empty;

                                    PaginaEnvioNFServico.GerarArquivosConsultaSituacaoLoteRPS(true, null, null, null,
                                                                                                _CodEmp, int.Parse(txtNrNF.Text.ToString()),
                                                                                                "UNICA", ref qtdeNotasGeradas,
                                                                                                ref ErroGerarArquivoEnvio);

                                    objservicoNFe.ConsultarSituacaoLoteRps(int.Parse(txtNrNF.Text.Trim()), null, _CodEmp, 1, ErroGerarArquivoEnvio, ref retornoErro,
                                                                                                            ref retorno, ref situacao);

                                }

                                if (retornoErro == string.Empty)
                                {
                                    // The lot itself is queried only when the situation is neither
                                    // not processed nor not received. Otherwise the code goes
                                    // straight to the protocol message and reload.
                                    if (!situacao.Equals(((int)SituacaoLoteRPS_Ginfes.Nao_Processado).ToString()) &&
                                        !situacao.Equals(((int)SituacaoLoteRPS_Ginfes.Nao_Recebido).ToString()))
                                    {                                    
                                        PaginaEnvioNFServico = new UniNFSeLibrary.GerarXmlEnvioNFServico();
                                        ErroGerarArquivoEnvio = string.Empty;

                                        PaginaEnvioNFServico.GerarArquivosConsultaLoteRPS(true, null, null, null,
                                                                                            _CodEmp, int.Parse(txtNrNF.Text.ToString()),
                                                                                            "UNICA", ref qtdeNotasGeradas,
                                                                                            ref ErroGerarArquivoEnvio);

                                        objservicoNFe.ConsultarLoteRps(int.Parse(txtNrNF.Text.Trim()), null, _CodEmp, 1, ErroGerarArquivoEnvio, ref retornoErro, ref retorno);

                                        // If the lot query fails, the code hides the panel and
                                        // restores the buttons. It reloads the invoice so the
                                        // status shown reflects what was stored, shows the
                                        // returned error XML and returns false.
                                        if (retornoErro != string.Empty)
                                        {
                                            pnlStatus.Visible = false;
                                            pnlStatus.SuspendLayout();
                                            System.Windows.Forms.Application.DoEvents();

                                            this.ResumeLayout();

                                            btnEnviarNFE.Visible = true;
                                            btnSalvar.Visible = true;

                                            CarregarNF();

                                            frmErroXML frmXML = new frmErroXML(retornoErro);
                                            frmXML.ShowDialog();

                                            return false;
                                        }
                                        else
                                        {
                                            // Runs only after a successful lot query.
                                            ReorganizarNrTitulosNovoNrNFSe();
                                        }
                                    }

                                    this.SuspendLayout();
                                    lblAviso.Text = "Procolo gerado: " + retorno;
                                    System.Windows.Forms.Application.DoEvents();
                                    this.ResumeLayout();

                                    // Reloads so the status, NFS-e number and labels match what
                                    // the send and queries stored.
                                    CarregarNF();

                                    // Only a successful situation updates the financial
                                    // identifications and confirms with the protocol. "Not
                                    // processed" asks the user to refresh later. Any other
                                    // situation shows nothing but still returns true.
                                    if (situacao.Equals(((int)SituacaoLoteRPS_Ginfes.Processado_com_Sucesso).ToString()))
                                    {
                                        //Atualizar Identificacoes no Financeiro
                                        AtualizarIdentificacoesFinanceiro();

                                        MessageBox.Show("Nota enviada com sucesso! Protocolo gerado: " + retorno);
                                    }
                                    else if (situacao.Equals(((int)SituacaoLoteRPS_Ginfes.Nao_Processado).ToString()))
                                    {
                                        MessageBox.Show("Lote não processado! Tente atualizar novamente!");
                                    }                                
                                }
                                else
                                {
                                    // An error from the situation query takes the same cleanup,
                                    // but without reloading the invoice.
                                    pnlStatus.Visible = false;
                                    pnlStatus.SuspendLayout();
                                    System.Windows.Forms.Application.DoEvents();

                                    this.ResumeLayout();

                                    btnEnviarNFE.Visible = true;
                                    btnSalvar.Visible = true;

                                    frmErroXML frmXML = new frmErroXML(retornoErro);
                                    frmXML.ShowDialog();

                                    return false;
                                }
                            }
                            else
                            {
                                // An error from the send itself also cleans up without reloading,
                                // so the form still shows the state from before sending.
                                pnlStatus.Visible = false;
                                pnlStatus.SuspendLayout();
                                System.Windows.Forms.Application.DoEvents();

                                this.ResumeLayout();

                                btnEnviarNFE.Visible = true;
                                btnSalvar.Visible = true;

                                frmErroXML frmXML = new frmErroXML(retornoErro);
                                frmXML.ShowDialog();

                                return false;
                            }
                        }
                        catch (Exception ErroAoEnviarNotaServico)
                        {
                            // Catches exceptions during sending or queries, such as an id that no
                            // longer parses, and shows them as an error box.
                            pnlStatus.Visible = false;
                            pnlStatus.SuspendLayout();
                            System.Windows.Forms.Application.DoEvents();

                            this.ResumeLayout();

                            MessageBox.Show("Erro ao enviar Nota de Serviço: " + ErroAoEnviarNotaServico.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            btnEnviarNFE.Visible = true;
                            btnSalvar.Visible = true;
                            return false;
                        }
                        finally
                        {
                            // Runs on every exit from the send block, including the returns above,
                            // so the status panel ends hidden either way.
                            pnlStatus.Visible = false;
                            pnlStatus.SuspendLayout();
                            this.ResumeLayout();
                        }

                        return true;
                    }
                    catch (Exception ErroPrepararEnvio)
                    {
                        // Catches failures outside the inner send block, such as during library
                        // setup or XML generation, clearing the notice before restoring the
                        // buttons.
                        lblAviso.Text = string.Empty;
                        MessageBox.Show("Erro: " + ErroPrepararEnvio.Message, "Atenção...");

                        pnlStatus.Visible = false;
                        pnlStatus.SuspendLayout();
                        System.Windows.Forms.Application.DoEvents();

                        this.ResumeLayout();

                        btnEnviarNFE.Visible = true;
                        btnSalvar.Visible = true;
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("Nota de serviços não pode ser enviada! Contate o suporte técnico e informe o seguinte código: 999.", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnEnviarNFE.Visible = true;
                    btnSalvar.Visible = true;

                    return false;
                }
            }
            catch (Exception ErroEnviarNotaservico)
            {
                // Last resort for anything thrown outside the inner handlers, including the
                // permission check; it restores Send and Save.
                MessageBox.Show("Erro ao enviar a nota de serviço! Detalhe: " + ErroEnviarNotaservico.Message);

                btnEnviarNFE.Visible = true;
                btnSalvar.Visible = true;

                return false;
            }
        }

        #endregion // MÉTODOS
    }
}
