/*
 * Holds one set of kit-level data as a mutable, serializable object whose properties read and
 * write private fields without checks. It has only the implicit parameterless constructor, so
 * strings start as null and the three doubles start at 0. valor_kit is only stored, never computed
 * from the other fields, whatever flag_valor_calculado holds.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// Marked for field-based serialization. Every field is a string or a double, so the whole
    /// object can be written, and the private field names form part of the stored shape.
    /// </summary>
    [Serializable]
    public class ComposicaoProduto
    {
        private string _cod_kit;
        private string _dsc_kit;
        private double _valor_kit;
        private string _flag_valor_calculado;
        /// <summary>
        /// The four relacao_ fields are separate plain strings; nothing here parses them or keeps
        /// their contents in step with each other or with cod_produto.
        /// </summary>
        private string _relacao_cod_prod;
        private string _relacao_qtde;
        private string _relacao_vlr_menor;
        private string _relacao_vlr_venda;
        private string _flag_inclusao;
        private string _cod_barras;
        private string _cod_produto;
        private string _nome_grupo;
        private string _isento_icms;
        /// <summary>
        /// Non-nullable double, so 0 means both unset and a real 0. isento_icms is not checked when
        /// percent_icms is read or written.
        /// </summary>
        private double _percent_icms;
        private string _sit_tributaria_ICMS;
        /// <summary>
        /// Like percent_icms, this defaults to 0 and takes any double, negative included, with no
        /// range check.
        /// </summary>
        private double _percent_comissao;

        public string cod_kit
        {
            get { return _cod_kit; }
            set { _cod_kit = value; }
        }
        public string dsc_kit
        {
            get { return _dsc_kit; }
            set { _dsc_kit = value; }
        }
        public double valor_kit
        {
            get { return _valor_kit; }
            set { _valor_kit = value; }
        }
        public string flag_valor_calculado
        {
            get { return _flag_valor_calculado; }
            set { _flag_valor_calculado = value; }
        }
        public string relacao_cod_prod
        {
            get { return _relacao_cod_prod; }
            set { _relacao_cod_prod = value; }
        }
        public string relacao_qtde
        {
            get { return _relacao_qtde; }
            set { _relacao_qtde = value; }
        }
        public string relacao_vlr_menor
        {
            get { return _relacao_vlr_menor; }
            set { _relacao_vlr_menor = value; }
        }
        public string relacao_vlr_venda
        {
            get { return _relacao_vlr_venda; }
            set { _relacao_vlr_venda = value; }
        }
        public string flag_inclusao
        {
            get { return _flag_inclusao; }
            set { _flag_inclusao = value; }
        }
        public string cod_barras
        {
            get { return _cod_barras; }
            set { _cod_barras = value; }
        }
        public string cod_produto
        {
            get { return _cod_produto; }
            set { _cod_produto = value; }
        }
        public string nome_grupo
        {
            get { return _nome_grupo; }
            set { _nome_grupo = value; }
        }
        public string isento_icms
        {
            get { return _isento_icms; }
            set { _isento_icms = value; }
        }
        public double percent_icms
        {
            get { return _percent_icms; }
            set { _percent_icms = value; }
        }
        public string sit_tributaria_ICMS
        {
            get { return _sit_tributaria_ICMS; }
            set { _sit_tributaria_ICMS = value; }
        }
        public double percent_comissao
        {
            get { return _percent_comissao; }
            set { _percent_comissao = value; }
        }
    }
}
