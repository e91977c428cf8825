using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A document type with its accounting accounts.
    /// </summary>
    [Serializable]
    public class TipoDocumento
    {
        private int? _cod_tipo_doc;
        private string _dsc_tipo_doc;
        private int? _fk_cod_tipo_doc;
        private string _receita_despesa;
        private int? _fk_cod_plano;
        private string _reduzida;
        private string _desc_conta;
        private string _cta_cont_prov_debito;
        private string _cta_cont_prov_credito;
        private string _cta_cont_pagto_debito;
        private string _cta_cont_pagto_credito;
        private string _flag_apenas_N1_vazio;

        public TipoDocumento()
        {
        }

        public int? cod_tipo_doc
        {
            get { return _cod_tipo_doc; }
            set { _cod_tipo_doc = value; }
        }

        public string dsc_tipo_doc
        {
            get { return _dsc_tipo_doc; }
            set { _dsc_tipo_doc = value; }
        }

        public int? fk_cod_tipo_doc
        {
            get { return _fk_cod_tipo_doc; }
            set { _fk_cod_tipo_doc = value; }
        }

        public string receita_despesa
        {
            get { return _receita_despesa; }
            set { _receita_despesa = value; }
        }

        public int? fk_cod_plano
        {
            get { return _fk_cod_plano; }
            set { _fk_cod_plano = value; }
        }

        public string reduzida
        {
            get { return _reduzida; }
            set { _reduzida = value; }
        }

        public string desc_conta
        {
            get { return _desc_conta; }
            set { _desc_conta = value; }
        }

        public string cta_cont_prov_debito
        {
            get { return _cta_cont_prov_debito; }
            set { _cta_cont_prov_debito = value; }
        }

        public string cta_cont_prov_credito
        {
            get { return _cta_cont_prov_credito; }
            set { _cta_cont_prov_credito = value; }
        }

        public string cta_cont_pagto_debito
        {
            get { return _cta_cont_pagto_debito; }
            set { _cta_cont_pagto_debito = value; }
        }

        public string cta_cont_pagto_credito
        {
            get { return _cta_cont_pagto_credito; }
            set { _cta_cont_pagto_credito = value; }
        }

        public string flag_apenas_N1_vazio
        {
            get { return _flag_apenas_N1_vazio; }
            set { _flag_apenas_N1_vazio = value; }
        }

        /// <summary>
        /// Income or expense group of a document type; receita_despesa holds its number as text.
        /// Kind of a document type: receivable (Receita) or payable (Despesa); filters carry the number.
        /// </summary>
        public enum ReceitaDespesa
        {
            Receita = 1,
            Despesa = 2
        }

        /// <summary>
        /// Filter by the code of one document type.
        /// A filter for one document type by its code.
        /// </summary>
        public TipoDocumento(int? cod_tipo_doc)
        {
            _cod_tipo_doc = cod_tipo_doc;
        }
    }
}
