using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace VendaBalcao.WeldabexServices.Http
{
    /// <summary>
    /// Acesso às APIs do fabricante com o fluxo OAuth2 "client credentials": obtém o token em
    /// connect/token e entrega um HttpClient já apontado para a API (BaseAddress) e autenticado (Bearer).
    /// Endereço, cliente e segredo vêm das configurações WeldabexApiUrl, WeldabexClientId e WeldabexClientSecret.
    /// </summary>
    public class ClientCredentialsApiService
    {
        private static readonly object travaToken = new object();
        private static string tokenAtual;
        private static DateTime tokenValidoAte = DateTime.MinValue;

        private readonly string _baseUrl;
        private readonly string _clientId;
        private readonly string _clientSecret;

        public ClientCredentialsApiService()
            : this(Properties.Settings.Default.WeldabexApiUrl, Properties.Settings.Default.WeldabexClientId, Properties.Settings.Default.WeldabexClientSecret)
        {
        }

        public ClientCredentialsApiService(string baseUrl, string clientId, string clientSecret)
        {
            _baseUrl = baseUrl.EndsWith("/") ? baseUrl : baseUrl + "/";
            _clientId = clientId ?? string.Empty;
            _clientSecret = clientSecret ?? string.Empty;
        }

        public string BaseUrl
        {
            get { return _baseUrl; }
        }

        /// <summary>
        /// Token de acesso; reaproveita o último enquanto faltar mais de um minuto para expirar.
        /// </summary>
        public async Task<string> ObterTokenAsync()
        {
            lock (travaToken)
            {
                if (tokenAtual != null && DateTime.Now < tokenValidoAte) return tokenAtual;
            }

            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(_baseUrl);
                var form = new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    { "grant_type", "client_credentials" },
                    { "client_id", _clientId },
                    { "client_secret", _clientSecret }
                });

                using (var response = await client.PostAsync("connect/token", form))
                {
                    string corpo = await response.Content.ReadAsStringAsync();
                    if (!response.IsSuccessStatusCode)
                        throw new Exception("Falha na autenticação da API (" + (int)response.StatusCode + "): " + corpo);

                    RespostaToken token = JsonConvert.DeserializeObject<RespostaToken>(corpo);
                    if (token == null || string.IsNullOrEmpty(token.access_token))
                        throw new Exception("A API não devolveu o token de acesso.");

                    lock (travaToken)
                    {
                        tokenAtual = token.access_token;
                        tokenValidoAte = DateTime.Now.AddSeconds(Math.Max(0, token.expires_in - 60));
                    }
                    return token.access_token;
                }
            }
        }

        /// <summary>
        /// HttpClient com o endereço da API, aceitando JSON e com o token Bearer. Quem chama o descarta.
        /// </summary>
        public async Task<HttpClient> CriarHttpClientAsync()
        {
            string token = await ObterTokenAsync();

            var client = new HttpClient();
            client.BaseAddress = new Uri(_baseUrl);
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            return client;
        }

        private class RespostaToken
        {
            public string access_token { get; set; }
            public string token_type { get; set; }
            public int expires_in { get; set; }
        }
    }
}
