/*
 * Holds one MotivoMovimentacaoEstoque record, an id and descricao plus creation and change stamps,
 * behind properties that only store and return their fields.
 */
namespace DrasaZa.business
{
    using System;
    using System.Xml.Serialization;

    public class MotivoMovimentacaoEstoque
    {
        #region Private Variables
        /// <summary>
        /// Nullable, so an instance can exist with no id until one is assigned.
        /// </summary>
        private System.Nullable<int> _id;
        private string _descricao;
        /// <summary>
        /// Not nullable, so it always holds a value; if never set it reads DateTime.MinValue.
        /// </summary>
        private DateTime _dt_criacao;
        private string _criado_por;
        /// <summary>
        /// Nullable, unlike dt_criacao, so it can be left with no value at all.
        /// </summary>
        private DateTime? _dt_alteracao;
        /// <summary>
        /// Plain string with no tie to dt_alteracao; the class does not require both to be set
        /// together.
        /// </summary>
        private string _alterado_por;
        #endregion Private Variables


        #region C O N S T R U C T O R
        public MotivoMovimentacaoEstoque()
        {
        }
        #endregion C O N S T R U C T O R

        #region Public Properties
        public System.Nullable<int> id
        {
            set { this._id = value; }
            get { return _id; }
        }

        public string descricao
        {
            set { this._descricao = value; }
            get { return _descricao; }
        }

        public DateTime dt_criacao
        {
            set { this._dt_criacao = value; }
            get { return _dt_criacao; }
        }

        public string criado_por
        {
            set { this._criado_por = value; }
            get { return _criado_por; }
        }

        public DateTime? dt_alteracao
        {
            set { this._dt_alteracao = value; }
            get { return _dt_alteracao; }
        }

        public string alterado_por
        {
            set { this._alterado_por = value; }
            get { return _alterado_por; }
        }
        #endregion Public Properties
    }
}
