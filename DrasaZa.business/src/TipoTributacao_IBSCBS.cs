/*
 * Holds one IBS/CBS taxation group as two text properties, its key and its description, with a
 * parameterless constructor so instances can be created empty and filled.
 */
using System;

namespace DrasaZa.business
{
    [Serializable]
    public class TipoTributacao_IBSCBS
    {
        private string _tipo;
        private string _descr;

        public TipoTributacao_IBSCBS()
        {
        }

        /// <summary>
        /// First digit of the CSTs of the group.
        /// </summary>
        public string tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        /// <summary>
        /// Free text describing the group; nothing here checks it against tipo.
        /// </summary>
        public string descr
        {
            get { return _descr; }
            set { _descr = value; }
        }
    }
}
