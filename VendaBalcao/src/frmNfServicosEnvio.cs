/*
 * Lists the company's service invoices that match the search filters, lets the user tick several
 * of them, and submits the ticked ones as one RPS lot through UniNFSeLibrary and
 * uninfeT.ServicoNFe. Pesquisar builds a NotaServicos filter from the text boxes and from the
 * client and service ids chosen in lookup dialogs, binds the result to dtgItens, and
 * DataBindingComplete colors each row by its status. EnviarNFServico checks permission and joins
 * the ticked ids into a pipe-separated list. It then updates due dates and emission dates,
 * generates and sends the lot XML, polls the lot situation and finally renumbers titles. Grid
 * columns are read by position: 0 is the id, 4 the status text, 5 the selection tick and 6 the lot
 * situation code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using System.Threading;
using UniNFSeLibrary;

namespace VendaBalcao
{
    public partial class frmNfServicosEnvio : Form
    {
        #region Variaveis Globais

        /// <summary>
        /// Company code set once by the constructor and passed to every facade query, XML generator
        /// and send call on this form.
        /// </summary>
        private int _CodEmp;
        /// <summary>
        /// Set by PesquisarServico when a service is picked. While non-null it replaces the
        /// description text as the service filter in Pesquisar.
        /// </summary>
        public int? _ID_Servico = null;
        /// <summary>
        /// Set by the client lookup. While non-null Pesquisar filters by this id and ignores the
        /// name and CPF/CNPJ boxes.
        /// </summary>
        public int? _CodClie = null;
        public string _Desc_Servico = null;
        /// <summary>
        /// Result of the last Pesquisar, used as the grid's DataSource, so row order matches this
        /// list.
        /// </summary>
        private List<NotaServicos> lst = null;
        /// <summary>
        /// Receives the send file name just before transmission. The later consult files go only to
        /// the local sNomeArqGerado, so this keeps the lot file name.
        /// </summary>
        private string _Caminho_e_NomeArqGerado = null;
        public NotaServicos _objNFServicos = null;
        /// <summary>
        /// Has punctuation stripped and is used as the key for the local access restriction in
        /// PermissaoEnviarNFSE.
        /// </summary>
        private string _cnpj_emp = null;

        #endregion

        #region Construtor
        /// <summary>
        /// iCodEmp scopes every search and every send made from this form to one company.
        /// </summary>
        public frmNfServicosEnvio(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }
        #endregion

        #region Eventos

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        /// <summary>
        /// Runs after each bind. It colors rows from the status text in cell 4 and expands the
        /// plain "Enviada" status using the situation code in cell 6.
        /// </summary>
        private void dtgItens_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow dr in dtgItens.Rows)
            {
                // The chain already covers the expanded "Enviada - ..." labels, so rows keep the
                // right color if the grid is rebound with text that has already been expanded.
                dr.DefaultCellStyle.BackColor = (
                               dr.Cells[4].Value.ToString().Equals("Cadastrada") ? System.Drawing.Color.AliceBlue :
                               (dr.Cells[4].Value.ToString().Equals("Enviada") || dr.Cells[4].Value.ToString().Equals("Enviada - Processado com sucesso")) ? System.Drawing.Color.YellowGreen :
                               dr.Cells[4].Value.ToString().Equals("Enviada - Não recebido") ? System.Drawing.Color.Yellow :
                               dr.Cells[4].Value.ToString().Equals("Enviada - Não processado") ? System.Drawing.Color.LightBlue :
                               dr.Cells[4].Value.ToString().Equals("Enviada - Processado com erro") ? System.Drawing.Color.Red :
                               dr.Cells[4].Value.ToString().Equals("Cancelada") ? System.Drawing.Color.DimGray : System.Drawing.Color.White);

                // Only the bare "Enviada" text is expanded. After the suffix is added the text no
                // longer matches, so a repeated event does not append a second suffix.
                if (dr.Cells[4].Value.ToString().Equals("Enviada"))
                {
                    switch (dr.Cells[6].Value.ToString())
                    {
                        case "1":
                            dr.Cells[4].Value = dr.Cells[4].Value + " - Não recebido";
                            dr.DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
                            break;
                        case "2":
                            dr.Cells[4].Value = dr.Cells[4].Value + " - Não processado";
                            dr.DefaultCellStyle.BackColor = System.Drawing.Color.LightBlue;
                            break;
                        case "3":
                            dr.Cells[4].Value = dr.Cells[4].Value + " - Processado com erro";
                            dr.DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                            break;
                        // Code "4" and any other code both read as processed successfully and keep
                        // the YellowGreen set above, for example code "9" gives "Enviada -
                        // Processado com sucesso".
                        case "4":
                            dr.Cells[4].Value = dr.Cells[4].Value + " - Processado com sucesso";
                            break;
                        default:
                            dr.Cells[4].Value = dr.Cells[4].Value + " - Processado com sucesso";
                            break;
                    }
                }
            }
        }

        private void txtCodServico_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                PesquisarServico();
            }
        }

        private void btnPesqServico_Click(object sender, EventArgs e)
        {
            PesquisarServico();
        }      

        /// <summary>
        /// Opens the client lookup pre-filled with the typed name. Any exception from the dialog is
        /// swallowed and leaves the fields as they were set so far.
        /// </summary>
        private void btnPesqCli_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaCliente frm = new frmConsultaCliente();
                frm._ret_nome_fant_clie = txtCliente.Text.ToString().Trim();
                frm.ShowDialog();

                // Cleared before the result is checked, so closing the lookup without a choice
                // leaves the CPF/CNPJ box empty.
                txtCnpjCpf.Text = String.Empty;
                if (frm._ret_cod_clie > 0)
                {
                    // _ret_cod_clie above zero means a client was chosen. Its id then drives the
                    // client filter in Pesquisar.
                    _CodClie = int.Parse(frm._ret_cod_clie.ToString());
                    txtCliente.Text = frm._ret_nome_fant_clie;
                    txtCnpjCpf.Text = frm._ret_cpf_cnpj_clie;
                }
            }
            catch { }
        }

        #endregion

        #region Metodos
        
        private void PesquisarCliente()
        {            
        }

        private void PesquisarProduto()
        {           
        }

        /// <summary>
        /// Builds a filter from the screen, queries the facade and rebinds dtgItens. The checkbox
        /// column is unlocked at the end so rows can be ticked for EnviarNFServico.
        /// </summary>
        private void Pesquisar()
        {
            #region OS

            NotaServicos _FiltroVenda = new NotaServicos();
            _FiltroVenda.fk_cod_emp = _CodEmp;

            if (txtNrOS.Text.Trim() != String.Empty)
            {              
                try
                {
                    // A non-numeric note number is ignored silently, and the search runs without
                    // an id filter.
                    _FiltroVenda.id = int.Parse(txtNrOS.Text.Trim());
                }
                catch
                {
                }
            }

            // Stripping the slashes makes a box that holds only the date separators count as
            // empty, so no start date is applied.
            if (txtDtEmissaoIni.Text.Replace("/", "").Trim() != String.Empty)
            {
                try
                {
                    _FiltroVenda.dt_emissao_ini = DateTime.Parse(txtDtEmissaoIni.Text.Trim());
                }
                catch
                {
                    // An unparsable date aborts the whole search and leaves the grid bound to the
                    // previous result.
                    MessageBox.Show("Período informado é inválido!");
                    txtDtEmissaoIni.Focus();
                    return;
                }
            }
            if (txtDtEmissaoFim.Text.Replace("/", "").Trim() != String.Empty)
            {
                try
                {
                    _FiltroVenda.dt_emissao_fim = DateTime.Parse(txtDtEmissaoFim.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Período informado é inválido!");
                    txtDtEmissaoFim.Focus();
                    return;
                }
            }

            // The picked client id takes precedence. The name and document text are used only when
            // no id was chosen.
            if (_CodClie != null)
            {
                _FiltroVenda.fk_cod_clie = int.Parse(_CodClie.ToString());                          
            }
            else 
            { 
                if (txtCliente.Text.Trim() != String.Empty)
                {                    
                    _FiltroVenda.nome_cliente = txtCliente.Text.Trim();                   
                }
                // Punctuation is removed before comparing and storing, for example
                // "123.456.789-00" becomes "12345678900".
                if (txtCnpjCpf.Text.Trim().Replace(".", "").Replace("/", "").Replace("-", "").Trim() != String.Empty)
                {
                    _FiltroVenda.cpf_cnpj_clie = txtCnpjCpf.Text.Trim().Replace(".", "").Replace("/", "").Replace("-", "").Trim();
                }
            }

            if (_ID_Servico != null)
            {
                _FiltroVenda.fk_id_servico = int.Parse(_ID_Servico.ToString());      
            }
            else
            {
                if (txtDescServico.Text.Trim() != String.Empty)
                {
                    _FiltroVenda.desc_servico = txtDescServico.Text.Trim();
                }
            }

            #region Condição para enviar somente notas em digitação e rejeitadas.

            // The status is passed as the enum's numeric value in text form, together with the
            // resend flag "S". The facade decides how the two combine.
            _FiltroVenda.status = ((int)StatusNFServico.Cadastrada).ToString();            
            _FiltroVenda.nf_possivel_reenvio = "S";                                                                

            #endregion

            lst = NotaServicosFacade.Instance.ListNotaServicos(_FiltroVenda);

            #endregion

            dtgItens.AutoGenerateColumns = false;
            dtgItens.DataSource = lst;
            // Column 5 is the selection tick read by RetornarNotasSelecionadas. Making it writable
            // lets the user tick rows in an otherwise bound grid.
            dtgItens.Columns[5].ReadOnly = false;
        }

        /// <summary>
        /// Opens the service list filtered by the typed code and description. On a pick it stores
        /// the service id and shows its code and description.
        /// </summary>
        private void PesquisarServico()
        {
            try
            {
                frmServicosLista frm = new frmServicosLista(_CodEmp, txtCodServico.Text.Trim(), txtDescServico.Text.Trim());
                frm.ShowDialog();

                if (frm._objServico != null)
                {
                    _ID_Servico = frm._objServico.id;
                    txtCodServico.Text = frm._objServico.cod_servico;
                    txtDescServico.Text = frm._objServico.descricao;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar serviço! Detalhe: " + ex.Message);                
            }
        }

        private void btnEnviarNFE_Click(object sender, EventArgs e)
        {
            EnviarNFServico();                        
        }

        /// <summary>
        /// Returns true only when the lot was sent and the follow-up consults produced no error
        /// text. Every other path shows a message or frmErroXML and returns false.
        /// </summary>
        private Boolean EnviarNFServico()
        {            
            try
            {
                if (PermissaoEnviarNFSE())
                {
                    // Hidden to prevent a second submission while this runs. Each failure path
                    // below makes it visible again.
                    btnEnviarNFE.Visible = false;

                    this.SuspendLayout();
                    // All work here runs on the UI thread, so DoEvents is what lets the status
                    // panel and label texts paint between steps.
                    Application.DoEvents();
                                                           
                    pnlStatus.Visible = true;
                    picStatus.ResumeLayout();
                    pnlStatus.ResumeLayout();
                    pnlStatus.PerformLayout();
                    lblAviso.Text = string.Empty;

                    try
                    {
                        int contNFe = 0;
                        string sNomeArqGerado = string.Empty;
                        #region Gerando Xml
                        this.SuspendLayout();
                        lblAviso.Text = "Gerando arquivo para envio da Nota de Serviços...";
                        Application.DoEvents();
                        this.ResumeLayout();

                        UniNFSeLibrary.ConfiguracaoApp.TipoAplicativo = UniNFSeLibrary.Enums.TipoAplicativo.Nfse;
                        // The library configuration is loaded before anything that generates or
                        // sends files.
                        UniNFSeLibrary.ConfiguracaoApp.CarregarDados();
                        // Example: ticked rows with ids 12 and 20 give "12|20".
                        string sRelacaoNF = RetornarNotasSelecionadas();

                        #region Valida se Lote possui mais de 1 nota

                        // "12" alone splits into one piece, and so does an empty string, so both
                        // stop here. At least two ticked notes are needed.
                        if (sRelacaoNF.Split('|').Length <= 1)
                        {
                            pnlStatus.Visible = false;

                            pnlStatus.SuspendLayout();
                            Application.DoEvents();
                            this.ResumeLayout();

                            btnEnviarNFE.Visible = true;
                            MessageBox.Show("Para envio de notas de serviços por lote deve ser selecionado ao menos 2 notas!");
                            return false;
                        }
                        #endregion

                        #region Editar Vencimentos dos Titulos

                        // Due dates and emission dates are updated before the XML is generated.
                        // Failures in either update are swallowed and generation continues.
                        try
                        {
                            ContasReceber titulo = new ContasReceber();
                            titulo.fk_cod_emp = _CodEmp;
                            titulo.relacao_notas = sRelacaoNF;                            
                            ContasReceberFacade.Instance.EditarVencimentosTitulos(titulo);
                        }
                        catch
                        { }

                        try
                        {
                            NotaServicos nfservico = new NotaServicos()
                            {
                                fk_cod_emp = _CodEmp,
                                relacao_notas = sRelacaoNF
                            };
                            
                            NotaServicosFacade.Instance.EditarDataEmissao(nfservico);
                        }
                        catch
                        { }

                        #endregion

                        if (sRelacaoNF == string.Empty || sRelacaoNF == null)
                        {
                            pnlStatus.Visible = false;
                            pnlStatus.SuspendLayout();
                            Application.DoEvents();
                            this.ResumeLayout();

                            btnEnviarNFE.Visible = true;
                            MessageBox.Show("Deve ser selecionada ao menos uma nota para enviar!");
                            return false;
                        }

                        var _Gerar = new UniNFSeLibrary.GerarXmlEnvioNFServico();
                        // Generates the lot file for the listed notes. The file name comes back in
                        // sNomeArqGerado by ref and is the file sent below.
                        _Gerar.GerarArquivosEnvioNFEServico(true, null, null, null, _CodEmp, null, sRelacaoNF, "UNICA", ref contNFe, ref sNomeArqGerado);
                        #endregion

                        #region Enviando Arquivo

                        uninfse.SchemaXMLNFSe.CriarListaIDXML();

                        string protocolo = string.Empty;
                        _Caminho_e_NomeArqGerado = sNomeArqGerado.ToString();

                        try
                        {
                            this.SuspendLayout();
                            lblAviso.Text = "Enviando arquivo...";
                            Application.DoEvents();
                            this.ResumeLayout();

                            UniNFSeLibrary.ConfiguracaoApp.TipoAplicativo = UniNFSeLibrary.Enums.TipoAplicativo.Nfse;
                                                        
                            string situacao = string.Empty;
                            uninfeT.ServicoNFe oS = new uninfeT.ServicoNFe();
                            // After each send or consult, an empty protocolo moves the flow
                            // forward. Any text in it is shown in frmErroXML as the failure.
                            oS.RecepcionarLoteRps(null, sRelacaoNF, _CodEmp, 1, sNomeArqGerado, ref protocolo, ref situacao);
                            if (protocolo == string.Empty)
                            {
                                #region Consultar Recibo

                                this.SuspendLayout();
                                lblAviso.Text = "Consultando recibo...";
                                Application.DoEvents();
                                this.ResumeLayout();

                                // Blocks the UI thread for 15 seconds before consulting. The
                                // DoEvents just above lets "Consultando recibo..." appear first.
                                Thread.Sleep(15000);
                                
                                string situacaoDoLote = string.Empty;

                                _Gerar = new UniNFSeLibrary.GerarXmlEnvioNFServico();
                                sNomeArqGerado = string.Empty;
                                // The first id in the list serves as the lot number, for example
                                // 12 for "12|20". The same number is used in the consult below.
                                _Gerar.GerarArquivosConsultaSituacaoLoteRPS(true, null, null, null, _CodEmp, int.Parse(sRelacaoNF.Split('|')[0]), "UNICA", ref contNFe, ref sNomeArqGerado);
                                oS.ConsultarSituacaoLoteRps(int.Parse(sRelacaoNF.Split('|')[0]), sRelacaoNF, _CodEmp, 1, sNomeArqGerado, ref protocolo, ref situacao, ref situacaoDoLote);
                                                                
                                if (protocolo == string.Empty)
                                {
                                    // GetHashCode on an int returns the int itself, so each side
                                    // compares against the situation's numeric value as text. The
                                    // lot is queried for details only when it is neither "not
                                    // received" nor "not processed".
                                    if (!situacaoDoLote.Equals(((int)SituacaoLoteRPS_Ginfes.Nao_Recebido).GetHashCode().ToString()) && !situacaoDoLote.Equals(((int)SituacaoLoteRPS_Ginfes.Nao_Processado).GetHashCode().ToString()))
                                    {
                                        _Gerar = new UniNFSeLibrary.GerarXmlEnvioNFServico();
                                        sNomeArqGerado = string.Empty;                                        
                                        _Gerar.GerarArquivosConsultaLoteRPS(true, null, null, null, _CodEmp, int.Parse(sRelacaoNF.Split('|')[0]), "UNICA", ref contNFe, ref sNomeArqGerado);
                                        oS.ConsultarLoteRps(null, sRelacaoNF, _CodEmp, 1, sNomeArqGerado, ref protocolo, ref situacao);

                                        // Error text from the lot consult aborts before the titles
                                        // are renumbered.
                                        if (protocolo != string.Empty)
                                        {
                                            pnlStatus.Visible = false;
                                            pnlStatus.SuspendLayout();
                                            Application.DoEvents();
                                            this.ResumeLayout();

                                            btnEnviarNFE.Visible = true;
                                            frmErroXML frm = new frmErroXML(protocolo);
                                            frm.ShowDialog();
                                            return false;
                                        }
                                        else
                                        {
                                            // Runs only after the lot consult returned no error
                                            // text.
                                            ReorganizarNrTitulosNovoNrNFSe(sRelacaoNF);
                                        }
                                    }

                                    this.SuspendLayout();
                                    // Reached whether or not the detailed lot consult ran, and
                                    // shows the situation returned by the send and consult calls.
                                    lblAviso.Text = "Procolo gerado: " + situacao;
                                    Application.DoEvents();
                                    this.ResumeLayout();

                                    // Re-runs the search so the grid shows the statuses after
                                    // sending.
                                    Pesquisar();
                                    MessageBox.Show("Nota enviada com sucesso! Protocolo gerado: " + situacao);
                                }
                                else
                                {
                                    pnlStatus.Visible = false;
                                    pnlStatus.SuspendLayout();
                                    Application.DoEvents();
                                    this.ResumeLayout();

                                    btnEnviarNFE.Visible = true;

                                    frmErroXML frm = new frmErroXML(protocolo);
                                    frm.ShowDialog();
                                    return false;
                                }

                                #endregion
                            }
                            else
                            {
                                #region Tratar Erro - Protocolo Gerado        
        
                                pnlStatus.Visible = false;
                                pnlStatus.SuspendLayout();
                                Application.DoEvents();
                                this.ResumeLayout();
        
                                btnEnviarNFE.Visible = true;
        
                                frmErroXML frm = new frmErroXML(protocolo);
                                frm.ShowDialog();
                                return false;
                                #endregion
                            }
                        }
                        catch (Exception ex)
                        {
                            #region Tratar Erro Conexão

                            pnlStatus.Visible = false;
                            pnlStatus.SuspendLayout();
                            Application.DoEvents();
                            this.ResumeLayout();

                            MessageBox.Show("Erro ao enviar Nota de Serviço: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            btnEnviarNFE.Visible = true;
                            return false;

                            #endregion
                        }
                        finally
                        {                                                        
                            // Also runs after each return inside the try, so the status panel is
                            // hidden on every exit from the send section.
                            pnlStatus.Visible = false;
                            pnlStatus.SuspendLayout();                       
                            this.ResumeLayout();     
                        }

                        #endregion

                        return true;
                    }
                    catch (Exception ex)
                    {
                        #region Tratar Erro Geral

                        // Catches failures from configuration, list building and XML generation,
                        // which are outside the inner send try.
                        lblAviso.Text = string.Empty;
                        MessageBox.Show("Erro: " + ex.Message, "Atenção...");

                        pnlStatus.Visible = false;
                        pnlStatus.SuspendLayout();
                        Application.DoEvents();
                        this.ResumeLayout();

                        btnEnviarNFE.Visible = true;
                        return false;

                        #endregion

                    }                    
                }
                else
                {
                    // Shown when PermissaoEnviarNFSE returns false.
                    MessageBox.Show("Nota de serviços não pode ser enviada! Contate o suporte técnico e informe o seguinte código: 999.", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnEnviarNFE.Visible = true;
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao enviar a nota de serviço! Detalhe: " + ex.Message);
                btnEnviarNFE.Visible = true;
                return false;
            }
        }

        /// <summary>
        /// A company whose tipo_ambiente_nfe is "2" is allowed at once. Otherwise it refreshes and
        /// reads the local restriction record for the company CNPJ. The first record decides, no
        /// record denies, and an exception while reading allows.
        /// </summary>
        private Boolean PermissaoEnviarNFSE()
        {
            #region Tipo Ambiente Cadastrado
            try
            {
                #region Verificar Restrição Envio Somente Homologação
                Empresa emp = new Empresa();
                emp.cod_emp = _CodEmp;

                List<Empresa> lstEmp = EmpresaFacade.Instance.ListEmpresa(emp);

                if (lstEmp.Count > 0)
                {
                    // Only the first company returned is checked. A failed lookup falls through to
                    // the restriction check instead of denying.
                    if (lstEmp[0].tipo_ambiente_nfe == "2")
                    {
                        return true;
                    }
                }
                #endregion
            }
            catch
            { }
            #endregion

            try
            {
                // Saves the restriction record locally before it is read below. A failure here is
                // ignored and the read still runs.
                Utilitario.Instance.SalvaRestricaoAcessoLocal(FuncoesGerais.Instance.TiraEspeciais(_cnpj_emp));
            }
            catch
            { }

            try
            {
                RestricaoAcessoLocal local = new RestricaoAcessoLocal();
                local.cnpj_emp = FuncoesGerais.Instance.TiraEspeciais(_cnpj_emp);
                List<RestricaoAcessoLocal> lstLocal = RestricaoAcessoLocalFacade.Instance.ListRestricaoAcessoLocal(local);
                if (lstLocal.Count > 0)
                {
                    // For an int-backed enum, GetHashCode returns its underlying value, so this
                    // compares the stored flag with Nao_Restrito's number.
                    return lstLocal[0].restrito == Restrito.Nao_Restrito.GetHashCode();
                }

                return false;
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// Joins the ids from column 0 of rows whose cell 5 parses as true, in grid order and
        /// separated by "|". Rows with a null tick are skipped, and any parse error makes the whole
        /// result null.
        /// </summary>
        private string RetornarNotasSelecionadas()
        {
            try 
            {
                string str = string.Empty;

                foreach (DataGridViewRow dr in dtgItens.Rows)
                {
                    if (dr.Cells[5].Value != null)
                    {
                        if (bool.Parse(dr.Cells[5].Value.ToString()))
                        {
                            if (str != string.Empty)
                            {
                                str += "|";
                            }

                            // The separator goes in only before the second and later ids, so the
                            // list never starts or ends with "|".
                            str += dr.Cells[0].Value.ToString();
                        }
                    }
                }

                return str;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Passes the id list to the facade, which updates the titles with the new NFS-e number.
        /// Failures are swallowed and do not undo the send.
        /// </summary>
        private void ReorganizarNrTitulosNovoNrNFSe(string sRelacaoNF)
        {
            try
            {
                NotaServicos nfs = new NotaServicos();
                nfs.fk_cod_emp = this._CodEmp;
                nfs.relacao_notas = sRelacaoNF;
                NotaServicosFacade.Instance.EditarTitulosNovoNumeroNFSe(nfs);
            }
            catch
            { }
        }
        #endregion       
    }
}
