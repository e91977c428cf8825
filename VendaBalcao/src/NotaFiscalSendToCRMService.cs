/*
 * Posts a fiscal document's XML to a CRM web API and turns the outcome into a JsonResponse for the
 * caller, never a thrown exception. Callers reach it through the shared Instance, and the overload
 * taking enviarCRM gates the upload on the company setting before delegating to the string-only
 * overload. ErrorCode is 0 when sending is disabled, the HTTP status code when the server rejects
 * the request, and -1 when an exception interrupts the upload.
 */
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
        /// <summary>
        /// Created once by the static initializer, so every caller shares this single instance.
        /// </summary>
        static private readonly NotaFiscalSendToCRMService objService = new NotaFiscalSendToCRMService();
        static public NotaFiscalSendToCRMService Instance { get { return objService; } }

        /// <summary>
        /// Envia o XML do documento ao CRM quando a empresa o tem habilitado (enviarCRM).
        /// </summary>
        public Task<JsonResponse> SendAsync(bool enviarCRM, int codEmp, int numrNf, int numrSerie, Utilitario.TipoDocumentoCRM tipoDocumentoCRM, string xmlString)
        {
            // Nothing is sent when disabled; the already-completed task keeps the signature
            // awaitable.
            if (!enviarCRM)
                return Task.FromResult(new JsonResponse { Success = false, ErrorCode = 0, Messages = new List<string> { "Envio ao CRM não habilitado para a empresa" } });
            return SendAsync(xmlString);
        }

        public async Task<JsonResponse> SendAsync(string xmlString)
        {
            // A new client is built and disposed on every call, so no connection state carries
            // over between uploads.
            using (HttpClient httpClient = new HttpClient())
            {
                httpClient.BaseAddress = new Uri(Properties.Settings.Default.WeldabexApiUrl);
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("YOUR_API_KEY");
                // Sends Expect: 100-continue, letting the server refuse the request before the
                // multipart body is transmitted.
                httpClient.DefaultRequestHeaders.ExpectContinue = true;

                int count = 0;
                while (count < 4)
                {
                    count++;
                    try
                    {
                        using (var multiContent = new MultipartFormDataContent())
                        {
                            // The XML text is encoded as UTF-8 bytes and added as a form part
                            // named "File" with file name "xml".
                            var mediaContent = new ByteArrayContent(Encoding.UTF8.GetBytes(xmlString));
                            multiContent.Add(mediaContent, "File", "xml");

                            // The leading slash resolves the path against the host root of the
                            // configured base URL.
                            using (var response = await httpClient.PostAsync("/api/nfe/post", multiContent))
                            {
                                if (response.IsSuccessStatusCode)
                                {
                                    var json = await response.Content.ReadAsStringAsync();
                                    var jsonResponse = JsonConvert.DeserializeObject<JsonResponse>(json);
                                    // If the body deserializes to null, reading Success throws,
                                    // and the catch below reports it with ErrorCode -1.
                                    if (jsonResponse.Success)
                                    {
                                        // On success, whatever messages the server sent are
                                        // replaced with a fixed confirmation text.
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
                                    // The status code and reason phrase come straight from the
                                    // HTTP response.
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
                    catch (Exception ex)
                    {
                        // The exception text follows a generic message, so callers see both.
                        return new JsonResponse
                        {
                            ErrorCode = -1,
                            Success = false,
                            Messages = new List<string>
                            {
                                "Não foi possível enviar a nota",
                                ex.Message
                            }
                        };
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
