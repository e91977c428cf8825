/*
 * Holds one access function and its permission for a user and company, through plain get/set
 * properties. Besides the function's key, description and availability, it carries the default
 * permission, three separate option strings (nenhum, visualizar, total), a permission type with
 * its description, and relacao_ fields for a related access and permission. The nested TiposAcesso
 * enum names the three permission levels with explicit numeric values.
 */
namespace DrasaZa.business
{
    public class FuncaoAcesso
    {
        /// <summary>
        /// Both this key and _fk_cod_acesso are non-nullable ints, so an unset key reads 0. Code
        /// that treats 0 as a real function code cannot tell it from "not set".
        /// </summary>
        private int _cod_acesso;
        private string _desc_acesso;
        private string _disponivel;
        private string _permissao_default;
        /// <summary>
        /// These three strings each hold a value for one permission level. Nothing here checks that
        /// at most one of them is set, or keeps them in step with _tipo_permissao.
        /// </summary>
        private string _nenhum;
        private string _visualizar;
        private string _total;
        private string _nome_acesso;
        private int _fk_cod_acesso;
        /// <summary>
        /// The user login is text and, together with _fk_cod_emp, is stored unchanged.
        /// </summary>
        private string _fk_login_user;
        /// <summary>
        /// A plain int defaulting to 0, while _fk_adm_cli below is nullable.
        /// </summary>
        private int _fk_cod_emp;
        /// <summary>
        /// Permission type and its description are separate fields. Setting the type does not fill
        /// in the description.
        /// </summary>
        private string _tipo_permissao;
        private string _tipo_permissao_desc;
        /// <summary>
        /// The related access and permission are strings, even though cod_acesso is an int.
        /// </summary>
        private string _relacao_acesso;
        private string _relacao_permissao;
        /// <summary>
        /// A string rather than bool, returned exactly as assigned.
        /// </summary>
        private string _listar_todos_programas;
        private int? _fk_adm_cli;

        public int cod_acesso
        {
            get
            {
                return this._cod_acesso;
            }
            set
            {
                this._cod_acesso = value;
            }
        }

        public string desc_acesso
        {
            get
            {
                return this._desc_acesso;
            }
            set
            {
                this._desc_acesso = value;
            }
        }

        public string disponivel
        {
            get
            {
                return this._disponivel;
            }
            set
            {
                this._disponivel = value;
            }
        }

        public string permissao_default
        {
            get
            {
                return this._permissao_default;
            }
            set
            {
                this._permissao_default = value;
            }
        }

        public string nenhum
        {
            get
            {
                return this._nenhum;
            }
            set
            {
                this._nenhum = value;
            }
        }

        public string visualizar
        {
            get
            {
                return this._visualizar;
            }
            set
            {
                this._visualizar = value;
            }
        }

        public string total
        {
            get
            {
                return this._total;
            }
            set
            {
                this._total = value;
            }
        }

        public string nome_acesso
        {
            get
            {
                return this._nome_acesso;
            }
            set
            {
                this._nome_acesso = value;
            }
        }

        public int fk_cod_acesso
        {
            get
            {
                return this._fk_cod_acesso;
            }
            set
            {
                this._fk_cod_acesso = value;
            }
        }

        public string fk_login_user
        {
            get
            {
                return this._fk_login_user;
            }
            set
            {
                this._fk_login_user = value;
            }
        }

        public int fk_cod_emp
        {
            get
            {
                return this._fk_cod_emp;
            }
            set
            {
                this._fk_cod_emp = value;
            }
        }

        public string tipo_permissao
        {
            get
            {
                return this._tipo_permissao;
            }
            set
            {
                this._tipo_permissao = value;
            }
        }

        public string tipo_permissao_desc
        {
            get
            {
                return this._tipo_permissao_desc;
            }
            set
            {
                this._tipo_permissao_desc = value;
            }
        }

        public string relacao_acesso
        {
            get
            {
                return this._relacao_acesso;
            }
            set
            {
                this._relacao_acesso = value;
            }
        }

        public string relacao_permissao
        {
            get
            {
                return this._relacao_permissao;
            }
            set
            {
                this._relacao_permissao = value;
            }
        }

        public string listar_todos_programas
        {
            get
            {
                return this._listar_todos_programas;
            }
            set
            {
                this._listar_todos_programas = value;
            }
        }

        public int? fk_adm_cli
        {
            get => _fk_adm_cli;
            set => _fk_adm_cli = value;
        }

        /// <summary>
        /// The values are explicit and not consecutive, so code must store and compare the enum
        /// values themselves, not member positions. Because tipo_permissao is a string, a
        /// comparison needs a conversion such as ((int)TiposAcesso.Total).ToString(), and
        /// Enum.IsDefined rejects any number outside these three.
        /// </summary>
        public enum TiposAcesso
        {
            Total = 84,
            Nenhum = 78,
            Visualizar = 86
        }
    }
}
