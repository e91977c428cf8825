#pragma warning disable 1591

namespace uninfe.br.com.jallemex.nfe {
    
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Web.Services.WebServiceBindingAttribute(Name="wsNFeSoap", Namespace="http://tempuri.org/")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class wsNFe : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback XmlAutorizacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback XmlCancelamentoNfeOperationCompleted;
        
        private System.Threading.SendOrPostCallback XmlInutilizacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback XmlCartaCorrecaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizaGNFEControlOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelaNotaFiscalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListEmpOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListEmp2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ListGnfeControlOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizaGNfeCCeOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public wsNFe() {
            this.Url = global::uninfe.Properties.Settings.Default.NFEConfig_br_com_jallemex_nfe_wsNFe;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event XmlAutorizacaoCompletedEventHandler XmlAutorizacaoCompleted;
        
        /// <remarks/>
        public event XmlCancelamentoNfeCompletedEventHandler XmlCancelamentoNfeCompleted;
        
        /// <remarks/>
        public event XmlInutilizacaoCompletedEventHandler XmlInutilizacaoCompleted;
        
        /// <remarks/>
        public event XmlCartaCorrecaoCompletedEventHandler XmlCartaCorrecaoCompleted;
        
        /// <remarks/>
        public event AtualizaGNFEControlCompletedEventHandler AtualizaGNFEControlCompleted;
        
        /// <remarks/>
        public event CancelaNotaFiscalCompletedEventHandler CancelaNotaFiscalCompleted;
        
        /// <remarks/>
        public event ListEmpCompletedEventHandler ListEmpCompleted;
        
        /// <remarks/>
        public event ListEmp2CompletedEventHandler ListEmp2Completed;
        
        /// <remarks/>
        public event ListGnfeControlCompletedEventHandler ListGnfeControlCompleted;
        
        /// <remarks/>
        public event AtualizaGNfeCCeCompletedEventHandler AtualizaGNfeCCeCompleted;

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/XmlAutorizacao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string XmlAutorizacao(string sCodEmp, string sCnpjEmp, string sNota, string sSerie, int iFkAdmCli) {
            object[] results = this.Invoke("XmlAutorizacao", new object[] {
                        sCodEmp,
                        sCnpjEmp,
                        sNota,
                        sSerie,
                        iFkAdmCli});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void XmlAutorizacaoAsync(string sCodEmp, string sCnpjEmp, string sNota, string sSerie, int iFkAdmCli) {
            this.XmlAutorizacaoAsync(sCodEmp, sCnpjEmp, sNota, sSerie, iFkAdmCli, null);
        }
        
        /// <remarks/>
        public void XmlAutorizacaoAsync(string sCodEmp, string sCnpjEmp, string sNota, string sSerie, int iFkAdmCli, object userState) {
            if ((this.XmlAutorizacaoOperationCompleted == null)) {
                this.XmlAutorizacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnXmlAutorizacaoOperationCompleted);
            }
            this.InvokeAsync("XmlAutorizacao", new object[] {
                        sCodEmp,
                        sCnpjEmp,
                        sNota,
                        sSerie,
                        iFkAdmCli}, this.XmlAutorizacaoOperationCompleted, userState);
        }
        
        private void OnXmlAutorizacaoOperationCompleted(object arg) {
            if ((this.XmlAutorizacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.XmlAutorizacaoCompleted(this, new XmlAutorizacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/XmlCancelamentoNfe", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string XmlCancelamentoNfe(string sCodEmp, string sNota, string sSerie, string sFkAdmCli, string sJustificativa) {
            object[] results = this.Invoke("XmlCancelamentoNfe", new object[] {
                        sCodEmp,
                        sNota,
                        sSerie,
                        sFkAdmCli,
                        sJustificativa});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void XmlCancelamentoNfeAsync(string sCodEmp, string sNota, string sSerie, string sFkAdmCli, string sJustificativa) {
            this.XmlCancelamentoNfeAsync(sCodEmp, sNota, sSerie, sFkAdmCli, sJustificativa, null);
        }
        
        /// <remarks/>
        public void XmlCancelamentoNfeAsync(string sCodEmp, string sNota, string sSerie, string sFkAdmCli, string sJustificativa, object userState) {
            if ((this.XmlCancelamentoNfeOperationCompleted == null)) {
                this.XmlCancelamentoNfeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnXmlCancelamentoNfeOperationCompleted);
            }
            this.InvokeAsync("XmlCancelamentoNfe", new object[] {
                        sCodEmp,
                        sNota,
                        sSerie,
                        sFkAdmCli,
                        sJustificativa}, this.XmlCancelamentoNfeOperationCompleted, userState);
        }
        
        private void OnXmlCancelamentoNfeOperationCompleted(object arg) {
            if ((this.XmlCancelamentoNfeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.XmlCancelamentoNfeCompleted(this, new XmlCancelamentoNfeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/XmlInutilizacao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string XmlInutilizacao(string sCNPJ, int nNFIni, int nNFFin, string sJustificativa, ref string strArquivoGerado, int iFKAdmCli) {
            object[] results = this.Invoke("XmlInutilizacao", new object[] {
                        sCNPJ,
                        nNFIni,
                        nNFFin,
                        sJustificativa,
                        strArquivoGerado,
                        iFKAdmCli});
            strArquivoGerado = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void XmlInutilizacaoAsync(string sCNPJ, int nNFIni, int nNFFin, string sJustificativa, string strArquivoGerado, int iFKAdmCli) {
            this.XmlInutilizacaoAsync(sCNPJ, nNFIni, nNFFin, sJustificativa, strArquivoGerado, iFKAdmCli, null);
        }
        
        /// <remarks/>
        public void XmlInutilizacaoAsync(string sCNPJ, int nNFIni, int nNFFin, string sJustificativa, string strArquivoGerado, int iFKAdmCli, object userState) {
            if ((this.XmlInutilizacaoOperationCompleted == null)) {
                this.XmlInutilizacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnXmlInutilizacaoOperationCompleted);
            }
            this.InvokeAsync("XmlInutilizacao", new object[] {
                        sCNPJ,
                        nNFIni,
                        nNFFin,
                        sJustificativa,
                        strArquivoGerado,
                        iFKAdmCli}, this.XmlInutilizacaoOperationCompleted, userState);
        }
        
        private void OnXmlInutilizacaoOperationCompleted(object arg) {
            if ((this.XmlInutilizacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.XmlInutilizacaoCompleted(this, new XmlInutilizacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/XmlCartaCorrecao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string XmlCartaCorrecao(int iNumrNF, int iCodEmp, string sSerieNF, int iSeqEvento, string sChaveAcesso, int iFKAdmCLi) {
            object[] results = this.Invoke("XmlCartaCorrecao", new object[] {
                        iNumrNF,
                        iCodEmp,
                        sSerieNF,
                        iSeqEvento,
                        sChaveAcesso,
                        iFKAdmCLi});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void XmlCartaCorrecaoAsync(int iNumrNF, int iCodEmp, string sSerieNF, int iSeqEvento, string sChaveAcesso, int iFKAdmCLi) {
            this.XmlCartaCorrecaoAsync(iNumrNF, iCodEmp, sSerieNF, iSeqEvento, sChaveAcesso, iFKAdmCLi, null);
        }
        
        /// <remarks/>
        public void XmlCartaCorrecaoAsync(int iNumrNF, int iCodEmp, string sSerieNF, int iSeqEvento, string sChaveAcesso, int iFKAdmCLi, object userState) {
            if ((this.XmlCartaCorrecaoOperationCompleted == null)) {
                this.XmlCartaCorrecaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnXmlCartaCorrecaoOperationCompleted);
            }
            this.InvokeAsync("XmlCartaCorrecao", new object[] {
                        iNumrNF,
                        iCodEmp,
                        sSerieNF,
                        iSeqEvento,
                        sChaveAcesso,
                        iFKAdmCLi}, this.XmlCartaCorrecaoOperationCompleted, userState);
        }
        
        private void OnXmlCartaCorrecaoOperationCompleted(object arg) {
            if ((this.XmlCartaCorrecaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.XmlCartaCorrecaoCompleted(this, new XmlCartaCorrecaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AtualizaGNFEControl", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AtualizaGNFEControl(GNFE_NF_Control obj) {
            object[] results = this.Invoke("AtualizaGNFEControl", new object[] {
                        obj});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizaGNFEControlAsync(GNFE_NF_Control obj) {
            this.AtualizaGNFEControlAsync(obj, null);
        }
        
        /// <remarks/>
        public void AtualizaGNFEControlAsync(GNFE_NF_Control obj, object userState) {
            if ((this.AtualizaGNFEControlOperationCompleted == null)) {
                this.AtualizaGNFEControlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizaGNFEControlOperationCompleted);
            }
            this.InvokeAsync("AtualizaGNFEControl", new object[] {
                        obj}, this.AtualizaGNFEControlOperationCompleted, userState);
        }
        
        private void OnAtualizaGNFEControlOperationCompleted(object arg) {
            if ((this.AtualizaGNFEControlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AtualizaGNFEControlCompleted(this, new AtualizaGNFEControlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CancelaNotaFiscal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CancelaNotaFiscal(int iNumrNF, int iCodEmp, string sSerieNF, int iFKAdmCLi) {
            object[] results = this.Invoke("CancelaNotaFiscal", new object[] {
                        iNumrNF,
                        iCodEmp,
                        sSerieNF,
                        iFKAdmCLi});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CancelaNotaFiscalAsync(int iNumrNF, int iCodEmp, string sSerieNF, int iFKAdmCLi) {
            this.CancelaNotaFiscalAsync(iNumrNF, iCodEmp, sSerieNF, iFKAdmCLi, null);
        }
        
        /// <remarks/>
        public void CancelaNotaFiscalAsync(int iNumrNF, int iCodEmp, string sSerieNF, int iFKAdmCLi, object userState) {
            if ((this.CancelaNotaFiscalOperationCompleted == null)) {
                this.CancelaNotaFiscalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelaNotaFiscalOperationCompleted);
            }
            this.InvokeAsync("CancelaNotaFiscal", new object[] {
                        iNumrNF,
                        iCodEmp,
                        sSerieNF,
                        iFKAdmCLi}, this.CancelaNotaFiscalOperationCompleted, userState);
        }
        
        private void OnCancelaNotaFiscalOperationCompleted(object arg) {
            if ((this.CancelaNotaFiscalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelaNotaFiscalCompleted(this, new CancelaNotaFiscalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ListEmp", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Empresa ListEmp(int iCodEmp, int iFkAdmCli) {
            object[] results = this.Invoke("ListEmp", new object[] {
                        iCodEmp,
                        iFkAdmCli});
            return ((Empresa)(results[0]));
        }
        
        /// <remarks/>
        public void ListEmpAsync(int iCodEmp, int iFkAdmCli) {
            this.ListEmpAsync(iCodEmp, iFkAdmCli, null);
        }
        
        /// <remarks/>
        public void ListEmpAsync(int iCodEmp, int iFkAdmCli, object userState) {
            if ((this.ListEmpOperationCompleted == null)) {
                this.ListEmpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListEmpOperationCompleted);
            }
            this.InvokeAsync("ListEmp", new object[] {
                        iCodEmp,
                        iFkAdmCli}, this.ListEmpOperationCompleted, userState);
        }
        
        private void OnListEmpOperationCompleted(object arg) {
            if ((this.ListEmpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListEmpCompleted(this, new ListEmpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ListEmp2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Empresa ListEmp2(string sCNPJ, int iFkAdmCli) {
            object[] results = this.Invoke("ListEmp2", new object[] {
                        sCNPJ,
                        iFkAdmCli});
            return ((Empresa)(results[0]));
        }
        
        /// <remarks/>
        public void ListEmp2Async(string sCNPJ, int iFkAdmCli) {
            this.ListEmp2Async(sCNPJ, iFkAdmCli, null);
        }
        
        /// <remarks/>
        public void ListEmp2Async(string sCNPJ, int iFkAdmCli, object userState) {
            if ((this.ListEmp2OperationCompleted == null)) {
                this.ListEmp2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnListEmp2OperationCompleted);
            }
            this.InvokeAsync("ListEmp2", new object[] {
                        sCNPJ,
                        iFkAdmCli}, this.ListEmp2OperationCompleted, userState);
        }
        
        private void OnListEmp2OperationCompleted(object arg) {
            if ((this.ListEmp2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListEmp2Completed(this, new ListEmp2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ListGnfeControl", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GNFE_NF_Control ListGnfeControl(int iCodEmp, int iNf, string sSerieNf, int iFkAdmCli) {
            object[] results = this.Invoke("ListGnfeControl", new object[] {
                        iCodEmp,
                        iNf,
                        sSerieNf,
                        iFkAdmCli});
            return ((GNFE_NF_Control)(results[0]));
        }
        
        /// <remarks/>
        public void ListGnfeControlAsync(int iCodEmp, int iNf, string sSerieNf, int iFkAdmCli) {
            this.ListGnfeControlAsync(iCodEmp, iNf, sSerieNf, iFkAdmCli, null);
        }
        
        /// <remarks/>
        public void ListGnfeControlAsync(int iCodEmp, int iNf, string sSerieNf, int iFkAdmCli, object userState) {
            if ((this.ListGnfeControlOperationCompleted == null)) {
                this.ListGnfeControlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListGnfeControlOperationCompleted);
            }
            this.InvokeAsync("ListGnfeControl", new object[] {
                        iCodEmp,
                        iNf,
                        sSerieNf,
                        iFkAdmCli}, this.ListGnfeControlOperationCompleted, userState);
        }
        
        private void OnListGnfeControlOperationCompleted(object arg) {
            if ((this.ListGnfeControlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListGnfeControlCompleted(this, new ListGnfeControlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AtualizaGNfeCCe", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AtualizaGNfeCCe(GNFE_NF_Carta_Correcao obj) {
            object[] results = this.Invoke("AtualizaGNfeCCe", new object[] {
                        obj});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizaGNfeCCeAsync(GNFE_NF_Carta_Correcao obj) {
            this.AtualizaGNfeCCeAsync(obj, null);
        }
        
        /// <remarks/>
        public void AtualizaGNfeCCeAsync(GNFE_NF_Carta_Correcao obj, object userState) {
            if ((this.AtualizaGNfeCCeOperationCompleted == null)) {
                this.AtualizaGNfeCCeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizaGNfeCCeOperationCompleted);
            }
            this.InvokeAsync("AtualizaGNfeCCe", new object[] {
                        obj}, this.AtualizaGNfeCCeOperationCompleted, userState);
        }
        
        private void OnAtualizaGNfeCCeOperationCompleted(object arg) {
            if ((this.AtualizaGNfeCCeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AtualizaGNfeCCeCompleted(this, new AtualizaGNfeCCeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
