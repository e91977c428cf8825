/*
 * Holds a payment type: its number, description, active flag, client key and codigo_sefaz. Every
 * member is plain storage with no checks, and all of them start out null.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A payment type.
    /// </summary>
    [Serializable]
    public class TipoPagamento
    {
        private int? _cod_tipo_pagto;
        private string _descr;
        /// <summary>
        /// ativo is a string flag, not a bool, so its accepted values are decided by the code that
        /// reads it.
        /// </summary>
        private string _ativo;
        private int? _fk_adm_cli;
        private string _codigo_sefaz;

        public TipoPagamento()
        {
        }

        public int? cod_tipo_pagto
        {
            get { return _cod_tipo_pagto; }
            set { _cod_tipo_pagto = value; }
        }

        public string descr
        {
            get { return _descr; }
            set { _descr = value; }
        }

        public string ativo
        {
            get { return _ativo; }
            set { _ativo = value; }
        }

        public int? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }

        public string codigo_sefaz
        {
            get { return _codigo_sefaz; }
            set { _codigo_sefaz = value; }
        }
    }
}
