// Stand-in for: UniNFeLibrary - Auxiliar.ValidarAssinarXML, which checks an event request and signs
// it with the company's digital certificate before it goes to the service program.
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;

namespace UniNFeLibrary
{
    public class Auxiliar
    {
        /// <summary>
        /// Validates the file (well-formed envEvento, accepted event type, key and Id consistent,
        /// issuer = cnpj) and signs each infEvento with the company certificate found in the
        /// certificate store (a certificate with private key whose subject holds the CNPJ). On
        /// success the signed file is written to PastaValidar\Validado under the same name, the
        /// original is removed and true is returned; otherwise msgErro says why.
        /// </summary>
        public bool ValidarAssinarXML(string arquivo, ref string msgErro, string cnpj)
        {
            var erros = new StringBuilder();
            try
            {
                if (string.IsNullOrEmpty(arquivo) || !File.Exists(Local(arquivo)))
                {
                    msgErro = "Arquivo não encontrado: " + arquivo;
                    return false;
                }

                var doc = new XmlDocument { PreserveWhitespace = false };
                doc.Load(Local(arquivo));
                var nsm = new XmlNamespaceManager(doc.NameTable);
                nsm.AddNamespace("n", ConfiguracaoApp.nsURI);

                if (doc.DocumentElement == null || doc.DocumentElement.LocalName != "envEvento" || doc.DocumentElement.NamespaceURI != ConfiguracaoApp.nsURI)
                    erros.AppendLine("Elemento raiz esperado: envEvento (" + ConfiguracaoApp.nsURI + ")");

                string cnpjEmpresa = new string((cnpj ?? string.Empty).Where(char.IsDigit).ToArray());
                XmlNodeList eventos = doc.SelectNodes("/n:envEvento/n:evento/n:infEvento", nsm);
                if (eventos.Count == 0) erros.AppendLine("Nenhum evento no arquivo");
                foreach (XmlElement inf in eventos)
                {
                    string tp = Valor(inf, "n:tpEvento", nsm), ch = Valor(inf, "n:chNFe", nsm), seq = Valor(inf, "n:nSeqEvento", nsm);
                    if (!SchemaXML.EventosAceitos.Contains(tp)) erros.AppendLine("Tipo de evento não aceito: " + tp);
                    try { Chave.Ler(ch); } catch (Exception e) { erros.AppendLine(e.Message); }
                    int nseq;
                    if (!int.TryParse(seq, out nseq) || nseq < 1 || nseq > 20) erros.AppendLine("nSeqEvento inválido: " + seq);
                    else if (inf.GetAttribute("Id") != "ID" + tp + ch + nseq.ToString("00")) erros.AppendLine("Atributo Id do evento inconsistente: " + inf.GetAttribute("Id"));
                    string emit = Valor(inf, "n:CNPJ", nsm);
                    if (cnpjEmpresa.Length > 0 && emit != cnpjEmpresa) erros.AppendLine("CNPJ do evento (" + emit + ") difere do CNPJ da empresa (" + cnpjEmpresa + ")");
                    string tpAmb = Valor(inf, "n:tpAmb", nsm);
                    if (tpAmb != "1" && tpAmb != "2") erros.AppendLine("tpAmb inválido: " + tpAmb);
                }
                if (erros.Length > 0)
                {
                    msgErro = erros.ToString();
                    return false;
                }

                X509Certificate2 cert = Certificado(cnpjEmpresa);
                if (cert == null)
                {
                    msgErro = "Certificado digital da empresa (CNPJ " + cnpjEmpresa + ") não encontrado no repositório de certificados.";
                    return false;
                }
                foreach (XmlElement inf in eventos)
                    Assinar(doc, inf, cert);

                string pastaValidado = Path.Combine(Local(string.IsNullOrEmpty(ConfiguracaoApp.PastaValidar) ? Path.GetDirectoryName(Local(arquivo)) : ConfiguracaoApp.PastaValidar), "Validado");
                Directory.CreateDirectory(pastaValidado);
                string destino = Path.Combine(pastaValidado, NomeArquivo(arquivo));
                doc.PreserveWhitespace = true;
                doc.Save(destino);
                if (!string.Equals(Path.GetFullPath(destino), Path.GetFullPath(Local(arquivo)), StringComparison.OrdinalIgnoreCase))
                    File.Delete(Local(arquivo));
                return true;
            }
            catch (Exception e)
            {
                msgErro = "Erro ao validar/assinar " + arquivo + ": " + e.Message;
                return false;
            }
        }

        /// <summary>
        /// A path the callers build for Windows (C:\NFE\XML\...) as this machine reaches it: as it is on Windows; under
        /// Mono with '/' for '\' (C:/NFE/XML/... below the working directory, where Mono's IO map opens such a path, while
        /// its Directory.CreateDirectory, File.Exists and File.Delete take each '\' as part of a name).
        /// </summary>
        internal static string Local(string caminho)
        {
            return Path.DirectorySeparatorChar == '\\' || caminho == null ? caminho : caminho.Replace('\\', '/');
        }

        /// <summary>File name after the last backslash or slash (the callers build Windows paths).</summary>
        internal static string NomeArquivo(string caminho)
        {
            int i = Math.Max(caminho.LastIndexOf('\\'), caminho.LastIndexOf('/'));
            return i >= 0 ? caminho.Substring(i + 1) : caminho;
        }

        private static string Valor(XmlElement e, string xpath, XmlNamespaceManager nsm)
        {
            XmlNode n = e.SelectSingleNode(xpath, nsm);
            return n == null ? string.Empty : n.InnerText.Trim();
        }

        internal static X509Certificate2 Certificado(string cnpj)
        {
            foreach (StoreLocation local in new[] { StoreLocation.CurrentUser, StoreLocation.LocalMachine })
            {
                var store = new X509Store(StoreName.My, local);
                try
                {
                    store.Open(OpenFlags.ReadOnly | OpenFlags.OpenExistingOnly);
                    X509Certificate2 c = store.Certificates.Cast<X509Certificate2>()
                        .Where(x => x.HasPrivateKey && x.NotAfter > DateTime.Now && x.NotBefore <= DateTime.Now)
                        .Where(x => cnpj.Length == 0 || x.Subject.Contains(cnpj))
                        .OrderByDescending(x => x.NotAfter)
                        .FirstOrDefault();
                    if (c != null) return c;
                }
                catch (Exception)
                {
                    // store missing on this machine: try the next one
                }
                finally
                {
                    store.Close();
                }
            }
            return null;
        }

        /// <summary>Enveloped XML-DSig of the element (reference to its Id, C14N, RSA-SHA1), appended after it.</summary>
        internal static void Assinar(XmlDocument doc, XmlElement elemento, X509Certificate2 cert)
        {
            var signed = new SignedXml(doc) { SigningKey = cert.PrivateKey };
            signed.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA1Url;
            var reference = new Reference("#" + elemento.GetAttribute("Id")) { DigestMethod = SignedXml.XmlDsigSHA1Url };
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            reference.AddTransform(new XmlDsigC14NTransform());
            signed.AddReference(reference);
            var info = new KeyInfo();
            info.AddClause(new KeyInfoX509Data(cert));
            signed.KeyInfo = info;
            signed.ComputeSignature();
            elemento.ParentNode.AppendChild(doc.ImportNode(signed.GetXml(), true));
        }
    }
}
