/*
 * Holds one ReciboAluguel record behind properties that only store and return their fields, with
 * no validation or derived values. Besides the receipt amounts and stamps it carries a pair of
 * creation-date bounds and text fields beside the fk_cod_clie, fk_cod_forn and fk_cod_func keys.
 * The StatusRecibo enum numbers the receipt states, while status itself is a string and nothing
 * here converts between them.
 */
namespace DrasaZa.business
{
    using System;
    using System.Xml.Serialization;

    public class ReciboAluguel
    {
        #region Private Variables
        private System.Nullable<int> _id;
        /// <summary>
        /// Plain int, so an unset company reads 0.
        /// </summary>
        private int _fk_cod_emp;
        /// <summary>
        /// The fk_cod_clie, fk_cod_forn and fk_cod_func keys are each nullable; the class does not
        /// require any one of them, or only one, to be set.
        /// </summary>
        private System.Nullable<int> _fk_cod_clie;
        private string _descricao;
        /// <summary>
        /// Not nullable, unlike those keys, so it reads 0 until set.
        /// </summary>
        private int _fk_cod_pgto;
        /// <summary>
        /// vlr_recibo, vlr_liq_recibo, aliq_irrf and vlr_irrf are independent doubles; none is
        /// computed from another here, so changing vlr_recibo from 1000 to 1200 leaves vlr_irrf and
        /// vlr_liq_recibo as they were.
        /// </summary>
        private double _vlr_recibo;
        private double _vlr_liq_recibo;
        /// <summary>
        /// A text flag, not bool, so any value is accepted.
        /// </summary>
        private string _reter_impostos;
        private double _aliq_irrf;
        private double _vlr_irrf;
        /// <summary>
        /// Text code with no mapping to StatusRecibo; turning an enum member into this form takes
        /// an int cast and ToString, so Finalizado becomes "2".
        /// </summary>
        private string _status;
        /// <summary>
        /// Not nullable, so it reads DateTime.MinValue until set, while dt_alteracao below can stay
        /// null.
        /// </summary>
        private DateTime _dt_criacao;
        private string _criado_por;
        private DateTime? _dt_alteracao;
        private string _alterado_por;
        /// <summary>
        /// Nullable bounds kept apart from dt_criacao; the class never compares them with it or
        /// checks that the start is not after the end.
        /// </summary>
        private DateTime? _dt_criacao_ini;
        private DateTime? _dt_criacao_fim;
        private string _cpf_cnpj_clie;
        private string _nome_fant_clie;
        private string _razao_soc_clie;
        /// <summary>
        /// Not nullable, so it always holds a date, DateTime.MinValue if never set.
        /// </summary>
        private DateTime _competencia;
        private string _movimentacao;
        private System.Nullable<int> _fk_cod_forn;
        private string _cpf_cnpj_forn;
        private string _nome_fant_forn;
        private string _razao_soc_forn;
        /// <summary>
        /// A string of its own beside nome_fant_clie and nome_fant_forn; the class never fills it
        /// from either.
        /// </summary>
        private string _nome_fant_clie_forn;
        private System.Nullable<int> _fk_cod_func;
        private string _nome_func;
        private string _cpf_cnpj_func;
        /// <summary>
        /// Each relation is a single string; the class does not split or parse them, nor check that
        /// relacaoVenctos, relacaoValores and relacaoDuplicatas hold matching counts.
        /// </summary>
        private string _relacaoVenctos;
        private string _relacaoValores;
        private string _relacaoDuplicatas;
        /// <summary>
        /// Text keys, unlike the int keys above, so their format is not checked here.
        /// </summary>
        private string _fk_cod_cc;
        private string _fk_sub_cod_cc;
        #endregion Private Variables


        #region C O N S T R U C T O R
        public ReciboAluguel()
        {
        }
        #endregion C O N S T R U C T O R

        /// <summary>
        /// Cadastrado is 1 and the rest follow, so Finalizado is 2 and Cancelado 3; 0 is not a
        /// named member.
        /// </summary>
        public enum StatusRecibo : int
        {
            Cadastrado = 1,
            Finalizado,
            Cancelado
        }

        #region Public Properties
        public System.Nullable<int> id
        {
            set { this._id = value; }
            get { return _id; }
        }

        public int fk_cod_emp
        {
            set { this._fk_cod_emp = value; }
            get { return _fk_cod_emp; }
        }

        public System.Nullable<int> fk_cod_clie
        {
            set { this._fk_cod_clie = value; }
            get { return _fk_cod_clie; }
        }

        public string descricao
        {
            set { this._descricao = value; }
            get { return _descricao; }
        }

        public int fk_cod_pgto
        {
            set { this._fk_cod_pgto = value; }
            get { return _fk_cod_pgto; }
        }

        public double vlr_recibo
        {
            set { this._vlr_recibo = value; }
            get { return _vlr_recibo; }
        }

        public double vlr_liq_recibo
        {
            set { this._vlr_liq_recibo = value; }
            get { return _vlr_liq_recibo; }
        }

        public string reter_impostos
        {
            set { this._reter_impostos = value; }
            get { return _reter_impostos; }
        }

        public double aliq_irrf
        {
            set { this._aliq_irrf = value; }
            get { return _aliq_irrf; }
        }

        public double vlr_irrf
        {
            set { this._vlr_irrf = value; }
            get { return _vlr_irrf; }
        }

        public string status
        {
            set { this._status = value; }
            get { return _status; }
        }

        public DateTime dt_criacao
        {
            set { this._dt_criacao = value; }
            get { return _dt_criacao; }
        }

        public string criado_por
        {
            set { this._criado_por = value; }
            get { return _criado_por; }
        }

        public DateTime? dt_alteracao
        {
            set { this._dt_alteracao = value; }
            get { return _dt_alteracao; }
        }

        public string alterado_por
        {
            set { this._alterado_por = value; }
            get { return _alterado_por; }
        }

        public DateTime? dt_criacao_ini
        {
            set { this._dt_criacao_ini = value; }
            get { return _dt_criacao_ini; }
        }

        public DateTime? dt_criacao_fim
        {
            set { this._dt_criacao_fim = value; }
            get { return _dt_criacao_fim; }
        }

        public string cpf_cnpj_clie
        {
            set { this._cpf_cnpj_clie = value; }
            get { return _cpf_cnpj_clie; }
        }

        public string nome_fant_clie
        {
            set { this._nome_fant_clie = value; }
            get { return _nome_fant_clie; }
        }

        public string razao_soc_clie
        {
            set { this._razao_soc_clie = value; }
            get { return _razao_soc_clie; }
        }

        public DateTime competencia
        {
            set { this._competencia = value; }
            get { return _competencia; }
        }

        public string movimentacao
        {
            set { this._movimentacao = value; }
            get { return _movimentacao; }
        }

        public System.Nullable<int> fk_cod_forn
        {
            set { this._fk_cod_forn = value; }
            get { return _fk_cod_forn; }
        }

        public string cpf_cnpj_forn
        {
            set { this._cpf_cnpj_forn = value; }
            get { return _cpf_cnpj_forn; }
        }

        public string nome_fant_forn
        {
            set { this._nome_fant_forn = value; }
            get { return _nome_fant_forn; }
        }

        public string razao_soc_forn
        {
            set { this._razao_soc_forn = value; }
            get { return _razao_soc_forn; }
        }

        public string nome_fant_clie_forn
        {
            set { this._nome_fant_clie_forn = value; }
            get { return _nome_fant_clie_forn; }
        }

        public System.Nullable<int> fk_cod_func
        {
            set { this._fk_cod_func = value; }
            get { return _fk_cod_func; }
        }

        public string nome_func
        {
            set { this._nome_func = value; }
            get { return _nome_func; }
        }

        public string cpf_cnpj_func
        {
            set { this._cpf_cnpj_func = value; }
            get { return _cpf_cnpj_func; }
        }

        public string relacaoVenctos
        {
            set { this._relacaoVenctos = value; }
            get { return _relacaoVenctos; }
        }

        public string relacaoValores
        {
            set { this._relacaoValores = value; }
            get { return _relacaoValores; }
        }

        public string relacaoDuplicatas
        {
            set { this._relacaoDuplicatas = value; }
            get { return _relacaoDuplicatas; }
        }

        public string fk_cod_cc
        {
            set { this._fk_cod_cc = value; }
            get { return _fk_cod_cc; }
        }

        public string fk_sub_cod_cc
        {
            set { this._fk_sub_cod_cc = value; }
            get { return _fk_sub_cod_cc; }
        }
        #endregion Public Properties
    }
}
