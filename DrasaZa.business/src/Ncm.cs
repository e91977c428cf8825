/*
 * Carries one NCM record's own values (cod_ncm, dsc_ncm, the two aliquots and cest) alongside
 * values such as nome_grupo, ativo and listar_grupos, plus a large set of relacao_* strings, each
 * holding one kind of tax value for several entries. Every property is a plain get/set over a
 * private field, so the class parses nothing and keeps no link between the strings.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// An NCM code, with the list filters and the pipe-separated relacao_* tax lists used when
    /// saving.
    /// </summary>
    [Serializable()]
    public class Ncm
    {
        private string _cod_ncm;
        private string _dsc_ncm;
        private string _cod_produto;
        private string _nome_grupo;
        /// <summary>
        /// Both ativo and listar_grupos are strings, so the class accepts any text and gives no
        /// meaning to particular values.
        /// </summary>
        private string _ativo;
        /// <summary>
        /// The section numbers are nullable, so null means "not given", which is distinct from
        /// section 0.
        /// </summary>
        private int? _ncm_secao;
        private int? _ncm_nota_secao;
        private string _listar_grupos;
        /// <summary>
        /// Stored as doubles with no range check. Because 0 is both the default and a settable
        /// value, an unset aliquot cannot be told apart from a zero one.
        /// </summary>
        private double _aliq_nac;
        private double _aliq_imp;
        /// <summary>
        /// This single value is separate from relacao_cest below, and the class never copies one
        /// into the other.
        /// </summary>
        private string _cest;
        /// <summary>
        /// Each relacao_* string, from this one down, is stored exactly as assigned. The class does
        /// not check that they hold the same number of entries, so code splitting them has to cope
        /// with lists of different lengths.
        /// </summary>
        private string _relacao_uf_iva;
        private string _relacao_perc_iva;
        private string _relacao_perc_icms_st;
        private string _relacao_fk_cod_tipo;
        private string _relacao_st_icms;
        private string _relacao_isento_icms;
        private string _relacao_perc_icms;
        private string _relacao_st_ipi;
        private string _relacao_isento_ipi;
        private string _relacao_perc_ipi;
        private string _relacao_st_pis;
        private string _relacao_perc_pis;
        private string _relacao_st_cofins;
        private string _relacao_perc_cofins;
        /// <summary>
        /// fk_cod_emp and fk_adm_cli are non-nullable ints declared apart from each other, and both
        /// read 0 until set.
        /// </summary>
        private int _fk_cod_emp;
        private string _relacao_perc_red_bc;
        private string _relacao_simples;
        private string _relacao_cnae;
        private string _relacao_perc_carga_media;
        private string _relacao_cest;
        private string _relacao_enq_ipi;
        /// <summary>
        /// A string flag. Any text is accepted, and the class gives its values no meaning.
        /// </summary>
        private string _atu_geral;
        private int _fk_adm_cli;
        private string _relacao_referencia;
        /// <summary>
        /// Declared last, apart from relacao_perc_red_bc. Both are read and written only by name,
        /// so their position has no effect.
        /// </summary>
        private string _relacao_perc_red_bc_st;

        /// <summary>
        /// The properties follow the field order one to one. Because the class is Serializable, the
        /// private field names, not these property names, form its serialized shape.
        /// </summary>
        public string cod_ncm { get { return _cod_ncm; } set { _cod_ncm = value; } }
        public string dsc_ncm { get { return _dsc_ncm; } set { _dsc_ncm = value; } }
        public string cod_produto { get { return _cod_produto; } set { _cod_produto = value; } }
        public string nome_grupo { get { return _nome_grupo; } set { _nome_grupo = value; } }
        public string ativo { get { return _ativo; } set { _ativo = value; } }
        public int? ncm_secao { get { return _ncm_secao; } set { _ncm_secao = value; } }
        public int? ncm_nota_secao { get { return _ncm_nota_secao; } set { _ncm_nota_secao = value; } }
        public string listar_grupos { get { return _listar_grupos; } set { _listar_grupos = value; } }
        public double aliq_nac { get { return _aliq_nac; } set { _aliq_nac = value; } }
        public double aliq_imp { get { return _aliq_imp; } set { _aliq_imp = value; } }
        public string cest { get { return _cest; } set { _cest = value; } }
        public string relacao_uf_iva { get { return _relacao_uf_iva; } set { _relacao_uf_iva = value; } }
        public string relacao_perc_iva { get { return _relacao_perc_iva; } set { _relacao_perc_iva = value; } }
        public string relacao_perc_icms_st { get { return _relacao_perc_icms_st; } set { _relacao_perc_icms_st = value; } }
        public string relacao_fk_cod_tipo { get { return _relacao_fk_cod_tipo; } set { _relacao_fk_cod_tipo = value; } }
        public string relacao_st_icms { get { return _relacao_st_icms; } set { _relacao_st_icms = value; } }
        public string relacao_isento_icms { get { return _relacao_isento_icms; } set { _relacao_isento_icms = value; } }
        public string relacao_perc_icms { get { return _relacao_perc_icms; } set { _relacao_perc_icms = value; } }
        public string relacao_st_ipi { get { return _relacao_st_ipi; } set { _relacao_st_ipi = value; } }
        public string relacao_isento_ipi { get { return _relacao_isento_ipi; } set { _relacao_isento_ipi = value; } }
        public string relacao_perc_ipi { get { return _relacao_perc_ipi; } set { _relacao_perc_ipi = value; } }
        public string relacao_st_pis { get { return _relacao_st_pis; } set { _relacao_st_pis = value; } }
        public string relacao_perc_pis { get { return _relacao_perc_pis; } set { _relacao_perc_pis = value; } }
        public string relacao_st_cofins { get { return _relacao_st_cofins; } set { _relacao_st_cofins = value; } }
        public string relacao_perc_cofins { get { return _relacao_perc_cofins; } set { _relacao_perc_cofins = value; } }
        public int fk_cod_emp { get { return _fk_cod_emp; } set { _fk_cod_emp = value; } }
        public string relacao_perc_red_bc { get { return _relacao_perc_red_bc; } set { _relacao_perc_red_bc = value; } }
        public string relacao_simples { get { return _relacao_simples; } set { _relacao_simples = value; } }
        public string relacao_cnae { get { return _relacao_cnae; } set { _relacao_cnae = value; } }
        public string relacao_perc_carga_media { get { return _relacao_perc_carga_media; } set { _relacao_perc_carga_media = value; } }
        public string relacao_cest { get { return _relacao_cest; } set { _relacao_cest = value; } }
        public string relacao_enq_ipi { get { return _relacao_enq_ipi; } set { _relacao_enq_ipi = value; } }
        public string atu_geral { get { return _atu_geral; } set { _atu_geral = value; } }
        public int fk_adm_cli { get { return _fk_adm_cli; } set { _fk_adm_cli = value; } }
        public string relacao_referencia { get { return _relacao_referencia; } set { _relacao_referencia = value; } }
        public string relacao_perc_red_bc_st { get { return _relacao_perc_red_bc_st; } set { _relacao_perc_red_bc_st = value; } }
    }
}
