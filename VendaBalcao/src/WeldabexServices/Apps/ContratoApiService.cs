using System;
using System.Threading.Tasks;
using DrasaZa.business;
using Newtonsoft.Json;
using VendaBalcao.WeldabexServices.Http;

namespace VendaBalcao.WeldabexServices.Apps
{
    /// <summary>
    /// Consulta o contrato (pacotes e validades) da empresa na API do fabricante.
    /// </summary>
    public class ContratoApiService
    {
        private readonly ClientCredentialsApiService _api;

        public ContratoApiService(ClientCredentialsApiService api)
        {
            _api = api;
        }

        /// <summary>
        /// Contrato do CNPJ (só dígitos). Uma resposta sem sucesso (contrato inexistente, recusado ou
        /// em aberto) lança exceção com o código e a mensagem da API.
        /// </summary>
        public async Task<RestricaoAcessoLocal> ObterContrato(string cnpj)
        {
            using (var client = await _api.CriarHttpClientAsync())
            using (var response = await client.GetAsync("api/v1/contratos/" + Uri.EscapeDataString(cnpj)))
            {
                string corpo = await response.Content.ReadAsStringAsync();
                if (!response.IsSuccessStatusCode)
                    throw new Exception("Contrato não liberado (" + (int)response.StatusCode + "): " + corpo);

                RestricaoAcessoLocal contrato = JsonConvert.DeserializeObject<RestricaoAcessoLocal>(corpo);
                if (contrato == null)
                    throw new Exception("A API não devolveu o contrato.");
                return contrato;
            }
        }
    }
}
