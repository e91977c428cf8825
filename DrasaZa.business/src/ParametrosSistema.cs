using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A system parameter: a name (descricao) and its value, both text.
    /// </summary>
    [Serializable]
    public class ParametrosSistema
    {
        private string _descricao;
        private string _valor;

        public ParametrosSistema()
        {
        }

        public string descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        public string valor
        {
            get { return _valor; }
            set { _valor = value; }
        }
    }
}
