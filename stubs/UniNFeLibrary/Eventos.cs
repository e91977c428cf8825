// Stand-in for: UniNFeLibrary - GerarXmlEnvioNFCancelar and GerarXMLCCe, which write the NF-e
// event request (envEvento: cancellation 110111, correction letter 110110) into the send folder.
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace UniNFeLibrary
{
    internal static class EventoXml
    {
        internal const string CondicaoUsoCCe =
            "A Carta de Correcao e disciplinada pelo paragrafo 1o-A do art. 7o do Convenio S/N, de 15 de dezembro de 1970 " +
            "e pode ser utilizada para regularizacao de erro ocorrido na emissao de documento fiscal, desde que o erro nao esteja " +
            "relacionado com: I - as variaveis que determinam o valor do imposto tais como: base de calculo, aliquota, diferenca " +
            "de preco, quantidade, valor da operacao ou da prestacao; II - a correcao de dados cadastrais que implique mudanca " +
            "do remetente ou do destinatario; III - a data de emissao ou de saida.";

        /// <summary>Writes an envEvento file with one event and returns its path.</summary>
        internal static string Gravar(string pasta, string versao, Chave chave, int tpAmb, string tpEvento, int seq,
                                      DateTime dhEvento, string nomeArquivo, params XElement[] detalhe)
        {
            XNamespace ns = ConfiguracaoApp.nsURI;
            string id = "ID" + tpEvento + chave.Valor + seq.ToString("00");
            var doc = new XDocument(new XDeclaration("1.0", "UTF-8", null),
                new XElement(ns + "envEvento", new XAttribute("versao", versao),
                    new XElement(ns + "idLote", DateTime.Now.ToString("yyMMddHHmmssfff")),
                    new XElement(ns + "evento", new XAttribute("versao", versao),
                        new XElement(ns + "infEvento", new XAttribute("Id", id),
                            new XElement(ns + "cOrgao", chave.CUF),
                            new XElement(ns + "tpAmb", tpAmb),
                            new XElement(ns + "CNPJ", chave.Cnpj),
                            new XElement(ns + "chNFe", chave.Valor),
                            new XElement(ns + "dhEvento", dhEvento.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture) + dhEvento.ToString("zzz", CultureInfo.InvariantCulture)),
                            new XElement(ns + "tpEvento", tpEvento),
                            new XElement(ns + "nSeqEvento", seq),
                            new XElement(ns + "verEvento", versao),
                            new XElement(ns + "detEvento", new XAttribute("versao", versao), detalhe.Select(d => new XElement(ns + d.Name.LocalName, d.Value)))))));
            if (string.IsNullOrEmpty(pasta)) pasta = ConfiguracaoApp.vPastaXMLEnvio;
            // the path in the callers' form (they take the name after its last '\'), the file where this machine reaches it
            string arquivo = pasta.Contains("\\") ? pasta.TrimEnd('\\') + "\\" + nomeArquivo : Path.Combine(pasta, nomeArquivo);
            Directory.CreateDirectory(Auxiliar.Local(pasta));
            doc.Save(Auxiliar.Local(arquivo));
            return arquivo;
        }
    }

    public class GerarXmlEnvioNFCancelar
    {
        /// <summary>
        /// Writes the cancellation event (110111) of an authorised NF-e into the send folder (or into
        /// pastaDestino when given) and returns its path in arquivoGerado and the event sequence in
        /// seqEvento. The key must belong to nf/serie. gerarArquivo and codEmp are taken for the
        /// callers' form: the file is always written and the key identifies the issuer.
        /// </summary>
        public void GerarArqCancelamentoEvento(bool gerarArquivo, int tpAmb, int nf, string serie, string protocolo, string justificativa,
                                               int codEmp, string pastaDestino, ref string arquivoGerado, ref int seqEvento, string chaveAcesso)
        {
            Chave chave = Chave.Ler(chaveAcesso);
            chave.Confere(nf, serie);
            if (string.IsNullOrEmpty(protocolo)) throw new Exception("Protocolo de autorização não informado");
            justificativa = (justificativa ?? string.Empty).Trim();
            if (justificativa.Length < 15 || justificativa.Length > 255)
                throw new Exception("A justificativa do cancelamento deve ter de 15 a 255 caracteres");

            seqEvento = 1;
            arquivoGerado = EventoXml.Gravar(pastaDestino, ConfiguracaoApp.VersaoXMLCanc, chave, tpAmb, "110111", seqEvento, DateTime.Now,
                chave.Valor + "_" + seqEvento.ToString("00") + "-ped-can.xml",
                new XElement("descEvento", "Cancelamento"),
                new XElement("nProt", protocolo.Trim()),
                new XElement("xJust", justificativa));
        }
    }

    public class GerarXMLCCe
    {
        /// <summary>
        /// Writes the correction letter event (110110) for the invoice from the correction saved in
        /// the correction-letter table (PR_GNFE_NF_CARTA_CORRECAO_LISTAR: the latest row of the
        /// invoice without an authorisation protocol, its event sequence seq_evento when stored), and
        /// returns its path in arquivoGerado.
        /// </summary>
        public void GerarArquivoEnvioCCe(int nf, int codEmp, string serie, int seqEvento, ref string arquivoGerado, string chaveAcesso)
        {
            Chave chave = Chave.Ler(chaveAcesso);
            chave.Confere(nf, serie);

            DataTable t = Banco.Procedure("PR_GNFE_NF_CARTA_CORRECAO_LISTAR",
                Banco.P("@cod_empresa", SqlDbType.Int, codEmp),
                Banco.P("@numr_nf", SqlDbType.Int, nf),
                Banco.P("@numr_serie", SqlDbType.Char, serie),
                Banco.P("@seq_evento", SqlDbType.Int, null),
                Banco.P("@listar_autoriz", SqlDbType.Char, null),
                Banco.P("@fk_adm_cli", SqlDbType.Int, null));

            // the latest: the highest event sequence, then the latest created (as a date, not as the culture's text)
            DataRow r = t.Rows.Cast<DataRow>()
                .Where(x => string.IsNullOrEmpty(Banco.Texto(x, "protocolo_evento")))
                .OrderByDescending(x => t.Columns.Contains("seq_evento") && x["seq_evento"] != DBNull.Value ? Convert.ToInt32(x["seq_evento"]) : 0)
                .ThenByDescending(x => t.Columns.Contains("dt_criacao") && x["dt_criacao"] is DateTime d ? d : DateTime.MinValue)
                .FirstOrDefault();
            if (r == null) throw new Exception("Nenhuma carta de correção pendente para a nota " + nf);

            string correcao = (Banco.Texto(r, "dsc_correcao") ?? string.Empty).Trim();
            if (correcao.Length < 15 || correcao.Length > 1000)
                throw new Exception("O texto da correção deve ter de 15 a 1000 caracteres");

            int tpAmb;
            if (!int.TryParse(Banco.Texto(r, "tp_ambiente"), out tpAmb)) tpAmb = 2;
            int seq;
            if (int.TryParse(Banco.Texto(r, "seq_evento"), out seq) && seq > 0) seqEvento = seq;
            DateTime dh;
            if (!DateTime.TryParse(Banco.Texto(r, "dt_evento"), out dh)) dh = DateTime.Now;
            string versao = Banco.Texto(r, "versao_evento");
            if (string.IsNullOrEmpty(versao)) versao = ConfiguracaoApp.VersaoXMLEnvCCe;

            arquivoGerado = EventoXml.Gravar(null, versao, chave, tpAmb, "110110", seqEvento, dh,
                chave.Valor + "_" + seqEvento.ToString("00") + "-cce-nfe.xml",
                new XElement("descEvento", "Carta de Correcao"),
                new XElement("xCorrecao", correcao),
                new XElement("xCondUso", EventoXml.CondicaoUsoCCe));
        }
    }
}
