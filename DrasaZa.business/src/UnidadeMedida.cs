/*
 * Serializable data holder with four properties that store and return their private fields
 * unchanged, with no validation.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A unit of measure.
    /// </summary>
    [Serializable]
    public class UnidadeMedida
    {
        /// <summary>
        /// Every field starts as null because the parameterless constructor assigns nothing;
        /// flag_inclusao is a free string with no enforced values.
        /// </summary>
        private string _cod_unidade;
        private string _nome_unidade;
        private int? _fk_adm_cli;
        private string _flag_inclusao;

        public UnidadeMedida()
        {
        }

        public string cod_unidade
        {
            get { return _cod_unidade; }
            set { _cod_unidade = value; }
        }

        public string nome_unidade
        {
            get { return _nome_unidade; }
            set { _nome_unidade = value; }
        }

        public int? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }

        public string flag_inclusao
        {
            get { return _flag_inclusao; }
            set { _flag_inclusao = value; }
        }
    }
}
