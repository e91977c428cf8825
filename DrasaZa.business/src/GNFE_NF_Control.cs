/*
 * Records a document's processing state: action code and description, protocol numbers, access
 * key, sent flag and situation. It also holds the raw cancellation, inutilizacao and receipt XML,
 * plus digest, signature and version strings. Every member is a plain property over a private
 * field with no validation, so values are stored exactly as set and no call order applies.
 */
using System;
namespace DrasaZa.business
{
	/// <summary>
	/// Unlike the other classes in this namespace it has no Serializable attribute, so runtime
	/// formatters that require that attribute throw a SerializationException for an instance.
	/// </summary>
	public class GNFE_NF_Control
	{

        #region Propriedades
        /// <summary>
        /// The identifiers here are Nullable&lt;int&gt;, so an unset company, document number or
        /// item reads as null instead of 0. Converting one to int with .Value or an explicit cast
        /// throws InvalidOperationException when it is null.
        /// </summary>
        private Nullable<int> _cod_empresa;
        public Nullable<int> cod_empresa
        {
            get { return _cod_empresa; }
            set { _cod_empresa = value; }
        }
		
        private Nullable< int> _numr_nf;
        public Nullable< int> numr_nf
        {
            get { return _numr_nf; }
            set { _numr_nf = value; }
        }
		
        private string _numr_serie;
        public string numr_serie
        {
            get { return _numr_serie; }
            set { _numr_serie = value; }
        }
		
        private Nullable< int> _item;
        public Nullable< int> item
        {
            get { return _item; }
            set { _item = value; }
        }
		
        private string _cod_acao;
        public string cod_acao
        {
            get { return _cod_acao; }
            set { _cod_acao = value; }
        }
		
        private string _numr_protocolo;
        public string numr_protocolo
        {
            get { return _numr_protocolo; }
            set { _numr_protocolo = value; }
        }
		
        private string _chave_acesso;
        public string chave_acesso
        {
            get { return _chave_acesso; }
            set { _chave_acesso = value; }
        }
		
        /// <summary>
        /// A string rather than a bool; nothing limits it to particular values, so any text, empty
        /// string or null is accepted.
        /// </summary>
        private string _flag_enviado;
        public string flag_enviado
        {
            get { return _flag_enviado; }
            set { _flag_enviado = value; }
        }
		
        /// <summary>
        /// Non-nullable DateTime, so an instance that never had it set reports DateTime.MinValue.
        /// </summary>
        private DateTime _data_process;
        public DateTime data_process
        {
            get { return _data_process; }
            set { _data_process = value; }
        }

        private string _situacao;
        public string situacao
        {
            get { return _situacao; }
            set { _situacao = value; }
        }

        /// <summary>
        /// The XML contents are opaque strings; nothing here parses them or ties them to
        /// numr_protocolo_cancelamento.
        /// </summary>
        private string _conteudo_xml_cancelamento;
        public string conteudo_xml_cancelamento
        {
            get { return _conteudo_xml_cancelamento; }
            set { _conteudo_xml_cancelamento = value; }
        }

        private string _dsc_acao;
        public string dsc_acao
        {
            get { return _dsc_acao; }
            set { _dsc_acao = value; }
        }

        /// <summary>
        /// Held as plain text; nothing here computes it or checks it against assinatura or the XML
        /// fields.
        /// </summary>
        private string _digVal;
        public string digVal
        {
            get { return _digVal; }
            set { _digVal = value; }
        }

        private string _assinatura;
        public string assinatura
        {
            get { return _assinatura; }
            set { _assinatura = value; }
        }
        
        private string _versao_nfe;
        public string versao_nfe
        {
            get { return _versao_nfe; }
            set { _versao_nfe = value; }
        }

        private string _versao_aplic;
        public string versao_aplic
        {
            get { return _versao_aplic; }
            set { _versao_aplic = value; }
        }

        private string _conteudo_xml_inutilizacao;
        public string conteudo_xml_inutilizacao
        {
            get { return _conteudo_xml_inutilizacao; }
            set { _conteudo_xml_inutilizacao = value; }
        }

        private string _numr_protocolo_cancelamento;
        public string numr_protocolo_cancelamento
        {
            get { return _numr_protocolo_cancelamento; }
            set { _numr_protocolo_cancelamento = value; }
        }
        
        private string _conteudo_xml_recibo;
        public string conteudo_xml_recibo
        {
            get { return _conteudo_xml_recibo; }
            set { _conteudo_xml_recibo = value; }
        }
        
        private string _cliente_notas_status;
        public string cliente_notas_status
        {
            get { return _cliente_notas_status; }
            set { _cliente_notas_status = value; }
        }

        private Int32? _fk_adm_cli;
        public Int32? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }


        #endregion

    }
}
