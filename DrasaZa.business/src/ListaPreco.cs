/*
 * Carries one price list's own values and, beside them, a set of relacao_* strings, each carrying
 * one kind of value for the list's items. Every property is a plain get/set over a private field.
 * The class neither splits nor joins these strings, so nothing here checks that they hold matching
 * entries.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A price list, with the pipe-separated relacao_* lists of its items used when saving.
    /// </summary>
    [Serializable()]
    public class ListaPreco
    {
        /// <summary>
        /// Nullable, so it reads null until assigned, unlike dt_criacao, which reads
        /// DateTime.MinValue.
        /// </summary>
        private int? _id;
        private string _dsc_lista;
        private int? _fk_cod_pgto;
        private int? _fk_adm_cli;
        private DateTime _dt_criacao;
        private string _criado_por;
        /// <summary>
        /// The relacao_* strings are stored exactly as assigned. For example, a relacao_produto
        /// with three entries and a relacao_vlr_min with two is accepted without error.
        /// </summary>
        private string _relacao_produto;
        private string _relacao_vlr_min;
        private string _relacao_vlr_max;
        private string _relacao_vlr_med;
        /// <summary>
        /// The commission strings are declared min, max, med, while the profit strings below run
        /// min, med, max. Each is reached only by name, so the order has no effect.
        /// </summary>
        private string _relacao_perc_comissao_min;
        private string _relacao_perc_comissao_max;
        private string _relacao_perc_comissao_med;
        /// <summary>
        /// Quantity entries travel in their own string, kept apart from the price strings and not
        /// tied to them by this class.
        /// </summary>
        private string _relacao_qtde_produto;
        private string _relacao_perc_lucro_min;
        private string _relacao_perc_lucro_med;
        private string _relacao_perc_lucro_max;

        public int? id { get { return _id; } set { _id = value; } }
        public string dsc_lista { get { return _dsc_lista; } set { _dsc_lista = value; } }
        public int? fk_cod_pgto { get { return _fk_cod_pgto; } set { _fk_cod_pgto = value; } }
        public int? fk_adm_cli { get { return _fk_adm_cli; } set { _fk_adm_cli = value; } }
        public DateTime dt_criacao { get { return _dt_criacao; } set { _dt_criacao = value; } }
        public string criado_por { get { return _criado_por; } set { _criado_por = value; } }
        public string relacao_produto { get { return _relacao_produto; } set { _relacao_produto = value; } }
        public string relacao_vlr_min { get { return _relacao_vlr_min; } set { _relacao_vlr_min = value; } }
        public string relacao_vlr_max { get { return _relacao_vlr_max; } set { _relacao_vlr_max = value; } }
        public string relacao_vlr_med { get { return _relacao_vlr_med; } set { _relacao_vlr_med = value; } }
        public string relacao_perc_comissao_min { get { return _relacao_perc_comissao_min; } set { _relacao_perc_comissao_min = value; } }
        public string relacao_perc_comissao_max { get { return _relacao_perc_comissao_max; } set { _relacao_perc_comissao_max = value; } }
        public string relacao_perc_comissao_med { get { return _relacao_perc_comissao_med; } set { _relacao_perc_comissao_med = value; } }
        public string relacao_qtde_produto { get { return _relacao_qtde_produto; } set { _relacao_qtde_produto = value; } }
        public string relacao_perc_lucro_min { get { return _relacao_perc_lucro_min; } set { _relacao_perc_lucro_min = value; } }
        public string relacao_perc_lucro_med { get { return _relacao_perc_lucro_med; } set { _relacao_perc_lucro_med = value; } }
        public string relacao_perc_lucro_max { get { return _relacao_perc_lucro_max; } set { _relacao_perc_lucro_max = value; } }
    }
}
