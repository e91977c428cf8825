/*
 * Represents one CFOP entry as mutable properties over private fields. It holds a cod_cfop string,
 * optional numeric links such as fk_cod_emp and fk_cod_plano, descriptive texts, and several
 * string flags such as gera_icms and gera_ipi. No property validates its value, and no field
 * depends on another. vlrs_icms and vlrs_ipi are strings rather than numbers, so any parsing of
 * them happens outside this class.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// [Serializable] makes every private field part of the serialized form, so changing a field's
    /// name or type changes what older serialized data maps onto.
    /// </summary>
    [Serializable]
    public class CFOP
    {
        /// <summary>
        /// cod_cfop and cod_ncm are strings, so leading zeros and punctuation are kept exactly as
        /// assigned.
        /// </summary>
        private string _cod_cfop;
        private string _cod_ncm;
        /// <summary>
        /// The numeric links are int?, so null means "not set" and is distinct from 0. Callers must
        /// test HasValue or use ?? before treating one as a plain int.
        /// </summary>
        private int? _cod_tipo;
        private string _cta_cont_reduzida;
        private string _desc_conta;
        private string _detalhe_cfop;
        private string _dsc_cfop;
        private string _dsc_visu_cfop;
        /// <summary>
        /// exibe_lei_transparencia, gera_dupl, gera_icms, gera_ipi, nao_soma_em_produtos and
        /// somente_saida are stored as strings. This class defines no allowed values for them, so
        /// the code that compares them decides what counts as set. Each one starts as null.
        /// </summary>
        private string _exibe_lei_transparencia;
        private int? _fk_adm_cli;
        private int? _fk_cod_emp;
        private int? _fk_cod_plano;
        private int? _fk_id_agrup_estoque;
        private string _gera_dupl;
        private string _gera_icms;
        private string _gera_ipi;
        /// <summary>
        /// msg_rodape, detalhe_cfop and the other descriptive texts are stored unchanged. No length
        /// limit or trimming is applied.
        /// </summary>
        private string _msg_rodape;
        private string _nao_soma_em_produtos;
        private string _reduzida;
        private string _referencia;
        private string _somente_saida;
        /// <summary>
        /// ufs_destino is one string. This class neither parses nor checks how many entries it
        /// holds or how they are separated.
        /// </summary>
        private string _ufs_destino;
        private string _vlrs_icms;
        /// <summary>
        /// vlrs_icms and vlrs_ipi are text. Any numeric use needs parsing elsewhere, and the result
        /// then depends on the culture used for the decimal separator.
        /// </summary>
        private string _vlrs_ipi;

        /// <summary>
        /// The empty constructor leaves strings and int? fields null, which lets initializers and
        /// serializers that need a parameterless constructor build the object first.
        /// </summary>
        public CFOP()
        {
        }

        public string cod_cfop
        {
            get { return _cod_cfop; }
            set { _cod_cfop = value; }
        }

        public string cod_ncm
        {
            get { return _cod_ncm; }
            set { _cod_ncm = value; }
        }

        public int? cod_tipo
        {
            get { return _cod_tipo; }
            set { _cod_tipo = value; }
        }

        public string cta_cont_reduzida
        {
            get { return _cta_cont_reduzida; }
            set { _cta_cont_reduzida = value; }
        }

        public string desc_conta
        {
            get { return _desc_conta; }
            set { _desc_conta = value; }
        }

        public string detalhe_cfop
        {
            get { return _detalhe_cfop; }
            set { _detalhe_cfop = value; }
        }

        public string dsc_cfop
        {
            get { return _dsc_cfop; }
            set { _dsc_cfop = value; }
        }

        public string dsc_visu_cfop
        {
            get { return _dsc_visu_cfop; }
            set { _dsc_visu_cfop = value; }
        }

        public string exibe_lei_transparencia
        {
            get { return _exibe_lei_transparencia; }
            set { _exibe_lei_transparencia = value; }
        }

        public int? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }

        public int? fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        public int? fk_cod_plano
        {
            get { return _fk_cod_plano; }
            set { _fk_cod_plano = value; }
        }

        public int? fk_id_agrup_estoque
        {
            get { return _fk_id_agrup_estoque; }
            set { _fk_id_agrup_estoque = value; }
        }

        public string gera_dupl
        {
            get { return _gera_dupl; }
            set { _gera_dupl = value; }
        }

        public string gera_icms
        {
            get { return _gera_icms; }
            set { _gera_icms = value; }
        }

        public string gera_ipi
        {
            get { return _gera_ipi; }
            set { _gera_ipi = value; }
        }

        public string msg_rodape
        {
            get { return _msg_rodape; }
            set { _msg_rodape = value; }
        }

        public string nao_soma_em_produtos
        {
            get { return _nao_soma_em_produtos; }
            set { _nao_soma_em_produtos = value; }
        }

        public string reduzida
        {
            get { return _reduzida; }
            set { _reduzida = value; }
        }

        public string referencia
        {
            get { return _referencia; }
            set { _referencia = value; }
        }

        public string somente_saida
        {
            get { return _somente_saida; }
            set { _somente_saida = value; }
        }

        public string ufs_destino
        {
            get { return _ufs_destino; }
            set { _ufs_destino = value; }
        }

        public string vlrs_icms
        {
            get { return _vlrs_icms; }
            set { _vlrs_icms = value; }
        }

        public string vlrs_ipi
        {
            get { return _vlrs_ipi; }
            set { _vlrs_ipi = value; }
        }
    }
}
