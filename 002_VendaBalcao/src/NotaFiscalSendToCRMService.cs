using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace VendaBalcao
{
    internal class NotaFiscalSendToCRMService
    {
        static private readonly NotaFiscalSendToCRMService objService = new NotaFiscalSendToCRMService();
        static public NotaFiscalSendToCRMService Instance { get { return objService; } }

        /// <summary>
        /// Envia o XML do documento ao CRM quando a empresa o tem habilitado (enviarCRM), com a
        /// empresa, o número, a série e o tipo do documento junto do arquivo.
        /// </summary>
        public Task<JsonResponse> SendAsync(bool enviarCRM, int codEmp, int numrNf, int numrSerie, Utilitario.TipoDocumentoCRM tipoDocumentoCRM, string xmlString)
        {
            if (!enviarCRM)
                return Task.FromResult(new JsonResponse { Success = false, ErrorCode = 0, Messages = new List<string> { "Envio ao CRM não habilitado para a empresa" } });

            return SendAsync(xmlString, new Dictionary<string, string>
            {
                { "CodEmpresa", codEmp.ToString() },
                { "NumeroNota", numrNf.ToString() },
                { "Serie", numrSerie.ToString() },
                { "TipoDocumento", tipoDocumentoCRM.ToString() }
            });
        }

        public async Task<JsonResponse> SendAsync(string xmlString, Dictionary<string, string> campos = null)
        {
            // Endereço e token do CRM vêm do serviço de APIs do fabricante (configuração WeldabexApiUrl).
            using (HttpClient httpClient = await new WeldabexServices.Http.ClientCredentialsApiService().CriarHttpClientAsync())
            {
                httpClient.DefaultRequestHeaders.ExpectContinue = true;

                int count = 0;
                while (count < 4)
                {
                    count++;
                    try
                    {
                        using (var multiContent = new MultipartFormDataContent())
                        {
                            var mediaContent = new ByteArrayContent(Encoding.UTF8.GetBytes(xmlString));
                            multiContent.Add(mediaContent, "File", "xml");
                            if (campos != null)
                                foreach (var campo in campos) multiContent.Add(new StringContent(campo.Value), campo.Key);

                            using (var response = await httpClient.PostAsync("/api/nfe/post", multiContent))
                            {
                                if (response.IsSuccessStatusCode)
                                {
                                    var json = await response.Content.ReadAsStringAsync();
                                    var jsonResponse = JsonConvert.DeserializeObject<JsonResponse>(json);
                                    if (jsonResponse.Success)
                                    {
                                        jsonResponse.Messages = new List<string>
                                        {
                                            $"Documento postado com sucesso"
                                        };

                                        return jsonResponse;
                                    }

                                    return jsonResponse;
                                }
                                else
                                {
                                    return new JsonResponse
                                    {
                                        Success = false,
                                        ErrorCode = (int) response.StatusCode,
                                        Messages = new List<string> { response.ReasonPhrase }
                                    };
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        Thread.Sleep(500);
                    }
                }
            }

            return new JsonResponse
            {
                ErrorCode = -1,
                Success = false,
                Messages = new List<string>
                {
                    "Não foi possível enviar a nota"
                }
            };
        }
    }
}
