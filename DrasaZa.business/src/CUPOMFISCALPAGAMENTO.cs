/*
 * Holds one payment entry carrying fk_cod_cupom and fk_cod_emp keys as plain state whose
 * properties read and write their fields unchanged. The empty constructor and the [Serializable]
 * mark let the runtime's binary serializers create and write it field by field.
 */
using System;

namespace DrasaZa.business
{
    [Serializable]
    public class CupomFiscalPagamento
    {
        #region Atributos

        private int _fk_cod_cupom;
        private int _fk_cod_emp;
        private int? _tipo_pagto;
        /// <summary>
        /// valor is a non-nullable double, so an unset amount reads 0, while tipo_pagto and
        /// fk_cod_operadora stay null until set.
        /// </summary>
        private double _valor;
        private string _descr;
        private int? _fk_cod_operadora;
        #endregion

        #region Construtores

        public CupomFiscalPagamento()
        {
        }
        #endregion

        #region Propriedades
        public int fk_cod_cupom
        {
            get { return _fk_cod_cupom; }
            set { _fk_cod_cupom = value; }
        }

        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        public int? tipo_pagto
        {
            get { return _tipo_pagto; }
            set { _tipo_pagto = value; }
        }

        public double valor
        {
            get { return _valor; }
            set { _valor = value; }
        }

        public string descr
        {
            get { return _descr; }
            set { _descr = value; }
        }

        public int? fk_cod_operadora
        {
            get { return _fk_cod_operadora; }
            set { _fk_cod_operadora = value; }
        }
        #endregion
    }
}
