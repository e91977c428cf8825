/*
 * Serializable data holder with five get/set properties over private fields and no logic. Values
 * are stored and returned exactly as given, and none of them is required.
 */
using System;

namespace DrasaZa.business
{
    [Serializable]
    public class ContasReceberRemessa
    {
        private string _criado_por;
        private int _fk_cod_emp;
        /// <summary>
        /// The three relacao_ fields are single strings rather than collections. Nothing here
        /// parses them or checks that they hold matching entries, so keeping them consistent is up
        /// to the caller.
        /// </summary>
        private string _relacao_cod_dupl;
        private string _relacao_numr_documento;
        private string _relacao_numr_dupl;

        public ContasReceberRemessa()
        {
        }

        public string criado_por
        {
            get { return _criado_por; }
            set { _criado_por = value; }
        }

        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        public string relacao_cod_dupl
        {
            get { return _relacao_cod_dupl; }
            set { _relacao_cod_dupl = value; }
        }

        public string relacao_numr_documento
        {
            get { return _relacao_numr_documento; }
            set { _relacao_numr_documento = value; }
        }

        public string relacao_numr_dupl
        {
            get { return _relacao_numr_dupl; }
            set { _relacao_numr_dupl = value; }
        }
    }
}
