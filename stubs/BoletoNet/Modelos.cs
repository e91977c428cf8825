// Stand-in for: Boleto.Net (BoletoNet) - the data classes of a bank slip: address, bank account,
// assignor (cedente), payer (sacado), document kinds, instructions and the slip collection.
using System;
using System.Collections.Generic;

namespace BoletoNet
{
    /// <summary>Layout of a remittance/return file.</summary>
    public enum TipoArquivo
    {
        CNAB240,
        CNAB400,
        Outro
    }

    public class Endereco
    {
        public string End { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        public string UF { get; set; }
        public string CEP { get; set; }

        internal string Linha()
        {
            var partes = new List<string>();
            if (!string.IsNullOrEmpty(End)) partes.Add(End);
            if (!string.IsNullOrEmpty(Bairro)) partes.Add(Bairro);
            string cidade = (Cidade ?? string.Empty) + (string.IsNullOrEmpty(UF) ? string.Empty : "/" + UF);
            if (cidade.Length > 0) partes.Add(cidade);
            if (!string.IsNullOrEmpty(CEP)) partes.Add("CEP " + CEP);
            return string.Join(" - ", partes.ToArray());
        }
    }

    public class ContaBancaria
    {
        public string Agencia { get; set; }
        public string DigitoAgencia { get; set; }
        public string Conta { get; set; }
        public string DigitoConta { get; set; }
        /// <summary>Account operation / station ("posto") code.</summary>
        public string OperacaConta { get; set; }
    }

    /// <summary>The assignor: the company that issues the slip and receives the money.</summary>
    public class Cedente
    {
        public Cedente()
        {
            ContaBancaria = new ContaBancaria();
        }

        public Cedente(string cpfCnpj, string nome, string agencia, string digitoAgencia, string conta, string digitoConta,
                       string codigoTransmissao, string codigoAcessorioEscritural)
            : this()
        {
            CPFCNPJ = cpfCnpj;
            Nome = nome;
            ContaBancaria.Agencia = agencia;
            ContaBancaria.DigitoAgencia = digitoAgencia;
            ContaBancaria.Conta = conta;
            ContaBancaria.DigitoConta = digitoConta;
            CodigoTransmissao = codigoTransmissao;
            CodigoAcessorioEscritural = codigoAcessorioEscritural;
        }

        internal string CPFCNPJ { get; set; }
        internal string Nome { get; set; }
        internal string CodigoTransmissao { get; set; }
        internal string CodigoAcessorioEscritural { get; set; }

        /// <summary>Assignor code given by the bank.</summary>
        public string Codigo { get; set; }
        public int Convenio { get; set; }
        public string NumeroConvenio { get; set; }
        public int Carteira { get; set; }
        public int SequencialArquivo { get; set; }
        public Endereco Endereco { get; set; }
        public ContaBancaria ContaBancaria { get; set; }
    }

    /// <summary>The payer of the slip.</summary>
    public class Sacado
    {
        public Sacado(string cpfCnpj, string nome)
        {
            CPFCNPJ = cpfCnpj;
            Nome = nome;
            Endereco = new Endereco();
        }

        internal string CPFCNPJ { get; private set; }
        internal string Nome { get; private set; }
        public Endereco Endereco { get; set; }
    }

    /// <summary>Kind of the document behind the slip (duplicata mercantil, nota promissória...).</summary>
    public class EspecieDocumento
    {
        // FEBRABAN table of document kinds; code 1 is taken as "duplicata mercantil" as the
        // callers use it for their default slip.
        private static readonly Dictionary<int, string> Siglas = new Dictionary<int, string>
        {
            { 1, "DM" }, { 2, "DM" }, { 3, "DMI" }, { 4, "DS" }, { 5, "DSI" }, { 6, "DR" }, { 7, "LC" },
            { 12, "NP" }, { 13, "NPR" }, { 14, "TM" }, { 15, "TS" }, { 16, "NS" }, { 17, "RC" },
            { 18, "FAT" }, { 19, "ND" }, { 20, "AP" }, { 99, "OU" }
        };

        public EspecieDocumento(int codigoBanco) : this(codigoBanco, 1)
        {
        }

        public EspecieDocumento(int codigoBanco, int codigo)
        {
            CodigoBanco = codigoBanco;
            Codigo = codigo;
        }

        internal int CodigoBanco { get; private set; }
        internal int Codigo { get; private set; }
        internal string Sigla
        {
            get { string s; return Siglas.TryGetValue(Codigo, out s) ? s : "DM"; }
        }
    }

    public class EspecieDocumento_BancoBrasil : EspecieDocumento
    {
        public EspecieDocumento_BancoBrasil(int codigo) : base(1, codigo) { }
    }

    public class EspecieDocumento_Bradesco : EspecieDocumento
    {
        public EspecieDocumento_Bradesco(int codigo) : base(237, codigo) { }
    }

    public class EspecieDocumento_Caixa : EspecieDocumento
    {
        public EspecieDocumento_Caixa(int codigo) : base(104, codigo) { }
    }

    public class EspecieDocumento_Sicredi : EspecieDocumento
    {
        public EspecieDocumento_Sicredi() : base(748, 1) { }
    }

    /// <summary>One printed/transmitted instruction of a slip.</summary>
    public interface IInstrucao
    {
        string Descricao { get; set; }
        int QuantidadeDias { get; }
    }

    /// <summary>
    /// An instruction with an optional FEBRABAN instruction code and a number of days: code 9 is
    /// "protestar" and code 91 is "baixar/devolver" after that many days.
    /// </summary>
    public abstract class Instrucao : IInstrucao
    {
        protected Instrucao()
        {
            Descricao = string.Empty;
        }

        protected Instrucao(int codigo, int dias)
        {
            Codigo = codigo;
            QuantidadeDias = dias;
            Descricao = TextoPadrao(codigo, dias);
        }

        internal int Codigo { get; private set; }
        public string Descricao { get; set; }
        public int QuantidadeDias { get; private set; }

        protected virtual string TextoPadrao(int codigo, int dias)
        {
            switch (codigo)
            {
                case 9: return string.Format("Protestar após {0} dias do vencimento", dias);
                case 91: return string.Format("Baixar após {0} dias do vencimento", dias);
                default: return string.Empty;
            }
        }
    }

    public class Instrucao_BancoBrasil : Instrucao
    {
        public Instrucao_BancoBrasil() { }
    }

    public class Instrucao_Itau : Instrucao
    {
        public Instrucao_Itau() { }
        public Instrucao_Itau(int codigo, int dias) : base(codigo, dias) { }
    }

    public class Instrucao_HSBC : Instrucao
    {
        public Instrucao_HSBC() { }
    }

    public class Instrucao_Bradesco : Instrucao
    {
        public Instrucao_Bradesco() { }
        public Instrucao_Bradesco(int codigo, int dias) : base(codigo, dias) { }

        // The day count is appended by the caller for this bank, so the text carries only the action.
        protected override string TextoPadrao(int codigo, int dias)
        {
            return codigo == 9 ? "Protestar" : base.TextoPadrao(codigo, dias);
        }
    }

    public class Instrucao_Santander : Instrucao
    {
        public Instrucao_Santander() { }
    }

    public class Instrucao_Caixa : Instrucao
    {
        public Instrucao_Caixa() { }
        public Instrucao_Caixa(int codigo, int dias) : base(codigo, dias) { }
    }

    public class Instrucao_Sicredi : Instrucao
    {
        public Instrucao_Sicredi() { }
        public Instrucao_Sicredi(int codigo, int dias) : base(codigo, dias) { }
    }

    public class Instrucao_C6 : Instrucao
    {
        public Instrucao_C6() { }
        public Instrucao_C6(int codigo, int dias) : base(codigo, dias) { }
    }

    /// <summary>The slips that go into one remittance file.</summary>
    public class Boletos : List<Boleto>
    {
    }
}
