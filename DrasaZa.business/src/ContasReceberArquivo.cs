/*
 * Plain serializable data holder. Each public property reads and writes its own private field with
 * no checks, so whatever a caller stores, including null or an empty string, comes back unchanged.
 */
using System;

namespace DrasaZa.business
{
    [Serializable]
    public class ContasReceberArquivo
    {
        private string _arquivo;
        private string _arquivoNome;
        private int _cod_dupl;
        private int _fk_cod_emp;
        /// <summary>
        /// Nullable, unlike cod_dupl and fk_cod_emp. It stays null until set, while those two int
        /// fields read as 0 when never assigned.
        /// </summary>
        private int? _id_cta_receber;
        private string _numr_dupl;

        public ContasReceberArquivo()
        {
        }

        public string arquivo
        {
            get { return _arquivo; }
            set { _arquivo = value; }
        }

        public string arquivoNome
        {
            get { return _arquivoNome; }
            set { _arquivoNome = value; }
        }

        public int cod_dupl
        {
            get { return _cod_dupl; }
            set { _cod_dupl = value; }
        }

        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        public int? id_cta_receber
        {
            get { return _id_cta_receber; }
            set { _id_cta_receber = value; }
        }

        public string numr_dupl
        {
            get { return _numr_dupl; }
            set { _numr_dupl = value; }
        }
    }
}
