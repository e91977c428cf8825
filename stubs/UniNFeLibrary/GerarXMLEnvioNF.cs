// Stand-in for: UniNFeLibrary - GerarXMLEnvioNF, which writes the authorised NF-e with its
// authorisation protocol (nfeProc) into a folder, for e-mailing.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;

namespace UniNFeLibrary
{
    public class GerarXMLEnvioNF
    {
        /// <summary>
        /// Writes "&lt;key&gt;-procNFe.xml" for the invoice into pastaDestino and returns its path in
        /// arquivoGerado (empty when nothing was written, with codErro: 1 no control record with an
        /// access key, 2 signed NF-e file not found, 3 no authorisation protocol). The key and the
        /// protocol come from the NF-e control table (PR_GNFE_CONTROL_LISTA) unless chaveAcesso is
        /// given; the signed NF-e is looked for under pastaOrigem (default: the NF-e root folder).
        /// </summary>
        public void GerarArquivosEnvioNFEIndividual_V4_0_ComRecibo(string chaveAcesso, string pastaOrigem, string pastaDestino, int codEmp, int nf,
                                                                   ref int codErro, ref string arquivoGerado, string serie)
        {
            arquivoGerado = string.Empty;
            codErro = 0;
            int s;
            bool serieNumerica = int.TryParse((serie ?? string.Empty).Trim(), out s);
            DataTable t = Banco.Procedure("PR_GNFE_CONTROL_LISTA",
                Banco.P("@cod_empresa", SqlDbType.Int, codEmp),
                Banco.P("@numr_nf", SqlDbType.Int, nf),
                Banco.P("@numr_serie", SqlDbType.Int, serieNumerica ? (object)s : null),
                Banco.P("@item", SqlDbType.Int, null),
                Banco.P("@cod_acao", SqlDbType.VarChar, null),
                Banco.P("@chave_acesso", SqlDbType.VarChar, chaveAcesso),
                Banco.P("@fk_adm_cli", SqlDbType.Int, null));
            DataRow[] linhas = t.Rows.Cast<DataRow>().Where(r => !string.IsNullOrEmpty(Banco.Texto(r, "chave_acesso"))).ToArray();
            DataRow linha = linhas.FirstOrDefault(r => Banco.Texto(r, "cod_acao") == "100") ?? linhas.FirstOrDefault();
            if (string.IsNullOrEmpty(chaveAcesso))
            {
                if (linha == null) { codErro = 1; return; }
                chaveAcesso = Banco.Texto(linha, "chave_acesso");
            }
            Chave chave = Chave.Ler(chaveAcesso);

            string raiz = string.IsNullOrEmpty(pastaOrigem) ? ConfiguracaoApp.PastaBase : pastaOrigem;
            string[] achados = Directory.Exists(raiz)
                ? Directory.GetFiles(raiz, "*" + chave.Valor + "*.xml", SearchOption.AllDirectories)
                : new string[0];
            string proc = achados.FirstOrDefault(f => f.EndsWith("-procNFe.xml", StringComparison.OrdinalIgnoreCase));
            string nfe = achados.FirstOrDefault(f => f.EndsWith("-nfe.xml", StringComparison.OrdinalIgnoreCase));

            Directory.CreateDirectory(pastaDestino);
            string destino = Path.Combine(pastaDestino, chave.Valor + "-procNFe.xml");
            if (proc != null)
            {
                File.Copy(proc, destino, true);
                arquivoGerado = destino;
                return;
            }
            if (nfe == null) { codErro = 2; return; }

            string recibo = linha == null ? null : Banco.Texto(linha, "conteudo_xml_recibo");
            var protocolo = new XmlDocument();
            XmlNode prot = null;
            if (!string.IsNullOrEmpty(recibo))
            {
                protocolo.LoadXml(recibo);
                prot = protocolo.GetElementsByTagName("protNFe", ConfiguracaoApp.nsURI).Cast<XmlNode>().FirstOrDefault();
            }
            if (prot == null) { codErro = 3; return; }

            var docNfe = new XmlDocument { PreserveWhitespace = true };
            docNfe.Load(nfe);
            XmlNode nfeNode = docNfe.GetElementsByTagName("NFe", ConfiguracaoApp.nsURI).Cast<XmlNode>().FirstOrDefault();
            if (nfeNode == null) { codErro = 2; return; }

            var saida = new XmlDocument { PreserveWhitespace = true };
            saida.AppendChild(saida.CreateXmlDeclaration("1.0", "UTF-8", null));
            XmlElement raizProc = saida.CreateElement("nfeProc", ConfiguracaoApp.nsURI);
            raizProc.SetAttribute("versao", ((XmlElement)nfeNode).SelectSingleNode("*[local-name()='infNFe']") is XmlElement inf ? inf.GetAttribute("versao") : "4.00");
            saida.AppendChild(raizProc);
            raizProc.AppendChild(saida.ImportNode(nfeNode, true));
            raizProc.AppendChild(saida.ImportNode(prot, true));
            saida.Save(destino);
            arquivoGerado = destino;
        }
    }
}
