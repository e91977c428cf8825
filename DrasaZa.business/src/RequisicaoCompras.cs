/*
 * Holds a purchase requisition header, plus its items as parallel text lists in the relacao_*
 * strings, all behind plain get/set properties. The only logic is status_desc, which maps the
 * stored status text "1" to "5" onto display labels that match the StatusRequisicao names. The
 * switch compares literal strings and never reads the enum, so the enum numbers and the switch
 * cases must be changed together. dt_criacao_ini and dt_criacao_fim are strings, unlike the
 * DateTime? dt_criacao, so their format is up to whoever sets and reads them.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A purchase requisition. The relacao_* fields carry the items sent to the save procedure as
    /// text lists; dt_criacao_ini/fim are list filters kept as text.
    /// </summary>
    [Serializable]
    public class RequisicaoCompras
    {
        private int? _fk_cod_emp;
        private int? _cod_requisicao;
        /// <summary>
        /// Holds a status number as text, for example "3" for Requisitado; the setter accepts any
        /// string.
        /// </summary>
        private string _status;
        /// <summary>
        /// These bounds are text and are never parsed here, so an unparseable value is stored
        /// without error.
        /// </summary>
        private string _dt_criacao_ini;
        private string _dt_criacao_fim;
        private int? _fk_cod_func;
        private DateTime? _dt_criacao;
        private string _criado_por;
        private DateTime? _dt_alteracao;
        private string _alterado_por;
        private string _observacao;
        private string _nome_func;
        /// <summary>
        /// Each relacao_* string is stored as given; nothing checks that the lists have equal
        /// counts or that their entries line up.
        /// </summary>
        private string _relacao_cod_item_requisicao;
        private string _relacao_fk_seq_cod_produto;
        private string _relacao_qtde;
        private string _relacao_status_item;
        private string _relacao_check_aprov;
        /// <summary>
        /// flag_inclusao is free text, and its values are not checked here.
        /// </summary>
        private string _flag_inclusao;
        private string _relacao_cod_requisicao;

        public RequisicaoCompras()
        {
        }

        public int? fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        public int? cod_requisicao
        {
            get { return _cod_requisicao; }
            set { _cod_requisicao = value; }
        }

        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        public string dt_criacao_ini
        {
            get { return _dt_criacao_ini; }
            set { _dt_criacao_ini = value; }
        }

        public string dt_criacao_fim
        {
            get { return _dt_criacao_fim; }
            set { _dt_criacao_fim = value; }
        }

        public int? fk_cod_func
        {
            get { return _fk_cod_func; }
            set { _fk_cod_func = value; }
        }

        public DateTime? dt_criacao
        {
            get { return _dt_criacao; }
            set { _dt_criacao = value; }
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

        public string alterado_por
        {
            get { return _alterado_por; }
            set { _alterado_por = value; }
        }

        public string observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }

        public string nome_func
        {
            get { return _nome_func; }
            set { _nome_func = value; }
        }

        public string relacao_cod_item_requisicao
        {
            get { return _relacao_cod_item_requisicao; }
            set { _relacao_cod_item_requisicao = value; }
        }

        public string relacao_fk_seq_cod_produto
        {
            get { return _relacao_fk_seq_cod_produto; }
            set { _relacao_fk_seq_cod_produto = value; }
        }

        public string relacao_qtde
        {
            get { return _relacao_qtde; }
            set { _relacao_qtde = value; }
        }

        public string relacao_status_item
        {
            get { return _relacao_status_item; }
            set { _relacao_status_item = value; }
        }

        public string relacao_check_aprov
        {
            get { return _relacao_check_aprov; }
            set { _relacao_check_aprov = value; }
        }

        public string flag_inclusao
        {
            get { return _flag_inclusao; }
            set { _flag_inclusao = value; }
        }

        public string relacao_cod_requisicao
        {
            get { return _relacao_cod_requisicao; }
            set { _relacao_cod_requisicao = value; }
        }

        /// <summary>
        /// Status of a requisition and of its items, held as the number in text.
        /// </summary>
        public enum StatusRequisicao
        {
            /// <summary>
            /// These numbers must match the string cases in status_desc, because that getter tests
            /// "1" to "5" directly rather than converting through this enum.
            /// </summary>
            Aberto = 1,
            AguardandoAprovacao = 2,
            Requisitado = 3,
            Encerrado = 4,
            Cancelado = 5
        }

        /// <summary>
        /// Read-only text of the stored status (a StatusRequisicao number held as text).
        /// </summary>
        public string status_desc
        {
            // Matches the exact stored text. "3" gives "Requisitado", but "03", " 3", the enum
            // name "Requisitado" or null all fall to the default case, since a switch on a null
            // string takes the default branch.
            get
            {
                switch (this._status)
                {
                    case "1":
                        return "Aberto";
                    case "2":
                        return "Aguardando Aprovação";
                    case "3":
                        return "Requisitado";
                    case "4":
                        return "Encerrado";
                    case "5":
                        return "Cancelado";
                    // An unknown or missing code yields an empty label instead of an exception, so
                    // bad data shows up as a blank description.
                    default:
                        return string.Empty;
                }
            }
        }
    }
}
