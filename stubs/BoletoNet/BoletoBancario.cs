// Stand-in for: Boleto.Net (BoletoNet) - BoletoBancario, which renders a validated slip as HTML
// (payer's receipt and the clearing form with the Interleaved 2 of 5 bar code).
using System;
using System.Globalization;
using System.Text;
using System.Net;

namespace BoletoNet
{
    public class BoletoBancario
    {
        private static readonly CultureInfo PtBr = new CultureInfo("pt-BR");

        public short CodigoBanco { get; set; }
        public Boleto Boleto { get; set; }

        /// <summary>
        /// Returns the slip as an HTML fragment. pastaImagens is the folder the page is written to;
        /// this stand-in needs no image files there, as the bank header and the bar code are drawn
        /// inline. With reciboPagador the payer's receipt is placed above the clearing form.
        /// </summary>
        public string MontaHtml(string pastaImagens, bool reciboPagador)
        {
            if (Boleto == null) throw new Exception("Boleto não informado");
            if (Boleto.Banco == null && CodigoBanco != 0) Boleto.Banco = new Banco(CodigoBanco);
            Boleto.GarantaValidado();
            Boleto b = Boleto;
            Banco banco = Banco.De(b.Banco);

            var h = new StringBuilder();
            h.Append("<div style=\"font-family:Arial,Helvetica,sans-serif;font-size:10px;width:680px\">");
            if (reciboPagador)
            {
                h.Append(Cabecalho(banco, "Recibo do Pagador"));
                h.Append("<table style=\"width:100%;border-collapse:collapse\" border=\"1\">");
                Linha(h, Campo("Beneficiário", Cedente(b)), Campo("Agência/Código do Beneficiário", banco.AgenciaCodigoCedente(b.Cedente)), Campo("Vencimento", Data(b.DataVencimento)));
                Linha(h, Campo("Pagador", Pagador(b)), Campo("Nosso Número", b.NossoNumeroImpresso), Campo("Valor do Documento", Valor(b.ValorBoleto)));
                Linha(h, Campo("Número do Documento", b.NumeroDocumento), Campo("Data do Documento", Data(b.DataDocumento)), Campo("Autenticação Mecânica", "&nbsp;"));
                h.Append("</table><div style=\"border-bottom:1px dashed #000;margin:12px 0\"></div>");
            }

            h.Append(Cabecalho(banco, b.LinhaDigitavel));
            h.Append("<table style=\"width:100%;border-collapse:collapse\" border=\"1\">");
            Linha(h, Campo("Local de Pagamento", b.LocalPagamento, 4), Campo("Vencimento", Data(b.DataVencimento)));
            Linha(h, Campo("Beneficiário", Cedente(b), 4), Campo("Agência/Código do Beneficiário", banco.AgenciaCodigoCedente(b.Cedente)));
            // Aceite is always printed as a fixed N in this stub, whatever the slip holds, while
            // Boleto.Net fills this field from the slip's own Aceite value.
            Linha(h, Campo("Data do Documento", Data(b.DataDocumento)), Campo("Número do Documento", b.NumeroDocumento),
                     Campo("Espécie Doc.", b.EspecieDocumento != null ? b.EspecieDocumento.Sigla : string.Empty), Campo("Aceite", "N"),
                     Campo("Nosso Número", b.NossoNumeroImpresso));
            Linha(h, Campo("Data Processamento", Data(b.DataProcessamento)), Campo("Carteira", b.Carteira + (string.IsNullOrEmpty(b.Variacao) ? string.Empty : "/" + b.Variacao)),
                     Campo("Espécie", b.Especie), Campo("Quantidade", "&nbsp;"), Campo("(=) Valor do Documento", Valor(b.ValorBoleto)));

            var instr = new StringBuilder();
            foreach (IInstrucao i in b.Instrucoes)
                if (i != null && !string.IsNullOrEmpty(i.Descricao))
                    instr.Append(WebUtility.HtmlEncode(i.Descricao)).Append("<br/>");
            h.Append("<tr><td colspan=\"4\" rowspan=\"4\" style=\"vertical-align:top;height:90px\"><small>Instruções (texto de responsabilidade do beneficiário)</small><br/>")
             .Append(instr).Append("</td>")
             .Append(Campo("(-) Desconto/Abatimento", b.ValorDesconto > 0 ? Valor((decimal)b.ValorDesconto) : "&nbsp;")).Append("</tr>");
            h.Append("<tr>").Append(Campo("(+) Mora/Multa", "&nbsp;")).Append("</tr>");
            h.Append("<tr>").Append(Campo("(+) Outros Acréscimos", "&nbsp;")).Append("</tr>");
            h.Append("<tr>").Append(Campo("(=) Valor Cobrado", "&nbsp;")).Append("</tr>");
            h.Append("<tr><td colspan=\"5\"><small>Pagador</small><br/>").Append(Pagador(b)).Append("</td></tr>");
            h.Append("</table>");
            h.Append("<div style=\"text-align:right\"><small>Autenticação Mecânica - Ficha de Compensação</small></div>");
            h.Append(Barras(b.CodigoBarra));
            h.Append("</div>");
            return h.ToString();
        }

        private static string Cabecalho(Banco banco, string direita)
        {
            return "<table style=\"width:100%;border-bottom:2px solid #000\"><tr>" +
                   "<td style=\"font-size:14px;font-weight:bold;width:200px\">" + WebUtility.HtmlEncode(banco.Nome) + "</td>" +
                   "<td style=\"font-size:16px;font-weight:bold;width:80px;border-left:2px solid #000;border-right:2px solid #000;text-align:center\">" + banco.CodigoComDigito + "</td>" +
                   "<td style=\"font-size:13px;font-weight:bold;text-align:right\">" + WebUtility.HtmlEncode(direita) + "</td></tr></table>";
        }

        private static void Linha(StringBuilder h, params string[] celulas)
        {
            h.Append("<tr>");
            foreach (string c in celulas) h.Append(c);
            h.Append("</tr>");
        }

        private static string Campo(string rotulo, string valor, int colspan = 1)
        {
            return "<td" + (colspan > 1 ? " colspan=\"" + colspan + "\"" : string.Empty) + "><small>" + WebUtility.HtmlEncode(rotulo) +
                   "</small><br/><b>" + (string.IsNullOrEmpty(valor) ? "&nbsp;" : valor) + "</b></td>";
        }

        private static string Cedente(Boleto b)
        {
            Cedente c = b.Cedente;
            string s = WebUtility.HtmlEncode(c.Nome) + (string.IsNullOrEmpty(c.CPFCNPJ) ? string.Empty : " - CNPJ/CPF: " + WebUtility.HtmlEncode(c.CPFCNPJ));
            if (c.Endereco != null) s += "<br/>" + WebUtility.HtmlEncode(c.Endereco.Linha());
            return s;
        }

        private static string Pagador(Boleto b)
        {
            if (b.Sacado == null) return "&nbsp;";
            string s = WebUtility.HtmlEncode(b.Sacado.Nome) + " - CNPJ/CPF: " + WebUtility.HtmlEncode(b.Sacado.CPFCNPJ);
            if (b.Sacado.Endereco != null) s += "<br/>" + WebUtility.HtmlEncode(b.Sacado.Endereco.Linha());
            return s;
        }

        private static string Data(DateTime d)
        {
            return d == DateTime.MinValue ? string.Empty : d.ToString("dd/MM/yyyy");
        }

        private static string Valor(decimal v)
        {
            return v.ToString("#,##0.00", PtBr);
        }

        /// <summary>Interleaved 2 of 5 bars: narrow 1 px, wide 3 px, 50 px high.</summary>
        private static string Barras(string codigo)
        {
            var h = new StringBuilder("<div style=\"height:50px;white-space:nowrap;margin:6px 0\">");
            foreach (var e in Febraban.PadraoI25(codigo))
            {
                int largura = e.Item2 ? 3 : 1;
                h.Append("<span style=\"display:inline-block;height:50px;width:").Append(largura)
                 .Append("px;background:").Append(e.Item1 ? "#000" : "#fff").Append("\"></span>");
            }
            h.Append("</div>");
            return h.ToString();
        }
    }
}
