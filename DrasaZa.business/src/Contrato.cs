/*
 * Serializable data holder for one record. Every property passes straight through to its private
 * field, with no validation, no derived values and no required order of setting. Nullable members
 * start as null and can be set back to null. The non-nullable numbers and dates start at 0, 0.0
 * and default(DateTime).
 */
using System;

namespace DrasaZa.business
{
    [Serializable]
    public class Contrato
    {
        private string _alterado_por;
        private string _cnpj_forn;
        private string _criado_por;
        private DateTime? _dt_alteracao;
        private DateTime _dt_criacao;
        /// <summary>
        /// dt_criacao_ini and dt_criacao_fim are separate nullable dates next to dt_criacao. The
        /// class keeps no rule between them, so ini may be later than fim, or either may be null.
        /// </summary>
        private DateTime? _dt_criacao_fim;
        private DateTime? _dt_criacao_ini;
        /// <summary>
        /// Non-nullable, unlike dt_alteracao. An unset value reads as default(DateTime) rather than
        /// null.
        /// </summary>
        private DateTime _dt_primeira_parcela;
        private int _fk_cod_emp;
        private int? _fk_cod_forn;
        private int? _fk_seq_banco;
        /// <summary>
        /// Null until a caller sets it. The only constructor here assigns nothing.
        /// </summary>
        private int? _id_contrato;
        private string _nome_fant_forn;
        private string _obs;
        /// <summary>
        /// qtde_parcelas, vlr_parcela, vlr_contrato and vlr_tot_parcelado are each set
        /// independently. Nothing here computes one from the others or checks that they agree.
        /// </summary>
        private int _qtde_parcelas;
        private string _razao_soc_forn;
        /// <summary>
        /// relacaoValores and relacaoVenctos are plain strings. Any list format inside them is
        /// defined by the code that fills and reads them, not here.
        /// </summary>
        private string _relacaoValores;
        private string _relacaoVenctos;
        /// <summary>
        /// Free text. No set of allowed values is enforced here.
        /// </summary>
        private string _status;
        private double _vlr_contrato;
        private double _vlr_parcela;
        private double _vlr_tot_parcelado;

        public Contrato()
        {
        }

        public string alterado_por
        {
            get { return _alterado_por; }
            set { _alterado_por = value; }
        }

        public string cnpj_forn
        {
            get { return _cnpj_forn; }
            set { _cnpj_forn = value; }
        }

        public string criado_por
        {
            get { return _criado_por; }
            set { _criado_por = value; }
        }

        public DateTime? dt_alteracao
        {
            get { return _dt_alteracao; }
            set { _dt_alteracao = value; }
        }

        public DateTime dt_criacao
        {
            get { return _dt_criacao; }
            set { _dt_criacao = value; }
        }

        public DateTime? dt_criacao_fim
        {
            get { return _dt_criacao_fim; }
            set { _dt_criacao_fim = value; }
        }

        public DateTime? dt_criacao_ini
        {
            get { return _dt_criacao_ini; }
            set { _dt_criacao_ini = value; }
        }

        public DateTime dt_primeira_parcela
        {
            get { return _dt_primeira_parcela; }
            set { _dt_primeira_parcela = value; }
        }

        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        public int? fk_cod_forn
        {
            get { return _fk_cod_forn; }
            set { _fk_cod_forn = value; }
        }

        public int? fk_seq_banco
        {
            get { return _fk_seq_banco; }
            set { _fk_seq_banco = value; }
        }

        public int? id_contrato
        {
            get { return _id_contrato; }
            set { _id_contrato = value; }
        }

        public string nome_fant_forn
        {
            get { return _nome_fant_forn; }
            set { _nome_fant_forn = value; }
        }

        public string obs
        {
            get { return _obs; }
            set { _obs = value; }
        }

        public int qtde_parcelas
        {
            get { return _qtde_parcelas; }
            set { _qtde_parcelas = value; }
        }

        public string razao_soc_forn
        {
            get { return _razao_soc_forn; }
            set { _razao_soc_forn = value; }
        }

        public string relacaoValores
        {
            get { return _relacaoValores; }
            set { _relacaoValores = value; }
        }

        public string relacaoVenctos
        {
            get { return _relacaoVenctos; }
            set { _relacaoVenctos = value; }
        }

        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        public double vlr_contrato
        {
            get { return _vlr_contrato; }
            set { _vlr_contrato = value; }
        }

        public double vlr_parcela
        {
            get { return _vlr_parcela; }
            set { _vlr_parcela = value; }
        }

        public double vlr_tot_parcelado
        {
            get { return _vlr_tot_parcelado; }
            set { _vlr_tot_parcelado = value; }
        }
    }
}
