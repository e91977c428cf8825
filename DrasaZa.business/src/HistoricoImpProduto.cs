/*
 * Holds one import history entry as plain get/set properties over private fields, with no logic.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// One entry of the product import history.
    /// </summary>
    [Serializable()]
    public class HistoricoImpProduto
    {
        private string _cod_produto;
        private string _cnpj_empresa;
        /// <summary>
        /// Nullable, so an entry can carry cod_produto and dsc_produto as text while this key reads
        /// null.
        /// </summary>
        private int? _fk_seq_cod_produto;
        private string _dsc_produto;
        private int _id;
        private string _criado_por;
        /// <summary>
        /// Non-nullable, so an entry built without setting it reads DateTime.MinValue.
        /// </summary>
        private DateTime _dt_criacao;

        public string cod_produto { get { return _cod_produto; } set { _cod_produto = value; } }
        public string cnpj_empresa { get { return _cnpj_empresa; } set { _cnpj_empresa = value; } }
        public int? fk_seq_cod_produto { get { return _fk_seq_cod_produto; } set { _fk_seq_cod_produto = value; } }
        public string dsc_produto { get { return _dsc_produto; } set { _dsc_produto = value; } }
        public int id { get { return _id; } set { _id = value; } }
        public string criado_por { get { return _criado_por; } set { _criado_por = value; } }
        public DateTime dt_criacao { get { return _dt_criacao; } set { _dt_criacao = value; } }
    }
}
