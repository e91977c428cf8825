/*
 * Carries one CotacaoCompras record, mostly as pass-through properties over private fields that do
 * no validation. The status is kept as a text code, and desc_status turns that code into a
 * readable label on each read; nothing is cached. The StatusCompra enum lists numbered states, but
 * nothing in the class converts between it and the status string.
 */
namespace DrasaZa.business
{
    using System;

    public class CotacaoCompras
    {
        #region Variaveis
        private int _fk_cod_emp;
        private System.Nullable<int> _cod_cotacao;
        private System.Nullable<DateTime> _data_criacao;
        private string _status;
        /// <summary>
        /// Kept as strings rather than dates, so no format is checked here; whatever text is stored
        /// comes back unchanged.
        /// </summary>
        private string _data_criacao_ini;
        private string _data_criacao_fim;
        private System.Nullable<int> _pedidos_gerados;
        private System.Nullable<int> _fk_cod_forn;
        private string _pregao;
        private string _criado_por;
        private string _origem_requisicao;
        private string _fk_numr_op;
        private string _observacao;
        #endregion

        #region Propriedades
        public string pregao
        {
            set { this._pregao = value; }
            get { return _pregao; }
        }

        public int fk_cod_emp
        {
            set { this._fk_cod_emp = value; }
            get { return _fk_cod_emp; }
        }

        public System.Nullable<int> cod_cotacao
        {
            set { this._cod_cotacao = value; }
            get { return _cod_cotacao; }
        }

        public System.Nullable<System.DateTime> data_criacao
        {
            set { this._data_criacao = value; }
            get { return _data_criacao; }
        }

        public string status
        {
            set { this._status = value; }
            get { return _status; }
        }

        public string data_criacao_ini
        {
            set { this._data_criacao_ini = value; }
            get { return _data_criacao_ini; }
        }

        public string data_criacao_fim
        {
            set { this._data_criacao_fim = value; }
            get { return _data_criacao_fim; }
        }
        #endregion

        /// <summary>
        /// Sets company, quotation number and status in one step; every other field stays at its
        /// default, null for the nullable and string fields.
        /// </summary>
        public CotacaoCompras(int iCodEmpresa, int iCodCotacao, string sStatus)
        {
            this.fk_cod_emp = iCodEmpresa;
            // The int argument converts implicitly to the nullable field, so a quotation built
            // this way always has a cod_cotacao value.
            this.cod_cotacao = iCodCotacao;
            this.status = sStatus;
        }

        /// <summary>
        /// Leaves fk_cod_emp at 0 and every other field null.
        /// </summary>
        public CotacaoCompras()
        {
        }

        /// <summary>
        /// Only Aberto has an explicit value and the rest count up from it, so Encerrado is 2,
        /// Cancelado 3, Aguardando_Aprovacao 4, Aguardando_Geracao_PC 5 and Rejeitado 6.
        /// </summary>
        public enum StatusCompra : int
        {
            Aberto = 1,
            Encerrado,
            Cancelado,
            Aguardando_Aprovacao,
            Aguardando_Geracao_PC,
            Rejeitado
        }

        /// <summary>
        /// Read-only and computed from _status on every access, so setting status changes this
        /// label at once.
        /// </summary>
        public string desc_status
        {
            get
            {
                // Compares the stored text with digit strings, so status "4" yields "Aguardando
                // Aprovação"; text such as " 4" or "04" matches no case.
                switch (this._status)
                {
                    case "1":
                        return "Aberto";
                    case "2":
                        return "Encerrado";
                    case "3":
                        return "Cancelado";
                    case "4":
                        return "Aguardando Aprovação";
                    case "5":
                        return "Aguardando Geração do Pedido de Compras";
                    // Any status without a case, including null, which a string switch sends here
                    // without throwing, yields an empty string.
                    default:
                        return string.Empty;
                }
            }
        }

        public System.Nullable<int> pedidos_gerados
        {
            set { this._pedidos_gerados = value; }
            get { return _pedidos_gerados; }
        }

        public System.Nullable<int> fk_cod_forn
        {
            set { this._fk_cod_forn = value; }
            get { return _fk_cod_forn; }
        }

        public string criado_por
        {
            set { this._criado_por = value; }
            get { return _criado_por; }
        }

        public string origem_requisicao
        {
            set { this._origem_requisicao = value; }
            get { return _origem_requisicao; }
        }

        public string fk_numr_op
        {
            set { this._fk_numr_op = value; }
            get { return _fk_numr_op; }
        }

        public string observacao
        {
            set { this._observacao = value; }
            get { return _observacao; }
        }

        /// <summary>
        /// Auto-implemented, unlike the other properties, so it has no named backing field in this
        /// class.
        /// </summary>
        public string alterado_por { get; set; }
    }
}
