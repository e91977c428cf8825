/*
 * Holds one correction-letter event for a document identified by cod_empresa, numr_nf and
 * numr_serie. It keeps the event's sent and returned XML text, protocol, return code and message
 * as plain properties over private fields. No property checks or changes its value, and no member
 * calls another, so callers may fill and read the fields in any order. Three public constants
 * supply default text and codes that callers copy in themselves.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// Serializable lets runtime formatters such as BinaryFormatter copy the private backing fields
    /// by name, so renaming a field changes the serialized shape. The public constants are static
    /// and are not part of that shape.
    /// </summary>
    [Serializable]
    public class GNFE_NF_Carta_Correcao
    {
        private int _cod_empresa;
        public int cod_empresa
        {
            get { return _cod_empresa; }
            set { _cod_empresa = value; }
        }

        private int _numr_nf;
        public int numr_nf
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

        private string _cod_uf;
        public string cod_uf
        {
            get { return _cod_uf; }
            set { _cod_uf = value; }
        }

        private string _tp_ambiente;
        public string tp_ambiente
        {
            get { return _tp_ambiente; }
            set { _tp_ambiente = value; }
        }

        private string _tp_evento;
        public string tp_evento
        {
            get { return _tp_evento; }
            set { _tp_evento = value; }
        }

        /// <summary>
        /// Nullable, so an unset sequence reads as null rather than 0; nothing in this class
        /// assigns or increments it.
        /// </summary>
        private Int32? _seq_evento;
        public Int32? seq_evento
        {
            get { return _seq_evento; }
            set { _seq_evento = value; }
        }

        private string _versao_evento;
        public string versao_evento
        {
            get { return _versao_evento; }
            set { _versao_evento = value; }
        }

        private string _id_tag_evento;
        public string id_tag_evento
        {
            get { return _id_tag_evento; }
            set { _id_tag_evento = value; }
        }

        private string _dsc_evento;
        public string dsc_evento
        {
            get { return _dsc_evento; }
            set { _dsc_evento = value; }
        }

        private string _dsc_correcao;
        public string dsc_correcao
        {
            get { return _dsc_correcao; }
            set { _dsc_correcao = value; }
        }


        /// <summary>
        /// The request and response XML are kept as raw strings; nothing here parses them or checks
        /// that they are well-formed.
        /// </summary>
        private string _cont_xml_envio;
        public string cont_xml_envio
        {
            get { return _cont_xml_envio; }
            set { _cont_xml_envio = value; }
        }

        private string _cont_xml_retorno;
        public string cont_xml_retorno
        {
            get { return _cont_xml_retorno; }
            set { _cont_xml_retorno = value; }
        }

        private string _protocolo_evento;
        public string protocolo_evento
        {
            get { return _protocolo_evento; }
            set { _protocolo_evento = value; }
        }

        /// <summary>
        /// Non-nullable, so an event date that was never set reads as DateTime.MinValue rather than
        /// null; dt_criacao behaves the same way.
        /// </summary>
        private DateTime _dt_evento;
        public DateTime dt_evento
        {
            get { return _dt_evento; }
            set { _dt_evento = value; }
        }

        private string _cod_retorno;
        public string cod_retorno
        {
            get { return _cod_retorno; }
            set { _cod_retorno = value; }
        }

        private string _msg_retorno;
        public string msg_retorno
        {
            get { return _msg_retorno; }
            set { _msg_retorno = value; }
        }

        private DateTime _dt_criacao;
        public DateTime dt_criacao
        {
            get { return _dt_criacao; }
            set { _dt_criacao = value; }
        }

        private string _chave_acesso;
        public string chave_acesso
        {
            get { return _chave_acesso; }
            set { _chave_acesso = value; }
        }

        private string _cpf_cnpj;
        public string cpf_cnpj
        {
            get { return _cpf_cnpj; }
            set { _cpf_cnpj = value; }
        }

        private string _listar_autoriz;
        public string listar_autoriz
        {
            get { return _listar_autoriz; }
            set { _listar_autoriz = value; }
        }

        /// <summary>
        /// Null when unset, whereas int fields such as cod_empresa and numr_nf have no unset state
        /// and read as 0.
        /// </summary>
        private Int32? _fk_adm_cli;
        public Int32? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }


        /// <summary>
        /// Public const values are copied into every compiled caller, so changing this text or the
        /// two defaults below takes effect in other assemblies only after they are recompiled. This
        /// text is written without accents, unlike _dsc_evento_default.
        /// </summary>
        public const string _condicao_uso_cce = "A Carta de Correcao e disciplinada pelo paragrafo 1o-A do art. 7o do Convenio S/N, de 15 de dezembro de 1970 e pode ser utilizada para regularizacao de erro ocorrido na emissao de documento fiscal, desde que o erro nao esteja relacionado com: I - as variaveis que determinam o valor do imposto tais como: base de calculo, aliquota, diferenca de preco, quantidade, valor da operacao ou da prestacao; II - a correcao de dados cadastrais que implique mudanca do remetente ou do destinatario; III - a data de emissao ou de saida.";
        /// <summary>
        /// Default for tp_evento; no member of this class assigns it to the property, so a new
        /// instance has tp_evento null until a caller copies this value in.
        /// </summary>
        public const string _tp_evento_default = "110110";
        public const string _dsc_evento_default = "Carta de Correção";
    }
}
