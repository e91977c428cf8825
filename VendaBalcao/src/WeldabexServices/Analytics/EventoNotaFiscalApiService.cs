using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using VendaBalcao.WeldabexServices.Http;
using VendaBalcao.WeldabexServices.Models;

namespace VendaBalcao.WeldabexServices.Analytics
{
    /// <summary>
    /// Envia à API de análise do fabricante os eventos de faturamento das notas fiscais.
    /// </summary>
    public class EventoNotaFiscalApiService
    {
        private readonly ClientCredentialsApiService _api;

        public EventoNotaFiscalApiService(ClientCredentialsApiService api)
        {
            _api = api;
        }

        /// <summary>
        /// Posta o lote de eventos; true quando a API aceitou.
        /// </summary>
        public async Task<bool> Post(List<EventoNotaFiscal> eventos)
        {
            using (var client = await _api.CriarHttpClientAsync())
            {
                var content = new StringContent(JsonConvert.SerializeObject(eventos), Encoding.UTF8, "application/json");
                using (var response = await client.PostAsync("api/v1/eventos/nota-fiscal", content))
                {
                    return response.IsSuccessStatusCode;
                }
            }
        }
    }
}
