/*
 * Holds a row of keys and product text fields as a plain mutable object with only the implicit
 * parameterless constructor. Each property reads and writes its own private field with no checks,
 * so every value, including null and empty strings, comes back exactly as set. The identifiers
 * differ in type: fk_seq_cod_produto is a nullable int, while cod_produto and cod_produto_clie are
 * strings.
 */
namespace DrasaZa.business
{
    public class ClienteProdutos
    {
        /// <summary>
        /// Both integer keys are nullable and start as null; with no constructor to set them,
        /// callers must assign them through the setters.
        /// </summary>
        private int? _fk_cod_clie;
        private int? _fk_seq_cod_produto;
        private string _cod_produto_clie;
        private string _cod_produto;
        private string _nome_grupo;

        public int? fk_cod_clie
        {
            get { return _fk_cod_clie; }
            set { _fk_cod_clie = value; }
        }
        public int? fk_seq_cod_produto
        {
            get { return _fk_seq_cod_produto; }
            set { _fk_seq_cod_produto = value; }
        }
        public string cod_produto_clie
        {
            get { return _cod_produto_clie; }
            set { _cod_produto_clie = value; }
        }
        public string cod_produto
        {
            get { return _cod_produto; }
            set { _cod_produto = value; }
        }
        public string nome_grupo
        {
            get { return _nome_grupo; }
            set { _nome_grupo = value; }
        }

        /// <summary>
        /// The string and key fields below are plain pass-throughs as well. Nothing here derives
        /// them from the fields above, so they stay null until set.
        /// </summary>
        private string _flagInclusao;
        public string flagInclusao
        {
            get { return _flagInclusao; }
            set { _flagInclusao = value; }
        }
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
