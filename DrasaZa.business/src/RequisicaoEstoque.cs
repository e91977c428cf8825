/*
 * Holds one stock requisition line behind plain get/set properties, plus two constructors that
 * fill only its keys. Ids are int? so null can mark an id that is not known, while qtde and
 * dt_criacao are not nullable and read 0 and DateTime.MinValue until set. Display text such as
 * nome_func_*, dsc_motivo_req_est, cod_produto, nome_produto and desc_status sits beside the ids
 * it describes and is set separately, so it is not refreshed when an id changes. The filter fields
 * dt_criacao_ini, dt_criacao_fim and produto_desativado live in the same object as the line's own
 * data.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A stock requisition line (item taken from stock). dt_criacao_ini/fim and produto_desativado
    /// are report filters.
    /// </summary>
    [Serializable]
    public class RequisicaoEstoque
    {
        private int? _id_requisicao;
        private int? _fk_cod_emp;
        private int? _fk_id_requisicao_cabecalho;
        private int? _fk_cod_func_solicitou;
        private int? _fk_cod_func_entregou;
        private int? _fk_seq_cod_produto;
        /// <summary>
        /// The quantity is a double with no sign or zero check.
        /// </summary>
        private double _qtde;
        private int? _fk_id_motivo_req_est;
        /// <summary>
        /// lote, transf_lote and fk_numr_op are free text, null until set.
        /// </summary>
        private string _lote;
        private string _transf_lote;
        private string _fk_numr_op;
        /// <summary>
        /// dt_criacao is not nullable, so a line built by any constructor here reads
        /// DateTime.MinValue until it is assigned.
        /// </summary>
        private DateTime _dt_criacao;
        private string _criado_por;
        /// <summary>
        /// dt_estorno is nullable and estornado_por is a string, so both stay null unless set;
        /// nothing here sets them together or checks that they agree.
        /// </summary>
        private DateTime? _dt_estorno;
        private string _estornado_por;
        private string _nome_func_entregou;
        private string _nome_func_solicitou;
        private string _dsc_motivo_req_est;
        private string _cod_produto;
        private string _nome_produto;
        /// <summary>
        /// status and desc_status are both plain stored strings; unlike
        /// RequisicaoCompras.status_desc, no description is derived from the status here.
        /// </summary>
        private string _status;
        private string _desc_status;
        private string _motivo_req;
        /// <summary>
        /// The filter dates are nullable, and nothing checks that dt_criacao_ini comes before
        /// dt_criacao_fim.
        /// </summary>
        private DateTime? _dt_criacao_ini;
        private DateTime? _dt_criacao_fim;
        private string _produto_desativado;

        /// <summary>
        /// Leaves every id null, qtde at 0, dt_criacao at DateTime.MinValue and all strings null.
        /// </summary>
        public RequisicaoEstoque()
        {
        }

        public int? id_requisicao
        {
            get { return _id_requisicao; }
            set { _id_requisicao = value; }
        }

        public int? fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        public int? fk_id_requisicao_cabecalho
        {
            get { return _fk_id_requisicao_cabecalho; }
            set { _fk_id_requisicao_cabecalho = value; }
        }

        public int? fk_cod_func_solicitou
        {
            get { return _fk_cod_func_solicitou; }
            set { _fk_cod_func_solicitou = value; }
        }

        public int? fk_cod_func_entregou
        {
            get { return _fk_cod_func_entregou; }
            set { _fk_cod_func_entregou = value; }
        }

        public int? fk_seq_cod_produto
        {
            get { return _fk_seq_cod_produto; }
            set { _fk_seq_cod_produto = value; }
        }

        public double qtde
        {
            get { return _qtde; }
            set { _qtde = value; }
        }

        public int? fk_id_motivo_req_est
        {
            get { return _fk_id_motivo_req_est; }
            set { _fk_id_motivo_req_est = value; }
        }

        public string lote
        {
            get { return _lote; }
            set { _lote = value; }
        }

        public string transf_lote
        {
            get { return _transf_lote; }
            set { _transf_lote = value; }
        }

        public string fk_numr_op
        {
            get { return _fk_numr_op; }
            set { _fk_numr_op = value; }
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

        public DateTime? dt_estorno
        {
            get { return _dt_estorno; }
            set { _dt_estorno = value; }
        }

        public string estornado_por
        {
            get { return _estornado_por; }
            set { _estornado_por = value; }
        }

        public string nome_func_entregou
        {
            get { return _nome_func_entregou; }
            set { _nome_func_entregou = value; }
        }

        public string nome_func_solicitou
        {
            get { return _nome_func_solicitou; }
            set { _nome_func_solicitou = value; }
        }

        public string dsc_motivo_req_est
        {
            get { return _dsc_motivo_req_est; }
            set { _dsc_motivo_req_est = value; }
        }

        public string cod_produto
        {
            get { return _cod_produto; }
            set { _cod_produto = value; }
        }

        public string nome_produto
        {
            get { return _nome_produto; }
            set { _nome_produto = value; }
        }

        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        public string desc_status
        {
            get { return _desc_status; }
            set { _desc_status = value; }
        }

        public string motivo_req
        {
            get { return _motivo_req; }
            set { _motivo_req = value; }
        }

        public DateTime? dt_criacao_ini
        {
            get { return _dt_criacao_ini; }
            set { _dt_criacao_ini = value; }
        }

        public DateTime? dt_criacao_fim
        {
            get { return _dt_criacao_fim; }
            set { _dt_criacao_fim = value; }
        }

        public string produto_desativado
        {
            get { return _produto_desativado; }
            set { _produto_desativado = value; }
        }

        /// <summary>
        /// Sets only the company and the line id, and both may be null; fk_id_requisicao_cabecalho
        /// and every other field keep their defaults.
        /// </summary>
        public RequisicaoEstoque(int? iCodEmp, int? iIdRequisicao)
        {
            _fk_cod_emp = iCodEmp;
            _id_requisicao = iIdRequisicao;
        }

        /// <summary>
        /// Adds the header id to the two keys set by the shorter constructor; passing null for it
        /// gives the same result as that constructor.
        /// </summary>
        public RequisicaoEstoque(int? iCodEmp, int? iIdRequisicao, int? iIdRequisicaoCabecalho)
        {
            _fk_cod_emp = iCodEmp;
            _id_requisicao = iIdRequisicao;
            _fk_id_requisicao_cabecalho = iIdRequisicaoCabecalho;
        }
    }
}
