/*
 * Holds one serializable record of ids, audit values, relacao_ strings and stored text such as
 * razao_soc_clie, desc_ocorrencia, correcao and observacao. The properties only store and return
 * values, and none of them looks anything up. The text fields therefore keep whatever was assigned
 * even if fk_cod_ocor or fk_cod_clie later change. Two members, fk_cod_emp and fk_cod_clie, are
 * plain int and read 0 until set; all others read null.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// [Serializable] ties the serialized form to the private field names.
    /// </summary>
    [Serializable]
    public class CartaCorrecao
    {
        /// <summary>
        /// Plain int, not int?, so a new instance reads 0, and that can't be told apart from an
        /// assigned 0.
        /// </summary>
        public int fk_cod_emp
        {
            get
            {
                return _fk_cod_emp;
            }
            set
            {
                _fk_cod_emp = value;
            }
        }
        private int _fk_cod_emp;

        /// <summary>
        /// Nullable, so null shows the value was never assigned.
        /// </summary>
        public int? cod_carta
        {
            get
            {
                return _cod_carta;
            }
            set
            {
                _cod_carta = value;
            }
        }
        private int? _cod_carta;

        public int? fk_nf
        {
            get
            {
                return _fk_nf;
            }
            set
            {
                _fk_nf = value;
            }
        }
        private int? _fk_nf;

        public int? fk_cod_ocor
        {
            get
            {
                return _fk_cod_ocor;
            }
            set
            {
                _fk_cod_ocor = value;
            }
        }
        private int? _fk_cod_ocor;

        public string criado_por
        {
            get
            {
                return _criado_por;
            }
            set
            {
                _criado_por = value;
            }
        }
        private string _criado_por;

        /// <summary>
        /// Nullable DateTime, unlike Banco.dt_criacao, so an unset creation time reads null.
        /// </summary>
        public DateTime? dt_criacao
        {
            get
            {
                return _dt_criacao;
            }
            set
            {
                _dt_criacao = value;
            }
        }
        private DateTime? _dt_criacao;

        /// <summary>
        /// relacao_item, relacao_fk_cod_ocor and relacao_correcao are strings kept apart from item,
        /// fk_cod_ocor and correcao; setting one side never updates the other.
        /// </summary>
        public string relacao_item
        {
            get
            {
                return _relacao_item;
            }
            set
            {
                _relacao_item = value;
            }
        }
        private string _relacao_item;

        public string relacao_fk_cod_ocor
        {
            get
            {
                return _relacao_fk_cod_ocor;
            }
            set
            {
                _relacao_fk_cod_ocor = value;
            }
        }
        private string _relacao_fk_cod_ocor;

        public string relacao_correcao
        {
            get
            {
                return _relacao_correcao;
            }
            set
            {
                _relacao_correcao = value;
            }
        }
        private string _relacao_correcao;

        /// <summary>
        /// Accepts any string; no allowed values are defined here.
        /// </summary>
        public string flag_inclusao
        {
            get
            {
                return _flag_inclusao;
            }
            set
            {
                _flag_inclusao = value;
            }
        }
        private string _flag_inclusao;

        /// <summary>
        /// Like fk_cod_emp, a plain int that defaults to 0 when unassigned.
        /// </summary>
        public int fk_cod_clie
        {
            get
            {
                return _fk_cod_clie;
            }
            set
            {
                _fk_cod_clie = value;
            }
        }
        private int _fk_cod_clie;

        /// <summary>
        /// Nullable int, so null and 0 are separate states.
        /// </summary>
        public int? item
        {
            get
            {
                return _item;
            }
            set
            {
                _item = value;
            }
        }
        private int? _item;

        /*Campos de relacionamento*/
        public string razao_soc_clie
        {
            get
            {
                return _razao_soc_clie;
            }
            set
            {
                _razao_soc_clie = value;
            }
        }
        private string _razao_soc_clie;

        public string desc_ocorrencia
        {
            get
            {
                return _desc_ocorrencia;
            }
            set
            {
                _desc_ocorrencia = value;
            }
        }
        private string _desc_ocorrencia;

        /// <summary>
        /// Any string is stored as given; nothing here limits its length.
        /// </summary>
        public string correcao
        {
            get
            {
                return _correcao;
            }
            set
            {
                _correcao = value;
            }
        }
        private string _correcao;


        /// <summary>
        /// Free text of any length, null included.
        /// </summary>
        public string observacao
        {
            get
            {
                return _observacao;
            }
            set
            {
                _observacao = value;
            }
        }
        private string _observacao;
    }
}
