/*
 * Holds one item of a quote as a plain serializable bag of values: identifiers, quantities,
 * prices, tax bases and rates, service-tax data, commissions, stock and client details. Each
 * property except one reads and writes its own private field with no checks, conversions or side
 * effects. The one exception is qtde_disponivel, which is read-only and derived from qtde and
 * qtde_pedido on every read. The class never computes totals, tax values or commissions itself, so
 * any agreement between related values is kept by the code that fills them in.
 */
using System;

namespace DrasaZa.business
{
 /// <summary>
 /// Marked serializable so instances can go through .NET runtime serialization, which works on the
 /// private fields, not the properties; renaming, retyping or removing a field changes the
 /// serialized shape.
 /// </summary>
 [Serializable]
    public class Orcamento_Itens_Vendas
    {
        #region[Fields]
        /// <summary>
        /// The only non-nullable integer field, so a new instance reads fk_cod_emp as 0 rather than
        /// null; code that checks for an unset company must test for 0.
        /// </summary>
        private int _fk_cod_emp;
        /// <summary>
        /// Most identifier and quantity fields are nullable, so "not loaded" (null) stays distinct
        /// from a real zero; a new instance returns null from each of them.
        /// </summary>
        private int? _cod_orcamento;
        private int? _item_orcamento;
        private int? _fk_seq_cod_produto;
        /// <summary>
        /// Together with _qtde_pedido this feeds the computed qtde_disponivel; neither field is
        /// ever changed by that computation.
        /// </summary>
        private double? _qtde;
        private double? _qtde_pedido;
        private double? _vlr_unitario;
        private DateTime? _dt_entrega;
        private int? _fk_cod_cfop;
        /// <summary>
        /// Plain double tax fields like this one start at 0.0 and cannot hold null, so an unset
        /// rate and a zero rate look the same to readers.
        /// </summary>
        private double _perc_icms;
        private double _vlr_icms;
        private double _perc_ipi;
        private double _vlr_ipi;
        private int? _status;
        private string _fk_cod_kit;
        private string _nome_produto;
        private string _dsc_kit;
        private double? _preco_venda;
        private double? _preco_menor_venda;
        private string _dsc_cfop;
        private string _cod_cfop;
        private string _cod_produto;
        /// <summary>
        /// Stored as given; the class never derives it from qtde, vlr_unitario or the discount
        /// fields.
        /// </summary>
        private double? _total;
        private double? _base_icms_st;
        private double? _vlr_icms_st;
        private string _sit_tributaria_ICMS;
        private double? _perc_red_bc;
        private double? _base_icms;
        private string _origem;
        private double? _desconto;
        private double _perc_icms_st;
        private string _sit_tributaria_IPI;
        private double _base_ipi;
        private string _sit_tributaria_PIS;
        private double _base_pis;
        private double _vlr_aliq_pis;
        private double _perc_pis;
        private double _vlr_pis;
        private string _sit_tributaria_Cofins;
        private double _base_cofins;
        private double _vlr_aliq_cofins;
        private double _perc_cofins;
        private double _vlr_cofins;
        private double? _taxa_siscomex;
        private double? _perc_ii;
        private string _item_servico;
        private double? _vBaseISSQN;
        private double? _vAliqISSQN;
        private double? _vISSQN;
        private string _cMunFG;
        private int? _cListServ;
        private string _cSitTributISSQN;
        private double? _iva;
        private int? _fk_cod_tipo;
        private double _qtde_confronto;
        private double _perc_desconto;
        private double? _perc_comissao_vendedor;
        private double? _perc_comissao_gerente;
        private string _dsc_produto;
        private int? _fk_id_estoque;
        private string _lote;
        private double _qtde_estoque;
        private double _qtde_produzido;
        private int? _fk_cod_clie;
        private string _nome_fant_clie;
        private double? _vlr_custo_produto;
        private double? _perc_lucro;
        private double? _perc_lucro_ini;
        private double? _perc_lucro_fim;
        private string _tipo_comissao;
        private string _obs_entrega;
        private string _listar_inativos;
        private string _desativado_motivo;
        private double _pRedBCST;
        private double _vlr_pauta;
        private string _cenq_ipi;
        private string _ref_cfop;
        private string _cod_cest;
        private double? _vlr_comissao_vendedor;
        private double? _vlr_comissao_gerente;
        private string _item_escala_relevante;
        private string _item_cnpj_fabricante;
        private string _item_codigo_beneficio_fiscal;
        #endregion[Fields]

        #region[Properties]
        /// <summary>
        /// Pass-through only: setting qtde or vlr_unitario does not update this value, so callers
        /// must set it again after changing them.
        /// </summary>
        public double? total
        {
            get { return _total; }
            set { _total = value; }
        }
       
        public string cod_produto
        {
            get { return _cod_produto; }
            set { _cod_produto = value; }
        }
     
        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        public int? cod_orcamento
        {
            get { return _cod_orcamento; }
            set { _cod_orcamento = value; }
        }

        public int? item_orcamento
        {
            get { return _item_orcamento; }
            set { _item_orcamento = value; }
        }

        public int? fk_seq_cod_produto
        {
            get { return _fk_seq_cod_produto; }
            set { _fk_seq_cod_produto = value; }
        }

        public double? qtde
        {
            get { return _qtde; }
            set { _qtde = value; }
        }

        public double? qtde_pedido
        {
            get { return _qtde_pedido; }
            set { _qtde_pedido = value; }
        }

        /// <summary>
        /// Derived on each read and has no setter, so it cannot be stored or assigned directly.
        /// </summary>
        public double? qtde_disponivel
        {
            // Uses lifted nullable subtraction: qtde 10 and qtde_pedido 4 give 6; if either side
            // is null the result is null, not the other operand (qtde 10 and qtde_pedido null give
            // null); qtde 3 and qtde_pedido 5 give -2, since nothing clamps at zero.
            get { return qtde - qtde_pedido; }
        }

        public double? vlr_unitario
        {
            get { return _vlr_unitario; }
            set { _vlr_unitario = value; }
        }

        public DateTime? dt_entrega
        {
            get { return _dt_entrega; }
            set { _dt_entrega = value; }
        }

        public int? fk_cod_cfop
        {
            get { return _fk_cod_cfop; }
            set { _fk_cod_cfop = value; }
        }

        /// <summary>
        /// Non-nullable, unlike base_icms, so a missing rate reads as 0.0 while a missing base
        /// reads as null; code combining them must handle both forms.
        /// </summary>
        public double perc_icms
        {
            get { return _perc_icms; }
            set { _perc_icms = value; }
        }

        public double vlr_icms
        {
            get { return _vlr_icms; }
            set { _vlr_icms = value; }
        }

        public double perc_ipi
        {
            get { return _perc_ipi; }
            set { _perc_ipi = value; }
        }

        public double vlr_ipi
        {
            get { return _vlr_ipi; }
            set { _vlr_ipi = value; }
        }

        public int? status
        {
            get { return _status; }
            set { _status = value; }
        }

        public string fk_cod_kit
        {
            get { return _fk_cod_kit; }
            set { _fk_cod_kit = value; }
        }

        public string nome_produto
        {
            get { return _nome_produto; }
            set { _nome_produto = value; }
        }

        public string dsc_kit
        {
            get { return _dsc_kit; }
            set { _dsc_kit = value; }
        }

        /// <summary>
        /// preco_venda and preco_menor_venda are independent; the class does not check that one is
        /// below or above the other, or that vlr_unitario lies between them.
        /// </summary>
        public double? preco_venda
        {
            get { return _preco_venda; }
            set { _preco_venda = value; }
        }

        public double? preco_menor_venda
        {
            get { return _preco_menor_venda; }
            set { _preco_menor_venda = value; }
        }
        public string dsc_cfop
        {
            get { return _dsc_cfop; }
            set { _dsc_cfop = value; }
        }
        public string cod_cfop
        {
            get { return _cod_cfop; }
            set { _cod_cfop = value; }
        }

        /// <summary>
        /// base_icms_st, vlr_icms_st and perc_icms_st are stored separately; the value is not
        /// recomputed from base and rate, so changing one leaves the others as they were.
        /// </summary>
        public double? base_icms_st
        {
            get { return _base_icms_st; }
            set { _base_icms_st = value; }
        }

        public double? vlr_icms_st
        {
            get { return _vlr_icms_st; }
            set { _vlr_icms_st = value; }
        }

        public string sit_tributaria_ICMS
        {
            get { return _sit_tributaria_ICMS; }
            set { _sit_tributaria_ICMS = value; }
        }

        /// <summary>
        /// Nullable here, while the similarly named pRedBCST further down is a plain double; the
        /// two are separate fields with separate defaults (null and 0.0).
        /// </summary>
        public double? perc_red_bc
        {
            get { return _perc_red_bc; }
            set { _perc_red_bc = value; }
        }

        public double? base_icms
        {
            get { return _base_icms; }
            set { _base_icms = value; }
        }

        public string origem
        {
            get { return _origem; }
            set { _origem = value; }
        }

        /// <summary>
        /// Independent of perc_desconto: setting one does not adjust the other, so both must be
        /// kept in step by the caller if both are used.
        /// </summary>
        public double? desconto
        {
            get { return _desconto; }
            set { _desconto = value; }
        }
        public double perc_icms_st
        {
            get { return _perc_icms_st; }
            set { _perc_icms_st = value; }
        }

        public string sit_tributaria_IPI
        {
            get { return _sit_tributaria_IPI; }
            set { _sit_tributaria_IPI = value; }
        }

        /// <summary>
        /// base_ipi, base_pis and base_cofins are plain doubles and default to 0.0, while base_icms
        /// is nullable; treat their defaults differently when testing for unset values.
        /// </summary>
        public double base_ipi
        {
            get { return _base_ipi; }
            set { _base_ipi = value; }
        }

        public string sit_tributaria_PIS
        {
            get { return _sit_tributaria_PIS; }
            set { _sit_tributaria_PIS = value; }
        }

        public double base_pis
        {
            get { return _base_pis; }
            set { _base_pis = value; }
        }

        /// <summary>
        /// The aliquot value, percentage and resulting value for each contribution are three
        /// separate fields; none is derived from the others here.
        /// </summary>
        public double vlr_aliq_pis
        {
            get { return _vlr_aliq_pis; }
            set { _vlr_aliq_pis = value; }
        }

        public double perc_pis
        {
            get { return _perc_pis; }
            set { _perc_pis = value; }
        }

        public double vlr_pis
        {
            get { return _vlr_pis; }
            set { _vlr_pis = value; }
        }

        public string sit_tributaria_Cofins
        {
            get { return _sit_tributaria_Cofins; }
            set { _sit_tributaria_Cofins = value; }
        }

        public double base_cofins
        {
            get { return _base_cofins; }
            set { _base_cofins = value; }
        }

        public double vlr_aliq_cofins
        {
            get { return _vlr_aliq_cofins; }
            set { _vlr_aliq_cofins = value; }
        }

        public double perc_cofins
        {
            get { return _perc_cofins; }
            set { _perc_cofins = value; }
        }

        public double vlr_cofins
        {
            get { return _vlr_cofins; }
            set { _vlr_cofins = value; }
        }

        /// <summary>
        /// Nullable, so a null here means the value was not supplied, as distinct from an explicit
        /// 0.
        /// </summary>
        public double? taxa_siscomex
        {
            get { return _taxa_siscomex; }
            set { _taxa_siscomex = value; }
        }

        public double? perc_ii
        {
            get { return _perc_ii; }
            set { _perc_ii = value; }
        }

        //Campos referentes à prestação de serviços
        public string item_servico
        {
            get { return _item_servico; }
            set { _item_servico = value; }
        }

        /// <summary>
        /// vBaseISSQN, vAliqISSQN and vISSQN are stored independently; for example, setting a base
        /// of 100 and a rate of 5 does not set vISSQN to 5.
        /// </summary>
        public double? vBaseISSQN
        {
            get { return _vBaseISSQN; }
            set { _vBaseISSQN = value; }
        }

        public double? vAliqISSQN
        {
            get { return _vAliqISSQN; }
            set { _vAliqISSQN = value; }
        }

        public double? vISSQN
        {
            get { return _vISSQN; }
            set { _vISSQN = value; }
        }

        public string cMunFG
        {
            get { return _cMunFG; }
            set { _cMunFG = value; }
        }

        /// <summary>
        /// Nullable integer, unlike cMunFG and cSitTributISSQN, which are strings; callers
        /// converting between them must handle both null and parse failures themselves.
        /// </summary>
        public int? cListServ
        {
            get { return _cListServ; }
            set { _cListServ = value; }
        }

        public string cSitTributISSQN
        {
            get { return _cSitTributISSQN; }
            set { _cSitTributISSQN = value; }
        }

        public double? iva
        {
            get { return _iva; }
            set { _iva = value; }
        }

        public int? fk_cod_tipo
        {
            get { return _fk_cod_tipo;}
            set { _fk_cod_tipo = value;}
        }

        /// <summary>
        /// A plain double that starts at 0.0 and has no link to qtde, qtde_pedido or
        /// qtde_disponivel.
        /// </summary>
        public double qtde_confronto
        {
            get { return _qtde_confronto; }
            set { _qtde_confronto = value; }
        }
        /// <summary>
        /// Non-nullable, so it reads 0.0 when not set, while desconto reads null in the same
        /// situation.
        /// </summary>
        public double perc_desconto
        {
            get { return _perc_desconto; }
            set { _perc_desconto = value; }
        }

        /// <summary>
        /// The commission percentages here and the commission values vlr_comissao_vendedor and
        /// vlr_comissao_gerente are separate fields; no value is computed from the other.
        /// </summary>
        public double? perc_comissao_vendedor
        {
            get { return _perc_comissao_vendedor; }
            set { _perc_comissao_vendedor = value; }
        }

        public double? perc_comissao_gerente
        {
            get { return _perc_comissao_gerente; }
            set { _perc_comissao_gerente = value; }
        }
        public string dsc_produto
        {
            get { return _dsc_produto; }
            set { _dsc_produto = value; }
        }

        /// <summary>
        /// Nullable stock key; lote, qtde_estoque and qtde_produzido sit beside it but are plain
        /// values with no link to this key inside the class.
        /// </summary>
        public int? fk_id_estoque
        {
            get { return _fk_id_estoque; }
            set { _fk_id_estoque = value; }

        }

        public string lote
        {
            get { return _lote; }
            set { _lote = value; }
        }

        /// <summary>
        /// Not used by qtde_disponivel, which depends only on qtde and qtde_pedido.
        /// </summary>
        public double qtde_estoque
        {
            get { return _qtde_estoque; }
            set { _qtde_estoque = value; }
        }

        public double qtde_produzido
        {
            get { return _qtde_produzido; }
            set { _qtde_produzido = value; }
        }

        /// <summary>
        /// fk_cod_clie and nome_fant_clie are set separately, so the name is not looked up or
        /// checked against the key.
        /// </summary>
        public int? fk_cod_clie
        {
            get { return _fk_cod_clie; }
            set { _fk_cod_clie = value; }
        }

        public string nome_fant_clie
        {
            get { return _nome_fant_clie; }
            set { _nome_fant_clie = value; }
        }

        /// <summary>
        /// Expression-bodied accessors behave exactly like the block-bodied ones above: a direct
        /// read and write of the backing field.
        /// </summary>
        public double? vlr_custo_produto
        {
            get => _vlr_custo_produto;
            set => _vlr_custo_produto = value;
        }

        public double? perc_lucro
        {
            get => _perc_lucro;
            set => _perc_lucro = value;
        }

        /// <summary>
        /// perc_lucro_ini and perc_lucro_fim are two independent nullable values; any ordering
        /// between them is up to the code that sets them.
        /// </summary>
        public double? perc_lucro_ini
        {
            get => _perc_lucro_ini;
            set => _perc_lucro_ini = value;
        }

        public double? perc_lucro_fim
        {
            get => _perc_lucro_fim;
            set => _perc_lucro_fim = value;
        }
        /// <summary>
        /// Held as free text; the class does not restrict which values are accepted.
        /// </summary>
        public string tipo_comissao
        {
            get => _tipo_comissao;
            set => _tipo_comissao = value;
        }
        public string obs_entrega
        {
            get => _obs_entrega;
            set => _obs_entrega = value;
        }

        /// <summary>
        /// A string rather than a boolean, so any flag meaning depends on the values callers agree
        /// on; null is the default.
        /// </summary>
        public string listar_inativos
        {
            get => _listar_inativos;
            set => _listar_inativos = value;
        }

        public string desativado_motivo
        {
            get => _desativado_motivo;
            set => _desativado_motivo = value;
        }
        /// <summary>
        /// Defaults to 0.0, unlike perc_red_bc, which defaults to null.
        /// </summary>
        public double pRedBCST
        {
            get => _pRedBCST;
            set => _pRedBCST = value;
        }
        /// <summary>
        /// Plain double, so an unset value reads as 0.0.
        /// </summary>
        public double vlr_pauta
        {
            get => _vlr_pauta;
            set => _vlr_pauta = value;
        }

        public string cenq_ipi
        {
            get => _cenq_ipi;
            set => _cenq_ipi = value;
        }

        public string ref_cfop
        {
            get => _ref_cfop;
            set => _ref_cfop = value;
        }

        public string cod_cest
        {
            get => _cod_cest;
            set => _cod_cest = value;
        }

        /// <summary>
        /// Not derived from perc_comissao_vendedor or total; must be filled in and kept current by
        /// the caller.
        /// </summary>
        public double? vlr_comissao_vendedor
        {
            get => _vlr_comissao_vendedor;
            set => _vlr_comissao_vendedor = value;
        }

        public double? vlr_comissao_gerente
        {
            get => _vlr_comissao_gerente;
            set => _vlr_comissao_gerente = value;
        }

        /// <summary>
        /// Like the other item_ string fields below, stored as given with no format or length
        /// check.
        /// </summary>
        public string item_escala_relevante
        {
            get => _item_escala_relevante;
            set => _item_escala_relevante = value;
        }

        public string item_cnpj_fabricante
        {
            get => _item_cnpj_fabricante;
            set => _item_cnpj_fabricante = value;
        }

        public string item_codigo_beneficio_fiscal
        {
            get => _item_codigo_beneficio_fiscal;
            set => _item_codigo_beneficio_fiscal = value;
        }
        #endregion[Properties]
    }
 }
