/*
 * Holds one record of values through pass-through properties with no logic, serializable through
 * its private fields. Dates appear both as a DateTime (dt_criacao) and as strings (dt_criacao_de,
 * dt_criacao_ate), and nothing here converts between the two.
 */
using System;

namespace DrasaZa.business
{
    [Serializable]
    public class ClienteNotas
    {
        private string _cnpj_empresa;
        private string _cod_acao;
        /// <summary>
        /// Non-nullable, so a fresh object reports DateTime.MinValue instead of null.
        /// </summary>
        private DateTime _dt_criacao;
        /// <summary>
        /// A plain string: no date format is parsed or checked here, so any text is stored as
        /// given.
        /// </summary>
        private string _dt_criacao_ate;
        private string _dt_criacao_de;
        private int? _nf;
        /// <summary>
        /// The relacao_ strings are separate from nf, cod_acao and dt_criacao; setting one never
        /// updates the other.
        /// </summary>
        private string _relacao_cod_acao;
        private string _relacao_dt_criacao;
        private string _relacao_nf;
        private int? _total_nf;

        public ClienteNotas()
        {
        }

        public string cnpj_empresa
        {
            get { return _cnpj_empresa; }
            set { _cnpj_empresa = value; }
        }

        public string cod_acao
        {
            get { return _cod_acao; }
            set { _cod_acao = value; }
        }

        public DateTime dt_criacao
        {
            get { return _dt_criacao; }
            set { _dt_criacao = value; }
        }

        public string dt_criacao_ate
        {
            get { return _dt_criacao_ate; }
            set { _dt_criacao_ate = value; }
        }

        public string dt_criacao_de
        {
            get { return _dt_criacao_de; }
            set { _dt_criacao_de = value; }
        }

        public int? nf
        {
            get { return _nf; }
            set { _nf = value; }
        }

        public string relacao_cod_acao
        {
            get { return _relacao_cod_acao; }
            set { _relacao_cod_acao = value; }
        }

        public string relacao_dt_criacao
        {
            get { return _relacao_dt_criacao; }
            set { _relacao_dt_criacao = value; }
        }

        public string relacao_nf
        {
            get { return _relacao_nf; }
            set { _relacao_nf = value; }
        }

        public int? total_nf
        {
            get { return _total_nf; }
            set { _total_nf = value; }
        }
    }
}
