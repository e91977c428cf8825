/*
 * Holds the values of one pedido item as a serializable object whose only behaviour is data: every
 * property either returns or assigns its own storage, with no checks or calculations. Callers fill
 * the members and read them back. Each member keeps its own value, so related members such as
 * totals, bases and percentages stay as they were assigned and are never derived from each other.
 * Nullable members start as null and the rest start at their type defaults. This lets a reader
 * tell "never set" from zero only on the nullable ones.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// [Serializable] lets .NET runtime serialization store the object by copying its instance
    /// fields, not by calling the properties. Renaming a private backing field therefore changes
    /// the stored shape even if the public property keeps its name. Every field here is a
    /// primitive, string, DateTime or nullable of these, so all of them can be serialized. Adding a
    /// field of a type without [Serializable] would make serializing the whole item throw.
    /// </summary>
    [Serializable]
    public class PedidoItensVendas
    {
        /// <summary>
        /// dt_entrega_ext is held as text and is separate from the DateTime? dt_entrega further
        /// down, so assigning one never updates or checks the other.
        /// </summary>
        private string _dt_entrega_ext;
        public string dt_entrega_ext
        {
            get { return _dt_entrega_ext; }
            set { _dt_entrega_ext = value; }
        }

        /// <summary>
        /// Nullable, so null (the default) is distinct from 0. It has its own storage apart from
        /// the non-nullable perc_comissao, and the two are not kept in sync.
        /// </summary>
        private double? _perc_comissao_vendedor;
        public double? perc_comissao_vendedor
        {
            get { return _perc_comissao_vendedor; }
            set { _perc_comissao_vendedor = value; }
        }

        private double? _perc_comissao_gerente;
        public double? perc_comissao_gerente
        {
            get { return _perc_comissao_gerente; }
            set { _perc_comissao_gerente = value; }
        }

        private string _dsc_produto;
        public string dsc_produto {
            get { return _dsc_produto; }
            set { _dsc_produto = value; }
        }

        /// <summary>
        /// base_icms_st and vlr_icms_st are nullable, while perc_icms_st further down is a plain
        /// double. None of them are combined here: with base_icms_st 100 and perc_icms_st 18,
        /// vlr_icms_st still holds whatever was last assigned, or null.
        /// </summary>
        private double? _base_icms_st;
        public double? base_icms_st
        {
            get { return _base_icms_st; }
            set { _base_icms_st = value; }
        }

        private double? _vlr_icms_st;
        public double? vlr_icms_st
        {
            get { return _vlr_icms_st; }
            set { _vlr_icms_st = value; }
        }

        private double? _iva;
        public double? iva
        {
            get { return _iva; }
            set { _iva = value; }
        }

        /// <summary>
        /// perc_red_bc is nullable and stored apart from the non-nullable pRedBCST near the end of
        /// the class. Neither one is read when base_icms is set.
        /// </summary>
        private double? _perc_red_bc;
        public double? perc_red_bc 
        {
            get { return _perc_red_bc; }
            set { _perc_red_bc = value; }
        }

        private double? _base_icms;
        public double? base_icms
        {
            get { return _base_icms; }
            set { _base_icms = value; }
        }

        private string _origem;
        public string origem
        {
            get { return _origem; }
            set { _origem = value; }
        }

        /// <summary>
        /// desconto is a nullable value kept apart from the double perc_desconto. Setting a
        /// percentage does not change desconto, and the reverse is also true.
        /// </summary>
        private double? _desconto;
        public double? desconto
        {
            get { return _desconto; }
            set { _desconto = value; }
        }

        /// <summary>
        /// sit_tributaria_ICMS is one of several sit_tributaria members (plain, ICMS, IPI, pis,
        /// cofins). Each is a separate string and none defaults to another.
        /// </summary>
        private string _sit_tributaria_ICMS;
        public string sit_tributaria_ICMS
        {
            get { return _sit_tributaria_ICMS; }
            set { _sit_tributaria_ICMS = value; }
        }

        private string _cod_produto;
        public string cod_produto
        {
            get { return _cod_produto; }
            set { _cod_produto = value; }
        }
        /// <summary>
        /// A non-nullable int, so an item whose fk_cod_emp was never assigned reads as 0, the same
        /// as an explicit 0.
        /// </summary>
        private int _fk_cod_emp;
        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        /// <summary>
        /// cod_pedido and item_pedido are both nullable and both default to null. The class does
        /// not require either one or check that they are unique.
        /// </summary>
        private System.Nullable<int> _cod_pedido;
        public System.Nullable<int> cod_pedido
        {
            get { return _cod_pedido; }
            set { _cod_pedido = value; }
        }

        private System.Nullable<int> _item_pedido;
        public System.Nullable<int> item_pedido
        {
            get { return _item_pedido; }
            set { _item_pedido = value; }
        }

        private string _nome_fant_clie;
        public string nome_fant_clie
        {
            get { return _nome_fant_clie; }
            set { _nome_fant_clie = value; }
        }

        /// <summary>
        /// cod_clie is a plain int defaulting to 0, while fk_cod_clie further down is int?
        /// defaulting to null. They are separate members and nothing copies one into the other.
        /// </summary>
        private int _cod_clie;
        public int cod_clie
        {
            get { return _cod_clie; }
            set { _cod_clie = value; }
        }

        /// <summary>
        /// qtde, vlr_unitario and total are independent doubles. With qtde 2 and vlr_unitario 10,
        /// total stays 0 until a caller assigns 20 or any other value. total_item further down is
        /// also separate.
        /// </summary>
        private double _qtde;
        public double qtde
        {
            get { return _qtde; }
            set { _qtde = value; }
        }

        private double _vlr_unitario;
        public double vlr_unitario
        {
            get { return _vlr_unitario; }
            set { _vlr_unitario = value; }
        }

        private double _total;
        public double total
        {
            get { return _total; }
            set { _total = value; }
        }

        /// <summary>
        /// perc_icms and perc_ipi are plain doubles defaulting to 0. total_icms, total_ipi,
        /// vlr_icms and vlr_ipi are stored separately and never computed from these.
        /// </summary>
        private double _perc_icms;
        public double perc_icms
        {
            get { return _perc_icms; }
            set { _perc_icms = value; }
        }

        private double _perc_ipi;
        public double perc_ipi
        {
            get { return _perc_ipi; }
            set { _perc_ipi = value; }
        }

        private double _total_icms;
        public double total_icms
        {
            get { return _total_icms; }
            set { _total_icms = value; }
        }

        private double _total_ipi;
        public double total_ipi
        {
            get { return _total_ipi; }
            set { _total_ipi = value; }
        }

        private string _tipo_clie;
        public string tipo_clie
        {
            get { return _tipo_clie; }
            set { _tipo_clie = value; }
        }

        /// <summary>
        /// Nullable, so an item with no dt_entrega reads as null rather than a default date.
        /// </summary>
        private System.Nullable<DateTime> _dt_entrega;
        public System.Nullable<DateTime> dt_entrega
        {
            get { return _dt_entrega; }
            set { _dt_entrega = value; }
        }

        private int _fk_seq_cod_produto;
        public int fk_seq_cod_produto
        {
            get { return _fk_seq_cod_produto; }
            set { _fk_seq_cod_produto = value; }
        }

        private string _nome_grupo;
        public string nome_grupo
        {
            get { return _nome_grupo; }
            set { _nome_grupo = value; }
        }

        /// <summary>
        /// Unlike the other date members, data_validade is a non-nullable DateTime. Before
        /// assignment it reads as DateTime.MinValue, not null, so a "no date" check must compare
        /// with that value.
        /// </summary>
        private DateTime _data_validade;
        public DateTime data_validade
        {
            get { return _data_validade; }
            set { _data_validade = value; }
        }

        /// <summary>
        /// local_estoque and sub_local_estoque are independent strings. The class does not require
        /// sub_local_estoque to be empty when local_estoque is.
        /// </summary>
        private string _local_estoque;
        public string local_estoque
        {
            get { return _local_estoque; }
            set { _local_estoque = value; }
        }

        private string _sub_local_estoque;
        public string sub_local_estoque
        {
            get { return _sub_local_estoque; }
            set { _sub_local_estoque = value; }
        }

        private string _cod_unidade;
        public string cod_unidade
        {
            get { return _cod_unidade; }
            set { _cod_unidade = value; }
        }

        private string _nome_unidade;
        public string nome_unidade
        {
            get { return _nome_unidade; }
            set { _nome_unidade = value; }
        }

        /// <summary>
        /// cod_tipo is nullable, while the codes cod_pgto, cod_transp and cod_vendedor below are
        /// plain ints that default to 0.
        /// </summary>
        private System.Nullable<int> _cod_tipo;
        public System.Nullable<int> cod_tipo
        {
            get { return _cod_tipo; }
            set { _cod_tipo = value; }
        }

        /// <summary>
        /// cod_cfop, dsc_cfop, fk_cod_cfop and ref_cfop are four separate strings. Changing one
        /// leaves the others as they were.
        /// </summary>
        private string _cod_cfop;
        public string cod_cfop
        {
            get { return _cod_cfop; }
            set { _cod_cfop = value; }
        }

        private string _dsc_cfop;
        public string dsc_cfop
        {
            get { return _dsc_cfop; }
            set { _dsc_cfop = value; }
        }

        private string _cod_cida;
        public string cod_cida
        {
            get { return _cod_cida; }
            set { _cod_cida = value; }
        }

        private string _UF;
        public string UF
        {
            get { return _UF; }
            set { _UF = value; }
        }

        private int _cod_pgto;
        public int cod_pgto
        {
            get { return _cod_pgto; }
            set { _cod_pgto = value; }
        }

        private string _nome_pgto;
        public string nome_pgto
        {
            get { return _nome_pgto; }
            set { _nome_pgto = value; }
        }

        private int _cod_transp;
        public int cod_transp
        {
            get { return _cod_transp; }
            set { _cod_transp = value; }
        }

        private string _nome_fant_transp;
        public string nome_fant_transp
        {
            get { return _nome_fant_transp; }
            set { _nome_fant_transp = value; }
        }

        private string _sit_tributaria;
        public string sit_tributaria
        {
            get { return _sit_tributaria; }
            set { _sit_tributaria = value; }
        }

        private string _class_fiscal;
        public string class_fiscal
        {
            get { return _class_fiscal; }
            set { _class_fiscal = value; }
        }

        private string _nome_vendedor;
        public string nome_vendedor
        {
            get { return _nome_vendedor; }
            set { _nome_vendedor = value; }
        }

        /// <summary>
        /// perc_comissao is a non-nullable double defaulting to 0. total_comissao,
        /// vlr_comissao_vendedor and vlr_comissao_gerente are not derived from it.
        /// </summary>
        private double _perc_comissao;
        public double perc_comissao
        {
            get { return _perc_comissao; }
            set { _perc_comissao = value; }
        }

        private double _preco_venda;
        public double preco_venda
        {
            get { return _preco_venda; }
            set { _preco_venda = value; }
        }

        private int _cod_vendedor;
        public int cod_vendedor
        {
            get { return _cod_vendedor; }
            set { _cod_vendedor = value; }
        }

        /// <summary>
        /// data_entrada_fim and data_entrada_ini are both nullable and start as null. No ordering
        /// is enforced between an _ini and its _fim member, so a fim earlier than ini is stored as
        /// given. The same holds for dt_emiss_ini/fim and perc_lucro_ini/fim.
        /// </summary>
        private System.Nullable<DateTime> _data_entrada_fim;
        public System.Nullable<DateTime> data_entrada_fim
        {
            get { return _data_entrada_fim; }
            set { _data_entrada_fim = value; }
        }

        private System.Nullable<DateTime> _data_entrada_ini;
        public System.Nullable<DateTime> data_entrada_ini
        {
            get { return _data_entrada_ini; }
            set { _data_entrada_ini = value; }
        }

        private double _preco;
        public double preco
        {
            get { return _preco; }
            set { _preco = value; }
        }

        private double _total_comissao;
        public double total_comissao
        {
            get { return _total_comissao; }
            set { _total_comissao = value; }
        }

        private string _dsc_kit;
        public string dsc_kit
        {
            get { return _dsc_kit; }
            set { _dsc_kit = value; }
        }

        /// <summary>
        /// preco_menor_venda is nullable, while preco and preco_venda are plain doubles. No
        /// comparison between them happens here, so a preco below preco_menor_venda is accepted as
        /// is.
        /// </summary>
        private System.Nullable<double> _preco_menor_venda;
        public System.Nullable<double> preco_menor_venda
        {
            get { return _preco_menor_venda; }
            set { _preco_menor_venda = value; }
        }

        /// <summary>
        /// fk_cod_kit and fK_cod_kit, further down, differ only in letter case. C# treats them as
        /// two members with two backing fields, so a value set through one is not visible through
        /// the other.
        /// </summary>
        private string _fk_cod_kit;
        public string fk_cod_kit
        {
            get { return _fk_cod_kit; }
            set { _fk_cod_kit = value; }
        }

        private string _fk_cod_cfop;
        public string fk_cod_cfop
        {
            get { return _fk_cod_cfop; }
            set { _fk_cod_cfop = value; }
        }

        /// <summary>
        /// status is nullable and defaults to null. The class places no limit on which integers it
        /// may hold.
        /// </summary>
        private System.Nullable<int> _status;
        public System.Nullable<int> status
        {
            get { return _status; }
            set { _status = value; }
        }

        private string _completo;
        public string completo
        {
            get { return _completo; }
            set { _completo = value; }
        }

        private string _nome_produto;
        public string nome_produto
        {
            get { return _nome_produto; }
            set { _nome_produto = value; }
        }

        private string _fk_cod_produto;
        public string fk_cod_produto
        {
            get { return _fk_cod_produto; }
            set { _fk_cod_produto = value; }
        }

        private double _perc_icms_st;
        public double perc_icms_st
        {
            get { return _perc_icms_st; }
            set { _perc_icms_st = value; }
        }

        private double _vlr_icms;
        public double vlr_icms
        {
            get { return _vlr_icms; }
            set { _vlr_icms = value; }
        }

        private double _vlr_ipi;
        public double vlr_ipi
        {
            get { return _vlr_ipi; }
            set { _vlr_ipi = value; }
        }

        private string _fK_cod_kit;
        public string fK_cod_kit
        {
            get { return _fK_cod_kit; }
            set { _fK_cod_kit = value; }
        }

        /// <summary>
        /// sit_tributaria_IPI, base_ipi, cenq_ipi and vlr_ipi are separate members. base_ipi is a
        /// plain double, so an unset base reads as 0.
        /// </summary>
        private string _sit_tributaria_IPI;
        public string sit_tributaria_IPI
        {
            get { return _sit_tributaria_IPI; }
            set { _sit_tributaria_IPI = value; }
        }

        private double _base_ipi;
        public double base_ipi
        {
            get { return _base_ipi; }
            set { _base_ipi = value; }
        }

        /// <summary>
        /// The pis group (sit_tributaria_pis, vlr_aliq_pis, base_pis, perc_pis, vlr_pis) is stored
        /// member by member with no arithmetic. For example, base_pis 100 with perc_pis 1.65 leaves
        /// vlr_pis at 0 until it is assigned.
        /// </summary>
        private string _sit_tributaria_pis;
        public string sit_tributaria_pis
        {
            get { return _sit_tributaria_pis; }
            set { _sit_tributaria_pis = value; }
        }

        private double _vlr_aliq_pis;
        public double vlr_aliq_pis
        {
            get { return _vlr_aliq_pis; }
            set { _vlr_aliq_pis = value; }
        }

        private double _base_pis;
        public double base_pis
        {
            get { return _base_pis; }
            set { _base_pis = value; }
        }

        private double _perc_pis;
        public double perc_pis
        {
            get { return _perc_pis; }
            set { _perc_pis = value; }
        }

        private double _vlr_pis;
        public double vlr_pis
        {
            get { return _vlr_pis; }
            set { _vlr_pis = value; }
        }

        /// <summary>
        /// The cofins group mirrors the pis group's layout and likewise holds only what callers
        /// assign.
        /// </summary>
        private string _sit_tributaria_cofins;
        public string sit_tributaria_cofins
        {
            get { return _sit_tributaria_cofins; }
            set { _sit_tributaria_cofins = value; }
        }

        private double _vlr_aliq_cofins;
        public double vlr_aliq_cofins
        {
            get { return _vlr_aliq_cofins; }
            set { _vlr_aliq_cofins = value; }
        }

        private double _base_cofins;
        public double base_cofins
        {
            get { return _base_cofins; }
            set { _base_cofins = value; }
        }

        private double _perc_cofins;
        public double perc_cofins
        {
            get { return _perc_cofins; }
            set { _perc_cofins = value; }
        }

        private double _vlr_cofins;
        public double vlr_cofins
        {
            get { return _vlr_cofins; }
            set { _vlr_cofins = value; }
        }

        private System.Nullable<DateTime> _dt_emiss_ini;
        public System.Nullable<DateTime> dt_emiss_ini
        {
            get { return _dt_emiss_ini; }
            set { _dt_emiss_ini = value; }
        }

        private System.Nullable<DateTime> _dt_emiss_fim;
        public System.Nullable<DateTime> dt_emiss_fim
        {
            get { return _dt_emiss_fim; }
            set { _dt_emiss_fim = value; }
        }

        private System.Nullable<int> _fk_cod_clie;
        public System.Nullable<int> fk_cod_clie
        {
            get { return _fk_cod_clie; }
            set { _fk_cod_clie = value; }
        }

        /// <summary>
        /// perc_desconto, vlr_frete and total_item are independent doubles. None of them adjusts
        /// total or total_item when set.
        /// </summary>
        private double _perc_desconto;
        public double perc_desconto
        {
            get { return _perc_desconto; }
            set { _perc_desconto = value; }
        }

        private double _vlr_frete;
        public double vlr_frete
        {
            get { return _vlr_frete; }
            set { _vlr_frete = value; }
        }

        private double _total_item;
        public double total_item
        {
            get { return _total_item; }
            set { _total_item = value; }
        }

        private string _motorista_transp;
        public string motorista_transp
        {
            get { return _motorista_transp; }
            set { _motorista_transp = value; }
        }

        private string _placa;
        public string placa
        {
            get { return _placa; }
            set { _placa = value; }
        }

        /// <summary>
        /// The relacao_* members are plain strings with no format enforced here. They sit beside
        /// the numeric qtde_confronto and variacao_pesagem and the controle_pesagem strings, and
        /// nothing links them.
        /// </summary>
        private string _relacao_pedido;
        public string relacao_pedido
        {
            get { return _relacao_pedido; }
            set { _relacao_pedido = value; }
        }

        private string _relacao_item;
        public string relacao_item
        {
            get { return _relacao_item; }
            set { _relacao_item = value; }
        }

        private string _relacao_qtde_confronto;
        public string relacao_qtde_confronto
        {
            get { return _relacao_qtde_confronto; }
            set { _relacao_qtde_confronto = value; }
        }

        private string _relacao_controle_pesagem;
        public string relacao_controle_pesagem
        {
            get { return _relacao_controle_pesagem; }
            set { _relacao_controle_pesagem = value; }
        }

        private double _variacao_pesagem;
        public double variacao_pesagem
        {
            get { return _variacao_pesagem; }
            set { _variacao_pesagem = value; }
        }

        private double _qtde_confronto;
        public double qtde_confronto
        {
            get { return _qtde_confronto; }
            set { _qtde_confronto = value; }
        }

        private string _controle_pesagem;
        public string controle_pesagem
        {
            get { return _controle_pesagem; }
            set { _controle_pesagem = value; }
        }

        private string _controle_pesagem_fazenda;
        public string controle_pesagem_fazenda
        {
            get { return _controle_pesagem_fazenda; }
            set { _controle_pesagem_fazenda = value; }
        }

        private string _centro_custo;
        public string centro_custo
        {
            get { return _centro_custo; }
            set { _centro_custo = value; }
        }

        /// <summary>
        /// peso_cliente is a plain double defaulting to 0 and is not compared with qtde or
        /// qtde_confronto here.
        /// </summary>
        private double _peso_cliente;
        public double peso_cliente
        {
            get { return _peso_cliente; }
            set { _peso_cliente = value; }
        }

        /// <summary>
        /// fk_id_estoque is nullable and independent of lote, local_estoque and sub_local_estoque.
        /// </summary>
        private System.Nullable<int> _fk_id_estoque;
        public System.Nullable<int> fk_id_estoque
        {
            get { return _fk_id_estoque; }
            set { _fk_id_estoque = value; }
        }

        private string _lote;
        public string lote
        {
            get { return _lote; }
            set { _lote = value; }
        }

        /// <summary>
        /// fk_cod_orcamento and fk_item_orcamento are both nullable and set separately. The class
        /// does not require both to be null or both to be set.
        /// </summary>
        private System.Nullable<int> _fk_cod_orcamento;
        public System.Nullable<int> fk_cod_orcamento
        {
            get { return _fk_cod_orcamento; }
            set { _fk_cod_orcamento = value; }
        }

        private System.Nullable<int> _fk_item_orcamento;
        public System.Nullable<int> fk_item_orcamento
        {
            get { return _fk_item_orcamento; }
            set { _fk_item_orcamento = value; }
        }

        /// <summary>
        /// From here on, members are auto-properties. They behave like the explicit field-backed
        /// ones above: no checks, no side effects, and type defaults until assigned.
        /// </summary>
        public double? vlr_custo_produto { get; set; }

        /// <summary>
        /// perc_lucro is not computed from vlr_custo_produto and preco_venda. It holds only what
        /// callers assign.
        /// </summary>
        public double? perc_lucro { get; set; }

        public double? perc_lucro_ini { get; set; }

        public double? perc_lucro_fim { get; set; }

        public string obs_entrega { get; set; }

        /// <summary>
        /// The vlr_comissao_* and perc_comissao_vendedor_3/_4 members are nullable, so each vendor
        /// slot can be left null independently of the others.
        /// </summary>
        public double? vlr_comissao_vendedor { get; set; }

        public double? vlr_comissao_gerente { get; set; }

        public double? perc_comissao_vendedor_3 { get; set; }

        public double? vlr_comissao_vendedor_3 { get; set; }

        public double? perc_comissao_vendedor_4 { get; set; }

        public double? vlr_comissao_vendedor_4 { get; set; }

        /// <summary>
        /// perc_carga_media is non-nullable and reads as 0 when never set.
        /// </summary>
        public double perc_carga_media { get; set; }

        public string cnae { get; set; }

        /// <summary>
        /// pRedBCST and vlr_pauta are plain doubles defaulting to 0, unlike the nullable ICMS ST
        /// members higher up.
        /// </summary>
        public double pRedBCST { get; set; }

        public double vlr_pauta { get; set; }

        /// <summary>
        /// cenq_ipi, ref_cfop, cod_cest and the item_* strings all default to null, and no length
        /// or format is checked.
        /// </summary>
        public string cenq_ipi { get; set; }

        public string ref_cfop { get; set; }

        public string cod_cest { get; set; }

        public string item_escala_relevante { get; set; }

        public string item_cnpj_fabricante { get; set; }

        public string item_codigo_beneficio_fiscal { get; set; }

        /// <summary>
        /// The constructor does no work, so every member starts at its type default: 0 for int and
        /// double, null for strings and nullables, and DateTime.MinValue for data_validade.
        /// </summary>
        public PedidoItensVendas()
        {
        }
    }
}
