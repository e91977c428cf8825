/*
 * Carries one company group's values as plain get/set properties over private fields, with no
 * logic. The creation and change members are filled only by callers.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A group of companies.
    /// </summary>
    [Serializable()]
    public class GrupoEmpresas
    {
        private string _descricao;
        private int _id;
        private string _codigo;
        private int? _fk_adm_cli;
        private string _criado_por;
        private DateTime _dt_criacao;
        private string _alterado_por;
        private DateTime _dt_alteracao;

        public string descricao { get { return _descricao; } set { _descricao = value; } }
        public int id { get { return _id; } set { _id = value; } }
        public string codigo { get { return _codigo; } set { _codigo = value; } }
        /// <summary>
        /// The only nullable key here, so it can be null, while id always holds a number (0 by
        /// default).
        /// </summary>
        public int? fk_adm_cli { get { return _fk_adm_cli; } set { _fk_adm_cli = value; } }
        public string criado_por { get { return _criado_por; } set { _criado_por = value; } }
        /// <summary>
        /// Both timestamps are non-nullable and read DateTime.MinValue until assigned. The class
        /// never sets them itself.
        /// </summary>
        public DateTime dt_criacao { get { return _dt_criacao; } set { _dt_criacao = value; } }
        public string alterado_por { get { return _alterado_por; } set { _alterado_por = value; } }
        public DateTime dt_alteracao { get { return _dt_alteracao; } set { _dt_alteracao = value; } }
    }
}
