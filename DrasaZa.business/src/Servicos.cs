/*
 * Holds one service record of a company: its codes, description, unit price, PIS and COFINS
 * situation codes, tax and withholding percentages, audit stamps and linked accounting account. It
 * performs no calculation. The price and percentages are stored exactly as given, and nothing here
 * applies a rate to unitario. Non-nullable members read 0 or DateTime.MinValue until set: the
 * amounts, the percentages and the two dates. Keys and text read null.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A service offered by the company, with its list code, unit price and tax rates.
    /// </summary>
    [Serializable]
    public class Servicos
    {
        /// <summary>
        /// id and fk_cod_emp are nullable, so a new instance has neither until one is assigned.
        /// </summary>
        private int? _id;
        private int? _fk_cod_emp;
        private string _cod_servico;
        private string _descricao;
        /// <summary>
        /// fk_id_lista_servico is a string key, so a code with leading zeros keeps them.
        /// </summary>
        private string _fk_id_lista_servico;
        private double _unitario;
        /// <summary>
        /// sit_tribut_pis and sit_tribut_cofins share their name and string type with
        /// SituacaoTribut_Pis.sit_tribut_pis and SituacaoTribut_Cofins.sit_tribut_cofins. This
        /// class does not check a value against those lists.
        /// </summary>
        private string _sit_tribut_pis;
        private string _sit_tribut_cofins;
        /// <summary>
        /// The class gives the percentages no scale. Whether a rate is stored as 5 or as 0.05 is
        /// settled by the code that fills and reads it.
        /// </summary>
        private double _perc_iss;
        private double _perc_pis;
        private double _perc_cofins;
        /// <summary>
        /// The *_ret fields are a second set of rates beside perc_iss, perc_pis and perc_cofins.
        /// For example, perc_iss_ret and perc_iss are separate fields, and setting one leaves the
        /// other unchanged.
        /// </summary>
        private double _perc_pis_ret;
        private double _perc_cofins_ret;
        private double _perc_csll_ret;
        private double _perc_irpj_ret;
        private double _perc_iss_ret;
        private double _perc_inss_ret;
        /// <summary>
        /// The audit pairs dt_criacao/criado_por and dt_alteracao/alterado_por are plain fields,
        /// and nothing here stamps them when another value changes.
        /// </summary>
        private DateTime _dt_criacao;
        private string _criado_por;
        private DateTime _dt_alteracao;
        private string _alterado_por;
        /// <summary>
        /// cod_tribut_municip and exigibilidade_iss are free text with no enforced format.
        /// </summary>
        private string _cod_tribut_municip;
        private string _exigibilidade_iss;
        /// <summary>
        /// fk_cod_plano, reduzida, desc_conta and cta_cont_reduzida are stored separately, so this
        /// class never looks up desc_conta or either reduced code from fk_cod_plano.
        /// </summary>
        private int? _fk_cod_plano;
        private string _reduzida;
        private string _desc_conta;
        private string _cta_cont_reduzida;

        public Servicos()
        {
        }

        public int? id
        {
            get { return _id; }
            set { _id = value; }
        }

        public int? fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        public string cod_servico
        {
            get { return _cod_servico; }
            set { _cod_servico = value; }
        }

        public string descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        public string fk_id_lista_servico
        {
            get { return _fk_id_lista_servico; }
            set { _fk_id_lista_servico = value; }
        }

        public double unitario
        {
            get { return _unitario; }
            set { _unitario = value; }
        }

        public string sit_tribut_pis
        {
            get { return _sit_tribut_pis; }
            set { _sit_tribut_pis = value; }
        }

        public string sit_tribut_cofins
        {
            get { return _sit_tribut_cofins; }
            set { _sit_tribut_cofins = value; }
        }

        public double perc_iss
        {
            get { return _perc_iss; }
            set { _perc_iss = value; }
        }

        public double perc_pis
        {
            get { return _perc_pis; }
            set { _perc_pis = value; }
        }

        public double perc_cofins
        {
            get { return _perc_cofins; }
            set { _perc_cofins = value; }
        }

        public double perc_pis_ret
        {
            get { return _perc_pis_ret; }
            set { _perc_pis_ret = value; }
        }

        public double perc_cofins_ret
        {
            get { return _perc_cofins_ret; }
            set { _perc_cofins_ret = value; }
        }

        public double perc_csll_ret
        {
            get { return _perc_csll_ret; }
            set { _perc_csll_ret = value; }
        }

        public double perc_irpj_ret
        {
            get { return _perc_irpj_ret; }
            set { _perc_irpj_ret = value; }
        }

        public double perc_iss_ret
        {
            get { return _perc_iss_ret; }
            set { _perc_iss_ret = value; }
        }

        public double perc_inss_ret
        {
            get { return _perc_inss_ret; }
            set { _perc_inss_ret = value; }
        }

        public DateTime dt_criacao
        {
            get { return _dt_criacao; }
            set { _dt_criacao = value; }
        }

        public string criado_por
        {
            get { return _criado_por; }
            set { _criado_por = value; }
        }

        public DateTime dt_alteracao
        {
            get { return _dt_alteracao; }
            set { _dt_alteracao = value; }
        }

        public string alterado_por
        {
            get { return _alterado_por; }
            set { _alterado_por = value; }
        }

        public string cod_tribut_municip
        {
            get { return _cod_tribut_municip; }
            set { _cod_tribut_municip = value; }
        }

        public string exigibilidade_iss
        {
            get { return _exigibilidade_iss; }
            set { _exigibilidade_iss = value; }
        }

        public int? fk_cod_plano
        {
            get { return _fk_cod_plano; }
            set { _fk_cod_plano = value; }
        }

        public string reduzida
        {
            get { return _reduzida; }
            set { _reduzida = value; }
        }

        public string desc_conta
        {
            get { return _desc_conta; }
            set { _desc_conta = value; }
        }

        public string cta_cont_reduzida
        {
            get { return _cta_cont_reduzida; }
            set { _cta_cont_reduzida = value; }
        }
    }
}
