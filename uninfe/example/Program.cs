/*
 * Writes one NFe control record through the wsNFe proxy, reads it back and prints its fields, then
 * asks for invoice 9999 and prints whether a record came back. The URL is the proxy's own unless
 * args[0] gives one. NFeClientTests matches these printed lines.
 */
using System;
using uninfe.br.com.jallemex.nfe;

namespace UninfeExample
{
    // Stores one NFe control record through the uninfe proxy and reads it back.
    // The service URL comes from uninfe's setting (http://127.0.0.1:8085/wsNFe.asmx) or args[0].
    class Program
    {
        static void Main(string[] args)
        {
            wsNFe ws = new wsNFe();
            if (args.Length > 0)
                ws.Url = args[0];

            GNFE_NF_Control control = new GNFE_NF_Control();
            control.cod_empresa = 1;
            control.numr_nf = 1234;
            control.numr_serie = "1";
            control.item = 1;
            control.cod_acao = "AUT";
            control.dsc_acao = "Autorização";
            control.numr_protocolo = "135240000012345";
            control.chave_acesso = "35240112345678000199550010000012341000012345";
            control.flag_enviado = "S";
            control.situacao = "100";
            control.data_process = new DateTime(2024, 1, 15, 10, 30, 0);
            control.fk_adm_cli = 7;

            Console.WriteLine("AtualizaGNFEControl -> " + ws.AtualizaGNFEControl(control));

            // The arguments 1, 1234, "1", 7 are the stored record's cod_empresa, numr_nf,
            // numr_serie and fk_adm_cli.
            GNFE_NF_Control lido = ws.ListGnfeControl(1, 1234, "1", 7);
            // A null result prints nenhum registro and ends before the 9999 query.
            if (lido == null)
            {
                Console.WriteLine("ListGnfeControl -> nenhum registro");
                return;
            }
            Console.WriteLine("ListGnfeControl -> empresa " + lido.cod_empresa + ", NF " + lido.numr_nf + "/" + lido.numr_serie
                              + ", item " + lido.item + ", ação " + lido.cod_acao + " (" + lido.dsc_acao + ")");
            Console.WriteLine("  protocolo " + lido.numr_protocolo + ", chave " + lido.chave_acesso);
            Console.WriteLine("  enviado " + lido.flag_enviado + ", situação " + lido.situacao + ", processado " + lido.data_process.ToString("yyyy-MM-dd HH:mm:ss")
                              + ", fk_adm_cli " + lido.fk_adm_cli);

            // Same keys with number 9999, which nothing here stores.
            Console.WriteLine("ListGnfeControl(NF 9999) -> " + (ws.ListGnfeControl(1, 9999, "1", 7) == null ? "nenhum registro" : "registro"));
        }
    }
}
