/*
 * Defines two serializable data holders with no behavior of their own. Usuario holds a login,
 * names, a password, several string flags and relation strings, nullable key numbers, two decimal
 * limits and session fields. Vendedor_GrupoProduto holds a fk_cod_vendedor, an fk_cod_grupo and a
 * percentual together with relation strings. Each property reads and writes its own field
 * directly, with no validation, defaults or links between members, so any rules about their values
 * live in the code that fills them.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// [Serializable] lets serializers that honor it copy every field by field name, private ones
    /// included, so renaming or retyping a backing field can stop older serialized data from being
    /// read back.
    /// </summary>
    [Serializable]
    public class Usuario
    {

        /// <summary>
        /// The named values start at 1, so this enum's default value 0 matches no member; the
        /// status property below is an Int32? rather than this type, so nothing in this class ties
        /// it to 1 or 2.
        /// </summary>
        public enum status_usuario
        {
            Online = 1,
            Offline = 2 
        }

        private String _login_user;
        public String login_user
        {
            get { return _login_user; }
            set { _login_user = value; }
        }

        /// <summary>
        /// Nullable so that a missing key reads as null instead of 0; callers must check HasValue
        /// before reading Value, which throws InvalidOperationException when empty.
        /// </summary>
        private Nullable<Int32> _fk_cod_emp;
        public Nullable<Int32> fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        private String _nome_user;
        public String nome_user
        {
            get { return _nome_user; }
            set { _nome_user = value; }
        }

        private String _password_user;
        public String password_user
        {
            get { return _password_user; }
            set { _password_user = value; }
        }

        private String _master;
        public String master
        {
            get { return _master; }
            set { _master = value; }
        }

        private String _ativo;
        public String ativo
        {
            get { return _ativo; }
            set { _ativo = value; }
        }

        private String _flag_inclusao;
        public String flag_inclusao
        {
            get { return _flag_inclusao; }
            set { _flag_inclusao = value; }
        }

        private String _criacao_pedido;
        public String criacao_pedido
        {
            get { return _criacao_pedido; }
            set { _criacao_pedido = value; }
        }

        private String _criacao_cotacao;
        public String criacao_cotacao
        {
            get { return _criacao_cotacao; }
            set { _criacao_cotacao = value; }
        }

        private String _criacao_item_venda;
        public String criacao_item_venda
        {
            get { return _criacao_item_venda; }
            set { _criacao_item_venda = value; }
        }

        private String _email;
        public String email
        {
            get { return _email; }
            set { _email = value; }
        }

        /// <summary>
        /// Stays null until set, so an object with no recorded login keeps this empty rather than
        /// holding DateTime.MinValue.
        /// </summary>
        private Nullable<DateTime> _dt_ultimo_login;
        public Nullable<DateTime> dt_ultimo_login
        {
            get { return _dt_ultimo_login; }
            set { _dt_ultimo_login = value; }
        }

        private String _grava_login;
        public String grava_login
        {
            get { return _grava_login; }
            set { _grava_login = value; }
        }

        private String _flg_pedidos_vendas;
        public String flg_pedidos_vendas
        {
            get { return _flg_pedidos_vendas; }
            set { _flg_pedidos_vendas = value; }
        }

        private Nullable<Int32> _fk_vendedor;
        public Nullable<Int32> fk_vendedor
        {
            get { return _fk_vendedor; }
            set { _fk_vendedor = value; }
        }

        private string _nome_vendedor;
        public string nome_vendedor
        {
            get { return _nome_vendedor; }
            set { _nome_vendedor = value; }
        }

        private string _relacaoAcesso;
        public string relacaoAcesso
        {
            get { return _relacaoAcesso; }
            set { _relacaoAcesso = value; }
        }

        private string _relacaoPermissao;
        public string relacaoPermissao
        {
            get { return _relacaoPermissao; }
            set { _relacaoPermissao = value; }
        }

        private string _habilitar_permissoes_nfe;
        public string habilitar_permissoes_nfe
        {
            get
            {
                return _habilitar_permissoes_nfe;
            }
            set
            {
                _habilitar_permissoes_nfe = value;
            }
        }

        private string _relacao_fk_cod_emp;
        public string relacao_fk_cod_emp
        {
            get { return _relacao_fk_cod_emp; }
            set { _relacao_fk_cod_emp = value; }
        }

        private string _habilita_todas_empresa;
        public string habilita_todas_empresa
        {
            get { return _habilita_todas_empresa;}
            set { _habilita_todas_empresa = value; }
        }

        /// <summary>
        /// Unlike the nullable keys, both decimal limits default to 0 and cannot be null, so an
        /// unset limit looks the same as an explicit limit of zero.
        /// </summary>
        private decimal _limite_compra;
        public decimal limite_compra
        {
            get { return _limite_compra; }
            set { _limite_compra = value; }
        }

        private decimal _limite_pagamento;
        public decimal limite_pagamento
        {
            get { return _limite_pagamento; }
            set { _limite_pagamento = value; }
        }

        private String _url_foto;
        public String url_foto
        {
            get { return _url_foto; }
            set { _url_foto = value; }
        }

        /// <summary>
        /// These auto-properties keep their values in hidden fields; status and fk_adm_cli are null
        /// and ip_acesso is null until assigned.
        /// </summary>
        public Int32? status { get; set; }
        public string ip_acesso { get; set; }
        public int? fk_adm_cli { get; set; }

        /// <summary>
        /// Employee (colaborador) the user is, recorded as the author of changes.
        /// </summary>
        private int? _Id_Colaborador;
        public int? Id_Colaborador
        {
            get { return _Id_Colaborador; }
            set { _Id_Colaborador = value; }
        }
    }

    /// <summary>
    /// Uses the same field-per-property pattern and serialization behavior as Usuario, for a single
    /// fk_cod_vendedor and fk_cod_grupo pair.
    /// </summary>
    [Serializable]
    public class Vendedor_GrupoProduto
    {
        /// <summary>
        /// A plain int, so a new instance reports 0 here until it is set, while fk_cod_grupo is a
        /// string and starts as null.
        /// </summary>
        private int _fk_cod_vendedor;
        public int fk_cod_vendedor
        {
            get { return _fk_cod_vendedor;}
            set { _fk_cod_vendedor = value; }
        }

        private String _fk_cod_grupo;
        public String fk_cod_grupo
        {
            get { return _fk_cod_grupo; }
            set { _fk_cod_grupo = value; }
        }

        /// <summary>
        /// A binary double, unlike the decimal limits in Usuario, so a value such as 0.1 is stored
        /// as a close approximation and sums can differ in their last digits.
        /// </summary>
        private double _percentual;
        public double percentual
        {
            get { return _percentual; }
            set { _percentual = value; }
        }

        /// <summary>
        /// relacao_grupo and relacao_percentual sit beside the single-value fields as free strings;
        /// this class neither parses them nor keeps them consistent with fk_cod_grupo and
        /// percentual.
        /// </summary>
        private string _relacao_grupo;
        public string relacao_grupo
        {
            get { return _relacao_grupo; }
            set { _relacao_grupo = value; }
        }

        private string _relacao_percentual;
        public string relacao_percentual
        {
            get { return _relacao_percentual; }
            set { _relacao_percentual = value; }
        }

        private string _nome_grupo;
        public string nome_grupo
        {
            get { return _nome_grupo; }
            set { _nome_grupo = value; }
        }
    }
}
