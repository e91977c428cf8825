// Stand-in for: UniNFSeLibrary - ConfiguracaoApp (static settings), the Enums namespace
// (TipoAplicativo, PadroesNFSe), Auxiliar.PadraoNFSe and the namespaces the callers import.
using System;
using System.Configuration;
using System.IO;

namespace UniNFSeLibrary.Enums
{
    public enum TipoAplicativo
    {
        Nenhum,
        Nfse,
        Servidor
    }

    /// <summary>Web-service standard followed by a city.</summary>
    public enum PadroesNFSe
    {
        GINFES,
        BeloHorizonte
    }
}

namespace UniNFSeLibrary
{
    public static class ConfiguracaoApp
    {
        static ConfiguracaoApp()
        {
            CarregarDados();
        }

        public static Enums.TipoAplicativo TipoAplicativo { get; set; }
        /// <summary>Folder where generated request files are written (the service program's pickup folder).</summary>
        public static string vPastaXMLEnvio { get; set; }
        public static string PastaValidar { get; set; }
        public static string nsURI { get; set; }

        /// <summary>
        /// Reloads the settings (root folder from app setting "UniNFSe.PastaBase", default C:\NFSE\XML);
        /// values set by hand before the call are replaced.
        /// </summary>
        public static void CarregarDados()
        {
            string baseDir = @"C:\NFSE\XML";
            try
            {
                string v = ConfigurationManager.AppSettings["UniNFSe.PastaBase"];
                if (!string.IsNullOrEmpty(v)) baseDir = v;
            }
            catch (ConfigurationErrorsException)
            {
            }
            vPastaXMLEnvio = Path.Combine(baseDir, "Envio");
            PastaValidar = vPastaXMLEnvio;
            nsURI = Nfse.Ns.NamespaceName;
        }
    }

    public static class Auxiliar
    {
        /// <summary>Standard of the city with the given IBGE code (Belo Horizonte 3106200; other cities GINFES).</summary>
        public static Enums.PadroesNFSe PadraoNFSe(int codigoMunicipio)
        {
            return codigoMunicipio == 3106200 ? Enums.PadroesNFSe.BeloHorizonte : Enums.PadroesNFSe.GINFES;
        }
    }
}

namespace UniNFSeLibrary.enums { internal static class NamespaceMarker { } }        // imported with 'using' only
namespace UniNFSeLibrary.classes { internal static class NamespaceMarker { } }      // imported with 'using' only
namespace UniNFSeLibrary.Servicos.Tipos { internal static class NamespaceMarker { } } // imported with 'using' only
namespace UniNFSeLibrary.Modelos { internal static class NamespaceMarker { } }      // imported with 'using' only
namespace UniNFSeLibrary.Exceptions { internal static class NamespaceMarker { } }   // imported with 'using' only
