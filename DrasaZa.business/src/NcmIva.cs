/*
 * Holds one NcmIva record of rates, situation codes and flags behind properties that only store
 * and return their fields, with no validation or derived values.
 */
namespace DrasaZa.business
{
    using System;

    /// <summary>
    /// Runtime serialization attributes act on fields, so these private fields form the serialized
    /// state.
    /// </summary>
    [Serializable()]
    public class NcmIva
    {
        #region Private Variables
        /// <summary>
        /// A text key, so leading zeros and whatever format is given are kept as stored.
        /// </summary>
        private string _fk_cod_ncm;
        private string _uf_iva;
        /// <summary>
        /// Percent fields are plain double and default to 0, so an unset rate reads the same as an
        /// explicit zero; no range is checked, so negative or above-100 values are stored as given.
        /// </summary>
        private double _perc_iva;
        private double _perc_icms_st;
        /// <summary>
        /// Nullable int, so it can hold no value, unlike the percent fields beside it.
        /// </summary>
        private System.Nullable<int> _fk_cod_tipo;
        private string _cod_cfop;
        private string _st_icms;
        /// <summary>
        /// Flags such as isento_icms, isento_ipi, simples and flagListaTodos are strings, not bool,
        /// so the class accepts any text and gives none of it a meaning.
        /// </summary>
        private string _isento_icms;
        /// <summary>
        /// Double is the same type as double, so these fields behave exactly like perc_iva and
        /// perc_icms_st, including the default of 0.
        /// </summary>
        private Double _perc_icms;
        private string _st_ipi;
        private string _isento_ipi;
        private Double _perc_ipi;
        private string _st_pis;
        private Double _perc_pis;
        private string _st_cofins;
        private Double _perc_cofins;
        /// <summary>
        /// Int32? is the same as Nullable&lt;int&gt;, so this product link may be null.
        /// </summary>
        private Int32? _fk_seq_cod_produto;
        /// <summary>
        /// Not nullable, so the company reads 0 until set.
        /// </summary>
        private Int32 _fk_cod_emp;
        private Double _perc_red_bc;
        private String _simples;
        private String _cnae;
        private Double _perc_carga_media;
        /// <summary>
        /// Stored as text like the other codes here, with no length or format check.
        /// </summary>
        private String _cenq_ipi;
        private String _referencia;
        private String _cest;
        private String _flagListaTodos;
        /// <summary>
        /// Defaults to 0 like perc_red_bc, and the class never relates the two reductions.
        /// </summary>
        private Double _perc_red_bc_st;
        /// <summary>
        /// Nullable like fk_cod_tipo, so it may stay unset.
        /// </summary>
        private Int32? _fk_adm_cli;
        #endregion Private Variables

        #region C O N S T R U C T O R
        public NcmIva()
        {
        }
        #endregion C O N S T R U C T O R

        #region Public Properties
        public string fk_cod_ncm
        {
            set { this._fk_cod_ncm = value; }
            get { return _fk_cod_ncm; }
        }

        public string uf_iva
        {
            set { this._uf_iva = value; }
            get { return _uf_iva; }
        }

        public double perc_iva
        {
            set { this._perc_iva = value; }
            get { return _perc_iva; }
        }

        public double perc_icms_st
        {
            set { this._perc_icms_st = value; }
            get { return _perc_icms_st; }
        }

        public System.Nullable<int> fk_cod_tipo
        {
            set { this._fk_cod_tipo = value; }
            get { return _fk_cod_tipo; }
        }

        public string cod_cfop
        {
            set { this._cod_cfop = value; }
            get { return _cod_cfop; }
        }

        public string st_icms
        {
            set { this._st_icms = value; }
            get { return _st_icms; }
        }

        public string isento_icms
        {
            set { this._isento_icms = value; }
            get { return _isento_icms; }
        }

        public Double perc_icms
        {
            set { this._perc_icms = value; }
            get { return _perc_icms; }
        }

        public string st_ipi
        {
            set { this._st_ipi = value; }
            get { return _st_ipi; }
        }

        public string isento_ipi
        {
            set { this._isento_ipi = value; }
            get { return _isento_ipi; }
        }

        public Double perc_ipi
        {
            set { this._perc_ipi = value; }
            get { return _perc_ipi; }
        }

        public string st_pis
        {
            set { this._st_pis = value; }
            get { return _st_pis; }
        }

        public Double perc_pis
        {
            set { this._perc_pis = value; }
            get { return _perc_pis; }
        }

        public string st_cofins
        {
            set { this._st_cofins = value; }
            get { return _st_cofins; }
        }

        public Double perc_cofins
        {
            set { this._perc_cofins = value; }
            get { return _perc_cofins; }
        }

        public Int32? fk_seq_cod_produto
        {
            set { this._fk_seq_cod_produto = value; }
            get { return _fk_seq_cod_produto; }
        }

        public Int32 fk_cod_emp
        {
            set { this._fk_cod_emp = value; }
            get { return _fk_cod_emp; }
        }

        public Double perc_red_bc
        {
            set { this._perc_red_bc = value; }
            get { return _perc_red_bc; }
        }

        public String simples
        {
            set { this._simples = value; }
            get { return _simples; }
        }

        public String cnae
        {
            set { this._cnae = value; }
            get { return _cnae; }
        }

        public Double perc_carga_media
        {
            set { this._perc_carga_media = value; }
            get { return _perc_carga_media; }
        }

        public String cenq_ipi
        {
            set { this._cenq_ipi = value; }
            get { return _cenq_ipi; }
        }

        public String referencia
        {
            set { this._referencia = value; }
            get { return _referencia; }
        }

        public String cest
        {
            set { this._cest = value; }
            get { return _cest; }
        }

        public String flagListaTodos
        {
            set { this._flagListaTodos = value; }
            get { return _flagListaTodos; }
        }

        public Double perc_red_bc_st
        {
            set { this._perc_red_bc_st = value; }
            get { return _perc_red_bc_st; }
        }

        public Int32? fk_adm_cli
        {
            set { this._fk_adm_cli = value; }
            get { return _fk_adm_cli; }
        }
        #endregion Public Properties
    }
}
