// Stand-in for: uninfeT.ServicoNFe and uninfse.SchemaXMLNFSe, the NFS-e service program's client
// classes. The city hall web service and the service program are hosts that are not rebuilt here:
// the request file stays where the library wrote it (inside the service program's folders) and
// these calls wait for the program's answer in the sibling Retorno folder ("name-ret.xml", or
// "name-erro.xml" / "name.err" with the error text), for the time in app setting
// "UniNFe.TempoEsperaRetorno" (seconds, default 15). No answer is reported in erro as the service
// being unavailable.
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;

namespace uninfse
{
    /// <summary>The list of request kinds the NFS-e validation accepts.</summary>
    public static class SchemaXMLNFSe
    {
        internal static readonly string[] Raizes =
        {
            "EnviarLoteRpsEnvio", "ConsultarSituacaoLoteRpsEnvio", "ConsultarLoteRpsEnvio", "CancelarNfseEnvio"
        };

        internal static string[] Aceitas = new string[0];

        public static void CriarListaIDXML()
        {
            Aceitas = Raizes;
        }
    }
}

namespace uninfeT
{
    public class ServicoNFe : UniNFSeLibrary.AServicoNFe
    {
        /// <summary>Path of the request file to be sent.</summary>
        public string vXmlNfeDadosMsg { get; set; }

        public override void RecepcionarLoteRps(int? nf, string relacaoNotas, int codEmp, int seq, string arquivo, ref string erro, ref string retorno)
        {
            XmlDocument r = Resposta(arquivo, ref erro);
            if (r != null) retorno = Texto(r, "Protocolo");
        }

        public override void ConsultarSituacaoLoteRps(int nf, string relacaoNotas, int codEmp, int seq, string arquivo, ref string erro, ref string retorno, ref string situacao)
        {
            XmlDocument r = Resposta(arquivo, ref erro);
            if (r == null) return;
            situacao = Texto(r, "Situacao");
            retorno = Texto(r, "NumeroLote");
        }

        public override void ConsultarLoteRps(int? nf, string relacaoNotas, int codEmp, int seq, string arquivo, ref string erro, ref string retorno)
        {
            XmlDocument r = Resposta(arquivo, ref erro);
            if (r == null) return;
            retorno = string.Join("|", r.GetElementsByTagName("InfNfse").Cast<XmlElement>()
                                         .Select(e => e.GetElementsByTagName("Numero").Cast<XmlNode>().Select(n => n.InnerText.Trim()).FirstOrDefault())
                                         .Where(n => !string.IsNullOrEmpty(n)).ToArray());
        }

        public void CancelarNfse(int nf, int codEmp, string arquivo, int seq, ref string erro, ref string retorno)
        {
            XmlDocument r = Resposta(string.IsNullOrEmpty(vXmlNfeDadosMsg) ? arquivo : vXmlNfeDadosMsg, ref erro);
            if (r == null) return;
            retorno = Texto(r, "DataHora");
            if (retorno.Length == 0 && r.GetElementsByTagName("Sucesso").Count == 0 && r.GetElementsByTagName("Cancelamento").Count == 0)
                erro = "Resposta de cancelamento sem confirmação";
        }

        private static string Texto(XmlDocument d, string nome)
        {
            XmlNode n = d.GetElementsByTagName(nome).Cast<XmlNode>().FirstOrDefault();
            return n == null ? string.Empty : n.InnerText.Trim();
        }

        /// <summary>The service program's answer, or null with erro set (service error messages or no answer).</summary>
        private static XmlDocument Resposta(string requisicao, ref string erro)
        {
            if (string.IsNullOrEmpty(requisicao) || !File.Exists(requisicao))
            {
                erro = "Arquivo para envio não encontrado: " + requisicao;
                return null;
            }
            char sep = requisicao.Contains("\\") ? '\\' : '/';
            int i = requisicao.LastIndexOf(sep + "Envio" + sep, StringComparison.OrdinalIgnoreCase);
            string baseDir = i >= 0 ? requisicao.Substring(0, i) : Path.GetDirectoryName(requisicao);
            string nome = requisicao.Substring(requisicao.LastIndexOf(sep) + 1);
            string semExt = nome.EndsWith(".xml", StringComparison.OrdinalIgnoreCase) ? nome.Substring(0, nome.Length - 4) : nome;
            string pasta = baseDir + sep + "Retorno" + sep;

            int espera = 15, s;
            if (int.TryParse(ConfigurationManager.AppSettings["UniNFe.TempoEsperaRetorno"], out s) && s >= 0) espera = s;
            DateTime limite = DateTime.Now.AddSeconds(espera);
            do
            {
                string ret = pasta + semExt + "-ret.xml";
                if (File.Exists(ret))
                {
                    var doc = new XmlDocument();
                    doc.Load(ret);
                    string mensagens = string.Join(Environment.NewLine, doc.GetElementsByTagName("MensagemRetorno").Cast<XmlElement>()
                        .Select(m => m.InnerText.Trim()).ToArray());
                    if (mensagens.Length > 0)
                    {
                        erro = mensagens;
                        return null;
                    }
                    return doc;
                }
                foreach (string e in new[] { pasta + semExt + "-erro.xml", pasta + semExt + ".err" })
                    if (File.Exists(e))
                    {
                        erro = File.ReadAllText(e);
                        return null;
                    }
                Thread.Sleep(500);
            } while (DateTime.Now < limite);

            erro = "Serviço da prefeitura indisponível: o programa de envio não respondeu ao arquivo " + nome + " em " + espera + " s.";
            return null;
        }
    }
}
