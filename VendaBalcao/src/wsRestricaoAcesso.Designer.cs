#pragma warning disable 1591

namespace VendaBalcao.wsRestricaoAcesso {
    
    
    /// <summary>
    /// Proxy SOAP do serviço de restrição de acesso do fabricante (wsRestricao_Acesso.asmx);
    /// o endereço vem da configuração VendaBalcao_wsRestricaoAcesso_wsRestricao_Acesso.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Web.Services.WebServiceBindingAttribute(Name="wsRestricao_AcessoSoap", Namespace="http://tempuri.org/")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class wsRestricao_Acesso : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public wsRestricao_Acesso() {
            this.Url = global::VendaBalcao.Properties.Settings.Default.VendaBalcao_wsRestricaoAcesso_wsRestricao_Acesso;
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ListaRestricaoAcesso", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::System.Data.DataSet ListaRestricaoAcesso(string cnpj_emp) {
            object[] results = this.Invoke("ListaRestricaoAcesso", new object[] {
                        cnpj_emp});
            return ((global::System.Data.DataSet)(results[0]));
        }
    }
}

#pragma warning restore 1591
