/*
 * Carries one production order's header data together with extra flag and relacao_ fields. Every
 * member is a settable property except status_desc, which reads the string held in status and
 * turns the codes "0" to "4" into display labels. The StatusOP enum lists the same five codes by
 * number, but status is a string, so code that uses the enum must turn its integer value into text
 * before assigning it. The constructors prefill only the company code and, optionally, the order
 * number, and every other field starts as null.
 */
using System;

namespace DrasaZa.business
{
    public class OrdemProducao
    {                                
        /// <summary>
        /// The numeric values line up with the string codes status_desc recognises. For example,
        /// (int)StatusOP.Cancelada is 3, and assigning the text "3" to status makes status_desc
        /// return "Cancelada". Nothing in this class converts between the enum and the string, so
        /// callers do that mapping.
        /// </summary>
        public enum StatusOP
        {
            Aberto = 0,
            Efetivado = 1,
            Encerrada = 2,
            Cancelada = 3,
            OpPai = 4
        }

        /// <summary>
        /// All backing fields below are strings or nullable types, so a new instance reports null
        /// for any value not set by a constructor or a setter.
        /// </summary>
        private string _numr_op;
        private Nullable<int> _fk_cod_emp;
        private Nullable<int> _fk_cod_clie;
        private Nullable<DateTime> _dt_criacao;
        private string _criado_por;
        private Nullable<DateTime> _dt_alteracao;
        private string _alterado_por;
        private string _status;
        private string _observacao;
        private string _lote;
        private string _fk_numr_op_pai;
        private string _origem_orcamento;
        private string _cpf_cnpj_clie;
        private string _nome_fant_clie;
        private Nullable<DateTime> _dt_criacao_ini;
        private Nullable<DateTime> _dt_criacao_fim;        
        /// <summary>
        /// The flag_ and relacao_ values are kept as raw strings; this class does no parsing,
        /// splitting or checking of their content.
        /// </summary>
        private string _flag_recriar_itens;
        private string _flag_inclusao;
        private string _relacao_fk_seq_cod_produto;        
        private string _relacao_qtde;
        private string _relacao_status_item;        
        private string _relacao_fk_id_estoque;        
        private string _relacao_fk_cod_orcamento;
        private string _relacao_fk_item_orcamento;
        private string _relacao_novo_numr_op;
        private string _relacao_lote;
        private string _relacao_item_op;

        /// <summary>
        /// Leaves every field null, the company code included.
        /// </summary>
        public OrdemProducao()
        {

        }

        /// <summary>
        /// Sets only the company code, converting the int to a nullable; numr_op stays null.
        /// </summary>
        public OrdemProducao(int iCodEmp)
        {
            _fk_cod_emp = iCodEmp;
        }

        /// <summary>
        /// Sets the company code and order number together, the same pair that OrdemProducaoItens
        /// takes in its two-argument constructor.
        /// </summary>
        public OrdemProducao(int iCodEmp, string sNumrOp)
        {
            _fk_cod_emp = iCodEmp;
            _numr_op = sNumrOp;
        }

        /// <summary>
        /// numr_op is a string, so an order number keeps any leading zeros or letters exactly as
        /// given.
        /// </summary>
        public string numr_op
        {
            get
            {
                return _numr_op;
            }
            set
            {
                _numr_op = value;
            }
        }

        public Nullable<int> fk_cod_emp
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

        public Nullable<int> fk_cod_clie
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

        public Nullable<DateTime> dt_criacao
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

        public Nullable<DateTime> dt_alteracao
        {
            get
            {
                return _dt_alteracao;
            }
            set
            {
                _dt_alteracao = value;
            }
        }

        public string alterado_por
        {
            get
            {
                return _alterado_por;
            }
            set
            {
                _alterado_por = value;
            }
        }

        public string status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }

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

        public string lote
        {
            get
            {
                return _lote;
            }
            set
            {
                _lote = value;
            }
        }

        /// <summary>
        /// Holds another order's number as text, using the same string type as numr_op.
        /// </summary>
        public string fk_numr_op_pai
        {
            get
            {
                return _fk_numr_op_pai;
            }
            set
            {
                _fk_numr_op_pai = value;
            }
        }

        public string origem_orcamento
        {
            get
            {
                return _origem_orcamento;
            }
            set
            {
                _origem_orcamento = value;
            }
        }

        public string cpf_cnpj_clie
        {
            get
            {
                return _cpf_cnpj_clie;
            }
            set
            {
                _cpf_cnpj_clie = value;
            }
        }

        public string nome_fant_clie
        {
            get
            {
                return _nome_fant_clie;
            }
            set
            {
                _nome_fant_clie = value;
            }
        }

        /// <summary>
        /// A read-only label worked out on every read and never stored. The match is an exact
        /// string comparison, so "1" gives "Efetivada" while " 1" or "01" match no case.
        /// </summary>
        public string status_desc
        {
            get
            {
                switch (_status)
                {
                    case "0":
                        return "Aberto";
                    case "1":
                        return "Efetivada";
                    case "2":
                        return "Encerrada";
                    case "3":
                        return "Cancelada";
                    case "4":
                        return "OP Pai";
                }

                // Reached for null, empty or any text outside "0" to "4". A switch on a null
                // string matches no case rather than throwing, so an unset status yields an empty
                // label.
                return string.Empty;
            }
        }

        /// <summary>
        /// These two dates are held as a start and end pair next to dt_criacao. This class sets
        /// neither from the other and does not check that the start comes before the end.
        /// </summary>
        public Nullable<DateTime> dt_criacao_ini
        {
            get
            {
                return _dt_criacao_ini;
            }
            set
            {
                _dt_criacao_ini = value;
            }
        }

        public Nullable<DateTime> dt_criacao_fim
        {
            get
            {
                return _dt_criacao_fim;
            }
            set
            {
                _dt_criacao_fim = value;
            }
        }

        public string flag_recriar_itens
        {
            get
            {
                return _flag_recriar_itens;
            }
            set
            {
                _flag_recriar_itens = value;
            }
        }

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

        public string relacao_fk_seq_cod_produto
        {
            get
            {
                return _relacao_fk_seq_cod_produto;
            }
            set
            {
                _relacao_fk_seq_cod_produto = value;
            }
        }

        public string relacao_qtde
        {
            get
            {
                return _relacao_qtde;
            }
            set
            {
                _relacao_qtde = value;
            }
        }

        public string relacao_status_item
        {
            get
            {
                return _relacao_status_item;
            }
            set
            {
                _relacao_status_item = value;
            }
        }

        public string relacao_fk_id_estoque
        {
            get
            {
                return _relacao_fk_id_estoque;
            }
            set
            {
                _relacao_fk_id_estoque = value;
            }
        }

        public string relacao_fk_cod_orcamento
        {
            get
            {
                return _relacao_fk_cod_orcamento;
            }
            set
            {
                _relacao_fk_cod_orcamento = value;
            }
        }

        public string relacao_fk_item_orcamento
        {
            get
            {
                return _relacao_fk_item_orcamento;
            }
            set
            {
                _relacao_fk_item_orcamento = value;
            }
        }

        public string relacao_novo_numr_op
        {
            get
            {
                return _relacao_novo_numr_op;
            }
            set
            {
                _relacao_novo_numr_op = value;
            }
        }

        public string relacao_lote
        {
            get
            {
                return _relacao_lote;
            }
            set
            {
                _relacao_lote = value;
            }
        }

        public string relacao_item_op
        {
            get
            {
                return _relacao_item_op;
            }
            set
            {
                _relacao_item_op = value;
            }
        }

        /// <summary>
        /// These three are declared as auto-properties instead of over explicit private fields, and
        /// they start as null all the same.
        /// </summary>
        public Nullable<int> fk_id_depto { get; set; }

        public string cod_depto { get; set; }

        public Nullable<int> fk_cod_func { get; set; }
    }
}
