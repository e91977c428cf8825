/*
 * Holds a TipoCheque id and descricao plus the constants EMITIDO = 1 and RECEBIDO = 2; id is an
 * int?, so it also accepts null and other numbers.
 */
using System;
using System.Data.SqlClient;

namespace DrasaZa.business
{
    [Serializable]
    public class TipoCheque
    {
        public const int EMITIDO = 1;
        public const int RECEBIDO = 2;

        private int? _id = null;
        private string _descricao;

        public int? id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }
    }
}
