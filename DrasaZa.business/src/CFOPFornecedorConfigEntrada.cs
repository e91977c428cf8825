/*
 * Holds the same entry settings as CFOPConfigEntrada, plus an extra key fk_cod_forn and a
 * relacao_cfop string. Each record therefore carries cod_cfop together with fk_cod_emp,
 * fk_cod_forn and fk_cod_tipo. The two classes share no base type or interface. Code handling both
 * must copy property by property, and adding a field to one does not add it to the other. As in
 * CFOPConfigEntrada, each value has a relacao_* twin, and nothing here validates, links or derives
 * any field.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// [Serializable] writes every private field, so the field names here define the serialized
    /// shape. Changing a name breaks reading data that was written under the old name.
    /// </summary>
    [Serializable]
    public class CFOPFornecedorConfigEntrada
    {
        private string _cod_cfop;
        /// <summary>
        /// fk_adm_cli is int?, so null is allowed. The other keys are plain int and read 0 when
        /// unset.
        /// </summary>
        private int? _fk_adm_cli;
        private int _fk_cod_emp;
        /// <summary>
        /// fk_cod_forn is a non-nullable int, so an instance built without it reports 0 rather than
        /// null. Code that uses 0 as "no value" must keep that convention consistently.
        /// </summary>
        private int _fk_cod_forn;
        private int _fk_cod_tipo;
        /// <summary>
        /// isento_icms and isento_ipi are free strings and are not tied to the matching perc_*
        /// fields, so a record may be marked isento and still carry a rate.
        /// </summary>
        private string _isento_icms;
        private string _isento_ipi;
        /// <summary>
        /// The percentages are double, start at 0.0, and are stored without range or scale checks.
        /// A negative value or a value above 100 is kept as given.
        /// </summary>
        private double _perc_cofins;
        private double _perc_icms;
        private double _perc_icms_st;
        private double _perc_ipi;
        private double _perc_iva;
        private double _perc_pis;
        private double _perc_red_bc;
        /// <summary>
        /// relacao_cfop is the one relacao_* field with no counterpart in CFOPConfigEntrada. Like
        /// the others, it is stored as given and not interpreted here.
        /// </summary>
        private string _relacao_cfop;
        /// <summary>
        /// Each relacao_* string pairs by name with a value field, such as relacao_perc_ipi with
        /// perc_ipi. The class never reads them, so their meaning and consistency are set entirely
        /// by the calling code.
        /// </summary>
        private string _relacao_isento_icms;
        private string _relacao_isento_ipi;
        private string _relacao_perc_cofins;
        private string _relacao_perc_icms;
        private string _relacao_perc_icms_st;
        private string _relacao_perc_ipi;
        private string _relacao_perc_iva;
        private string _relacao_perc_pis;
        private string _relacao_perc_red_bc;
        private string _relacao_st_cofins;
        private string _relacao_st_icms;
        private string _relacao_st_ipi;
        private string _relacao_st_pis;
        private string _relacao_uf_iva;
        /// <summary>
        /// The st_* codes are strings, so a code such as "01" keeps its leading zero. Comparing
        /// them numerically needs parsing elsewhere.
        /// </summary>
        private string _st_cofins;
        private string _st_icms;
        private string _st_ipi;
        private string _st_pis;
        /// <summary>
        /// uf_iva is an unchecked string paired with relacao_uf_iva.
        /// </summary>
        private string _uf_iva;

        /// <summary>
        /// The parameterless constructor leaves all settings at their defaults: null for strings
        /// and fk_adm_cli, 0 for the other numbers.
        /// </summary>
        public CFOPFornecedorConfigEntrada()
        {
        }

        public string cod_cfop
        {
            get { return _cod_cfop; }
            set { _cod_cfop = value; }
        }

        public int? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }

        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        public int fk_cod_forn
        {
            get { return _fk_cod_forn; }
            set { _fk_cod_forn = value; }
        }

        public int fk_cod_tipo
        {
            get { return _fk_cod_tipo; }
            set { _fk_cod_tipo = value; }
        }

        public string isento_icms
        {
            get { return _isento_icms; }
            set { _isento_icms = value; }
        }

        public string isento_ipi
        {
            get { return _isento_ipi; }
            set { _isento_ipi = value; }
        }

        public double perc_cofins
        {
            get { return _perc_cofins; }
            set { _perc_cofins = value; }
        }

        public double perc_icms
        {
            get { return _perc_icms; }
            set { _perc_icms = value; }
        }

        public double perc_icms_st
        {
            get { return _perc_icms_st; }
            set { _perc_icms_st = value; }
        }

        public double perc_ipi
        {
            get { return _perc_ipi; }
            set { _perc_ipi = value; }
        }

        public double perc_iva
        {
            get { return _perc_iva; }
            set { _perc_iva = value; }
        }

        public double perc_pis
        {
            get { return _perc_pis; }
            set { _perc_pis = value; }
        }

        public double perc_red_bc
        {
            get { return _perc_red_bc; }
            set { _perc_red_bc = value; }
        }

        public string relacao_cfop
        {
            get { return _relacao_cfop; }
            set { _relacao_cfop = value; }
        }

        public string relacao_isento_icms
        {
            get { return _relacao_isento_icms; }
            set { _relacao_isento_icms = value; }
        }

        public string relacao_isento_ipi
        {
            get { return _relacao_isento_ipi; }
            set { _relacao_isento_ipi = value; }
        }

        public string relacao_perc_cofins
        {
            get { return _relacao_perc_cofins; }
            set { _relacao_perc_cofins = value; }
        }

        public string relacao_perc_icms
        {
            get { return _relacao_perc_icms; }
            set { _relacao_perc_icms = value; }
        }

        public string relacao_perc_icms_st
        {
            get { return _relacao_perc_icms_st; }
            set { _relacao_perc_icms_st = value; }
        }

        public string relacao_perc_ipi
        {
            get { return _relacao_perc_ipi; }
            set { _relacao_perc_ipi = value; }
        }

        public string relacao_perc_iva
        {
            get { return _relacao_perc_iva; }
            set { _relacao_perc_iva = value; }
        }

        public string relacao_perc_pis
        {
            get { return _relacao_perc_pis; }
            set { _relacao_perc_pis = value; }
        }

        public string relacao_perc_red_bc
        {
            get { return _relacao_perc_red_bc; }
            set { _relacao_perc_red_bc = value; }
        }

        public string relacao_st_cofins
        {
            get { return _relacao_st_cofins; }
            set { _relacao_st_cofins = value; }
        }

        public string relacao_st_icms
        {
            get { return _relacao_st_icms; }
            set { _relacao_st_icms = value; }
        }

        public string relacao_st_ipi
        {
            get { return _relacao_st_ipi; }
            set { _relacao_st_ipi = value; }
        }

        public string relacao_st_pis
        {
            get { return _relacao_st_pis; }
            set { _relacao_st_pis = value; }
        }

        public string relacao_uf_iva
        {
            get { return _relacao_uf_iva; }
            set { _relacao_uf_iva = value; }
        }

        public string st_cofins
        {
            get { return _st_cofins; }
            set { _st_cofins = value; }
        }

        public string st_icms
        {
            get { return _st_icms; }
            set { _st_icms = value; }
        }

        public string st_ipi
        {
            get { return _st_ipi; }
            set { _st_ipi = value; }
        }

        public string st_pis
        {
            get { return _st_pis; }
            set { _st_pis = value; }
        }

        public string uf_iva
        {
            get { return _uf_iva; }
            set { _uf_iva = value; }
        }
    }
}
