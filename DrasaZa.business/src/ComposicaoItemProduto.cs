/*
 * Holds one line of product data, quantities, prices and tax figures as a mutable object marked
 * for serialization. Every property passes values straight to and from private fields, so nothing
 * is computed here. For instance, vlr_icms and vlr_ipi are stored beside perc_icems and perc_ipi,
 * not derived from them. Non-nullable numbers default to 0, and nullable ones default to null.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// [Serializable] lets field-based serializers such as BinaryFormatter write every instance
    /// field, private ones included. Each field type here is serializable, and renaming a private
    /// field changes the stored shape.
    /// </summary>
    [Serializable]
    public class ComposicaoItemProduto
    {
        private int? _cod_item_kit;
        private string _fk_cod_kit;
        /// <summary>
        /// These non-nullable keys and amounts, like qtde, the prices, vlr_unitario and fk_cod_emp,
        /// start at 0. A missing value therefore looks the same as a real 0, and code that needs to
        /// know whether a value was set must track that elsewhere.
        /// </summary>
        private int _fk_seq_cod_produto;
        private double _qtde;
        private double _preco_menor_venda;
        private double _preco_venda;
        private string _nome_grupo;
        private string _cod_produto;
        private double _vlr_unitario;
        private int _fk_cod_emp;
        private string _cod_barras;
        /// <summary>
        /// The tax figures are nullable and independent. Setting a percentage does not update the
        /// matching value: perc_ipi 10 with vlr_unitario 50 still leaves vlr_ipi null until it is
        /// set.
        /// </summary>
        private double? _perc_icems;
        private double? _perc_icms_st;
        private double? _perc_ipi;
        private double? _vlr_icms;
        private double? _vlr_ipi;
        private string _cod_cfop;
        private string _nome_produto;
        private double? _est_minimo;
        private double? _est_seguranca;
        private double? _saldo_produto_estoque;

        /// <summary>
        /// Property order differs from field order, which has no effect on behaviour; each property
        /// is tied to its field only through its getter and setter.
        /// </summary>
        public double? saldo_produto_estoque
        {
            get { return _saldo_produto_estoque; }
            set { _saldo_produto_estoque = value; }
        }
        public double? est_seguranca
        {
            get { return _est_seguranca; }
            set { _est_seguranca = value; }
        }
        public double? est_minimo
        {
            get { return _est_minimo; }
            set { _est_minimo = value; }
        }
        public string nome_produto
        {
            get { return _nome_produto; }
            set { _nome_produto = value; }
        }
        public string cod_cfop
        {
            get { return _cod_cfop; }
            set { _cod_cfop = value; }
        }
        public double? vlr_ipi
        {
            get { return _vlr_ipi; }
            set { _vlr_ipi = value; }
        }
        public double? vlr_icms
        {
            get { return _vlr_icms; }
            set { _vlr_icms = value; }
        }
        public double? perc_ipi
        {
            get { return _perc_ipi; }
            set { _perc_ipi = value; }
        }
        public double? perc_icems
        {
            get { return _perc_icems; }
            set { _perc_icems = value; }
        }
        public double? perc_icms_st
        {
            get { return _perc_icms_st; }
            set { _perc_icms_st = value; }
        }
        public string cod_barras
        {
            get { return _cod_barras; }
            set { _cod_barras = value; }
        }

        /// <summary>
        /// cod_item_kit is int? and can be null, while fk_seq_cod_produto below is a plain int that
        /// always holds a number, 0 by default.
        /// </summary>
        public int? cod_item_kit
        {
            get { return _cod_item_kit; }
            set { _cod_item_kit = value; }
        }
        public string fk_cod_kit
        {
            get { return _fk_cod_kit; }
            set { _fk_cod_kit = value; }
        }
        public int fk_seq_cod_produto
        {
            get { return _fk_seq_cod_produto; }
            set { _fk_seq_cod_produto = value; }
        }
        public double qtde
        {
            get { return _qtde; }
            set { _qtde = value; }
        }
        public double preco_menor_venda
        {
            get { return _preco_menor_venda; }
            set { _preco_menor_venda = value; }
        }
        public double preco_venda
        {
            get { return _preco_venda; }
            set { _preco_venda = value; }
        }
        public string nome_grupo
        {
            get { return _nome_grupo; }
            set { _nome_grupo = value; }
        }
        public string cod_produto
        {
            get { return _cod_produto; }
            set { _cod_produto = value; }
        }
        public double vlr_unitario
        {
            get { return _vlr_unitario; }
            set { _vlr_unitario = value; }
        }
        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }
    }
}
