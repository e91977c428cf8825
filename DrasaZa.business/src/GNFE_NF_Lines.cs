/*
 * Holds one item line as a flat serializable record covering product, quantity, price, tax,
 * import, service, order and export data, with every property just storing its value. It shares
 * cod_empresa, numr_nf, numr_serie and item with GNFE_NF_Icms, GNFE_NF_Ipi and GNFE_NF_Pis.
 * Several values exist both here and in GNFE_NF_Icms (base_icms, vlr_icms, pCredSN, vCredICMSSN)
 * as separate copies that nothing keeps in step. Callers must supply consistent totals themselves,
 * because no member computes one value from another.
 */
using System;

namespace DrasaZa.business
{
    [Serializable()]
    public class GNFE_NF_Lines
    {
        private int _cod_empresa;
        private int _numr_nf;
        private string _numr_serie;
        private int _item;
        private string _cod_cfop;
        private string _cod_produto;
        private string _dsc_produto;
        private string _cod_ncm;
        private string _cod_unidade_medida;
        private double _qtde;
        private double _vlr_unitario;
        private double _total_produto;
        /// <summary>
        /// Independent of the same-named properties on GNFE_NF_Icms; changing one object does not
        /// update the other.
        /// </summary>
        private double _base_icms;
        private double _vlr_icms;
        /// <summary>
        /// An int here but a string on the other per-item classes, so it defaults to 0 and cannot
        /// hold a value with leading zeros.
        /// </summary>
        private int _cst;
        private string _cean;
        private double _desconto;
        private string _nr_di;
        /// <summary>
        /// data_di is nullable, but dDesemb below is a plain DateTime, so an unset dDesemb holds
        /// default(DateTime) rather than null and must be detected by comparing with that default.
        /// </summary>
        private DateTime? _data_di;
        private double _vlr_bc_II;
        private double _vlr_desp_aduan;
        private double _vlr_ii;
        private double _vlr_iof;
        private double _taxa_siscomex;
        /// <summary>
        /// Stored as a free string; nothing in this class reads it or limits what values are
        /// accepted.
        /// </summary>
        private string _compoe_vlr_nota;
        private double _vFrete;
        private double _vSeguro;
        private double _vDespAcessorias;
        private string _item_servico;
        private double _vBaseISSQN;
        private double _vAliqISSQN;
        private double _vISSQN;
        private string _cMunFG;
        private string _cListServ;
        private string _cSitTributISSQN;
        private string _xLocDesemb;
        private string _UFDesemb;
        /// <summary>
        /// Non-nullable, unlike _data_di above; see the note there about detecting an unset value.
        /// </summary>
        private DateTime _dDesemb;
        private string _cExportador;
        private int _nAdicao;
        private int _nSeqAdic;
        private string _cFabricante;
        private double _pCredSN;
        private double _vCredICMSSN;
        /// <summary>
        /// Backing field for vlr_tot_impostos, whose property is declared further down among the
        /// auto-properties.
        /// </summary>
        private double _vlr_tot_impostos;

        public int cod_empresa { get { return _cod_empresa; } set { _cod_empresa = value; } }
        public int numr_nf { get { return _numr_nf; } set { _numr_nf = value; } }
        public string numr_serie { get { return _numr_serie; } set { _numr_serie = value; } }
        public int item { get { return _item; } set { _item = value; } }
        public string cod_cfop { get { return _cod_cfop; } set { _cod_cfop = value; } }
        public string cod_produto { get { return _cod_produto; } set { _cod_produto = value; } }
        public string dsc_produto { get { return _dsc_produto; } set { _dsc_produto = value; } }
        public string cod_ncm { get { return _cod_ncm; } set { _cod_ncm = value; } }
        public string cod_unidade_medida { get { return _cod_unidade_medida; } set { _cod_unidade_medida = value; } }
        /// <summary>
        /// qtde, vlr_unitario and total_produto are stored separately: with qtde 3 and vlr_unitario
        /// 2.5, total_produto still keeps whatever was last assigned (0 if never set) and is not
        /// recomputed as 7.5.
        /// </summary>
        public double qtde { get { return _qtde; } set { _qtde = value; } }
        public double vlr_unitario { get { return _vlr_unitario; } set { _vlr_unitario = value; } }
        public double total_produto { get { return _total_produto; } set { _total_produto = value; } }
        public double base_icms { get { return _base_icms; } set { _base_icms = value; } }
        public double vlr_icms { get { return _vlr_icms; } set { _vlr_icms = value; } }
        public int cst { get { return _cst; } set { _cst = value; } }
        public string cean { get { return _cean; } set { _cean = value; } }
        public double desconto { get { return _desconto; } set { _desconto = value; } }
        public string nr_di { get { return _nr_di; } set { _nr_di = value; } }
        public DateTime? data_di { get { return _data_di; } set { _data_di = value; } }
        public double vlr_bc_II { get { return _vlr_bc_II; } set { _vlr_bc_II = value; } }
        public double vlr_desp_aduan { get { return _vlr_desp_aduan; } set { _vlr_desp_aduan = value; } }
        public double vlr_ii { get { return _vlr_ii; } set { _vlr_ii = value; } }
        public double vlr_iof { get { return _vlr_iof; } set { _vlr_iof = value; } }
        public double taxa_siscomex { get { return _taxa_siscomex; } set { _taxa_siscomex = value; } }
        public string compoe_vlr_nota { get { return _compoe_vlr_nota; } set { _compoe_vlr_nota = value; } }
        public double vFrete { get { return _vFrete; } set { _vFrete = value; } }
        public double vSeguro { get { return _vSeguro; } set { _vSeguro = value; } }
        public double vDespAcessorias { get { return _vDespAcessorias; } set { _vDespAcessorias = value; } }
        public string item_servico { get { return _item_servico; } set { _item_servico = value; } }
        public double vBaseISSQN { get { return _vBaseISSQN; } set { _vBaseISSQN = value; } }
        public double vAliqISSQN { get { return _vAliqISSQN; } set { _vAliqISSQN = value; } }
        public double vISSQN { get { return _vISSQN; } set { _vISSQN = value; } }
        public string cMunFG { get { return _cMunFG; } set { _cMunFG = value; } }
        public string cListServ { get { return _cListServ; } set { _cListServ = value; } }
        public string cSitTributISSQN { get { return _cSitTributISSQN; } set { _cSitTributISSQN = value; } }
        public string xLocDesemb { get { return _xLocDesemb; } set { _xLocDesemb = value; } }
        public string UFDesemb { get { return _UFDesemb; } set { _UFDesemb = value; } }
        public DateTime dDesemb { get { return _dDesemb; } set { _dDesemb = value; } }
        public string cExportador { get { return _cExportador; } set { _cExportador = value; } }
        public int nAdicao { get { return _nAdicao; } set { _nAdicao = value; } }
        public int nSeqAdic { get { return _nSeqAdic; } set { _nSeqAdic = value; } }
        public string cFabricante { get { return _cFabricante; } set { _cFabricante = value; } }
        public double pCredSN { get { return _pCredSN; } set { _pCredSN = value; } }
        public double vCredICMSSN { get { return _vCredICMSSN; } set { _vCredICMSSN = value; } }

        public string xPed { get; set; }

        /// <summary>
        /// Nullable, so a line with no value here reads as null rather than 0.
        /// </summary>
        public int? nItemPed { get; set; }

        public string infAdProd { get; set; }

        /// <summary>
        /// Like the other amounts, a plain double that starts at 0; it is not summed from the
        /// line's tax values here.
        /// </summary>
        public double vlr_tot_impostos { get { return _vlr_tot_impostos; } set { _vlr_tot_impostos = value; } }

        public string cod_prod_anp { get; set; }

        public string tpViaTransp { get; set; }

        public double vAFRMM { get; set; }

        public string tpIntermedio { get; set; }

        public string cnpj_adquirente { get; set; }

        public string uf_adquirente { get; set; }

        /// <summary>
        /// Nullable; null means no value was assigned, as with the same property on the other
        /// per-item classes.
        /// </summary>
        public int? fk_adm_cli { get; set; }

        public string exportacao_drawback { get; set; }

        public string exportacao_registro { get; set; }

        /// <summary>
        /// Nullable, unlike most quantities on this line, so export data can be left absent instead
        /// of reading as 0.
        /// </summary>
        public double? exportacao_quantidade { get; set; }

        public string exportacao_chave_acesso { get; set; }

        public string escala_relevante { get; set; }

        public string cnpj_fabricante { get; set; }

        public string codigo_beneficio_fiscal { get; set; }

        public string nome_prod_anp { get; set; }

        /// <summary>
        /// These percentages and vlr_partida are plain doubles that start at 0, so unset and zero
        /// look the same.
        /// </summary>
        public double perc_glp { get; set; }

        public double perc_gnn { get; set; }

        public double perc_gni { get; set; }

        public double vlr_partida { get; set; }

        public string cod_unidade_tributaria { get; set; }

        /// <summary>
        /// Nullable; null means no factor was given, which differs from 0. Nothing in this class
        /// applies it to qtde or cod_unidade_tributaria.
        /// </summary>
        public double? fator_conversao_unidade { get; set; }
    }
}
