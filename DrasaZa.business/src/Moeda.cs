/*
 * Holds a currency's symbol and description as plain get/set properties, plus two relacao_*
 * strings for its quotations.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A currency, with the pipe-separated quotation lists used when saving.
    /// </summary>
    [Serializable()]
    public class Moeda
    {
        private int? _id;
        private string _simbolo;
        private string _dsc_moeda;
        /// <summary>
        /// Dates and values come as two separate strings that the class never parses or matches up,
        /// so keeping their entries in step is left to callers.
        /// </summary>
        private string _relacao_data_cotacao;
        private string _relacao_valor_cotacao;

        public int? id { get { return _id; } set { _id = value; } }
        public string simbolo { get { return _simbolo; } set { _simbolo = value; } }
        public string dsc_moeda { get { return _dsc_moeda; } set { _dsc_moeda = value; } }
        public string relacao_data_cotacao { get { return _relacao_data_cotacao; } set { _relacao_data_cotacao = value; } }
        public string relacao_valor_cotacao { get { return _relacao_valor_cotacao; } set { _relacao_valor_cotacao = value; } }
    }
}
