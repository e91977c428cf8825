/*
 * Drives a service-invoice (NFS-e) form through its tax, installment and municipal web-service
 * steps. AtualizarNFServico and CancelarNota each pass a gate first: PermissaoEnviarNFSE for the
 * first, a Yes/No confirmation for the second. Each then shows pnlStatus and configures the static
 * UniNFSeLibrary.ConfiguracaoApp. A generator class writes an XML request file and hands its path
 * back by ref, and that path goes to a uninfeT.ServicoNFe call whose non-empty return text opens
 * frmErroXML. CalcularImpostos fills the tax value boxes, and CalcularDuplicatas then spreads the
 * order total, net of those retained values when chkReterImpostos is checked, over the
 * payment-condition items into dtgDuplicatas. PrepararDuplicatas flattens that grid into delimited
 * strings, and the lookup methods resolve PIS and COFINS tax-situation codes.
 */
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

//Boleto
using BoletoNet;
using System.Net.Mail;


namespace VendaBalcao
{
    public partial class frmNfServicos_New : Form
    {
    	#region Eventos Nota Fiscal de Serviço
        #region Método de Envio para consulta de status da Nota Fiscal de Serviço
        /// <summary>
        /// Queries the situation of the invoice's RPS batch. Once the batch is neither
        /// not-processed nor not-received, it fetches the batch result and renumbers the receivable
        /// titles. Returns true only when every service call left its error text empty and no
        /// exception escaped; the failure paths report through a dialog and return false. The
        /// invoice number is read from txtNrNF with int.Parse, so a blank or non-numeric box throws
        /// and is reported by a catch instead of reaching the service.
        /// </summary>
        private bool AtualizarNFServico()
        {
            #region Consulta o Status da NFSe

            // This outer catch covers the permission check and the panel setup that run before the
            // inner handlers take over.
            try
            {
                // When this returns false nothing is generated or sent, and the status panel is
                // never shown.
                if (PermissaoEnviarNFSE())
                {

                    //Trava a janela
                    this.SuspendLayout();

                    // DoEvents pumps pending window messages so the panel and label repaint before
                    // the library calls that follow, which run on this same UI thread.
                    System.Windows.Forms.Application.DoEvents();

                    // The panel is made visible before any generation so each stage can be
                    // reported through lblAviso.
                    this.pnlStatus.Visible = true;
                    this.picStatus.ResumeLayout();
                    this.pnlStatus.ResumeLayout();
                    this.pnlStatus.PerformLayout();

                    //Cria instânica de objeto de Gerar Xml de Envio Nota Fiscal
                    UniNFSeLibrary.GerarXmlEnvioNFServico GerarXmlEnvioNFServico;
                    uninfeT.ServicoNFe ServicoNFeT;
                    // iTpAmb and sCaminhoNFSe are filled by the XML generators through ref. Each
                    // Gerar call returns the environment type and the path of the file it wrote,
                    // and that path is what the matching ServicoNFeT call receives.
                    int iTpAmb = 0;
                    string sCaminhoNFSe = string.Empty;
                    this.lblAviso.Text = string.Empty;
                    #region Gera Arquivo de Consulta Status de Nota
                    try
                    {
                        iTpAmb = 0;
                        sCaminhoNFSe = string.Empty;
                        //Trava a janela
                        this.SuspendLayout();

                        this.lblAviso.Text = "Gerando arquivo para consulta do Status da Nota de Serviços...";
                        System.Windows.Forms.Application.DoEvents();
                        this.ResumeLayout();

                        //Cria instânica de objeto de Gerar Xml de Envio Nota Fiscal
                        UniNFSeLibrary.ConfiguracaoApp.TipoAplicativo = UniNFSeLibrary.Enums.TipoAplicativo.Nenhum;
                        // TipoAplicativo is set before CarregarDados, and both happen before any
                        // generator is created, the same order CancelarNota uses.
                        UniNFSeLibrary.ConfiguracaoApp.CarregarDados();
                        GerarXmlEnvioNFServico = new UniNFSeLibrary.GerarXmlEnvioNFServico();

                        //Cria lista com os ID dos XMLs do tipo Nota Fiscal de Servico
                        uninfse.SchemaXMLNFSe.CriarListaIDXML();

                        string sRetorno = string.Empty;

                        _Caminho_e_NomeArqGerado = sCaminhoNFSe.ToString();
                        #endregion

                        #region Envia o arquivo que foi gerado e executa o método do serviço
                        try
                        {
                            //Trava a janela
                            this.SuspendLayout();

                            this.lblAviso.Text = "Enviando arquivo...";
                            System.Windows.Forms.Application.DoEvents();
                            this.ResumeLayout();


                            UniNFSeLibrary.ConfiguracaoApp.TipoAplicativo = UniNFSeLibrary.Enums.TipoAplicativo.Nenhum;
                            string strRespostaWSC = string.Empty;
                            //Classe da dll de conexão
                            ServicoNFeT = new uninfeT.ServicoNFe();

                            //Envia o arquivo de Nota Fiscal de Serviço
                            if (sRetorno == string.Empty)
                            {
                                #region Consulta o status da Nota Fiscal de Serviço

                                //Trava a janela
                                this.SuspendLayout();

                                this.lblAviso.Text = "Consultando recibo...";
                                System.Windows.Forms.Application.DoEvents();
                                this.ResumeLayout();

                                //Captura o retorno da consulta de status da nota loteRps
                                string strStatus = string.Empty;

                                #region Consulta a situação do lote RPS
                                // A fresh generator and an emptied path precede each request file,
                                // so no path from an earlier generation is passed on.
                                GerarXmlEnvioNFServico = new UniNFSeLibrary.GerarXmlEnvioNFServico();
                                sCaminhoNFSe = string.Empty;

                                // Writes the situation-query file for the number in txtNrNF, with
                                // this._CodEmp and the "UNICA" argument as given, and returns its
                                // path in sCaminhoNFSe.
                                GerarXmlEnvioNFServico.GerarArquivosConsultaSituacaoLoteRPS(true, null, null, null, this._CodEmp, int.Parse(this.txtNrNF.Text.ToString()), "UNICA", ref iTpAmb, ref sCaminhoNFSe);
                                // Sends that file. The service signals failure by filling sRetorno
                                // and reports the batch situation code in strStatus, while
                                // strRespostaWSC receives its response text.
                                ServicoNFeT.ConsultarSituacaoLoteRps(int.Parse(this.txtNrNF.Text.Trim()), null, this._CodEmp, 1, sCaminhoNFSe, ref sRetorno, ref strRespostaWSC, ref strStatus);

                                if (sRetorno == string.Empty)
                                {
                                    #region Consulta lote de Nota Fiscal de Serviço quando NÃO processado

                                    // strStatus holds the situation as decimal text, and
                                    // GetHashCode of an int is the int itself, so each enum member
                                    // is compared as its number written as a string. The result
                                    // query runs only when the batch is neither Nao_Processado nor
                                    // Nao_Recebido; in those two states control goes straight to
                                    // the protocol message and reload below.
                                    if (!strStatus.Equals(((int)DrasaZa.business.SituacaoLoteRPS_Ginfes.Nao_Processado).GetHashCode().ToString())
                                        && !strStatus.Equals(((int)DrasaZa.business.SituacaoLoteRPS_Ginfes.Nao_Recebido).GetHashCode().ToString()))
                                    {
                                        GerarXmlEnvioNFServico = new UniNFSeLibrary.GerarXmlEnvioNFServico();
                                        sCaminhoNFSe = string.Empty;

                                        // Same generate-then-send pairing as the situation query,
                                        // now for the batch result. It reuses strRespostaWSC, so
                                        // when this branch runs the protocol message below shows
                                        // this second response.
                                        GerarXmlEnvioNFServico.GerarArquivosConsultaLoteRPS(true, null, null, null, this._CodEmp, int.Parse(this.txtNrNF.Text.ToString()), "UNICA", ref iTpAmb, ref sCaminhoNFSe);
                                        ServicoNFeT.ConsultarLoteRps(int.Parse(this.txtNrNF.Text.Trim()), null, this._CodEmp, 1, sCaminhoNFSe, ref sRetorno, ref strRespostaWSC);

                                        // On a result error the send and save buttons are made
                                        // visible again and the form is reloaded through
                                        // CarregarNF before frmErroXML opens.
                                        if (sRetorno != string.Empty)
                                        {
                                            #region Apresenta mensagem de erro caso tenha retornado

                                            this.pnlStatus.Visible = false;
                                            this.pnlStatus.SuspendLayout();
                                            System.Windows.Forms.Application.DoEvents();
                                            this.ResumeLayout();

                                            this.btnEnviarNFE.Visible = true;
                                            this.btnSalvar.Visible = true;

                                            #endregion

                                            #region Recarrega a Nota Fiscal de Serviço (Limpa e Carrega) - CarregarNF()
                                            //Carrega os dados da nota fiscal
                                            this.CarregarNF();
                                            #endregion

                                            //Apresentar a tela de Erro de Nota de Serviço
                                            frmErroXML oFrmErroXML = new frmErroXML(sRetorno);
                                            // ShowDialog blocks until the error window closes, so
                                            // false is returned only after the user has seen the
                                            // returned text.
                                            oFrmErroXML.ShowDialog();

                                            return false;
                                        }

                                        #region Caso não houve problemas nos métodos, atualiza os número das parcelas do Contas a Receber

                                        // Runs only after ConsultarLoteRps returned no error, so
                                        // the receivable titles are renumbered only once the batch
                                        // result has come back.
                                        this.ReorganizarNrTitulosNovoNrNFSe();

                                        #endregion
                                    }

                                    #endregion

                                    //Apresento mensagem Proctolo gerado com sucesso
                                    this.SuspendLayout();
                                    // strRespostaWSC holds the response of the last service call
                                    // made in this method.
                                    this.lblAviso.Text = "Procolo gerado: " + strRespostaWSC;
                                    System.Windows.Forms.Application.DoEvents();
                                    this.ResumeLayout();

                                    //Recarrega os dados da nota de serviço na tela
                                    this.CarregarNF();

                                    // Only these two outcomes get a message box; any other status
                                    // code, Nao_Recebido included, ends with just the reloaded
                                    // form and the protocol text.
                                    if (strStatus.Equals(((int)DrasaZa.business.SituacaoLoteRPS_Ginfes.Processado_com_Sucesso).GetHashCode().ToString()))
                                    {
                                        //Mensagem informando que a consulta foi efetuada com sucesso
                                        System.Windows.Forms.MessageBox.Show("Consulta de status concluída com sucesso!");
                                    }
                                    else if (strStatus.Equals(((int)DrasaZa.business.SituacaoLoteRPS_Ginfes.Nao_Processado).GetHashCode().ToString()))
                                    {
                                        //Mensagem informando que  Nota de Serviço ainda não foi processada
                                        System.Windows.Forms.MessageBox.Show("Lote não processado! Tente atualizar novamente!");
                                    }
                                }
                                else
                                {
                                    //Apresenta mensagem de erro caso tenha retornado
                                    this.pnlStatus.Visible = false;
                                    // Situation-query failure: unlike the result-query failure
                                    // above, the form is not reloaded and the buttons are left as
                                    // they were.
                                    this.pnlStatus.SuspendLayout();
                                    System.Windows.Forms.Application.DoEvents();
                                    this.ResumeLayout();

                                    //Apresentar a tela de Erro de Nota de Serviço
                                    frmErroXML oFrmErroXML = new frmErroXML(sRetorno);
                                    oFrmErroXML.ShowDialog();
                                    return false;
                                }
                                #endregion
                                #endregion
                            }
                            else
                            {
                                //Apresenta mensagem de erro caso tenha retornado
                                this.pnlStatus.Visible = false;
                                this.pnlStatus.SuspendLayout();
                                System.Windows.Forms.Application.DoEvents();
                                this.ResumeLayout();

                                this.btnEnviarNFE.Visible = true;
                                this.btnSalvar.Visible = true;

                                //Apresentar a tela de Erro de Nota de Serviço
                                frmErroXML oFrmErroXML = new frmErroXML(sRetorno);
                                oFrmErroXML.ShowDialog();
                                return false;
                            }
                        }
                        catch (Exception erro)
                        {
                            //Fecha a tela do status de envio da Nota Fiscal de Serviços
                            this.pnlStatus.Visible = false;
                            this.pnlStatus.SuspendLayout();
                            System.Windows.Forms.Application.DoEvents();
                            this.ResumeLayout();

                            // Catches any exception from file generation or the service calls,
                            // including a non-numeric txtNrNF; the finally below still runs after
                            // this return.
                            System.Windows.Forms.MessageBox.Show("Erro ao atualizar Nota de Serviço: " + erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        finally
                        {
                            //Fecha a tela do status de envio da Nota Fiscal de Serviços
                            this.pnlStatus.Visible = false;
                            // The finally runs on every exit from the try, including the returns
                            // inside it, so the panel ends hidden whichever path was taken.
                            this.pnlStatus.SuspendLayout();
                            this.ResumeLayout();
                        }
                        // Reached when no branch above returned, which includes the statuses for
                        // which no result query was made.
                        return true;

                        #endregion
                    }
                    catch (Exception erro)
                    {
                        // This handler receives exceptions thrown during configuration loading and
                        // generator setup, before the inner try starts.
                        lblAviso.Text = string.Empty;
                        System.Windows.Forms.MessageBox.Show("Erro: " + erro.Message, "Atenção...");
                        //Fecha a tela do status de envio da Nota Fiscal de Serviços
                        this.pnlStatus.Visible = false;
                        this.pnlStatus.SuspendLayout();
                        System.Windows.Forms.Application.DoEvents();
                        this.ResumeLayout();
                        return false;
                    }
                    #endregion
                }
                else
                {
                    // Shown when PermissaoEnviarNFSE returns false; the status panel has not been
                    // shown at this point.
                    System.Windows.Forms.MessageBox.Show("Nota de serviços não pode ser enviada! Contate o suporte técnico e informe o seguinte código: 999.", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            catch (Exception erro)
            {
                System.Windows.Forms.MessageBox.Show("Erro ao enviar a nota de serviço! Detalhe: " + erro.Message);
                return false;
            }
        }
        #endregion

        #region Método de Permissão ao Envio da Nota Fiscal de Serviço
        /// <summary>
        /// Permitindo o envio da Nota Fiscal de Serviços
        /// Somente quando a empresa estiver habilitada pelo GC
        /// </summary>
        /// <returns>Permitindo o envio</returns>
        private bool PermissaoEnviarNFSE()
        {
            //Caso a empresa esteja em ambiente de homologação deve-se enviar
            #region Verificar o ambiente em que a empresa se encontra
            try
            {
                //Objeto de Empresa
                DrasaZa.business.Empresa ocEmpresa = new DrasaZa.business.Empresa();
                // The company record found by _CodEmp gives the first shortcut: tipo_ambiente_nfe
                // equal to "2" returns true before any restriction is saved or read. Any exception
                // in this lookup is swallowed and the checks continue.
                ocEmpresa.cod_emp = this._CodEmp;
                
                //Lista de objeto de Empresa
                List<DrasaZa.business.Empresa> lstEmpresa = DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(ocEmpresa);

                if (lstEmpresa.Count > 0)
                {
                    if (lstEmpresa[0].tipo_ambiente_nfe == "2")
                        return true;
                }
            }
            catch { }
            #endregion
            
            #region Salvar os dados da Consulta no banco de dados GC via web service

            try
            {
                // Calls SalvaRestricaoAcessoLocal with the CNPJ stripped by TiraEspeciais. A
                // failure here is swallowed and the read below still runs.
                Utilitario.Instance.SalvaRestricaoAcessoLocal(DrasaZa.controller.FuncoesGerais.Instance.TiraEspeciais(this._cnpj_emp));
            }
            catch { }

            #endregion

            //Verifica se houve bloqueio do sistema, caso positivo não envia
            #region Verifica se a empresa está bloqueada
            try
            {
                //Objeto de Restrição de Acesso
                DrasaZa.business.RestricaoAcessoLocal ocRestricaoAcessoLocal = new DrasaZa.business.RestricaoAcessoLocal();
                // Uses the same TiraEspeciais-stripped CNPJ as the save call above, so both work
                // on the same key.
                ocRestricaoAcessoLocal.cnpj_emp = DrasaZa.controller.FuncoesGerais.Instance.TiraEspeciais(this._cnpj_emp);
                
                //Lista de objeto da Restrição de Acesso
                List<DrasaZa.business.RestricaoAcessoLocal> lstRestricaoAcessoLocal = DrasaZa.controller.RestricaoAcessoLocalFacade.Instance.ListRestricaoAcessoLocal(ocRestricaoAcessoLocal);

                // Returns true only when the first restriction record has restrito equal to Nao_Restrito (not blocked).
                // No record gives false.
                if (lstRestricaoAcessoLocal.Count > 0)
                    return (lstRestricaoAcessoLocal[0].restrito == (int)DrasaZa.business.Restrito.Nao_Restrito);
                else
                    return false;
            }
            catch
            {
                // An exception while reading the restriction returns true, so a lookup failure
                // does not stop sending, whereas an empty result does.
                return true;
            }
            #endregion
        }
        #endregion

        #region Método de Cancelamento da Nota Fiscal de Serviço
        /// <summary>
        /// Cancela a Nota Fiscal de Serviço
        /// </summary>
        /// <returns></returns>
        private bool CancelarNota()
        {
            //Pergunta se deseja cacelar a nota
            if (System.Windows.Forms.MessageBox.Show("Confirma o cancelamento da nota?", "Cancelamento", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                // Reached only after the user confirms; answering No returns false without
                // touching the form.
                this.SuspendLayout();
                this.pnlStatus.Visible = true;
                this.pnlStatus.ResumeLayout();

                System.Windows.Forms.Application.DoEvents();
                this.ResumeLayout();

                try
                {
                    lblAviso.Text = "Aguarde o envio do arquivo de cancelamento da Nota...";

                    #region Gera o arquivo de cancelamento da Nota Fiscal de Serviços
                    #region Criar as variáveis de parametro
                    //Tp Amb indefinido
                    int iTpAmb = 0;

                    //Caminho do Arquivo
                    string strCaminhoNFSe = string.Empty;
                    #endregion

                    //Gera o arquivo de Cancelamento da NFSE
                    UniNFSeLibrary.ConfiguracaoApp.CarregarDados();
                    // The send and validation folders both point at the Envio folder under the
                    // company CNPJ, using _cnpj_emp as it stands before the company lookup below
                    // refreshes it.
                    UniNFSeLibrary.ConfiguracaoApp.vPastaXMLEnvio = @"C:\NFSE\XML\" + this._cnpj_emp + @"\Envio";
                    UniNFSeLibrary.ConfiguracaoApp.PastaValidar = @"C:\NFSE\XML\" + this._cnpj_emp + @"\Envio";
                    UniNFSeLibrary.ConfiguracaoApp.TipoAplicativo = UniNFSeLibrary.Enums.TipoAplicativo.Nenhum;

                    UniNFSeLibrary.ConfiguracaoApp.CarregarDados();
                    // CriarListaIDXML runs before any XML generator here, as it does in
                    // AtualizarNFServico.
                    uninfse.SchemaXMLNFSe.CriarListaIDXML();

                    //Para Inutilização
                    UniNFSeLibrary.ConfiguracaoApp.nsURI = "http://www.portalfiscal.inf.br/nfe";

                    // The label is repainted through DoEvents before the company lookup and file
                    // generation, which run on the UI thread.
                    this.pnlStatus.SuspendLayout();

                    lblAviso.Text = "Gerando arquivo...";
                    System.Windows.Forms.Application.DoEvents();
                    this.ResumeLayout();

                    #region Obtém os dados da empresa a partir do cod
                    try
                    {
                        //Objeto de Empresa
                        DrasaZa.business.Empresa ocEmpresa = new DrasaZa.business.Empresa();
                        // Refreshes _cnpj_emp and _Tipo_Amb from the company record; when no
                        // record is found both keep their previous values. A non-numeric
                        // tipo_ambiente_nfe makes int.Parse throw, which this catch reports before
                        // anything is generated.
                        ocEmpresa.cod_emp = this._CodEmp;
                        
                        //Lista de objetos da Empresa
                        List<DrasaZa.business.Empresa> lstEmpresa = DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(ocEmpresa);

                        if (lstEmpresa.Count > 0)
                        {
                            this._cnpj_emp = lstEmpresa[0].cnpj_emp;
                            this._Tipo_Amb = int.Parse(lstEmpresa[0].tipo_ambiente_nfe.ToString());
                        }
                    }
                    catch (Exception erro)
                    {
                        this.pnlStatus.Visible = false;
                        System.Windows.Forms.MessageBox.Show("Erro ao listar os dados da empresa! Detalhe: " + erro.Message);
                        return false;
                    }
                    #endregion

                    try
                    {
                        //Instância a classe para geração do arquivo de cancelamento da Nota
                        UniNFSeLibrary.GerarXmlEnvioNFServicoCancelar GerarXmlEnvioNFSe = new UniNFSeLibrary.GerarXmlEnvioNFServicoCancelar();
                        // Builds the cancellation file from _Tipo_Amb, the number in txtNrNF and
                        // the protocol stored on the first entry of lstNFServicos, returning the
                        // file path in strCaminhoNFSe. An empty lstNFServicos throws here and ends
                        // in this catch.
                        GerarXmlEnvioNFSe.Cancelamento(true, this._Tipo_Amb, int.Parse(this.txtNrNF.Text.ToString()), lstNFServicos[0].protocolo_envio_rps, string.Empty, this._CodEmp, string.Empty, ref strCaminhoNFSe, ref iTpAmb, string.Empty);
                    }
                    catch (Exception erro)
                    {
                        this.pnlStatus.Visible = false;
                        System.Windows.Forms.MessageBox.Show("Erro ao gerar o arquivo de cancelamento da nota fiscal! Detalhe: " + erro.Message);
                        return false;
                    }
                    
                    // An empty path only changes the label; execution continues to the send step.
                    if (strCaminhoNFSe == string.Empty)
                        lblAviso.Text = "Não foi possível gerar arquivo de cancelamento!";
                    #endregion

                    #region Envia o arquivo para prefeitura e realiza o cancelamento da nota fiscal
                    // The folders are set again here, after the company lookup, so they follow the
                    // refreshed _cnpj_emp.
                    UniNFSeLibrary.ConfiguracaoApp.CarregarDados();
                    UniNFSeLibrary.ConfiguracaoApp.TipoAplicativo = UniNFSeLibrary.Enums.TipoAplicativo.Nenhum;
                    UniNFSeLibrary.ConfiguracaoApp.vPastaXMLEnvio = @"C:\NFSE\XML\" + this._cnpj_emp + @"\Envio";
                    UniNFSeLibrary.ConfiguracaoApp.PastaValidar = @"C:\NFSE\XML\" + this._cnpj_emp + @"\Envio";

                    string retorno = string.Empty;
                    string strRespostaWSC = string.Empty;

                    this.pnlStatus.SuspendLayout();
                    lblAviso.Text = "Enviando ao Sefaz...";
                    System.Windows.Forms.Application.DoEvents();
                    this.ResumeLayout();

                    uninfeT.ServicoNFe oUninfeT = new uninfeT.ServicoNFe();
                    // Only the last backslash-separated segment of the generated path is kept and
                    // placed under Envio\Validado for the same CNPJ. For example, a path ending in
                    // \Envio\nota.xml gives ...\Envio\Validado\nota.xml. If strCaminhoNFSe is
                    // empty, Split yields one empty segment and the path ends at the Validado
                    // folder.
                    this._Caminho_e_NomeArqGerado = @"C:\NFSE\XML\" + this._cnpj_emp + @"\Envio\Validado\" + strCaminhoNFSe.Split('\\')[strCaminhoNFSe.Split('\\').Length - 1].ToString();
                    oUninfeT.vXmlNfeDadosMsg = _Caminho_e_NomeArqGerado;
                    // CancelarNfse receives the validated path through vXmlNfeDadosMsg and the
                    // generated path as an argument; a non-empty retorno is its failure signal.
                    oUninfeT.CancelarNfse(int.Parse(this.txtNrNF.Text.Trim()), this._CodEmp, strCaminhoNFSe, 1, ref retorno, ref strRespostaWSC);

                    // A non-empty retorno hides the panel, shows the text in frmErroXML and
                    // returns false with the local invoice status unchanged.
                    if (retorno != string.Empty)
                    {
                        this.pnlStatus.Visible = false;

                        frmErroXML oFrmErroXML = new frmErroXML(retorno);
                        oFrmErroXML.ShowDialog();
                        return false;
                    }

                    try
                    {
                        try
                        {
                            this.pnlStatus.Visible = false;

                            #region Realizar a alteração do status da Nota Fiscal do Cliente
                            try
                            {
                                //Objeto de nota fiscal de serviço
                                DrasaZa.business.NotaServicos ocNotaServico = new DrasaZa.business.NotaServicos();
                                // The local record is marked cancelled only after the service
                                // returned no error. status is the Cancelada member's number as
                                // text, and alterado_por records the current user.
                                ocNotaServico.id = int.Parse(this.txtNrNF.Text.ToString());
                                ocNotaServico.fk_cod_emp = int.Parse(this._CodEmp.ToString());
                                ocNotaServico.alterado_por = this._CodUsuario;
                                ocNotaServico.status = ((int)DrasaZa.business.StatusNFServico.Cancelada).GetHashCode().ToString();
                                
                                //Altera o status da NFE
                                if (DrasaZa.controller.NotaServicosFacade.Instance.AlterarStatusNF(ocNotaServico))
                                {
                                    // The message and reload happen only when AlterarStatusNF
                                    // returns true; a false result shows nothing and the method
                                    // still returns true below. The message shows txtNrNFSe, while
                                    // the record id comes from txtNrNF.
                                    System.Windows.Forms.MessageBox.Show("Nota Fiscal " + this.txtNrNFSe.Text.Trim() + " cancelada!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                    this.CarregarNF();
                                }
                            }
                            catch (Exception erro)
                            {
                                // A failure in the local status update is reported and returns
                                // false even though the service call already returned no error.
                                this.pnlStatus.Visible = false;
                                System.Windows.Forms.MessageBox.Show("Ocorreu a seguinte divergência: " + erro.Message.ToString(), "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return false;
                            }
                            #endregion
                        }
                        catch (Exception erro)
                        {
                            this.pnlStatus.Visible = false;
                            System.Windows.Forms.MessageBox.Show("Erro ao cancelar nota fiscal! Detalhe: " + erro.Message);
                            return false;
                        }
                    }
                    finally
                    {
                        // Hides the panel on every exit from the status update, including the
                        // early returns in the catches.
                        this.pnlStatus.Visible = false;
                    }
                    #endregion

                    // True reflects the service call returning no error; whether the local status
                    // update succeeded does not change this result.
                    return true;
                }
                catch (Exception erro)
                {
                    this.pnlStatus.Visible = false;
                    System.Windows.Forms.MessageBox.Show("Erro ao cancelar a nota! Detalhe: " + erro.Message);
                    return false;
                }
            }
            else
                return false;
        }
        #endregion
        #endregion

        #region Métodos Gerais da Nota Fiscal de Serviço
        /// <summary>
        /// Realizar o calculo de ISS referente a nota de serviço
        /// </summary>
        private void CalcularImpostos()
        {
            // When chkCalculoManual is checked, every value box is left as typed.
            if(!this.chkCalculoManual.Checked)
            {
                //Variáve de apoio
                double dBaseCalculo = 0;
                #region Calcular Valor de ISS
                //Calcular valor do produto
                if (!string.IsNullOrEmpty(this.txtQtde.Text.Trim()) && !string.IsNullOrEmpty(this.txtUnitario.Text.Trim()))
                {
                    // For example, quantity 2, unit price 50 and products 100 give a base of 2 *
                    // 50 + 100 = 200. If quantity or unit price is empty, the base stays 0 and
                    // every filled rate yields zero.
                    try
                    {
                        // The "0" prefix turns an empty field into "0" and leaves "12,5" as
                        // "012,5". A leading minus, as in "0-1", fails to parse, and that failure
                        // is swallowed here, leaving dBaseCalculo at 0. The products value is added only
                        // when both quantity and unit price are filled.
                        dBaseCalculo = double.Parse("0" + this.txtQtde.Text.Trim()) * double.Parse("0" + this.txtUnitario.Text.Trim());
                        //Soma as mercadorias
                        dBaseCalculo += double.Parse("0" + this.txtVlrProdutos.Text);
                    }
                    catch { }
                }

                //Calcula a dedução
                if (!string.IsNullOrEmpty(this.txtVlrDeducao.Text))
                {
                    try
                    {
                        // The deduction is subtracted only when it does not exceed the base. A
                        // deduction of 20 on a base of 200 leaves 180, while a deduction of 250 on
                        // 200 is ignored and the base stays 200.
                        if (double.Parse("0" + this.txtVlrDeducao.Text.Trim()) <= dBaseCalculo)
                            dBaseCalculo -= double.Parse("0" + this.txtVlrDeducao.Text.Trim());
                    }
                    catch { }
                }

                //Calcular o PIS
                try
                {
                    if (!string.IsNullOrEmpty(this.txtPercPIS.Text.Trim()))
                    {
                        // Each tax value is base * rate / 100 shown with two decimals: a base of
                        // 180 and a rate of 5 give 9 with two decimal places. A rate box left
                        // empty keeps its value box unchanged, and a failed parse in these first
                        // five blocks is swallowed.
                        this.txtVlrPis.Text = ((dBaseCalculo * double.Parse("0" + this.txtPercPIS.Text.Trim())) / 100).ToString("0.00");
                    }
                }
                catch { }

                //Calcular o COFINS
                try
                {
                    if (!string.IsNullOrEmpty(this.txtPercCofins.Text.Trim()))
                    {
                        this.txtVlrCofins.Text = ((dBaseCalculo * double.Parse("0" + this.txtPercCofins.Text.Trim())) / 100).ToString("0.00");
                    }
                }
                catch { }

                try
                {
                    //Calcular o ISS
                    if (!string.IsNullOrEmpty(this.txtPercISS.Text.Trim()))
                    {
                        this.txtVlrISS.Text = ((dBaseCalculo * double.Parse("0" + this.txtPercISS.Text.Trim())) / 100).ToString("0.00");
                    }
                }
                catch { }

                try
                {
                    //Calcular o PIS Retido
                    if (!string.IsNullOrEmpty(this.txtPercPISRet.Text.Trim()))
                    {
                        this.txtVlrPISRet.Text = ((dBaseCalculo * double.Parse("0" + this.txtPercPISRet.Text.Trim())) / 100).ToString("0.00");
                    }
                }
                catch { }

                try
                {
                    //Calcular o COFINS Retido
                    if (!string.IsNullOrEmpty(this.txtPercCofinsRet.Text.Trim()))
                    {
                        this.txtVlrCofinsRet.Text = ((dBaseCalculo * double.Parse("0" + this.txtPercCofinsRet.Text.Trim())) / 100).ToString("0.00");
                    }
                }
                catch { }

                //Calcular o CSLL Retido
                if (!string.IsNullOrEmpty(this.txtPercCSLLRet.Text.Trim()))
                {
                    // The CSLL, INSS, ISS and IRPJ retained values have no local catch, so an
                    // unparsable rate in one of them throws out of CalcularImpostos to its caller
                    // and the boxes after it are not updated.
                    this.txtVlrCSLLRet.Text = ((dBaseCalculo * double.Parse("0" + this.txtPercCSLLRet.Text.Trim())) / 100).ToString("0.00");
                }

                //Calcular o INSS Retido
                if (!string.IsNullOrEmpty(this.txtPercINSSRet.Text.Trim()))
                {
                    this.txtVlrINSSRet.Text = ((dBaseCalculo * double.Parse("0" + this.txtPercINSSRet.Text.Trim())) / 100).ToString("0.00");
                }

                //Calcular o ISS Retido
                if (!string.IsNullOrEmpty(this.txtPercISSRet.Text.Trim()))
                {
                    this.txtVlrISSRet.Text = ((dBaseCalculo * double.Parse("0" + this.txtPercISSRet.Text.Trim())) / 100).ToString("0.00");
                }

                //Calcular o IRPJ Retido
                if (!string.IsNullOrEmpty(this.txtPercIRPJRet.Text.Trim()))
                {
                    this.txtVlrIRPJRet.Text = ((dBaseCalculo * double.Parse("0" + this.txtPercIRPJRet.Text.Trim())) / 100).ToString("0.00");
                }
                #endregion
            }
        }
        #endregion

        #region Duplicatas da Nota Fiscal de Serviço
        /// <summary>
        /// Limpar a grid de duplicatas
        /// </summary>
        private void LimparGridDuplicatas()
        {
            // With DataSource cleared, any rows added by hand are removed bottom-up so each
            // removal does not shift the indices still to be visited. The new-row placeholder is
            // skipped because the grid does not allow removing it.
            try
            {
                //Colocar nulo o grid
                this.dtgDuplicatas.DataSource = null;
                
                //Remover todas as linhas do grid
                for (int i = this.dtgDuplicatas.Rows.Count - 1; i >= 0; i--)
                   if (!this.dtgDuplicatas.Rows[i].IsNewRow)
                       this.dtgDuplicatas.Rows.RemoveAt(i);

                //Limpar o total
                this.lblTotalDuplicatas.Text = "0,00";
            }
            catch (Exception erro)
            {
                System.Windows.Forms.MessageBox.Show("Erro ao selecionar limpar duplicatas..." + erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Calcular duplicatas de acordo com condição de pagamento
        /// </summary>
        private void CalcularDuplicatas()
        {
            try
            {
                // An index of 0 or less clears the grid and stops, so the first combo entry never
                // produces installments.
                if (this.cboCondPagto.SelectedIndex <= 0)
                {
                    this.LimparGridDuplicatas();
                    return;
                }

                //Obter dados da condição de pagamento
                DrasaZa.business.CondicaoPagamentoItem ocCondicaoPagamentoItem = new DrasaZa.business.CondicaoPagamentoItem();

                // SelectedValue is the payment-condition code; each item the facade returns for it
                // becomes one grid row below.
                ocCondicaoPagamentoItem.cod_pgto = int.Parse(this.cboCondPagto.SelectedValue.ToString());

                List<DrasaZa.business.CondicaoPagamentoItem> lstCondicaoPagamentoItem = CondicaoPagamentoItemFacade.Instance.ListCondicaoPagamentoItem(ocCondicaoPagamentoItem);
                this.LimparGridDuplicatas();

                //Obtém o valor total
                if (!this.chkReterImpostos.Checked)
                {
                    // Without retention the label copies the lblTotalOS text as is. With retention
                    // it is lblTotalOS minus the six retained values, so those boxes must already
                    // hold current values from CalcularImpostos: 1000 minus ISS retained 50 and
                    // IRPJ retained 15 leaves 935.
                    this.lblTotalDuplicatas.Text = this.lblTotalOS.Text;
                }
                else
                    this.lblTotalDuplicatas.Text = ((double.Parse("0" + this.lblTotalOS.Text.Trim())) - (double.Parse("0" + this.txtVlrPISRet.Text.Trim())) - (double.Parse("0" + this.txtVlrCofinsRet.Text.Trim())) - (double.Parse("0" + this.txtVlrCSLLRet.Text.Trim())) - (double.Parse("0" + this.txtVlrIRPJRet.Text.Trim())) - (double.Parse("0" + this.txtVlrISSRet.Text.Trim())) - (double.Parse("0" + this.txtVlrINSSRet.Text.Trim()))).ToString("#,##0.00");

                // The formatted label is parsed back to get the amount to split, and an empty
                // label becomes 0 through the "0" prefix.
                double dVlrTotal = double.Parse("0" + this.lblTotalDuplicatas.Text.Trim());

                //Carregar duplicatas de acordo com a quantidade existente na condição de pagamento
                string strDtVencto;
                double dVlrParcela;

                foreach (DrasaZa.business.CondicaoPagamentoItem ocObj in lstCondicaoPagamentoItem)
                {
                    //Obter data de vencimento
                    DateTime dtTemp = System.DateTime.Parse(this.txtDTEmissao.Text.Trim());
                    // Each due date is the emission date in txtDTEmissao plus the item's dias. An
                    // unparsable emission date throws, and the catch reports it, leaving the rows
                    // already added in the grid.
                    dtTemp = dtTemp.AddDays(ocObj.dias);
                    strDtVencto = dtTemp.ToString("dd/MM/yyyy");

                    // Each installment is its percentage of the total; 935 split 30/30/40 gives
                    // 280.50, 280.50 and 374.00.
                    dVlrParcela = (dVlrTotal * ocObj.percentual / 100);

                    // The duplicate-number column stays empty until txtNrNF holds a number, then
                    // becomes that number followed by "/NS". The parcel column reads item/count,
                    // so the second of three items shows "2/3", and the first cell is passed as
                    // null.
                    if (string.IsNullOrEmpty(this.txtNrNF.Text.Trim()))
                        this.dtgDuplicatas.Rows.Add(null, string.Empty, ocObj.item.ToString() + "/" + lstCondicaoPagamentoItem.Count.ToString(), strDtVencto, dVlrParcela.ToString("#,##0.00"));
                    else
                        this.dtgDuplicatas.Rows.Add(null, this.txtNrNF.Text.Trim().ToString() + "/NS", ocObj.item.ToString() + "/" + lstCondicaoPagamentoItem.Count.ToString(), strDtVencto, dVlrParcela.ToString("#,##0.00"));
                }
            }
            catch (Exception erro)
            {
                System.Windows.Forms.MessageBox.Show("Erro ao selecionar Condição de Pagamento..." + erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Calcular o total das duplicatas
        /// Lanza o valor total da NF de Serviço no campo total das duplicatas
        /// </summary>
        private void CalcularTotalDuplicatas()
        {
            try
            {
                // Sums the vlr_parcela cell of every grid row. A null or unparsable cell throws,
                // the catch shows a warning, and the label keeps its previous text.
                double dVlrDuplicatas = 0;

                //Calcular o total de parcelas no campo total das duplicatas
                foreach (DataGridViewRow dgvRow in this.dtgDuplicatas.Rows)
                {
                    //Obter total de duplicatas gerada na condição de pagamento
                    dVlrDuplicatas += double.Parse(dgvRow.Cells[dtgDuplicatas.Columns["vlr_parcela"].Index].Value.ToString());
                }

                this.lblTotalDuplicatas.Text = dVlrDuplicatas.ToString("#,##0.00");
            }
            catch (Exception erro)
            {
                System.Windows.Forms.MessageBox.Show("Erro ao calcular valor total das duplicatas..." + erro.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Sobrecarga do método para calcular o valor real das duplicatas
        /// Quando existe retenção, o valor total das duplicatas NÃO É O MESMO DO TOTAL DA NF, POIS O TOTAL DA NF É RETIDO PARA PAGAMENTOS DE TRIBUTOS. AS RETENÇÕES NÃO SÃO GERADAS EM CONTAS A RECEBER.
        /// </summary>
        private void CalcularTotalDuplicatas(ref double dVlrDuplicata, ref double dVlrNFSe)
        {
            try
            {
                // Each row is parsed in its own try, so a bad cell is skipped and counts as 0
                // instead of stopping the sum.
                double dVlrDuplicatas = 0;

                //Calcular o total de parcelas no campo total das duplicatas
                foreach (DataGridViewRow dgvRow in this.dtgDuplicatas.Rows)
                {
                    //Defensiva pois o código abaixo pode apresentar o seguinte erro: input string was not in a correct format
                    #region Defensiva
                    try
                    {
                        //Obter total de duplicatas gerada na condição de pagamento
                        dVlrDuplicatas += double.Parse(dgvRow.Cells[dtgDuplicatas.Columns["vlr_parcela"].Index].Value.ToString());
                    }
                    catch { }
                    #endregion
                }

                //Obtém o valor total da NF de Serviço
                if (!this.chkReterImpostos.Checked)
                {
                    // dVlrNFSe uses the same net-of-retention formula as CalcularDuplicatas, so
                    // the two can be compared like for like. Without retention, lblTotalOS is
                    // parsed without the "0" prefix, so an empty label throws here; the warning is
                    // then shown and dVlrDuplicata keeps the caller's value because its assignment
                    // comes last.
                    dVlrNFSe = double.Parse(this.lblTotalOS.Text.Trim());
                }
                else
                    dVlrNFSe = (double.Parse("0" + this.lblTotalOS.Text.Trim())) - (double.Parse("0" + this.txtVlrPISRet.Text.Trim())) - (double.Parse("0" + this.txtVlrCofinsRet.Text.Trim())) - (double.Parse("0" + this.txtVlrCSLLRet.Text.Trim())) - (double.Parse("0" + this.txtVlrIRPJRet.Text.Trim())) - (double.Parse("0" + this.txtVlrISSRet.Text.Trim())) - (double.Parse("0" + this.txtVlrINSSRet.Text.Trim()));
                
                //Atribuir valor das duplicatas na variável por referência
                dVlrDuplicata = dVlrDuplicatas;
            }
            catch (Exception erro)
            {
                System.Windows.Forms.MessageBox.Show("Erro ao calcular valor total das duplicatas..." + erro.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Carregar duplicatas da Nota Fiscal de Serviço na grid correspondente
        /// </summary>
        /// <param name="iIdNfServ">Nota Fiscal de Serviço</param>
        private void CarregarDuplicatas(int? iIdNfServ)
        {
            try
            {
                //Objeto de Contas a Receber
                DrasaZa.business.ContasReceber ocContasReceber = new DrasaZa.business.ContasReceber();

                // Receivables are filtered by company and invoice id, and iIdNfServ may be null.
                // listar_nfse_nao_autorizada is passed to the facade as "S", as given.
                ocContasReceber.fk_cod_emp = this._CodEmp;
                ocContasReceber.fk_id_nf_serv = iIdNfServ;

                ocContasReceber.listar_nfse_nao_autorizada = "S";

                //Lista de Contas a Receber
                List<DrasaZa.business.ContasReceber> lstContasReceber = DrasaZa.controller.ContasReceberFacade.Instance.ListContasReceber(ocContasReceber);

                // AutoGenerateColumns is turned off before binding, so only the grid's designed
                // columns are shown, each filled through its DataPropertyName.
                this.dtgDuplicatas.AutoGenerateColumns = false;
                this.dtgDuplicatas.DataSource = lstContasReceber;

                // The total label is rewritten only when rows were found; with an empty list the
                // grid is empty but lblTotalDuplicatas keeps its previous value.
                if (lstContasReceber.Count > 0)
                {
                    double dVlrDuplicatas = 0;

                    //Calcular o total de parcelas no campo total das duplicatas
                    foreach (DataGridViewRow dgvRow in this.dtgDuplicatas.Rows)
                    {
                        //Defensiva pois o código abaixo pode apresentar o seguinte erro: input string was not in a correct format
                        #region Defensiva
                        try
                        {
                            //Obter total de duplicatas gerada na condição de pagamento
                            dVlrDuplicatas += double.Parse(dgvRow.Cells[dtgDuplicatas.Columns["vlr_parcela"].Index].Value.ToString());
                        }
                        catch { }
                        #endregion
                    }

                    this.lblTotalDuplicatas.Text = dVlrDuplicatas.ToString("#,##0.00");
                }
            }
            catch (Exception erro)
            {
                System.Windows.Forms.MessageBox.Show("Erro ao carregar duplicatas..." + erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Preparar duplicatas para registrar na base de dados
        /// </summary>
        /// <param name="strRelacaoNrDupl">Relação dos números de duplicatas</param>
        /// <param name="strRelacaoVlrParcela">Relação dos valores das duplicatas</param>
        /// <param name="strRelacaoDtVencto">Relação das datas de vencimentos das duplicatas</param>
        /// <returns>Status do procedimento</returns>
        private bool PrepararDuplicatas(ref string strRelacaoNrDupl, ref string strRelacaoVlrParcela, ref string strRelacaoDtVencto)
        {
            try
            {
                // The total label is parsed first, so an unparsable label returns false through
                // the outer catch before any row is read.
                double dVlrDuplicatas = double.Parse(this.lblTotalDuplicatas.Text);

                foreach (DataGridViewRow dgvRow in this.dtgDuplicatas.Rows)
                {
                    // The new-row placeholder is skipped so it does not add an empty installment.
                    if (dgvRow.IsNewRow)
                        continue;

                    //Gerando relação do numero_parcela com |
                    if (!string.IsNullOrEmpty(strRelacaoNrDupl)) strRelacaoNrDupl = strRelacaoNrDupl + "|";

                    // Numbers are joined with "|". A null or empty number is written as "--##--",
                    // and any "|" inside a number is removed, so splitting on "|" yields one entry
                    // per row, as in "15/NS|--##--" for two rows. Each separator is added only
                    // when the string already has content, so text passed in is extended rather
                    // than replaced.
                    if (dgvRow.Cells["numr_dupl"].Value == null)
                        strRelacaoNrDupl = strRelacaoNrDupl + "--##--";
                    else if (dgvRow.Cells["numr_dupl"].Value.ToString() == "")
                        strRelacaoNrDupl = strRelacaoNrDupl + "--##--";
                    else
                        strRelacaoNrDupl = strRelacaoNrDupl + dgvRow.Cells["numr_dupl"].Value.ToString().Replace("|", "");

                    //Gerando a relação de Datas com separado por ,
                    if (!string.IsNullOrEmpty(strRelacaoDtVencto)) strRelacaoDtVencto = strRelacaoDtVencto + ",";
                    //Defensiva
                    try
                    {
                        // Dates are joined with "," in yyyyMMdd form. A missing or unparsable date
                        // shows a message and returns false, leaving the three strings partly
                        // built.
                        if (dgvRow.Cells["dt_vencto"].Value == null) throw new Exception();
                        if (dgvRow.Cells["dt_vencto"].Value.ToString() == "") throw new Exception();

                        strRelacaoDtVencto = strRelacaoDtVencto + System.DateTime.Parse(dgvRow.Cells["dt_vencto"].Value.ToString()).ToString("yyyyMMdd");
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Data de Vencimento inválida", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    
                    //Relação de valores com |
                    if (!string.IsNullOrEmpty(strRelacaoVlrParcela)) strRelacaoVlrParcela = strRelacaoVlrParcela + "|";
                    //Defensiva
                    try
                    {
                        if (dgvRow.Cells["vlr_parcela"].Value == null) throw new Exception();
                        if (dgvRow.Cells["vlr_parcela"].Value.ToString() == "") throw new Exception();

                        // Values are joined with "|" after a round trip through double, and a
                        // comma from the current culture's decimal separator becomes a dot:
                        // "150,50" under a comma culture becomes "150.5".
                        strRelacaoVlrParcela = strRelacaoVlrParcela + double.Parse(dgvRow.Cells["vlr_parcela"].Value.ToString()).ToString().Replace(',', '.');
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Valor inválido", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                // Each of the three strings now holds one entry per grid row except the new-row
                // placeholder, all in grid order.
                return true;
            }
            catch (Exception erro)
            {
                System.Windows.Forms.MessageBox.Show("Erro ao identificar duplicatas..." + erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion

        #region Métodos da Nota Fiscal de Serviço
        /// <summary>
        /// Método para pesquisa de ST de PIS
        /// </summary>
        private void Pesquisar_ST_PIS()
        {
            try
            {
                // A blank box is cleared and not looked up; otherwise the typed code is matched in
                // the PIS situation table.
                if (!string.IsNullOrEmpty(this.txtSitTributPIS.Text.Trim()))
                {
                    //Instância de objeto de Sit Tribut PIS
                    DrasaZa.business.SituacaoTribut_Pis ocSituacaoTribut_Pis = new DrasaZa.business.SituacaoTribut_Pis();
                    ocSituacaoTribut_Pis.sit_tribut_pis = this.txtSitTributPIS.Text.Trim();
                    //Lista de objeto de Sit Tribut PIS
                    List<DrasaZa.business.SituacaoTribut_Pis> lstSituacaoTribut_Pis = DrasaZa.controller.SituacaoTribut_PisFacade.Instance.ListSituacaoTribut_Pis(ocSituacaoTribut_Pis);

                    if (lstSituacaoTribut_Pis.Count > 0)
                    {
                        // The box is rewritten with the stored code and the description becomes
                        // its tooltip. A new ToolTip is created on each successful lookup.
                        this.txtSitTributPIS.Text = lstSituacaoTribut_Pis[0].sit_tribut_pis;
                        ToolTip ToolTip1 = new ToolTip();
                        ToolTip1.SetToolTip(this.txtSitTributPIS, lstSituacaoTribut_Pis[0].descr);
                    }
                    else
                    {
                        // An unknown code leaves the typed text in place and returns focus to the
                        // box.
                        System.Windows.Forms.MessageBox.Show("Situação Tributária de PIS inválida!");
                        this.txtSitTributPIS.Focus();
                        return;
                    }
                }
                else
                {
                    this.txtSitTributPIS.Text = string.Empty;
                }
            }
            catch (Exception erro)
            {
                System.Windows.Forms.MessageBox.Show("Erro ao pesquisar situação tributária de PIS! Detalhe: " + erro.Message);
                this.txtSitTributPIS.Focus();
            }
        }

        /// <summary>
        /// Método para pesquisa de ST COFINS
        /// </summary>
        private void Pesquisar_ST_COFINS()
        {
            try
            {
                // Same flow as Pesquisar_ST_PIS, against the COFINS table and the COFINS box.
                if (!string.IsNullOrEmpty(this.txtSitTributCofins.Text.Trim()))
                {
                    //Instância de objeto de Sit Tribut COFINS
                    DrasaZa.business.SituacaoTribut_Cofins ocSituacaoTribut_Cofins = new DrasaZa.business.SituacaoTribut_Cofins();
                    ocSituacaoTribut_Cofins.sit_tribut_cofins = this.txtSitTributCofins.Text.Trim();
                    //Lista de objeto de Sit Tribut COFINS
                    List<DrasaZa.business.SituacaoTribut_Cofins> lstSituacaoTribut_Cofins = DrasaZa.controller.SituacaoTribut_CofinsFacade.Instance.ListSituacaoTribut_Cofins(ocSituacaoTribut_Cofins);

                    if (lstSituacaoTribut_Cofins.Count > 0)
                    {
                        this.txtSitTributCofins.Text = lstSituacaoTribut_Cofins[0].sit_tribut_cofins;
                        ToolTip ToolTip1 = new ToolTip();
                        ToolTip1.SetToolTip(this.txtSitTributCofins, lstSituacaoTribut_Cofins[0].descr);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Situação Tributária de COFINS inválida!");
                        this.txtSitTributCofins.Focus();
                        return;
                    }
                }
                else
                {
                    this.txtSitTributCofins.Text = string.Empty;
                }
            }
            catch (Exception erro)
            {
                System.Windows.Forms.MessageBox.Show("Erro ao pesquisar situação tributária de COFINS! Detalhe: " + erro.Message);
                this.txtSitTributCofins.Focus();
            }
        }

        /// <summary>
        /// Método para pesquisa de ST de PIS por formulário
        /// </summary>
        private void Pesquisar_ST_PIS_form()
        {
            try
            {
                // The search dialog opens seeded with the current code. After it closes, a
                // non-empty _CodSitTributPIS replaces the box text and _DescSitTributPIS becomes
                // the tooltip, while an empty one leaves the box unchanged; any exception is
                // swallowed.
                frmBuscaSitTributPIS buscador = new frmBuscaSitTributPIS();
                buscador._CodSitTributPIS = this.txtSitTributPIS.Text.Trim();
                buscador.ShowDialog();

                if (!string.IsNullOrEmpty(buscador._CodSitTributPIS))
                {
                    this.txtSitTributPIS.Text = buscador._CodSitTributPIS;
                    ToolTip ToolTip1 = new ToolTip();
                    ToolTip1.SetToolTip(this.txtSitTributPIS, buscador._DescSitTributPIS);
                }

            }
            catch { }
        }
        #endregion
    }
}
