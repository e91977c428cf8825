/*
 * Holds a carrier's record: names, tax and state registration numbers, address and contact
 * details, audit stamps, licence fields, and text fields for vehicles. Every property but one is
 * plain storage. cnpj_transp_formatado is computed from cnpj_transp on each read and has no
 * backing field, so it is never stored or serialized and always follows the current cnpj_transp.
 * Text fields start null, and dt_criacao and dt_alteracao read DateTime.MinValue until set.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A carrier.
    /// </summary>
    [Serializable]
    public class Transportadora
    {
        private int? _cod_transp;
        private string _nome_fant_transp;
        private string _razao_soc_transp;
        /// <summary>
        /// cnpj_transp_formatado adds the punctuation itself, so it masks only bare digit strings.
        /// A value that already holds dots or dashes has another length and comes back unchanged.
        /// </summary>
        private string _cnpj_transp;
        /// <summary>
        /// desativado is a string flag, and nothing in this class reads it.
        /// </summary>
        private string _desativado;
        private int? _fk_adm_cli;
        private string _uf;
        private string _fk_cod_cida;
        private string _ie_transp;
        private string _endereco;
        private string _bairro;
        private string _cep;
        private string _ddd;
        private string _telefone;
        private string _email;
        private string _contato;
        private string _obs;
        private DateTime _dt_criacao;
        private DateTime _dt_alteracao;
        private string _criado_por;
        private string _alterado_por;
        private string _tipo_transp;
        private string _nome_cida;
        private string _cetesb;
        private string _certif_dispensa_licenca;
        private string _numero;
        /// <summary>
        /// This value is stored, not derived. The class never builds it from cnpj_transp and
        /// razao_soc_transp, so it matches them only if callers keep it so.
        /// </summary>
        private string _cnpj_transp_e_razao_social;
        private string _flag_inclusao;
        /// <summary>
        /// relacao_marca_modelo and relacao_placa are single strings, and the class does not split
        /// or join them.
        /// </summary>
        private string _relacao_marca_modelo;
        private string _relacao_placa;

        public Transportadora()
        {
        }

        public int? cod_transp
        {
            get { return _cod_transp; }
            set { _cod_transp = value; }
        }

        public string nome_fant_transp
        {
            get { return _nome_fant_transp; }
            set { _nome_fant_transp = value; }
        }

        public string razao_soc_transp
        {
            get { return _razao_soc_transp; }
            set { _razao_soc_transp = value; }
        }

        public string cnpj_transp
        {
            get { return _cnpj_transp; }
            set { _cnpj_transp = value; }
        }

        public string desativado
        {
            get { return _desativado; }
            set { _desativado = value; }
        }

        public int? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }

        public string uf
        {
            get { return _uf; }
            set { _uf = value; }
        }

        public string fk_cod_cida
        {
            get { return _fk_cod_cida; }
            set { _fk_cod_cida = value; }
        }

        public string ie_transp
        {
            get { return _ie_transp; }
            set { _ie_transp = value; }
        }

        public string endereco
        {
            get { return _endereco; }
            set { _endereco = value; }
        }

        public string bairro
        {
            get { return _bairro; }
            set { _bairro = value; }
        }

        public string cep
        {
            get { return _cep; }
            set { _cep = value; }
        }

        public string ddd
        {
            get { return _ddd; }
            set { _ddd = value; }
        }

        public string telefone
        {
            get { return _telefone; }
            set { _telefone = value; }
        }

        public string email
        {
            get { return _email; }
            set { _email = value; }
        }

        public string contato
        {
            get { return _contato; }
            set { _contato = value; }
        }

        public string obs
        {
            get { return _obs; }
            set { _obs = value; }
        }

        public DateTime dt_criacao
        {
            get { return _dt_criacao; }
            set { _dt_criacao = value; }
        }

        public DateTime dt_alteracao
        {
            get { return _dt_alteracao; }
            set { _dt_alteracao = value; }
        }

        public string criado_por
        {
            get { return _criado_por; }
            set { _criado_por = value; }
        }

        public string alterado_por
        {
            get { return _alterado_por; }
            set { _alterado_por = value; }
        }

        public string tipo_transp
        {
            get { return _tipo_transp; }
            set { _tipo_transp = value; }
        }

        public string nome_cida
        {
            get { return _nome_cida; }
            set { _nome_cida = value; }
        }

        public string cetesb
        {
            get { return _cetesb; }
            set { _cetesb = value; }
        }

        public string certif_dispensa_licenca
        {
            get { return _certif_dispensa_licenca; }
            set { _certif_dispensa_licenca = value; }
        }

        public string numero
        {
            get { return _numero; }
            set { _numero = value; }
        }

        public string cnpj_transp_e_razao_social
        {
            get { return _cnpj_transp_e_razao_social; }
            set { _cnpj_transp_e_razao_social = value; }
        }

        /// <summary>
        /// cnpj_transp with its mask: 14 digits as a CNPJ, 11 digits as a CPF; any other value is returned
        /// as it is. A 14 or 11 character value that is not all digits throws FormatException.
        /// </summary>
        public string cnpj_transp_formatado
        {
            get
            {
                // A null number stays null rather than being formatted.
                if (_cnpj_transp == null)
                    return null;
                // Worked case: "12345678000195" parses to 12345678000195, and the pattern turns it
                // into "12.345.678/0001-95". The backslashes make '.', '/' and '-' literal, so '.'
                // is not read as a decimal point. The 0 placeholders pad the digits, so
                // "01234567000195" keeps its leading zero as "01.234.567/0001-95". Fourteen digits
                // stay below UInt64.MaxValue, so the conversion cannot overflow.
                if (_cnpj_transp.Length == 14)
                    return Convert.ToUInt64(_cnpj_transp).ToString(@"00\.000\.000\/0000\-00");
                // By the same parse-and-pad route, "12345678901" becomes "123.456.789-01".
                if (_cnpj_transp.Length == 11)
                    return Convert.ToUInt64(_cnpj_transp).ToString(@"000\.000\.000\-00");
                // An 18-character value such as "12.345.678/0001-95" falls through to here, so it
                // is not parsed or masked a second time.
                return _cnpj_transp;
            }
        }

        public string flag_inclusao
        {
            get { return _flag_inclusao; }
            set { _flag_inclusao = value; }
        }

        public string relacao_marca_modelo
        {
            get { return _relacao_marca_modelo; }
            set { _relacao_marca_modelo = value; }
        }

        public string relacao_placa
        {
            get { return _relacao_placa; }
            set { _relacao_placa = value; }
        }
    }
}
