using System;

namespace DrasaZa.business
{
    /// <summary>
    /// Classificação tributária do IBS/CBS (cClassTrib) ligada a um CST; a lista por CST vem
    /// de SituacaoTribut_IBSCBSFacade.ListClassTrib_IBSCBS.
    /// </summary>
    [Serializable]
    public class ClassTrib_IBSCBS
    {
        private string _cst;
        private string _cClassTrib;
        private string _descr;

        public ClassTrib_IBSCBS()
        {
        }

        public string cst
        {
            get { return _cst; }
            set { _cst = value; }
        }

        public string cClassTrib
        {
            get { return _cClassTrib; }
            set { _cClassTrib = value; }
        }

        public string descr
        {
            get { return _descr; }
            set { _descr = value; }
        }
    }
}
