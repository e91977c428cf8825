#pragma warning disable 1591

namespace VendaBalcao.wsClienteNotas {
    
    
    /// <summary>
    /// Proxy SOAP do serviço de notas dos clientes do fabricante (wsCliente_Notas.asmx);
    /// o endereço vem da configuração VendaBalcao_wsClienteNotas_wsCliente_Notas.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Web.Services.WebServiceBindingAttribute(Name="wsCliente_NotasSoap", Namespace="http://tempuri.org/")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class wsCliente_Notas : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public wsCliente_Notas() {
            this.Url = global::VendaBalcao.Properties.Settings.Default.VendaBalcao_wsClienteNotas_wsCliente_Notas;
        }
        
        /// <summary>
        /// Registra as notas do cliente (listas paralelas separadas por "|"); devolve null quando
        /// registrou, ou a mensagem do erro.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SalvarClienteNotas", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SalvarClienteNotas(string cnpj, string nfs, string dtCriacao, string codAcao) {
            object[] results = this.Invoke("SalvarClienteNotas", new object[] {
                        cnpj,
                        nfs,
                        dtCriacao,
                        codAcao});
            return ((string)(results[0]));
        }
    }
}

#pragma warning restore 1591
