// Stand-in for: Boleto.Net (BoletoNet) - one bank slip: its values, dates, parties and the
// validation that fixes the "nosso número", the bar code and the digitable line.
using System;
using System.Collections.Generic;

namespace BoletoNet
{
    public class Boleto
    {
        public Boleto(DateTime dataVencimento, double valorBoleto, string carteira, string nossoNumero, Cedente cedente)
        {
            DataVencimento = dataVencimento;
            ValorBoleto = (decimal)valorBoleto;
            Carteira = carteira;
            NossoNumero = nossoNumero;
            Cedente = cedente;
            Especie = "R$";
            LocalPagamento = "PAGÁVEL EM QUALQUER BANCO ATÉ O VENCIMENTO";
            Instrucoes = new List<IInstrucao>();
        }

        internal DateTime DataVencimento { get; private set; }
        internal decimal ValorBoleto { get; private set; }
        internal DateTime DataProcessamento { get; private set; }
        internal string CodigoBarra { get; private set; }
        internal string LinhaDigitavel { get; private set; }
        internal string NossoNumeroImpresso { get; set; }

        public IBanco Banco { get; set; }
        public Cedente Cedente { get; set; }
        public Sacado Sacado { get; set; }
        public string Carteira { get; set; }
        public string Variacao { get; set; }
        public string NossoNumero { get; set; }
        public string NumeroControle { get; set; }
        public string NumeroDocumento { get; set; }
        public DateTime DataDocumento { get; set; }
        /// <summary>Currency sign printed before values.</summary>
        public string Especie { get; set; }
        public EspecieDocumento EspecieDocumento { get; set; }
        public string LocalPagamento { get; set; }
        public int ModalidadeCobranca { get; set; }
        public string TipoModalidade { get; set; }

        public DateTime DataDesconto { get; set; }
        public double ValorDesconto { get; set; }
        public DateTime DataMulta { get; set; }
        public double ValorMulta { get; set; }
        public decimal PercMulta { get; set; }
        public double JurosMora { get; set; }
        public double PercJurosMora { get; set; }
        public bool AutorizaProtesto { get; set; }
        public int DiasProtesto { get; set; }
        public int DiasAposVencimento { get; set; }
        public bool debitoAutomatico { get; set; }

        public List<IInstrucao> Instrucoes { get; set; }

        /// <summary>
        /// Checks the slip and fixes the bank's form of the "nosso número", the bar code and the
        /// digitable line. Throws with the reason when a required part is missing.
        /// </summary>
        public void Valida()
        {
            if (Cedente == null) throw new Exception("Cedente não informado no boleto");
            if (Banco == null) throw new Exception("Banco não informado no boleto");
            if (ValorBoleto <= 0) throw new Exception("Valor do boleto deve ser maior que zero");
            if (DataVencimento == DateTime.MinValue) throw new Exception("Data de vencimento não informada");
            if (string.IsNullOrEmpty(Febraban.Digitos(NossoNumero))) throw new Exception("Nosso número não informado");

            if (DataDocumento == DateTime.MinValue) DataDocumento = DateTime.Today;
            DataProcessamento = DateTime.Today;
            if (EspecieDocumento == null) EspecieDocumento = new EspecieDocumento(Banco.Codigo);

            // This stub builds the free field, bar code and digitable line here. Boleto.Net's
            // Valida instead passes the slip to the bank object's ValidaBoleto, which runs that
            // bank's own checks and formatting.
            Banco banco = BoletoNet.Banco.De(Banco);
            string campoLivre = banco.PreparaCampoLivre(this);
            CodigoBarra = Febraban.CodigoBarras(banco.Codigo, DataVencimento, ValorBoleto, campoLivre);
            LinhaDigitavel = Febraban.LinhaDigitavel(CodigoBarra);
        }

        internal void GarantaValidado()
        {
            if (CodigoBarra == null) Valida();
        }
    }
}
