using System;

namespace VendaBalcao.WeldabexServices.Models
{
    /// <summary>
    /// Evento de faturamento de uma nota fiscal, enviado à API de análise.
    /// </summary>
    [Serializable]
    public class EventoNotaFiscal
    {
        public Guid ClienteId { get; set; }

        public string ClienteCnpj { get; set; }

        public string ClienteRazaoSocial { get; set; }

        public int NumeroDocumentoFiscal { get; set; }

        public string ChaveAcesso { get; set; }

        public DateTime DataCadastro { get; set; }

        public DateTime DataHoraEmissao { get; set; }

        public string CodigoAcao { get; set; }
    }
}
