/*
 * Pairs a cst code string with a text description, exposed as descr over _desc; both start null
 * and accept any value.
 */
using System.Data.SqlClient;

namespace DrasaZa.business
{
    public class SituacaoTribut_IBSCBS
    {
        private string _cst;
        private string _desc;
        public SituacaoTribut_IBSCBS() { }
        public string cst
        {
            get { return _cst; }
            set { _cst = value; }
        }
        public string descr
        {
            get { return _desc; }
            set { _desc = value; }
        }
    }
}
