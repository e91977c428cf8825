/*
 * Holds one received-goods item line as a mutable record. Each private field is read and written
 * only through its same-named property, with no checks, defaults or derived values, so every
 * number stays exactly as the caller set it. The class is marked Serializable, so field-based
 * serializers such as BinaryFormatter write the private fields themselves, and renaming a field
 * changes the serialized form even if its property keeps its name. Each tax group keeps a rate, a
 * base and an amount side by side, and nothing here ties the amount to the other two, so whoever
 * fills one must fill the others consistently.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// One item line of a goods receipt, with its tax bases, rates and amounts.
    /// </summary>
    [Serializable]
    public class RecebtoMercadoriaItens
    {
        /// <summary>
        /// The ids and codes here are plain int, so an id that was never set reads as 0 rather than
        /// null, and callers cannot tell an unset id from a real id of 0.
        /// </summary>
        private int _fk_id_receb;
        private int _item;
        private int _id_item_estoque;
        private string _fk_cod_unidade;
        /// <summary>
        /// Quantities, prices and tax values are double, so decimal fractions such as 0.1 are
        /// stored inexactly, and sums over many lines can drift by tiny amounts unless they are
        /// rounded where they are shown or compared.
        /// </summary>
        private double _qtde;
        private double _unitario;
        /// <summary>
        /// The situation codes are free text, null until set, and no value is checked against any
        /// list here.
        /// </summary>
        private string _sit_tributaria_ICMS;
        private int _fk_seq_cod_produto;
        private double _perc_icms;
        /// <summary>
        /// The ICMS base is stored as given: nothing here derives it from qtde, unitario, desconto
        /// or perc_red_bc.
        /// </summary>
        private double _base_icms;
        private double _vlr_icms;
        private double _perc_icms_st;
        private double _base_icms_st;
        private double _vlr_icms_st;
        /// <summary>
        /// perc_red_bc is only stored; no base in this class is reduced by it when it is set.
        /// </summary>
        private double _perc_red_bc;
        private string _sit_tributaria_IPI;
        private double _perc_ipi;
        private double _base_ipi;
        private double _vlr_ipi;
        private string _sit_tributaria_PIS;
        private double _perc_pis;
        private double _base_pis;
        /// <summary>
        /// PIS keeps both a percentage (perc_pis) and a value rate (vlr_aliq_pis), and nothing here
        /// chooses between them or computes vlr_pis from either one.
        /// </summary>
        private double _vlr_aliq_pis;
        private double _vlr_pis;
        private string _sit_tributaria_Cofins;
        private double _perc_cofins;
        private double _base_cofins;
        /// <summary>
        /// COFINS mirrors the PIS group, with a percentage, a base, a value rate and an amount, all
        /// set independently.
        /// </summary>
        private double _vlr_aliq_cofins;
        private double _vlr_cofins;
        private int _fk_cod_tipo;
        private string _cod_cfop;
        /// <summary>
        /// Discount, freight, insurance and other expenses are per-item values stored on their own,
        /// and changing any of them does not update total_prod or any tax base.
        /// </summary>
        private double _desconto;
        private double _iva;
        private double _vlr_frete_item;
        private double _vlr_seguro_item;
        private double _outras_desp_item;
        private string _cod_produto;
        private string _nome_produto;
        private string _fk_cod_cc;
        private string _fk_sub_cod_cc;
        /// <summary>
        /// An order link needs both fk_cod_pedido and item_pedido; when no order was set, both read
        /// 0.
        /// </summary>
        private int _fk_cod_pedido;
        private int _item_pedido;
        /// <summary>
        /// total_prod is not computed from qtde and unitario. For example, setting qtde to 3 and
        /// unitario to 2.5 leaves total_prod at 0 until it is set to 7.5 explicitly.
        /// </summary>
        private double _total_prod;
        /// <summary>
        /// The _entrada fields are kept apart from sit_tributaria_ICMS, fk_cod_tipo and cod_cfop,
        /// so setting one of a pair never changes the other.
        /// </summary>
        private string _sit_tributaria_ICMS_entrada;
        private int _fk_cod_tipo_entrada;
        private string _cod_cfop_entrada;
        /// <summary>
        /// origem_merc is text, so a code such as "0" stays distinct from null or from an empty
        /// string.
        /// </summary>
        private string _origem_merc;
        /// <summary>
        /// pRedBCST is stored apart from perc_red_bc, and neither one affects base_icms_st here.
        /// </summary>
        private double _pRedBCST;
        private double _vlr_pauta;

        /// <summary>
        /// Leaves every field at its type default: 0 for numbers and null for strings.
        /// </summary>
        public RecebtoMercadoriaItens()
        {
        }

        public int fk_id_receb
        {
            get { return _fk_id_receb; }
            set { _fk_id_receb = value; }
        }

        public int item
        {
            get { return _item; }
            set { _item = value; }
        }

        public int id_item_estoque
        {
            get { return _id_item_estoque; }
            set { _id_item_estoque = value; }
        }

        public string fk_cod_unidade
        {
            get { return _fk_cod_unidade; }
            set { _fk_cod_unidade = value; }
        }

        public double qtde
        {
            get { return _qtde; }
            set { _qtde = value; }
        }

        public double unitario
        {
            get { return _unitario; }
            set { _unitario = value; }
        }

        public string sit_tributaria_ICMS
        {
            get { return _sit_tributaria_ICMS; }
            set { _sit_tributaria_ICMS = value; }
        }

        public int fk_seq_cod_produto
        {
            get { return _fk_seq_cod_produto; }
            set { _fk_seq_cod_produto = value; }
        }

        public double perc_icms
        {
            get { return _perc_icms; }
            set { _perc_icms = value; }
        }

        public double base_icms
        {
            get { return _base_icms; }
            set { _base_icms = value; }
        }

        public double vlr_icms
        {
            get { return _vlr_icms; }
            set { _vlr_icms = value; }
        }

        public double perc_icms_st
        {
            get { return _perc_icms_st; }
            set { _perc_icms_st = value; }
        }

        public double base_icms_st
        {
            get { return _base_icms_st; }
            set { _base_icms_st = value; }
        }

        public double vlr_icms_st
        {
            get { return _vlr_icms_st; }
            set { _vlr_icms_st = value; }
        }

        public double perc_red_bc
        {
            get { return _perc_red_bc; }
            set { _perc_red_bc = value; }
        }

        public string sit_tributaria_IPI
        {
            get { return _sit_tributaria_IPI; }
            set { _sit_tributaria_IPI = value; }
        }

        public double perc_ipi
        {
            get { return _perc_ipi; }
            set { _perc_ipi = value; }
        }

        public double base_ipi
        {
            get { return _base_ipi; }
            set { _base_ipi = value; }
        }

        public double vlr_ipi
        {
            get { return _vlr_ipi; }
            set { _vlr_ipi = value; }
        }

        public string sit_tributaria_PIS
        {
            get { return _sit_tributaria_PIS; }
            set { _sit_tributaria_PIS = value; }
        }

        public double perc_pis
        {
            get { return _perc_pis; }
            set { _perc_pis = value; }
        }

        public double base_pis
        {
            get { return _base_pis; }
            set { _base_pis = value; }
        }

        public double vlr_aliq_pis
        {
            get { return _vlr_aliq_pis; }
            set { _vlr_aliq_pis = value; }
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

        public double perc_cofins
        {
            get { return _perc_cofins; }
            set { _perc_cofins = value; }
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

        public double vlr_cofins
        {
            get { return _vlr_cofins; }
            set { _vlr_cofins = value; }
        }

        public int fk_cod_tipo
        {
            get { return _fk_cod_tipo; }
            set { _fk_cod_tipo = value; }
        }

        public string cod_cfop
        {
            get { return _cod_cfop; }
            set { _cod_cfop = value; }
        }

        public double desconto
        {
            get { return _desconto; }
            set { _desconto = value; }
        }

        public double iva
        {
            get { return _iva; }
            set { _iva = value; }
        }

        public double vlr_frete_item
        {
            get { return _vlr_frete_item; }
            set { _vlr_frete_item = value; }
        }

        public double vlr_seguro_item
        {
            get { return _vlr_seguro_item; }
            set { _vlr_seguro_item = value; }
        }

        public double outras_desp_item
        {
            get { return _outras_desp_item; }
            set { _outras_desp_item = value; }
        }

        public string cod_produto
        {
            get { return _cod_produto; }
            set { _cod_produto = value; }
        }

        public string nome_produto
        {
            get { return _nome_produto; }
            set { _nome_produto = value; }
        }

        public string fk_cod_cc
        {
            get { return _fk_cod_cc; }
            set { _fk_cod_cc = value; }
        }

        public string fk_sub_cod_cc
        {
            get { return _fk_sub_cod_cc; }
            set { _fk_sub_cod_cc = value; }
        }

        public int fk_cod_pedido
        {
            get { return _fk_cod_pedido; }
            set { _fk_cod_pedido = value; }
        }

        public int item_pedido
        {
            get { return _item_pedido; }
            set { _item_pedido = value; }
        }

        /// <summary>
        /// Returns only the stored total; the getter does no arithmetic.
        /// </summary>
        public double total_prod
        {
            get { return _total_prod; }
            set { _total_prod = value; }
        }

        public string sit_tributaria_ICMS_entrada
        {
            get { return _sit_tributaria_ICMS_entrada; }
            set { _sit_tributaria_ICMS_entrada = value; }
        }

        public int fk_cod_tipo_entrada
        {
            get { return _fk_cod_tipo_entrada; }
            set { _fk_cod_tipo_entrada = value; }
        }

        public string cod_cfop_entrada
        {
            get { return _cod_cfop_entrada; }
            set { _cod_cfop_entrada = value; }
        }

        public string origem_merc
        {
            get { return _origem_merc; }
            set { _origem_merc = value; }
        }

        public double pRedBCST
        {
            get { return _pRedBCST; }
            set { _pRedBCST = value; }
        }

        /// <summary>
        /// vlr_pauta is stored independently, and nothing here uses it in place of unitario or any
        /// base.
        /// </summary>
        public double vlr_pauta
        {
            get { return _vlr_pauta; }
            set { _vlr_pauta = value; }
        }
    }
}
