/*
 * Relates a supplier to a product, holding the internal product key, the product code the supplier
 * uses, and a group name next to the product code, all through plain get/set properties. The class
 * has no constructors of its own and no Serializable attribute.
 */
namespace DrasaZa.business
{
    public class FornecedorProdutos
    {
        private int? _fk_cod_forn;
        /// <summary>
        /// A nullable key. Fornecedor keeps the same value as a string in
        /// fornecedor_produtos_fk_seq_cod_produto, so moving it between the two classes needs
        /// conversion.
        /// </summary>
        private int? _fk_seq_cod_produto;
        private string _cod_produto_forn;
        private string _cod_produto;
        private string _nome_grupo;
        /// <summary>
        /// A string flag assigned and read as is; no value is checked or interpreted here.
        /// </summary>
        private string _flag_inclusao;
        private int? _fk_adm_cli;

        public int? fk_cod_forn
        {
            get
            {
                return this._fk_cod_forn;
            }
            set
            {
                this._fk_cod_forn = value;
            }
        }

        public int? fk_seq_cod_produto
        {
            get
            {
                return this._fk_seq_cod_produto;
            }
            set
            {
                this._fk_seq_cod_produto = value;
            }
        }

        public string cod_produto_forn
        {
            get
            {
                return this._cod_produto_forn;
            }
            set
            {
                this._cod_produto_forn = value;
            }
        }

        public string cod_produto
        {
            get
            {
                return this._cod_produto;
            }
            set
            {
                this._cod_produto = value;
            }
        }

        public string nome_grupo
        {
            get
            {
                return this._nome_grupo;
            }
            set
            {
                this._nome_grupo = value;
            }
        }

        public string flag_inclusao
        {
            get
            {
                return this._flag_inclusao;
            }
            set
            {
                this._flag_inclusao = value;
            }
        }

        public int? fk_adm_cli
        {
            get => _fk_adm_cli;
            set => _fk_adm_cli = value;
        }
    }
}
