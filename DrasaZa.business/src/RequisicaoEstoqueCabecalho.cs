/*
 * Carries one RequisicaoEstoqueCabecalho record as get/set properties whose lower-case names
 * (id_requisicao_cabecalho, fk_cod_emp and so on) differ from their backing field names. Besides
 * the record's columns it holds the pair dt_criacao_ini/dt_criacao_fim and the text values
 * nome_func_solicitou and desc_status next to the fk_cod_func_solicitou and status values. The
 * constructors only preset the company key and, optionally, the header key; there is no other
 * logic or validation.
 */
using System;
using System.Data.SqlClient;

namespace DrasaZa.business
{
    /// <summary>
    /// Not marked [Serializable], unlike Prospeccao, Restricao_Acesso and TipoCheque.
    /// </summary>
    public class RequisicaoEstoqueCabecalho
    {
        private int? _iddeRequisicaocabecalho = null;

        private int? _fkCodemp = null;

        private string _tituloDeRequisicao;

        /// <summary>
        /// _func_solidou backs fk_cod_func_solicitou; the field name does not match the property
        /// name.
        /// </summary>
        private int? _func_solidou = null;

        private string _status;

        /// <summary>
        /// dt_criacao is non-nullable and reads DateTime.MinValue until set, while dt_alteracao is
        /// nullable and starts null.
        /// </summary>
        private DateTime _data_de_criacao_DtCriacao;

        private string _criado_por_CriadoPor;

        private DateTime? _dt_de_alteracao_DtAlteracao = null;

        private string _alterado_por_AlteradoPor;

        private string _flaginclusao_FlagInclusao;

        private DateTime? _Datadecriacaoini_DtCriacaoIni = null;

        private DateTime? _Datadecriacaofim_DtCriacaoFim = null;

        private string _Nomedefunc_solicitou_nome_func_solicitou;

        private string _descstatus_desc_status;

        public RequisicaoEstoqueCabecalho() { }

        /// <summary>
        /// Sets only the company key; passing null leaves it null, the same as the parameterless
        /// constructor.
        /// </summary>
        public RequisicaoEstoqueCabecalho(int? iCodEmp) { _fkCodemp = iCodEmp; }

        /// <summary>
        /// Company comes first, then the header id: new RequisicaoEstoqueCabecalho(3, 40) gives
        /// fk_cod_emp 3 and id_requisicao_cabecalho 40.
        /// </summary>
        public RequisicaoEstoqueCabecalho(int? iCodEmp, int? iIdRequisicaoCabecalho) { _fkCodemp = iCodEmp; _iddeRequisicaocabecalho = iIdRequisicaoCabecalho; }

        public int? id_requisicao_cabecalho
        {
            get { return _iddeRequisicaocabecalho; }
            set { _iddeRequisicaocabecalho = value; }
        }
        public int? fk_cod_emp
        {
            get { return _fkCodemp; }
            set { _fkCodemp = value; }
        }
        public string titulo_requisicao
        {
            get { return _tituloDeRequisicao; }
            set { _tituloDeRequisicao = value; }
        }
        public int? fk_cod_func_solicitou
        {
            get { return _func_solidou; }
            set { _func_solidou = value; }
        }
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        public DateTime dt_criacao
        {
            get { return _data_de_criacao_DtCriacao; }
            set { _data_de_criacao_DtCriacao = value; }
        }
        public string criado_por
        {
            get { return _criado_por_CriadoPor; }
            set { _criado_por_CriadoPor = value; }
        }
        public DateTime? dt_alteracao
        {
            get { return _dt_de_alteracao_DtAlteracao; }
            set { _dt_de_alteracao_DtAlteracao = value; }
        }
        public string alterado_por
        {
            get { return _alterado_por_AlteradoPor; }
            set { _alterado_por_AlteradoPor = value; }
        }
        public string flag_inclusao
        {
            get { return _flaginclusao_FlagInclusao; }
            set { _flaginclusao_FlagInclusao = value; }
        }
        /// <summary>
        /// Nullable pair; either side can be left null, and no order between them is enforced here.
        /// </summary>
        public DateTime? dt_criacao_ini
        {
            get { return _Datadecriacaoini_DtCriacaoIni; }
            set { _Datadecriacaoini_DtCriacaoIni = value; }
        }
        public DateTime? dt_criacao_fim
        {
            get { return _Datadecriacaofim_DtCriacaoFim; }
            set { _Datadecriacaofim_DtCriacaoFim = value; }
        }
        public string nome_func_solicitou
        {
            get { return _Nomedefunc_solicitou_nome_func_solicitou; }
            set { _Nomedefunc_solicitou_nome_func_solicitou = value; }
        }
        public string desc_status
        {
            get { return _descstatus_desc_status; }
            set { _descstatus_desc_status = value; }
        }
    }
}
