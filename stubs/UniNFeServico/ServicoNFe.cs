// Stand-in for: uninfe.ServicoNFe, the NF-e service program's sending class. SEFAZ and the service
// program are hosts that are not rebuilt here: the signed request stays where the callers put it
// (...\Envio\Validado\name.xml, inside the service program's folders) and this class waits for the
// program's answer in the sibling Retorno folder ("name-ret.xml", or "name-erro.xml" / "name.err"
// with the error text). No answer within the wait time (app setting "UniNFe.TempoEsperaRetorno",
// seconds, default 15) is reported as the service being unavailable.
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;

namespace uninfe
{
    public class ServicoNFe
    {
        /// <summary>Path of the signed request file to be sent.</summary>
        public string vXmlNfeDadosMsg { get; set; }

        /// <summary>Sends the cancellation event; throws with SEFAZ's reason when it is not accepted.</summary>
        public void Cancelamento(string cnpj, int nf, string chaveAcesso, int tpAmb, int seqEvento)
        {
            ConferirEvento(RespostaDoServico(vXmlNfeDadosMsg), chaveAcesso);
        }

        /// <summary>Sends an event request (e.g. the correction letter); throws when it is not accepted.</summary>
        public void RecepcaoEvento(string cnpj, int nf, string arquivo)
        {
            vXmlNfeDadosMsg = arquivo;
            ConferirEvento(RespostaDoServico(arquivo), null);
        }

        // Event accepted: 135 (registered and linked), 136 (registered, not linked), 155 (late cancellation).
        private static void ConferirEvento(XmlDocument resposta, string chave)
        {
            XmlNodeList eventos = resposta.GetElementsByTagName("infEvento");
            XmlElement inf = eventos.Cast<XmlElement>().FirstOrDefault(e => chave == null || Texto(e, "chNFe") == chave)
                             ?? eventos.Cast<XmlElement>().FirstOrDefault();
            string cStat = inf != null ? Texto(inf, "cStat") : Texto(resposta.DocumentElement, "cStat");
            string xMotivo = inf != null ? Texto(inf, "xMotivo") : Texto(resposta.DocumentElement, "xMotivo");
            if (cStat != "135" && cStat != "136" && cStat != "155")
                throw new Exception("Evento rejeitado pela SEFAZ: " + cStat + " - " + xMotivo);
        }

        private static string Texto(XmlElement e, string nome)
        {
            if (e == null) return string.Empty;
            XmlNode n = e.GetElementsByTagName(nome).Cast<XmlNode>().FirstOrDefault();
            return n == null ? string.Empty : n.InnerText.Trim();
        }

        internal static XmlDocument RespostaDoServico(string requisicao)
        {
            // the callers' Windows path as this machine reaches it (under Mono: '/' for '\', C:/NFE/XML/... below the
            // working directory, where Mono's IO map opens it; its File.Exists takes each '\' as part of a name)
            if (requisicao != null && Path.DirectorySeparatorChar != '\\') requisicao = requisicao.Replace('\\', '/');
            if (string.IsNullOrEmpty(requisicao) || !File.Exists(requisicao))
                throw new Exception("Arquivo para envio não encontrado: " + requisicao);

            char sep = requisicao.Contains("\\") ? '\\' : '/';
            int i = requisicao.LastIndexOf(sep + "Envio" + sep, StringComparison.OrdinalIgnoreCase);
            string baseDir = i >= 0 ? requisicao.Substring(0, i) : Path.GetDirectoryName(requisicao);
            string nome = requisicao.Substring(requisicao.LastIndexOf(sep) + 1);
            string semExt = nome.EndsWith(".xml", StringComparison.OrdinalIgnoreCase) ? nome.Substring(0, nome.Length - 4) : nome;
            string retorno = baseDir + sep + "Retorno" + sep;

            int espera = 15, s;
            string cfg = ConfigurationManager.AppSettings["UniNFe.TempoEsperaRetorno"];
            if (int.TryParse(cfg, out s) && s >= 0) espera = s;

            DateTime limite = DateTime.Now.AddSeconds(espera);
            do
            {
                string ret = retorno + semExt + "-ret.xml";
                if (File.Exists(ret))
                {
                    var doc = new XmlDocument();
                    doc.Load(ret);
                    return doc;
                }
                foreach (string erro in new[] { retorno + semExt + "-erro.xml", retorno + semExt + ".err" })
                    if (File.Exists(erro))
                        throw new Exception(File.ReadAllText(erro));
                Thread.Sleep(500);
            } while (DateTime.Now < limite);

            throw new Exception("Serviço da SEFAZ indisponível: o programa de envio não respondeu ao arquivo " + nome + " em " + espera + " s.");
        }
    }
}
