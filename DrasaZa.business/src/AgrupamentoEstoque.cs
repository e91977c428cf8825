/*
 * Holds one record's values as plain get/set properties with no validation or logic. Every member
 * is nullable, so a new instance has all five values null until a caller sets them.
 */
using System;

namespace DrasaZa.business
{
    public class AgrupamentoEstoque
    {
        /// <summary>
        /// Each property reads and writes its backing field directly, so a null here stays null and
        /// no default id or timestamp is ever filled in.
        /// </summary>
        private Nullable<int> _id;
        private string _dsc_agrupamento;
        private Nullable<System.DateTime> _dt_criacao;
        private Nullable<System.DateTime> _dt_alteracao;
        private Nullable<int> _fk_adm_cli;

        public Nullable<int> id { get => _id; set => _id = value; }
        public string dsc_agrupamento { get => _dsc_agrupamento; set => _dsc_agrupamento = value; }
        public Nullable<System.DateTime> dt_criacao { get => _dt_criacao; set => _dt_criacao = value; }
        public Nullable<System.DateTime> dt_alteracao { get => _dt_alteracao; set => _dt_alteracao = value; }
        public Nullable<int> fk_adm_cli { get => _fk_adm_cli; set => _fk_adm_cli = value; }

        /// <summary>
        /// Assigns nothing, so callers must set every value they need after construction.
        /// </summary>
        public AgrupamentoEstoque()
        {

        }
    }
}
