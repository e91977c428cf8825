/*
 * Holds the values of one record as plain properties, each reading and writing its own field with
 * no validation, conversion or computed result. Nothing in the class links one property to
 * another, so callers must keep related quantities and totals consistent themselves. Nullable
 * members start as null, numbers start at zero, non-nullable dates start at DateTime.MinValue and
 * strings start as null. The class carries the Serializable attribute, so runtime serializers that
 * honour it copy every field, including those behind auto-properties.
 */
using System;
using System.Web;

namespace DrasaZa.business
{
    /// <summary>
    /// Runtime serialization copies fields rather than properties, so renaming or retyping a field
    /// can break reading data that was serialized earlier.
    /// </summary>
    [Serializable()]
    public class PedidoItensCompras        
    {
    

        /// <summary>
        /// No member of this class has this enum's type; tipo_baixa is an int?, so a caller storing
        /// one of these values must cast it to int, and casting back only yields a named member for
        /// 0 or 1.
        /// </summary>
        public enum TipoBaixa
        {
            /// <summary>
            /// Zero is also the default of a plain int, but tipo_baixa is nullable, so a new
            /// instance reads null rather than this value.
            /// </summary>
            Manual = 0,
            RecebimentoDeMercadoria = 1,
        }
       
        /// <summary>
        /// Nullable keys start as null, so callers can tell an unassigned key from one explicitly
        /// set to 0.
        /// </summary>
        private int? _seq_item_compras;
        private Int32 _fk_cod_emp;
        private int? _cod_pedido;
        private int? _item_pedido;
        private int? _fk_seq_cod_produto;
        private String _fk_cod_unidade;
        /// <summary>
        /// Non-nullable doubles start at 0, so an unassigned quantity cannot be told apart from a
        /// quantity of zero.
        /// </summary>
        private Double _qtde;
        /// <summary>
        /// Unlike the DATA_RECEBIMENTO fields, this date is nullable and reads null until it is
        /// set.
        /// </summary>
        private DateTime? _dt_entrega;
        private String _fk_cod_cc;
        private Double _unitario;
        private Double _percent_ipi;
        private Double _percent_icms;
        private String _obs;
        private String _status;
        /// <summary>
        /// The three received quantities are independent slots; setting any of them does not change
        /// total_recebido or qtde_recebida.
        /// </summary>
        private Double _QTDE_RECEBIDA1;
        private Double _QTDE_RECEBIDA2;
        private Double _QTDE_RECEBIDA3;
        /// <summary>
        /// These dates are not nullable, so an unassigned one reads DateTime.MinValue rather than
        /// null, and callers must treat that value as empty.
        /// </summary>
        private DateTime _DATA_RECEBIMENTO1;
        private DateTime _DATA_RECEBIMENTO2;
        private DateTime _DATA_RECEBIMENTO3;
        /// <summary>
        /// Plain Int32, so an unassigned value reads 0, whereas the other key fields here are
        /// nullable.
        /// </summary>
        private Int32 _fk_cod_forn; //Adicionado Aqui
        private string _nome_fant_forn; //Adicionado Aqui
        private string _cod_produto;//Adicionado Aqui
        private string _nome_tecnico; //Adicionado Aqui
        private string _fk_cod_grupo; //Adicionado Aqui
        private int? _fk_cod_orcamento; //Adicionado Aqui
        private string _nome_produto; //Adicionado Aqui
        private double _qtde_prevista;//Adicionado Aqui
        private string _fk_cod_sub_cc;//Adicionado Aqui
        /// <summary>
        /// Never derived from QTDE_RECEBIDA1 to 3; with QTDE_RECEBIDA1 at 4 and QTDE_RECEBIDA2 at
        /// 6, this still reads 0 on a new instance until a caller assigns 10.
        /// </summary>
        private double _total_recebido;//Adicionado aqui
        private int? _seq_cod_pgto;
        private string _nome_cc;
        private string _nome_sub_cc;
        private int? _fk_cod_cotacao;
        private int? _fk_cod_item_cotacao;
        private double _qtde_em_recebimento;

        /// <summary>
        /// Nullable, so null means no value was assigned, which is distinct from 0, the integer
        /// value of TipoBaixa.Manual.
        /// </summary>
        private int? _tipo_baixa;
        private DateTime? _dt_baixa;
        private string _baixado_por;

        /// <summary>
        /// Stored on its own, separate from the three numbered received quantities and from
        /// total_recebido.
        /// </summary>
        private double _qtde_recebida;
   
        
        /// <summary>
        /// Returns and stores the nullable field as given, so null passes straight through.
        /// </summary>
        public int? seq_cod_pgto
        {
            get { return _seq_cod_pgto; }
            set { _seq_cod_pgto = value; }
        }

        /// <summary>
        /// Sets nothing, leaving every member at its type's default until a caller or loader
        /// assigns it.
        /// </summary>
        public PedidoItensCompras()
        {
            //construtor
        }
        
        public int? seq_item_compras
        {
            get
            {
                return _seq_item_compras;
            }
            set
            {
                _seq_item_compras = value;
            }
        }
        public Int32 fk_cod_emp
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

        public int? cod_pedido
        {
            get
            {
                return _cod_pedido;
            }
            set
            {
                _cod_pedido = value;
            }
        }

        public int? item_pedido
        {
            get
            {
                return _item_pedido;
            }
            set
            {
                _item_pedido = value;
            }
        }
        public int? fk_seq_cod_produto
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
        public String fk_cod_unidade
        {
            get
            {
                return _fk_cod_unidade;
            }
            set
            {
                _fk_cod_unidade = value;
            }
        }
        /// <summary>
        /// Accepts any double, including negative values and NaN, because the setter does no range
        /// check.
        /// </summary>
        public Double qtde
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
        public DateTime? dt_entrega
        {
            get
            {
                return _dt_entrega;
            }
            set
            {
                _dt_entrega = value;
            }
        }
        public String fk_cod_cc
        {
            get
            {
                return _fk_cod_cc;
            }
            set
            {
                _fk_cod_cc = value;
            }
        }
        /// <summary>
        /// No calculation ties this value to qtde or to the tax percentages; any total must be
        /// worked out by the caller.
        /// </summary>
        public Double unitario
        {
            get
            {
                return _unitario;
            }
            set
            {
                _unitario = value;
            }
        }
        public Double percent_ipi
        {
            get
            {
                return _percent_ipi;
            }
            set
            {
                _percent_ipi = value;
            }
        }
        public Double percent_icms
        {
            get
            {
                return _percent_icms;
            }
            set
            {
                _percent_icms = value;
            }
        }
        public String obs
        {
            get
            {
                return _obs;
            }
            set
            {
                _obs = value;
            }
        }
        public String status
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
        /// <summary>
        /// Does not update total_recebido or qtde_recebida when set.
        /// </summary>
        public Double QTDE_RECEBIDA1
        {
            get
            {
                return _QTDE_RECEBIDA1;
            }
            set
            {
                _QTDE_RECEBIDA1 = value;
            }
        }
        public Double QTDE_RECEBIDA2
        {
            get
            {
                return _QTDE_RECEBIDA2;
            }
            set
            {
                _QTDE_RECEBIDA2 = value;
            }
        }

        public Double QTDE_RECEBIDA3
        {
            get
            {
                return _QTDE_RECEBIDA3;
            }
            set
            {
                _QTDE_RECEBIDA3 = value;
            }
        }
      
        /// <summary>
        /// Assigning a date here does not check it against dt_entrega or the other receipt dates.
        /// </summary>
        public DateTime DATA_RECEBIMENTO1
        {
            get
            {
                return _DATA_RECEBIMENTO1;
            }
            set
            {
                _DATA_RECEBIMENTO1 = value;
            }
        }

        public DateTime DATA_RECEBIMENTO2
        {
            get
            {
                return _DATA_RECEBIMENTO2;
            }
            set
            {
                _DATA_RECEBIMENTO2 = value;
            }
        } 
        public DateTime DATA_RECEBIMENTO3
        {
            get
            {
                return _DATA_RECEBIMENTO3;
            }
            set
            {
                _DATA_RECEBIMENTO3 = value;
            }
        }

        //Adicionado fk_cod_forn
        public int fk_cod_forn
        {
            get
            {
                return _fk_cod_forn;
            }
            set
            {
                _fk_cod_forn = value;
            }
        }
        //Adicionado nome_fant_forn
        public string nome_fant_forn
        {
            get
            {
                return _nome_fant_forn;
            }
            set
            {
                _nome_fant_forn = value;
            }
        }
        //Adicionado cod_produto
        public string cod_produto
        {
            get { return _cod_produto; }
            set { _cod_produto = value; }
        }
        //Adicionado nome_tecnico
        public string nome_tecnico
        {
            get { return _nome_tecnico; }
            set { _nome_tecnico = value; }
        }
        //Adicionado fk_cod_grupo
        public string fk_cod_grupo
        {
            get { return _fk_cod_grupo; }
            set { _fk_cod_grupo = value; }
        }

        //Adicionado fk_cod_orcamento
        public int? fk_cod_orcamento
        {
            get { return _fk_cod_orcamento; }
            set { _fk_cod_orcamento = value; }
        }
        //adicionado nome_produto
        public string nome_produto
        {
            get { return _nome_produto; }
            set { _nome_produto = value; }
        }
        //adicionado qtde_prevista
        public double qtde_prevista
        {
            get { return _qtde_prevista; }
            set { _qtde_prevista = value; }
        }
        //adionado cod_sub_cc
        public string fk_cod_sub_cc
        {
            get { return _fk_cod_sub_cc; }
            set { _fk_cod_sub_cc = value; }
        }
        //adicionado total_recebido
        public double total_recebido
        {
            // Holds only what was last assigned; the getter does not add up the numbered received
            // quantities.
            get { return _total_recebido; }
            set { _total_recebido = value; }
        }
        public string nome_cc
        {
            get
            {
                return _nome_cc;
            }
            set
            {
                _nome_cc = value;
            }
        }
        /// <summary>
        /// Nullable date that reads null until assigned, unlike ultima_compra, which reads
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? dt_criacao { get; set; }
        public string fk_numr_op { get; set; }
        /// <summary>
        /// The ipi and icms values are nullable, but the other tax amounts and bases below are
        /// plain doubles that read 0 when unset.
        /// </summary>
        public double? vlr_ipi { get; set; }
        public double? vlr_icms { get; set; }
        public double? vlr_icms_st { get; set; }
        /// <summary>
        /// Nothing computes this base from unitario, qtde or iva; each tax figure is an independent
        /// stored value.
        /// </summary>
        public double base_icms_st { get; set; }
        public string sit_tributaria_ICMS { get; set; }
        public double perc_red_bc { get; set; }
        public double base_icms { get; set; }
        public double desconto { get; set; }
        public double perc_icms_st { get; set; }
        public string sit_tributaria_IPI { get; set; }
        public double base_ipi { get; set; }
        public string sit_tributaria_PIS { get; set; }
        public double base_pis { get; set; }
        public double vlr_aliq_pis { get; set; }
        public double perc_pis { get; set; }
        public double vlr_pis { get; set; }
        public string sit_tributaria_Cofins { get; set; }
        public double base_cofins { get; set; }
        public double vlr_aliq_cofins { get; set; }
        public double perc_cofins { get; set; }
        public double vlr_cofins { get; set; }
        public double iva { get; set; }
        /// <summary>
        /// Nullable key, null until assigned.
        /// </summary>
        public int? fk_cod_tipo { get; set; }
        public string cod_cfop { get; set; }
        public string origem { get; set; }
        public string relacao_produtos_descartar { get; set; }
        /// <summary>
        /// Stored as free text; the class gives no meaning to any particular value.
        /// </summary>
        public string desativado { get; set; }
        public string desativado_motivo { get; set; }
        public string nome_sub_cc {
            get
            {
                return _nome_sub_cc;
            }
            set
            {
                _nome_sub_cc = value;
            }
        }

        //atributos do estoque

        public double saldo { get; set; }

        /// <summary>
        /// Like saldo, these stock values are plain doubles with no link between them; qtde_comprar
        /// is not worked out from saldo and the minimums.
        /// </summary>
        public double est_minimo { get; set; }

        public double est_seguranca { get; set; }

        public double qtde_comprar { get; set; }

        /// <summary>
        /// Returns and stores the nullable field as given; null passes through unchanged.
        /// </summary>
        public int? fk_cod_cotacao
        {
            get
            {
                return _fk_cod_cotacao;
            }
            set
            {
                _fk_cod_cotacao = value;
            }
        }

        public int? fk_cod_item_cotacao
        {
            get
            {
                return _fk_cod_item_cotacao;
            }
            set
            {
                _fk_cod_item_cotacao = value;
            }
        }

        /// <summary>
        /// Separate from qtde_recebida and qtde_a_receber; none of the three is derived from the
        /// others.
        /// </summary>
        public double qtde_em_recebimento
        {
            get
            {
                return _qtde_em_recebimento;
            }
            set
            {
                _qtde_em_recebimento = value;
            }
        }

        /// <summary>
        /// A caller must cast a TipoBaixa to int before assigning it; the setter accepts any int,
        /// including values outside the enum.
        /// </summary>
        public int? tipo_baixa
        {
            get
            {
                return _tipo_baixa;
            }
            set
            {
                _tipo_baixa = value;
            }
        }

        /// <summary>
        /// Nullable, so null means no date was assigned; setting it does not set tipo_baixa or
        /// baixado_por.
        /// </summary>
        public DateTime? dt_baixa
        {
            get
            {
                return _dt_baixa;
            }
            set
            {
                _dt_baixa = value;
            }
        }

        public string baixado_por
        {
            get
            {
                return _baixado_por;
            }
            set
            {
                _baixado_por = value;
            }
        }

        /// <summary>
        /// Not nullable, so it reads DateTime.MinValue until it is assigned.
        /// </summary>
        public DateTime ultima_compra { get; set; }

        public double qtde_recebida
        {
            get
            {
                return _qtde_recebida;
            }
            set
            {
                _qtde_recebida = value;
            }
        }

        /// <summary>
        /// Not computed from qtde minus qtde_recebida; with qtde at 10 and qtde_recebida at 4, this
        /// still reads 0 unless a caller stores 6.
        /// </summary>
        public double qtde_a_receber { get; set; }
    }
}
