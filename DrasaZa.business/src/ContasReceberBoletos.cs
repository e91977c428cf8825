/*
 * Serializable data holder whose properties map one-to-one onto private fields, with no validation
 * and no derived values. Callers fill it and read it back, and nothing in the class ties the calls
 * together or requires an order. It shares the names and types of cod_dupl, numr_dupl and
 * fk_cod_emp with ContasReceberArquivo, but no code here copies values between the two.
 */
using System;

namespace DrasaZa.business
{
    [Serializable]
    public class ContasReceberBoletos
    {
        private int _boleto_remessa;
        private string _carteira;
        private string _cod_banco;
        private int _cod_dupl;
        private string _convenio;
        private string _criado_por;
        /// <summary>
        /// Non-nullable dates. A record that is never assigned reads default(DateTime), 1 January
        /// of year 1, rather than null, so a null check can't tell an unset date from a set one.
        /// </summary>
        private DateTime _data_vencimento;
        private DateTime _dt_criacao;
        /// <summary>
        /// A single string. The class never splits or validates it, so any separator format is left
        /// to the code that sets and reads it.
        /// </summary>
        private string _emails;
        private int _fk_cod_emp;
        /// <summary>
        /// fk_id_cta_receber, modalidade, qtde and seq_arquivo are the only nullable numbers here
        /// and start as null. The plain int fields, such as id and numr_documento, start at 0.
        /// </summary>
        private int? _fk_id_cta_receber;
        private int _id;
        private int? _modalidade;
        private int _numr_documento;
        private string _numr_dupl;
        private int? _qtde;
        private int? _seq_arquivo;
        /// <summary>
        /// Stored exactly as assigned. No rounding or sign check happens here.
        /// </summary>
        private double _valor_receber;
        private string _variacao;

        /// <summary>
        /// Leaves every field at its type default: strings null, ints 0, doubles 0.0, dates
        /// default(DateTime) and nullable members null.
        /// </summary>
        public ContasReceberBoletos()
        {
        }

        public int boleto_remessa
        {
            get { return _boleto_remessa; }
            set { _boleto_remessa = value; }
        }

        public string carteira
        {
            get { return _carteira; }
            set { _carteira = value; }
        }

        public string cod_banco
        {
            get { return _cod_banco; }
            set { _cod_banco = value; }
        }

        public int cod_dupl
        {
            get { return _cod_dupl; }
            set { _cod_dupl = value; }
        }

        public string convenio
        {
            get { return _convenio; }
            set { _convenio = value; }
        }

        public string criado_por
        {
            get { return _criado_por; }
            set { _criado_por = value; }
        }

        public DateTime data_vencimento
        {
            get { return _data_vencimento; }
            set { _data_vencimento = value; }
        }

        public DateTime dt_criacao
        {
            get { return _dt_criacao; }
            set { _dt_criacao = value; }
        }

        public string emails
        {
            get { return _emails; }
            set { _emails = value; }
        }

        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        public int? fk_id_cta_receber
        {
            get { return _fk_id_cta_receber; }
            set { _fk_id_cta_receber = value; }
        }

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        public int? modalidade
        {
            get { return _modalidade; }
            set { _modalidade = value; }
        }

        public int numr_documento
        {
            get { return _numr_documento; }
            set { _numr_documento = value; }
        }

        public string numr_dupl
        {
            get { return _numr_dupl; }
            set { _numr_dupl = value; }
        }

        public int? qtde
        {
            get { return _qtde; }
            set { _qtde = value; }
        }

        public int? seq_arquivo
        {
            get { return _seq_arquivo; }
            set { _seq_arquivo = value; }
        }

        public double valor_receber
        {
            get { return _valor_receber; }
            set { _valor_receber = value; }
        }

        public string variacao
        {
            get { return _variacao; }
            set { _variacao = value; }
        }
    }
}
