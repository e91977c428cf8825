/*
 * Holds a nullable operator code and a description in a serializable object whose properties pass
 * values straight through, so the code stays null until assigned.
 */
using System;

namespace DrasaZa.business
{
    [Serializable]
    public class Operadora
    {
        private int? _cod_operadora;
        private string _desc_bandeira;

        public int? cod_operadora
        {
            get { return _cod_operadora; }
            set { _cod_operadora = value; }
        }

        public string desc_bandeira
        {
            get { return _desc_bandeira; }
            set { _desc_bandeira = value; }
        }
    }
}
