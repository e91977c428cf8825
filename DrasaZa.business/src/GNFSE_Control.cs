/*
 * Holds one record's values as get/set properties, each backed by its own private field with no
 * checks or extra logic, so a read always returns exactly the value last assigned.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// No constructor sets anything, so a new instance has null in every String and nullable
    /// property and 0 in cod_emp, and no member requires any field to be filled before use.
    /// </summary>
    public class GNFSE_Control
    {
        /// <summary>
        /// Nullable, so an unassigned number reads as null and stays distinct from an assigned 0.
        /// </summary>
        private int? numrNf;

        public int? numr_nf
        {
            get { return numrNf; }
            set { numrNf = value; }
        }

        /// <summary>
        /// The String setters accept null or empty text without complaint, so callers decide what a
        /// missing value means.
        /// </summary>
        private String serieValue;

        public String serie
        {
            get { return serieValue; }
            set { serieValue = value; }
        }

        /// <summary>
        /// Unlike numr_nf and fk_adm_cli, this is a plain int, so an unset value reads as 0 and
        /// cannot be told apart from an assigned 0.
        /// </summary>
        private int codEmp;

        public int cod_emp
        {
            get { return codEmp; }
            set { codEmp = value; }
        }

        private String numrLote;

        public String numr_lote
        {
            get { return numrLote; }
            set { numrLote = value; }
        }

        private String protocoloValue;

        public String protocolo
        {
            get { return protocoloValue; }
            set { protocoloValue = value; }
        }

        private String codRetorno;

        public String cod_retorno
        {
            get { return codRetorno; }
            set { codRetorno = value; }
        }

        private String msgRetorno;

        public String msg_retorno
        {
            get { return msgRetorno; }
            set { msgRetorno = value; }
        }

        /// <summary>
        /// Nullable, so an unset date reads as null rather than DateTime.MinValue, letting callers
        /// test HasValue.
        /// </summary>
        private DateTime? dtRecebto;

        public DateTime? dt_recebto
        {
            get { return dtRecebto; }
            set { dtRecebto = value; }
        }

        private String protocoloCancel;

        public String protocolo_cancel
        {
            get { return protocoloCancel; }
            set { protocoloCancel = value; }
        }

        private String codRetornoCanc;

        public String cod_retorno_canc
        {
            get { return codRetornoCanc; }
            set { codRetornoCanc = value; }
        }

        private String msgRetornoCanc;

        public String msg_retorno_canc
        {
            get { return msgRetornoCanc; }
            set { msgRetornoCanc = value; }
        }

        /// <summary>
        /// Nullable for the same reason as dt_recebto: null means no date was assigned.
        /// </summary>
        private DateTime? dtCancel;

        public DateTime? dt_cancel
        {
            get { return dtCancel; }
            set { dtCancel = value; }
        }

        private String relacaoNf;

        public String relacao_nf
        {
            get { return relacaoNf; }
            set { relacaoNf = value; }
        }

        private String numrNfe;

        public String numr_nfe
        {
            get { return numrNfe; }
            set { numrNfe = value; }
        }

        private String codigoVerificacao;

        public String codigo_verificacao
        {
            get { return codigoVerificacao; }
            set { codigoVerificacao = value; }
        }

        private String situacaoRps;

        public String situacao_rps
        {
            get { return situacaoRps; }
            set { situacaoRps = value; }
        }

        private String cancelarNfse;

        public String cancelar_nfse
        {
            get { return cancelarNfse; }
            set { cancelarNfse = value; }
        }

        /// <summary>
        /// Nullable int, so null marks an unassigned value, as with numr_nf.
        /// </summary>
        private int? fkAdmCli;

        public int? fk_adm_cli
        {
            get { return fkAdmCli; }
            set { fkAdmCli = value; }
        }
    }
}
