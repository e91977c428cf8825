/*
 * Holds product data in two data classes with no behaviour of their own. Produto gathers one
 * product's codes, tax, pricing, stock balance and audit values. ProdutoComposicao pairs a
 * prod_pai key with a prod_filho key and carries quantities and references for that pairing. Every
 * property passes straight through to a private field, so whatever is assigned is read back
 * unchanged, with no validation, conversion or cross-field calculation, and no call order is
 * required. Only Produto carries [Serializable], and the two classes give different types to
 * several members that share a name.
 */
using System;

namespace DrasaZa.business
{
	/// <summary>
	/// Because of [Serializable], runtime serializers that honour the attribute, such as
	/// BinaryFormatter, write every private field below under its field name. Renaming or retyping
	/// a field changes that stored form and can stop earlier data from loading. A fresh instance
	/// has null in each string and nullable field, 0 in each double and int, and false in the bool.
	/// </summary>
	[Serializable]
	public class Produto {
		//Variaveis de Classe:
		
        private string _cod_produto;
        private string _nome_grupo;
        private string _nome_tecnico;
        private string _tipo_produto;
        private string _fk_cod_unidade;
        private string _fk_cod_grupo;
        /// <summary>
        /// The nullable value types let a missing value be told apart from a real one: a null
        /// _data_validade, _est_minimo or _est_seguranca means nothing was assigned. The plain
        /// double fields further down read 0 both when unset and when set to zero.
        /// </summary>
        private DateTime? _data_validade;
        private double? _est_minimo;
        private double? _est_seguranca;
        private string _local_estoque;
        private string _sub_local_estoque;
        private string _local_gaveta;
        private string _caminho_foto;
        private DateTime? _dt_criacao;
        private DateTime? _dt_alteracao;
        private string _criado_por;
        private string _alterado_por;
        /// <summary>
        /// _seq_cod_produto is an int? while _cod_produto is a string; the class keeps both and
        /// never ties one to the other.
        /// </summary>
        private int? _seq_cod_produto;
        private double _iva;
        private double _ponto_compra;
        /// <summary>
        /// _flag_inclusao, like the other string flags here (_isento, _isento_ipi,
        /// _flag_somente_kit, _desativado), accepts any text, null included. No set of allowed
        /// values is enforced, so each reader decides what it compares against.
        /// </summary>
        private string _flag_inclusao;
        private double _percent_comissao;
        private double _perc_comissao_gerente;
        private string _isento;
        private double _percent_icms;
        /// <summary>
        /// Prices and amounts are binary doubles, so computed totals can differ from the decimal
        /// result in the last digits: 0.1 + 0.2 gives 0.30000000000000004. An exact equality test
        /// between a computed and a stored price can therefore come out false.
        /// </summary>
        private double _preco_venda;
        private double _preco_menor_venda;
        private double _valor_produto_estoque;
        /// <summary>
        /// _fk_cod_emp is a non-nullable int here but an int? in ProdutoComposicao. When copying
        /// from that side, .Value throws InvalidOperationException on null, while
        /// GetValueOrDefault() quietly yields 0.
        /// </summary>
        private int _fk_cod_emp;
        private double _vlr_unitario;
        private double _qtde;
        private string _lista_inf_estoque;
        /// <summary>
        /// The three balance fields are independent. With _saldo_produto_estoque at 10 and
        /// _saldo_produto_reserva at 3, _saldo_produto_disponivel still holds whatever was last
        /// assigned, not 7, because nothing here computes it.
        /// </summary>
        private double _saldo_produto_estoque;
        private double _saldo_produto_reserva;
        private double _saldo_produto_disponivel;
        private string _isento_ipi;
        private double _percent_ipi;
        /// <summary>
        /// The relacao_* strings are stored verbatim and never split or checked here. Any
        /// correspondence between _relacao_cod_produto, _relacao_vlr_menor and _relacao_vlr_venda,
        /// or between _relacao_prod_filho and _relacao_qtde, is kept only by whoever fills them.
        /// </summary>
        private string _relacao_cod_produto;
        private string _relacao_vlr_menor;
        private string _relacao_vlr_venda;
        private string _cod_kit;
        private string _dsc_kit;
        private string _cod_barras;
        private string _sit_tributaria_ICMS;
        private string _sit_tributaria_IPI;
        private string _descricao;
        private string _fk_cod_kit;
        private string _ncm;
        private string _dsc_ncm;
        private string _nf_recebida;
        private int? _seq_pedido_compra;
        private int? _cod_cupom;
        private int? _nf;
        private string _sit_tributaria_Pis;
        private string _sit_tributaria_Cofins;
        private double _percent_pis;
        private double _percent_cofins;
        private double _peso_bruto;
        private double _peso_liquido;
        private double _perc_red_bc;
        private string _relacao_prod_filho;
        private string _relacao_qtde;
        private string _flag_somente_kit;
        private string _nome_grupo_produto;
        private string _ordernar_por;
        private string _desativado;
        private string _desativado_motivo;
        /// <summary>
        /// Fields from here on carry a 1 suffix and back the expression-bodied properties at the
        /// end of the class. In a serialized Produto they appear under these suffixed names, not
        /// the property names.
        /// </summary>
        private string especific_tecnica1;
        private string fk_cod_pais_fabr1;
        private string nome_pais_fabr1;
        private string dados_fabricante1;
        private int? fk_moeda_origem1;
        private double preco_moeda_orig1;
        private string busca_sped1;
        private double perc_lucro_min1;
        private double perc_lucro_med1;
        private double perc_lucro_max1;
        private double vlr_venda_custo_produto1;
        private string cod_prod_anp1;
        private string nome_prod_anp1;
        private double? perc_glp1;
        private double? perc_gnn1;
        private double? perc_gni1;
        private double? vlr_partida1;
        /// <summary>
        /// This is the only bool field, so it cannot express "unset"; it reads false until
        /// assigned.
        /// </summary>
        private bool exibir_agrupamento_estoque1;
        private int? fk_id_agrup_estoque1;
        private double vlr_custo_produto1;
        private string origem_merc1;
        private int? fk_cod_pedido1;
        private int? fk_cod_orcamento1;
        private string filtro_cod_parcial1;
        private string cest1;
        private double? vlr_pauta1;
        private double? pRedBCST1;
        private string consulta_simples1;
        private double? vlr_compra1;
        private int? fk_adm_cli1;
        private int? fk_grupo_emp1;
        private string gerar_codigo_produto1;
        private string fk_cod_cc1;
        private string fk_sub_cod_cc1;
        private string caminho_diretorio1;
        private string escala_relevante1;
        private string cnpj_fabricante1;
        private string codigo_beneficio_fiscal1;
        private string fk_cod_unidade_tributaria1;
        /// <summary>
        /// The factor is nullable, so arithmetic with it is lifted. A quantity of 4 times a factor
        /// of 2.5 gives 10, but 4 times null gives null rather than 0.
        /// </summary>
        private double? fator_conversao_unidade1;
        #region Metodos Set/Get (Exposicão de Variáveis p/ Manipulação)

        public int? nf
        {
            get { return this._nf; }
            set { this._nf = value; }
        }

        public int? cod_cupom
        {
            get { return this._cod_cupom; }
            set { this._cod_cupom = value; }
        }

        public int? seq_pedido_compra
        {
            get { return this._seq_pedido_compra; }
            set { this._seq_pedido_compra = value; }
        }

        public string nf_recebida
        {
            get { return this._nf_recebida; }
            set { this._nf_recebida = value; }
        }
        public string dsc_ncm
        {
            get { return this._dsc_ncm; }
            set { this._dsc_ncm = value; }
        }

        public string descricao
        {
            get { return this._descricao; }
            set { this._descricao = value; }
        }

        public string cod_produto
        {
            get { return this._cod_produto; }
            set { this._cod_produto = value; }
        }

        public string nome_grupo
        {
            get { return this._nome_grupo; }
            set { this._nome_grupo = value; }
        }

        public string nome_tecnico
        {
            get { return this._nome_tecnico; }
            set { this._nome_tecnico = value; }
        }

        public string tipo_produto
        {
            get { return this._tipo_produto; }
            set { this._tipo_produto = value; }
        }

        public string fk_cod_unidade
        {
            get { return this._fk_cod_unidade; }
            set { this._fk_cod_unidade = value; }
        }

        public string fk_cod_grupo
        {
            get { return this._fk_cod_grupo; }
            set { this._fk_cod_grupo = value; }
        }

        /// <summary>
        /// The date is returned as stored. Its DateTime Kind stays as assigned, because no
        /// conversion to UTC or local time happens here.
        /// </summary>
        public DateTime? data_validade
        {
            get { return this._data_validade; }
            set { this._data_validade = value; }
        }

        /// <summary>
        /// A null minimum differs from 0. Lifted comparisons such as 5 &lt; est_minimo evaluate
        /// false when est_minimo is null, so a missing minimum never satisfies such a test.
        /// </summary>
        public double? est_minimo
        {
            get { return this._est_minimo; }
            set { this._est_minimo = value; }
        }

        public double? est_seguranca
        {
            get { return this._est_seguranca; }
            set { this._est_seguranca = value; }
        }

        public string local_estoque
        {
            get { return this._local_estoque; }
            set { this._local_estoque = value; }
        }

        public string sub_local_estoque
        {
            get { return this._sub_local_estoque; }
            set { this._sub_local_estoque = value; }
        }

        public string local_gaveta
        {
            get { return this._local_gaveta; }
            set { this._local_gaveta = value; }
        }

        public string caminho_foto
        {
            get { return this._caminho_foto; }
            set { this._caminho_foto = value; }
        }

        /// <summary>
        /// The audit values are set only by callers. Assigning dt_alteracao does not touch
        /// alterado_por, and the reverse holds as well.
        /// </summary>
        public DateTime? dt_criacao
        {
            get { return this._dt_criacao; }
            set { this._dt_criacao = value; }
        }

        public DateTime? dt_alteracao
        {
            get { return this._dt_alteracao; }
            set { this._dt_alteracao = value; }
        }

        public string criado_por
        {
            get { return this._criado_por; }
            set { this._criado_por = value; }
        }

        public string alterado_por
        {
            get { return this._alterado_por; }
            set { this._alterado_por = value; }
        }

        public int? seq_cod_produto
        {
            get { return this._seq_cod_produto; }
            set { this._seq_cod_produto = value; }
        }

        /// <summary>
        /// iva, like the other percentage-style doubles, takes any double, including negatives and
        /// NaN; this class fixes no scale for it.
        /// </summary>
        public double iva
        {
            get { return this._iva; }
            set { this._iva = value; }
        }

        public double ponto_compra
        {
            get { return this._ponto_compra; }
            set { this._ponto_compra = value; }
        }

        public string flag_inclusao
        {
            get { return this._flag_inclusao; }
            set { this._flag_inclusao = value; }
        }

        public double percent_comissao
        {
            get { return this._percent_comissao; }
            set { this._percent_comissao = value; }
        }

        public double perc_comissao_gerente
        {
            get { return this._perc_comissao_gerente; }
            set { this._perc_comissao_gerente = value; }
        }

        public string isento
        {
            get { return this._isento; }
            set { this._isento = value; }
        }

        public double percent_icms
        {
            get { return this._percent_icms; }
            set { this._percent_icms = value; }
        }

        /// <summary>
        /// No ordering between preco_venda and preco_menor_venda is enforced: a venda of 50 with a
        /// menor_venda of 80 is stored as given.
        /// </summary>
        public double preco_venda
        {
            get { return this._preco_venda; }
            set { this._preco_venda = value; }
        }

        public double preco_menor_venda
        {
            get { return this._preco_menor_venda; }
            set { this._preco_menor_venda = value; }
        }

        public double valor_produto_estoque
        {
            get { return this._valor_produto_estoque; }
            set { this._valor_produto_estoque = value; }
        }

        public int fk_cod_emp
        {
            get { return this._fk_cod_emp; }
            set { this._fk_cod_emp = value; }
        }

        public double vlr_unitario
        {
            get { return this._vlr_unitario; }
            set { this._vlr_unitario = value; }
        }

        /// <summary>
        /// qtde is a double here but a double? in ProdutoComposicao. Assigning from that side needs
        /// an explicit cast, which throws InvalidOperationException on null, or a fallback such as
        /// ?? 0.
        /// </summary>
        public double qtde
        {
            get { return this._qtde; }
            set { this._qtde = value; }
        }

        public string lista_inf_estoque
        {
            get { return this._lista_inf_estoque; }
            set { this._lista_inf_estoque = value; }
        }

        //Saldo 

        public double saldo_produto_estoque
        {
            get { return this._saldo_produto_estoque; }
            set { this._saldo_produto_estoque = value; }
        }

        /// <summary>
        /// The reservation balance is read back exactly as set and plays no part in the other two
        /// saldo properties.
        /// </summary>
        public double saldo_produto_reserva
        {
            get { return this._saldo_produto_reserva; }
            set { this._saldo_produto_reserva = value; }
        }

        public double saldo_produto_disponivel
        {
            get { return this._saldo_produto_disponivel; }
            set { this._saldo_produto_disponivel = value; }
        }

        public string isento_ipi
        {
            get { return this._isento_ipi; }
            set { this._isento_ipi = value; }
        }

        public double percent_ipi
        {
            get { return this._percent_ipi; }
            set { this._percent_ipi = value; }
        }

        public string relacao_cod_produto
        {
            get { return this._relacao_cod_produto; }
            set { this._relacao_cod_produto = value; }
        }

        public string relacao_vlr_menor
        {
            get { return this._relacao_vlr_menor; }
            set { this._relacao_vlr_menor = value; }
        }

        public string relacao_vlr_venda
        {
            get { return this._relacao_vlr_venda; }
            set { this._relacao_vlr_venda = value; }
        }

        public string cod_kit
        {
            get { return this._cod_kit; }
            set { this._cod_kit = value; }
        }

        public string dsc_kit
        {
            get { return this._dsc_kit; }
            set { this._dsc_kit = value; }
        }

        public string cod_barras
        {
            get { return this._cod_barras; }
            set { this._cod_barras = value; }
        }

        public string sit_tributaria_ICMS
        {
            get { return this._sit_tributaria_ICMS; }
            set { this._sit_tributaria_ICMS = value; }
        }

        public string sit_tributaria_IPI
        {
            get { return this._sit_tributaria_IPI; }
            set { this._sit_tributaria_IPI = value; }
        }

        /// <summary>
        /// fk_cod_kit and cod_kit are separate fields with no link between them; setting one leaves
        /// the other unchanged.
        /// </summary>
        public string fk_cod_kit
        {
            get { return this._fk_cod_kit; }
            set { this._fk_cod_kit = value; }
        }

        public string ncm
        {
            get { return this._ncm; }
            set { this._ncm = value; }
        }

        public string sit_tributaria_Pis
        {
            get { return this._sit_tributaria_Pis; }
            set { this._sit_tributaria_Pis = value; }
        }

        public string sit_tributaria_Cofins
        {
            get { return this._sit_tributaria_Cofins; }
            set { this._sit_tributaria_Cofins = value; }
        }

        public double percent_pis
        {
            get { return this._percent_pis; }
            set { this._percent_pis = value; }
        }

        public double percent_cofins
        {
            get { return this._percent_cofins; }
            set { this._percent_cofins = value; }
        }

        public double peso_bruto
        {
            get { return this._peso_bruto; }
            set { this._peso_bruto = value; }
        }

        public double peso_liquido
        {
            get { return this._peso_liquido; }
            set { this._peso_liquido = value; }
        }

        /// <summary>
        /// perc_red_bc is a plain double defaulting to 0, while pRedBCST further down is a double?
        /// defaulting to null. The two are stored independently.
        /// </summary>
        public double perc_red_bc
        {
            get { return this._perc_red_bc; }
            set { this._perc_red_bc = value; }
        }

        public string relacao_prod_filho
        {
            get { return this._relacao_prod_filho; }
            set { this._relacao_prod_filho = value; }
        }

        public string relacao_qtde
        {
            get { return this._relacao_qtde; }
            set { this._relacao_qtde = value; }
        }

        public string flag_somente_kit
        {
            get { return this._flag_somente_kit; }
            set { this._flag_somente_kit = value; }
        }

        public string nome_grupo_produto
        {
            get { return this._nome_grupo_produto; }
            set { this._nome_grupo_produto = value; }
        }

        public string ordernar_por
        {
            get { return this._ordernar_por; }
            set { this._ordernar_por = value; }
        }

        /// <summary>
        /// desativado and desativado_motivo are assigned independently, so a motivo can be present
        /// while desativado holds any value or null.
        /// </summary>
        public string desativado
        {
            get { return this._desativado; }
            set { this._desativado = value; }
        }

        public string desativado_motivo
        {
            get { return this._desativado_motivo; }
            set { this._desativado_motivo = value; }
        }
        /// <summary>
        /// Each property from here on uses an expression-bodied get and set over its 1-suffixed
        /// field and behaves exactly like the block-bodied properties above.
        /// </summary>
        public string especific_tecnica { get => especific_tecnica1; set => especific_tecnica1 = value; }
        public string fk_cod_pais_fabr { get => fk_cod_pais_fabr1; set => fk_cod_pais_fabr1 = value; }
        public string nome_pais_fabr { get => nome_pais_fabr1; set => nome_pais_fabr1 = value; }
        public string dados_fabricante { get => dados_fabricante1; set => dados_fabricante1 = value; }
        public int? fk_moeda_origem { get => fk_moeda_origem1; set => fk_moeda_origem1 = value; }
        /// <summary>
        /// preco_moeda_orig is a plain double beside a nullable fk_moeda_origem. A price can
        /// therefore be held with a null currency key, and an unset price reads 0.
        /// </summary>
        public double preco_moeda_orig { get => preco_moeda_orig1; set => preco_moeda_orig1 = value; }
        public string busca_sped { get => busca_sped1; set => busca_sped1 = value; }
        /// <summary>
        /// No ordering is enforced among perc_lucro_min, perc_lucro_med and perc_lucro_max: values
        /// of 30, 20 and 10 are stored as given.
        /// </summary>
        public double perc_lucro_min { get => perc_lucro_min1; set => perc_lucro_min1 = value; }
        public double perc_lucro_med { get => perc_lucro_med1; set => perc_lucro_med1 = value; }
        public double perc_lucro_max { get => perc_lucro_max1; set => perc_lucro_max1 = value; }
        public double vlr_venda_custo_produto { get => vlr_venda_custo_produto1; set => vlr_venda_custo_produto1 = value; }
        public string cod_prod_anp { get => cod_prod_anp1; set => cod_prod_anp1 = value; }
        public string nome_prod_anp { get => nome_prod_anp1; set => nome_prod_anp1 = value; }
        public double? perc_glp { get => perc_glp1; set => perc_glp1 = value; }
        public double? perc_gnn { get => perc_gnn1; set => perc_gnn1 = value; }
        public double? perc_gni { get => perc_gni1; set => perc_gni1 = value; }
        public double? vlr_partida { get => vlr_partida1; set => vlr_partida1 = value; }
        public bool exibir_agrupamento_estoque { get => exibir_agrupamento_estoque1; set => exibir_agrupamento_estoque1 = value; }
        public int? fk_id_agrup_estoque { get => fk_id_agrup_estoque1; set => fk_id_agrup_estoque1 = value; }
        /// <summary>
        /// vlr_custo_produto and vlr_venda_custo_produto are separate fields. Changing one does not
        /// recalculate the other.
        /// </summary>
        public double vlr_custo_produto { get => vlr_custo_produto1; set => vlr_custo_produto1 = value; }
        public string origem_merc { get => origem_merc1; set => origem_merc1 = value; }
        public int? fk_cod_pedido { get => fk_cod_pedido1; set => fk_cod_pedido1 = value; }
        public int? fk_cod_orcamento { get => fk_cod_orcamento1; set => fk_cod_orcamento1 = value; }
        public string filtro_cod_parcial { get => filtro_cod_parcial1; set => filtro_cod_parcial1 = value; }
        public string cest { get => cest1; set => cest1 = value; }
        /// <summary>
        /// vlr_pauta, like vlr_compra below, is nullable, so "not assigned" stays distinct from a
        /// zero amount.
        /// </summary>
        public double? vlr_pauta { get => vlr_pauta1; set => vlr_pauta1 = value; }
        public double? pRedBCST { get => pRedBCST1; set => pRedBCST1 = value; }
        public string consulta_simples { get => consulta_simples1; set => consulta_simples1 = value; }
        public double? vlr_compra { get => vlr_compra1; set => vlr_compra1 = value; }
        public int? fk_adm_cli { get => fk_adm_cli1; set => fk_adm_cli1 = value; }
        public int? fk_grupo_emp { get => fk_grupo_emp1; set => fk_grupo_emp1 = value; }
        public string gerar_codigo_produto { get => gerar_codigo_produto1; set => gerar_codigo_produto1 = value; }
        public string fk_cod_cc { get => fk_cod_cc1; set => fk_cod_cc1 = value; }
        public string fk_sub_cod_cc { get => fk_sub_cod_cc1; set => fk_sub_cod_cc1 = value; }
        public string caminho_diretorio { get => caminho_diretorio1; set => caminho_diretorio1 = value; }
        public string escala_relevante { get => escala_relevante1; set => escala_relevante1 = value; }
        public string cnpj_fabricante { get => cnpj_fabricante1; set => cnpj_fabricante1 = value; }
        public string codigo_beneficio_fiscal { get => codigo_beneficio_fiscal1; set => codigo_beneficio_fiscal1 = value; }
        public string fk_cod_unidade_tributaria { get => fk_cod_unidade_tributaria1; set => fk_cod_unidade_tributaria1 = value; }
        /// <summary>
        /// This is the public face of the factor described at its field. Readers must handle null
        /// before using it in non-lifted arithmetic.
        /// </summary>
        public double? fator_conversao_unidade { get => fator_conversao_unidade1; set => fator_conversao_unidade1 = value; }
        #endregion
    }

	/// <summary>
	/// This class lacks [Serializable], so BinaryFormatter throws SerializationException for it.
	/// XmlSerializer and System.Text.Json do not need the attribute. Its prod_pai and prod_filho
	/// keys are nullable ints, and nothing here checks that they differ or are set.
	/// </summary>
	public class ProdutoComposicao {
		//Variaveis de Classe:
		
        private int? _prod_pai;
        /// <summary>
        /// A nullable prod_filho key and a string cod_produto_filho are held side by side. Neither
        /// is derived from the other.
        /// </summary>
        private int? _prod_filho;
        private double? _qtde;
        private string _cod_produto_filho;
        private string _nome_grupo_filho;
        private double _saldo_estoque_filho;
        private int? _fk_cod_emp;
        private string _lote;
        /// <summary>
        /// Fields from here on use the 1 suffix and back the expression-bodied properties at the
        /// end.
        /// </summary>
        private string numr_op1;
        private int? item_op1;
        /// <summary>
        /// The four quantities are independent doubles. Nothing keeps qtde_retirada within
        /// qtde_disp_retirada, so 12 withdrawn against 10 available is stored as is. qtde_sobra and
        /// qtde_perda are not computed from either.
        /// </summary>
        private double qtde_retirada1;
        private double qtde_disp_retirada1;
        private double qtde_sobra1;
        private double qtde_perda1;
        private int? fk_adm_cli1;
        private string relacao_prod_filho1;
        private string relacao_qtde1;
        private string cod_produto1;
        private string nome_grupo1;
        private string flagInclusao1;
        /// <summary>
        /// This is a double, while Produto.seq_cod_produto is an int?. An explicit cast turns 42
        /// into 42.0 but throws InvalidOperationException when the source is null.
        /// </summary>
        private double fk_seq_cod_produto1;
        private string tp_movimento1;
        private int? fk_cod_pedido1;
        private int? fk_nf1;
        private string criado_por1;
        private string relacao_seq_produto1;
        private string relacao_qtde_produto1;
        private string relacao_item_produto1;
        private int? fk_grupo_emp1;
        #region Metodos Set/Get (Exposicão de Variáveis p/ Manipulação)
        public int? prod_pai {
			get { return this._prod_pai; }
			set { this._prod_pai = value; }
		}

        public int? prod_filho
        {
            get { return this._prod_filho; }
            set { this._prod_filho = value; }
        }

        /// <summary>
        /// qtde is nullable here, unlike Produto.qtde, so a pairing can carry no quantity at all.
        /// </summary>
        public double? qtde
        {
            get { return this._qtde; }
            set { this._qtde = value; }
        }

        public string cod_produto_filho
        {
            get { return this._cod_produto_filho; }
            set { this._cod_produto_filho = value; }
        }

        public string nome_grupo_filho
        {
            get { return this._nome_grupo_filho; }
            set { this._nome_grupo_filho = value; }
        }

        /// <summary>
        /// The child balance is a plain double, so an unset value and a zero balance both read 0.
        /// </summary>
        public double saldo_estoque_filho
        {
            get { return this._saldo_estoque_filho; }
            set { this._saldo_estoque_filho = value; }
        }

        /// <summary>
        /// fk_cod_emp is nullable here but a plain int in Produto, so assigning this one to Produto
        /// needs an explicit unwrap.
        /// </summary>
        public int? fk_cod_emp
        {
            get { return this._fk_cod_emp; }
            set { this._fk_cod_emp = value; }
        }

        public string lote
        {
            get { return this._lote; }
            set { this._lote = value; }
        }
        /// <summary>
        /// numr_op is a string and item_op an int?, and the two are stored separately. Nothing
        /// requires item_op to be set when numr_op is, or the reverse.
        /// </summary>
        public string numr_op { get => numr_op1; set => numr_op1 = value; }
        public int? item_op { get => item_op1; set => item_op1 = value; }
        public double qtde_retirada { get => qtde_retirada1; set => qtde_retirada1 = value; }
        public double qtde_disp_retirada { get => qtde_disp_retirada1; set => qtde_disp_retirada1 = value; }
        public double qtde_sobra { get => qtde_sobra1; set => qtde_sobra1 = value; }
        public double qtde_perda { get => qtde_perda1; set => qtde_perda1 = value; }
        public int? fk_adm_cli { get => fk_adm_cli1; set => fk_adm_cli1 = value; }
        /// <summary>
        /// These relacao strings are held verbatim, like those in Produto; no parsing or count
        /// check happens here.
        /// </summary>
        public string relacao_prod_filho { get => relacao_prod_filho1; set => relacao_prod_filho1 = value; }
        public string relacao_qtde { get => relacao_qtde1; set => relacao_qtde1 = value; }
        public string cod_produto { get => cod_produto1; set => cod_produto1 = value; }
        public string nome_grupo { get => nome_grupo1; set => nome_grupo1 = value; }
        /// <summary>
        /// flagInclusao is spelled differently from Produto.flag_inclusao, so a mapper that pairs
        /// properties by exact name will not link the two.
        /// </summary>
        public string flagInclusao { get => flagInclusao1; set => flagInclusao1 = value; }
        public double fk_seq_cod_produto { get => fk_seq_cod_produto1; set => fk_seq_cod_produto1 = value; }
        public string tp_movimento { get => tp_movimento1; set => tp_movimento1 = value; }
        public int? fk_cod_pedido { get => fk_cod_pedido1; set => fk_cod_pedido1 = value; }
        public int? fk_nf { get => fk_nf1; set => fk_nf1 = value; }
        public string criado_por { get => criado_por1; set => criado_por1 = value; }
        public string relacao_seq_produto { get => relacao_seq_produto1; set => relacao_seq_produto1 = value; }
        public string relacao_qtde_produto { get => relacao_qtde_produto1; set => relacao_qtde_produto1 = value; }
        public string relacao_item_produto { get => relacao_item_produto1; set => relacao_item_produto1 = value; }
        /// <summary>
        /// fk_grupo_emp is an int? in both classes, so it copies between them directly, with null
        /// preserved.
        /// </summary>
        public int? fk_grupo_emp { get => fk_grupo_emp1; set => fk_grupo_emp1 = value; }

        #endregion
    }
}
