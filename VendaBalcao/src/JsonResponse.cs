using System.Collections.Generic;

namespace VendaBalcao
{
    /// <summary>
    /// Resposta JSON da API do CRM ao envio de um documento.
    /// </summary>
    public class JsonResponse
    {
        public bool Success { get; set; }

        public int ErrorCode { get; set; }

        public List<string> Messages { get; set; }
    }
}
