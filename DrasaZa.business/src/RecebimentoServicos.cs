/*
 * Holds one record's data as a mutable object: every property is a plain get/set wrapper over its
 * own private backing field, with no validation, defaulting or calculation, so a value reads back
 * exactly as it was last written. Nullable types (int?, DateTime?) mark the members that may stay
 * empty, while the int, double, DateTime and bool members always hold a value, starting at 0, 0.0,
 * DateTime.MinValue or false. A nested singleton, Status, offers three one-letter codes that fit
 * the string status property, though the property itself accepts any string.
 */
using System;

namespace DrasaZa.business
{
    public class RecebimentoServicos
    {
        /// <summary>
        /// Starts as null, so a new instance can be told apart from one whose id has been set; the
        /// non-nullable fk_cod_emp below starts at 0 instead.
        /// </summary>
        int? _id_recbto_serv;
        public int? id_recbto_serv
        {
            get { return _id_recbto_serv; }
            set { _id_recbto_serv = value; }
        }

        int _fk_cod_emp;
        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        int? _fk_cod_forn;
        public int? fk_cod_forn
        {
            get { return _fk_cod_forn; }
            set { _fk_cod_forn = value; }
        }

        string _dsc_servico;
        public string dsc_servico
        {
            get { return _dsc_servico; }
            set { _dsc_servico = value; }
        }

        /// <summary>
        /// Non-nullable, so an unset dt_emissao reads as DateTime.MinValue rather than null, unlike
        /// dt_recolhimento below.
        /// </summary>
        DateTime _dt_emissao;
        public DateTime dt_emissao
        {
            get { return _dt_emissao; }
            set { _dt_emissao = value; }
        }

        DateTime? _dt_recolhimento;
        public DateTime? dt_recolhimento
        {
            get { return _dt_recolhimento; }
            set { _dt_recolhimento = value; }
        }

        int? _nf;
        public int? nf
        {
            get { return _nf; }
            set { _nf = value; }
        }

        string _serie;
        public string serie
        {
            get { return _serie; }
            set { _serie = value; }
        }

        int _fk_cod_pgto;
        public int fk_cod_pgto
        {
            get { return _fk_cod_pgto; }
            set { _fk_cod_pgto = value; }
        }

        /// <summary>
        /// Setters store doubles as given, with no rounding; being binary floating point, a value
        /// such as 0.1 is held only approximately.
        /// </summary>
        double _vlr_nota;
        public double vlr_nota
        {
            get { return _vlr_nota; }
            set { _vlr_nota = value; }
        }

        double _base_iss;
        public double base_iss
        {
            get { return _base_iss; }
            set { _base_iss = value; }
        }

        double _aliq_iss;
        public double aliq_iss
        {
            get { return _aliq_iss; }
            set { _aliq_iss = value; }
        }

        /// <summary>
        /// Nothing here computes vlr_iss from base_iss and aliq_iss: with base_iss 1000 and
        /// aliq_iss 5, vlr_iss still reads whatever was last assigned, 0 by default.
        /// </summary>
        double _vlr_iss;
        public double vlr_iss
        {
            get { return _vlr_iss; }
            set { _vlr_iss = value; }
        }

        double _deducoes;
        public double deducoes
        {
            get { return _deducoes; }
            set { _deducoes = value; }
        }


        double _desconto;
        public double desconto
        {
            get { return _desconto; }
            set { _desconto = value; }
        }

        string _cod_irrf;
        public string cod_irrf
        {
            get { return _cod_irrf; }
            set { _cod_irrf = value; }
        }

        double _iss_retido;
        public double iss_retido
        {
            get { return _iss_retido; }
            set { _iss_retido = value; }
        }

        double _inss_retido;
        public double inss_retido
        {
            get { return _inss_retido; }
            set { _inss_retido = value; }
        }


        double _vlr_irrf;
        public double vlr_irrf
        {
            get { return _vlr_irrf; }
            set { _vlr_irrf = value; }
        }

        double _vlr_pis;
        public double vlr_pis
        {
            get { return _vlr_pis; }
            set { _vlr_pis = value; }
        }

        double _vlr_cofins;
        public double vlr_cofins
        {
            get { return _vlr_cofins; }
            set { _vlr_cofins = value; }
        }

        double _vlr_csll;
        public double vlr_csll
        {
            get { return _vlr_csll; }
            set { _vlr_csll = value; }
        }

        /// <summary>
        /// Any string is accepted, including null or a letter outside the Status codes; the Status
        /// class below supplies A, C and F.
        /// </summary>
        string _status;
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }


        /// <summary>
        /// A second, nullable pair of dates held apart from dt_emissao; this class does not check
        /// that dt_emissao_ini comes before dt_emissao_fim or relate either of them to dt_emissao.
        /// </summary>
        DateTime? _dt_emissao_ini;
        public DateTime? dt_emissao_ini
        {
            get { return _dt_emissao_ini; }
            set { _dt_emissao_ini = value; }
        }

        DateTime? _dt_emissao_fim;
        public DateTime? dt_emissao_fim
        {
            get { return _dt_emissao_fim; }
            set { _dt_emissao_fim = value; }
        }

        string _razao_soc_forn;
        public string razao_soc_forn
        {
            get { return _razao_soc_forn; }
            set { _razao_soc_forn = value; }
        }

        /// <summary>
        /// These three members each keep a list as one string; this class neither splits nor checks
        /// them, so their format and item count are set only by the code that builds and reads
        /// them.
        /// </summary>
        string _relacaoVenctos;
        public string relacaoVenctos
        {
            get { return _relacaoVenctos; }
            set { _relacaoVenctos = value; }
        }

        string _relacaoValores;
        public string relacaoValores
        {
            get { return _relacaoValores; }
            set { _relacaoValores = value; }
        }

        string _relacaoDuplicatas;
        public string relacaoDuplicatas
        {
            get { return _relacaoDuplicatas; }
            set { _relacaoDuplicatas = value; }
        }

        double _aliq_iss_retido;
        public double aliq_iss_retido
        {
            get { return _aliq_iss_retido; }
            set { _aliq_iss_retido = value; }
        }

        double _vlr_iss_retido;
        public double vlr_iss_retido
        {
            get { return _vlr_iss_retido; }
            set { _vlr_iss_retido = value; }
        }

        double _aliq_inss;
        public double aliq_inss
        {
            get { return _aliq_inss; }
            set { _aliq_inss = value; }
        }

        double _vlr_inss;
        public double vlr_inss
        {
            get { return _vlr_inss; }
            set { _vlr_inss = value; }
        }

        double _aliq_csll;
        public double aliq_csll
        {
            get { return _aliq_csll; }
            set { _aliq_csll = value; }
        }

        double _aliq_cofins;
        public double aliq_cofins
        {
            get { return _aliq_cofins; }
            set { _aliq_cofins = value; }
        }

        /// <summary>
        /// Stored independently of vlr_nota and of the deduction and tax amounts; nothing here
        /// keeps it equal to any combination of them.
        /// </summary>
        double _vlr_liq_nota;
        public double vlr_liq_nota
        {
            get { return _vlr_liq_nota; }
            set { _vlr_liq_nota = value; }
        }

        /// <summary>
        /// A string rather than a bool, so any text or null may be stored here.
        /// </summary>
        string _reter_impostos;
        public string reter_impostos
        {
            get { return _reter_impostos; }
            set { _reter_impostos = value; }
        }

        string _lista_servico;
        public string lista_servico
        {
            get { return _lista_servico; }
            set { _lista_servico = value; }
        }

        string _criado_por;
        public string criado_por
        {
            get { return _criado_por; }
            set { _criado_por = value; }
        }

        string _alterado_por;
        public string alterado_por
        {
            get { return _alterado_por; }
            set { _alterado_por = value; }
        }

        /// <summary>
        /// The only bool member; it starts false until set.
        /// </summary>
        bool _exibir_inf_baixa;
        public bool exibir_inf_baixa
        {
            get { return _exibir_inf_baixa; }
            set { _exibir_inf_baixa = value; }
        }

        /// <summary>
        /// Both held as strings, unlike the integer fk_ members, so any leading zeros in the text
        /// are kept as written.
        /// </summary>
        string _fk_cod_cc;
        public string fk_cod_cc
        {
            get { return _fk_cod_cc; }
            set { _fk_cod_cc = value; }
        }

        string _fk_sub_cod_cc;
        public string fk_sub_cod_cc
        {
            get { return _fk_sub_cod_cc; }
            set { _fk_sub_cod_cc = value; }
        }

        int? _fk_id_servico;
        public int? fk_id_servico
        {
            get { return _fk_id_servico; }
            set { _fk_id_servico = value; }
        }


        int? _fk_seq_banco;
        public int? fk_seq_banco
        {
            get { return _fk_seq_banco; }
            set { _fk_seq_banco = value; }
        }

        /// <summary>
        /// Singleton holding the status codes: the private constructor blocks construction from
        /// outside, and the single instance is built when the type is initialized and returned by
        /// Instance, so callers read a code as Status.Instance.Aberto.
        /// </summary>
        public class Status
        {
            private static readonly Status objCSOSN_ICMS = new Status();

            private Status()
            {
            }

            public static Status Instance
            {
                get { return objCSOSN_ICMS; }
            }

            /// <summary>
            /// Plain instance fields rather than constants, so they are read through Instance and
            /// cannot serve where a compile-time constant is required, such as a switch case label.
            /// </summary>
            public string Aberto = "A";

            public string Cancelado = "C";

            public string Finalizado = "F";
        }
    }
}
