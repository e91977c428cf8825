// Stand-in for: UniNFeLibrary - ConfiguracaoApp (the library's static settings: folders, XML
// namespace and event versions), its TipoAplicativo enum, and the namespaces the callers import.
using System;
using System.Configuration;
using System.IO;

namespace UniNFeLibrary.Enums
{
    public enum TipoAplicativo
    {
        Nfe,
        Completo
    }
}

namespace UniNFeLibrary
{
    public static class ConfiguracaoApp
    {
        static ConfiguracaoApp()
        {
            CarregarDados();
        }

        /// <summary>Folder where generated request files are written (the service program's pickup folder).</summary>
        public static string vPastaXMLEnvio { get; set; }
        /// <summary>Folder whose "Validado" subfolder receives validated and signed files.</summary>
        public static string PastaValidar { get; set; }
        public static string nsURI { get; set; }
        public static string VersaoXMLCanc { get; set; }
        public static string VersaoXMLEnvCCe { get; set; }
        public static Enums.TipoAplicativo TipoAplicativo { get; set; }

        /// <summary>Root of the NF-e folders (app setting "UniNFe.PastaBase", default C:\NFE\XML).</summary>
        internal static string PastaBase { get; private set; }
        /// <summary>Seconds to wait for the service program's answer (app setting "UniNFe.TempoEsperaRetorno", default 15).</summary>
        internal static int TempoEsperaRetorno { get; private set; }

        /// <summary>
        /// Reloads the settings: every value set by hand before this call is replaced by the
        /// configured or default one.
        /// </summary>
        public static void CarregarDados()
        {
            PastaBase = Setting("UniNFe.PastaBase", @"C:\NFE\XML");
            vPastaXMLEnvio = Path.Combine(PastaBase, "Envio");
            PastaValidar = vPastaXMLEnvio;
            nsURI = "http://www.portalfiscal.inf.br/nfe";
            VersaoXMLCanc = Setting("UniNFe.VersaoEvento", "1.00");
            VersaoXMLEnvCCe = Setting("UniNFe.VersaoEvento", "1.00");
            TipoAplicativo = Enums.TipoAplicativo.Nfe;
            int t;
            TempoEsperaRetorno = int.TryParse(Setting("UniNFe.TempoEsperaRetorno", "15"), out t) ? t : 15;
        }

        private static string Setting(string nome, string padrao)
        {
            try
            {
                string v = ConfigurationManager.AppSettings[nome];
                return string.IsNullOrEmpty(v) ? padrao : v;
            }
            catch (ConfigurationErrorsException)
            {
                return padrao;
            }
        }
    }

    /// <summary>
    /// The list of event types that the validation accepts. CriarListaIDXML() allows every event
    /// this library writes; CriarListaIDXML(tpEvento) restricts it to one event type.
    /// </summary>
    public static class SchemaXML
    {
        internal static readonly string[] Todos = { "110110", "110111" };
        internal static string[] EventosAceitos = Todos;

        public static void CriarListaIDXML()
        {
            EventosAceitos = Todos;
        }

        public static void CriarListaIDXML(string tpEvento)
        {
            EventosAceitos = new[] { tpEvento };
        }
    }
}

namespace UniNFeLibrary.Formulario
{
    /// <summary>The library's settings window; the program only looks for it among open forms.</summary>
    public class Configuracao : System.Windows.Forms.Form
    {
    }
}

namespace UniNFeLibrary.Classes.ConversaoXML
{
    // Imported by VendaBalcao with 'using' only.
    internal static class NamespaceMarker
    {
    }
}

namespace UniNFeLibrary.Deps.Newtonsoft.Json
{
    // Imported by VendaBalcao with 'using' only.
    internal static class NamespaceMarker
    {
    }
}
