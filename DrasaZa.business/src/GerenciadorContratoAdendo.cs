/*
 * Holds one addendum's values as plain get/set properties over private fields. There is no logic
 * or validation, so whatever a caller assigns is returned unchanged. Because the class is marked
 * Serializable, its private fields, not its properties, make up its serialized form.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// An addendum of a managed contract, with its attached file kept as text.
    /// </summary>
    [Serializable()]
    public class GerenciadorContratoAdendo
    {
        private int _id;
        private int _fk_contrato;
        private string _numero;
        /// <summary>
        /// Nullable, so an addendum without a date reads null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _data;
        private string _observacao;
        private string _anexo_nome;
        /// <summary>
        /// The attachment is stored exactly as assigned. The class does no conversion between file
        /// bytes and text.
        /// </summary>
        private string _anexo;
        private string _flag_inclusao;

        public int id { get { return _id; } set { _id = value; } }
        public int fk_contrato { get { return _fk_contrato; } set { _fk_contrato = value; } }
        public string numero { get { return _numero; } set { _numero = value; } }
        public DateTime? data { get { return _data; } set { _data = value; } }
        public string observacao { get { return _observacao; } set { _observacao = value; } }
        public string anexo_nome { get { return _anexo_nome; } set { _anexo_nome = value; } }
        public string anexo { get { return _anexo; } set { _anexo = value; } }
        /// <summary>
        /// Free text. The class attaches no meaning to any value of this flag.
        /// </summary>
        public string flag_inclusao { get { return _flag_inclusao; } set { _flag_inclusao = value; } }
    }
}
