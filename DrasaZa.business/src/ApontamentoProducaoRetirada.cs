/*
 * Holds one record's values as mutable properties with only an empty constructor. Its members are
 * a subset of ApontamentoProducaoPerdas's, lacking lote, motivo and tipo_movto, with the same
 * types, so values for shared members can be copied across one by one.
 */
using System;

namespace DrasaZa.business
{
    public class ApontamentoProducaoRetirada
    {
        private int _fk_cod_emp;
        private string _fk_numr_op;
        private int? _fk_item_op;
        private int? _fk_seq_cod_produto;
        /// <summary>
        /// Defaults to 0 and accepts any double, with no sign or range check.
        /// </summary>
        private double _qtde;
        private string _criado_por;
        private DateTime _dt_criacao;
        /// <summary>
        /// Non-nullable int, so an unassigned value is indistinguishable from 0.
        /// </summary>
        private int _fk_cod_func;
        private string _nome_func;
        private string _cod_produto;
        private string _nome_produto;

        public int fk_cod_emp { get => _fk_cod_emp; set => _fk_cod_emp = value; }
        public string fk_numr_op { get => _fk_numr_op; set => _fk_numr_op = value; }
        public int? fk_item_op { get => _fk_item_op; set => _fk_item_op = value; }
        public int? fk_seq_cod_produto { get => _fk_seq_cod_produto; set => _fk_seq_cod_produto = value; }
        public double qtde { get => _qtde; set => _qtde = value; }
        public string criado_por { get => _criado_por; set => _criado_por = value; }
        public DateTime dt_criacao { get => _dt_criacao; set => _dt_criacao = value; }
        public int fk_cod_func { get => _fk_cod_func; set => _fk_cod_func = value; }
        public string nome_func { get => _nome_func; set => _nome_func = value; }
        public string cod_produto { get => _cod_produto; set => _cod_produto = value; }
        public string nome_produto { get => _nome_produto; set => _nome_produto = value; }

        public ApontamentoProducaoRetirada()
        {

        }
    }
}
