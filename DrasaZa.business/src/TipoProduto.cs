/*
 * Holds a product type as a nullable numeric code and its description, with no logic beyond the
 * two properties. A new instance has both null.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A product type.
    /// </summary>
    [Serializable]
    public class TipoProduto
    {
        private int? _cod_tp_produto;
        private string _dsc_tp_produto;

        public TipoProduto()
        {
        }

        public int? cod_tp_produto
        {
            get { return _cod_tp_produto; }
            set { _cod_tp_produto = value; }
        }

        public string dsc_tp_produto
        {
            get { return _dsc_tp_produto; }
            set { _dsc_tp_produto = value; }
        }
    }
}
