/*
 * Carries one line item of a production order: product and quantities, stock and quote links,
 * cancellation and manual-closing audit data, lot and sales order code. Items carry the same
 * company code and order number pair that OrdemProducao holds. All members are get/set properties
 * over private nullable or string fields, except status_item_desc, which maps the status_item
 * codes "0" to "4" into labels. The label for code "4" differs from the one OrdemProducao gives
 * for its own "4", so the two status sets must not be mixed.
 */
using System;

namespace DrasaZa.business
{
    public class OrdemProducaoItens
    {
        /// <summary>
        /// Every backing field is a string or a Nullable type, so a newly built item reports null
        /// for each value not yet set, including quantities, which stay null rather than 0.
        /// </summary>
        private string _numr_op;
        private Nullable<int> _fk_cod_emp;
        private Nullable<int> _item_op;
        private Nullable<int> _fk_seq_cod_produto;
        private Nullable<double> _qtde;
        private string _status_item;
        private string _dsc_produto;
        /// <summary>
        /// fk_id_estoque, fk_cod_orcamento and fk_item_orcamento are nullable ints, so an item
        /// without those links keeps null, not 0.
        /// </summary>
        private Nullable<int> _fk_id_estoque;
        private Nullable<int> _fk_cod_orcamento;
        private Nullable<int> _fk_item_orcamento;
        private string _cancelado_por;
        private Nullable<DateTime> _dt_cancelamento;
        private string _encerrado_manualmente_por;
        private Nullable<DateTime> _dt_encerramento_manual;
        private string _cod_produto;
        private string _nome_produto;
        private Nullable<double> _qtde_produzido;
        private Nullable<double> _qtde_produzir;
        private string _lote;
        private Nullable<int> _cod_pedido_vendas;
        private Nullable<DateTime> _dt_criacao_ini;
        private Nullable<DateTime> _dt_criacao_fim;

        /// <summary>
        /// Leaves every field null, the company code and order number included.
        /// </summary>
        public OrdemProducaoItens()
        {

        }

        /// <summary>
        /// Prefills the same company code and order number pair that the two-argument OrdemProducao
        /// constructor takes, so an item can be built from an order's keys. All other fields stay
        /// null.
        /// </summary>
        public OrdemProducaoItens(int iCodEmp, string sNumrOp)
        {
            _fk_cod_emp = iCodEmp;
            _numr_op = sNumrOp;
        }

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

        public Nullable<int> item_op
        {
            get
            {
                return _item_op;
            }
            set
            {
                _item_op = value;
            }
        }

        public Nullable<int> fk_seq_cod_produto
        {
            get
            {
                return _fk_seq_cod_produto;
            }
            set
            {
                _fk_seq_cod_produto = value;
            }
        }

        /// <summary>
        /// qtde, qtde_produzido and qtde_produzir are stored independently. Nothing here computes
        /// the amount still to produce from the other two, so callers keep them consistent.
        /// </summary>
        public Nullable<double> qtde
        {
            get
            {
                return _qtde;
            }
            set
            {
                _qtde = value;
            }
        }

        public string status_item
        {
            get
            {
                return _status_item;
            }
            set
            {
                _status_item = value;
            }
        }

        public string dsc_produto
        {
            get
            {
                return _dsc_produto;
            }
            set
            {
                _dsc_produto = value;
            }
        }

        public Nullable<int> fk_id_estoque
        {
            get
            {
                return _fk_id_estoque;
            }
            set
            {
                _fk_id_estoque = value;
            }
        }

        public Nullable<int> fk_cod_orcamento
        {
            get
            {
                return _fk_cod_orcamento;
            }
            set
            {
                _fk_cod_orcamento = value;
            }
        }

        public Nullable<int> fk_item_orcamento
        {
            get
            {
                return _fk_item_orcamento;
            }
            set
            {
                _fk_item_orcamento = value;
            }
        }

        /// <summary>
        /// Cancellation and manual closing each pair a user text with a date. Setting status_item
        /// to "3" or "2" does not fill these, and filling them does not change status_item.
        /// </summary>
        public string cancelado_por
        {
            get
            {
                return _cancelado_por;
            }
            set
            {
                _cancelado_por = value;
            }
        }

        public Nullable<DateTime> dt_cancelamento
        {
            get
            {
                return _dt_cancelamento;
            }
            set
            {
                _dt_cancelamento = value;
            }
        }

        public string encerrado_manualmente_por
        {
            get
            {
                return _encerrado_manualmente_por;
            }
            set
            {
                _encerrado_manualmente_por = value;
            }
        }

        public Nullable<DateTime> dt_encerramento_manual
        {
            get
            {
                return _dt_encerramento_manual;
            }
            set
            {
                _dt_encerramento_manual = value;
            }
        }

        public string cod_produto
        {
            get
            {
                return _cod_produto;
            }
            set
            {
                _cod_produto = value;
            }
        }

        public string nome_produto
        {
            get
            {
                return _nome_produto;
            }
            set
            {
                _nome_produto = value;
            }
        }

        public Nullable<double> qtde_produzido
        {
            get
            {
                return _qtde_produzido;
            }
            set
            {
                _qtde_produzido = value;
            }
        }

        public Nullable<double> qtde_produzir
        {
            get
            {
                return _qtde_produzir;
            }
            set
            {
                _qtde_produzir = value;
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
        /// Nullable, so an item with no sales order code reads null rather than 0.
        /// </summary>
        public Nullable<int> cod_pedido_vendas
        {
            get
            {
                return _cod_pedido_vendas;
            }
            set
            {
                _cod_pedido_vendas = value;
            }
        }

        /// <summary>
        /// Worked out on every read from status_item by exact string match. "3" gives "Cancelada"
        /// and "4" gives the text about awaiting the sales order. Null or any other value, such as
        /// "5" or " 0", yields an empty string, because a switch on null matches no case.
        /// </summary>
        public string status_item_desc
        {
            get
            {
                switch (_status_item)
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
                        return "Aguardando Geração do Pdido de Vendas";
                }

                return string.Empty;
            }
        }
        
        /// <summary>
        /// Start and end dates kept as a pair; this class checks neither against the other.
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
    }
}
