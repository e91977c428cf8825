/*
 * Holds one record made of a nullable key, three strings and further fields as a plain mutable
 * object. Single-line and expanded properties behave the same way: each returns or replaces its
 * private field with no validation or side effects.
 */
namespace DrasaZa.business
{
    public class ClienteReferenciaComercial
    {
        private int? _fk_cod_clie;
        private string _nome_fant_ref_com;
        private string _telefone_ref_com;
        private string _nome_contato_ref_com;

        public ClienteReferenciaComercial() { }
        /// <summary>
        /// Sets only fk_cod_clie, through its setter. The other fields keep their defaults, which
        /// are all null because every field here is a string or a nullable int.
        /// </summary>
        public ClienteReferenciaComercial(int? iFkCodClie)
        {
            fk_cod_clie = iFkCodClie;
        }

        public int? fk_cod_clie { get { return _fk_cod_clie; } set { _fk_cod_clie = value; } }
        public string nome_fant_ref_com { get { return _nome_fant_ref_com; } set { _nome_fant_ref_com = value; } }
        public string telefone_ref_com { get { return _telefone_ref_com; } set { _telefone_ref_com = value; } }
        public string nome_contato_ref_com { get { return _nome_contato_ref_com; } set { _nome_contato_ref_com = value; } }
        private string _cpf_cnpj_clie;
        public string cpf_cnpj_clie
        {
            get { return _cpf_cnpj_clie; }
            set { _cpf_cnpj_clie = value; }
        }
        private string _nome_fant_clie;
        public string nome_fant_clie
        {
            get { return _nome_fant_clie; }
            set { _nome_fant_clie = value; }
        }
        private string _flagInclusao;
        public string flagInclusao
        {
            get { return _flagInclusao; }
            set { _flagInclusao = value; }
        }
        /// <summary>
        /// A nullable integer kept apart from fk_cod_clie. Neither constructor sets it, so it stays
        /// null until a caller assigns it, and nothing here prevents two objects from holding the
        /// same value.
        /// </summary>
        private int? _id;
        public int? id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int? _fk_adm_cli;
        public int? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }

        #region DrasaZaGestor
        private int? _fk_grupo_emp;
        public int? fk_grupo_emp
        {
            get { return _fk_grupo_emp; }
            set { _fk_grupo_emp = value; }
        }
        #endregion
    }
}
