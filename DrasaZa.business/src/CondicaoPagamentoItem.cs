/*
 * Holds one numbered entry of a day count and a percentage, plus two relacao_ strings, as a plain
 * mutable object with pass-through properties.
 */
namespace DrasaZa.business
{
    public class CondicaoPagamentoItem
    {
        /// <summary>
        /// cod_pgto is an int here but a string in CondicaoPagamento, so code that relates the two
        /// must convert between them.
        /// </summary>
        private int _cod_pgto;
        private int? _item;
        private int _dias;
        /// <summary>
        /// Non-nullable, so the default 0 cannot be told apart from a set 0. Nothing here makes the
        /// percentages of several entries add up to any total.
        /// </summary>
        private double _percentual;
        private string _relacao_dias;
        private string _relacao_percentuais;

        public int cod_pgto
        {
            get { return _cod_pgto; }
            set { _cod_pgto = value; }
        }
        public int? item
        {
            get { return _item; }
            set { _item = value; }
        }
        public int dias
        {
            get { return _dias; }
            set { _dias = value; }
        }
        public double percentual
        {
            get { return _percentual; }
            set { _percentual = value; }
        }
        public string relacao_dias
        {
            get { return _relacao_dias; }
            set { _relacao_dias = value; }
        }
        public string relacao_percentuais
        {
            get { return _relacao_percentuais; }
            set { _relacao_percentuais = value; }
        }

        private int? _fk_adm_cli;
        public int? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }
    }
}
