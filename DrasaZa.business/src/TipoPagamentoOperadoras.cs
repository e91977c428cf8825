/*
 * Holds one card brand entry, linked to a payment type through fk_cod_tipo_pagto, with its
 * availability flag and client key. Nothing checks that the linked payment type exists.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A card operator (brand) available for a payment type.
    /// </summary>
    [Serializable]
    public class TipoPagamentoOperadoras
    {
        /// <summary>
        /// cod_operadora is a plain int, unlike the nullable keys, so an instance where it was
        /// never set reads 0 rather than null.
        /// </summary>
        private int _cod_operadora;
        private int? _fk_cod_tipo_pagto;
        private string _desc_bandeira;
        private string _disponivel;
        private int? _fk_adm_cli;

        public TipoPagamentoOperadoras()
        {
        }

        public int cod_operadora
        {
            get { return _cod_operadora; }
            set { _cod_operadora = value; }
        }

        public int? fk_cod_tipo_pagto
        {
            get { return _fk_cod_tipo_pagto; }
            set { _fk_cod_tipo_pagto = value; }
        }

        public string desc_bandeira
        {
            get { return _desc_bandeira; }
            set { _desc_bandeira = value; }
        }

        public string disponivel
        {
            get { return _disponivel; }
            set { _disponivel = value; }
        }

        public int? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }
    }
}
