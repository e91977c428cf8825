using System;

namespace DrasaZa.business
{
    /// <summary>
    /// An entry of the service list (lista de servicos).
    /// </summary>
    [Serializable()]
    public class ListaServico
    {
        private string _id;
        private int _fk_cod_emp;
        private string _descricao;

        public string id { get { return _id; } set { _id = value; } }
        public int fk_cod_emp { get { return _fk_cod_emp; } set { _fk_cod_emp = value; } }
        public string descricao { get { return _descricao; } set { _descricao = value; } }
    }
}
