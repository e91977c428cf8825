/*
 * Serializable record that pairs two parallel sets of address, contact and registration strings,
 * suffixed _forn and _transp, with ids, dates, vehicle data and a control number. Plain properties
 * store values unchecked. Two constructors preset fk_cod_emp and, optionally, numr_controle. The
 * two read-only _formatado properties pass the stored CNPJ strings through one static helper on
 * every read. Because nothing is cached, they always reflect the current cnpj_forn and
 * cnpj_transp.
 */
using System;

namespace DrasaZa.business
{
    [Serializable]
    public class ControleTransporteResiduos
    {
        private string _bairro_forn;
        private string _bairro_transp;
        private string _cep_forn;
        private string _cep_transp;
        private string _certif_dispensa_licenca_transp;
        private string _cetesb_forn;
        private string _cetesb_transp;
        /// <summary>
        /// Stored masked or unmasked, exactly as given. Only the _formatado properties below
        /// reformat it, and only when it holds exactly 11 or 14 characters that parse as a number.
        /// </summary>
        private string _cnpj_forn;
        private string _cnpj_transp;
        private string _ddd_forn;
        private string _ddd_transp;
        /// <summary>
        /// The nullable dates start as null. By contrast, fk_cod_emp, fk_cod_forn and fk_cod_transp
        /// are plain ints and read 0 when never set.
        /// </summary>
        private DateTime? _dt_destinacao;
        private DateTime? _dt_impressao;
        private string _endereco_forn;
        private string _endereco_transp;
        private int _fk_cod_emp;
        private int _fk_cod_forn;
        private int _fk_cod_transp;
        private string _ie_forn;
        private string _ie_transp;
        private string _impresso_por;
        private string _motorista_transp;
        private string _nome_cida_forn;
        private string _nome_cida_transp;
        private string _nome_fant_forn;
        private string _nome_fant_transp;
        /// <summary>
        /// Nullable, so it can be left empty. The two-argument constructor passes a null value
        /// through unchanged.
        /// </summary>
        private int? _numr_controle;
        private string _placa;
        private string _telefone_forn;
        private string _telefone_transp;
        private string _uf_forn;
        /// <summary>
        /// A nullable int, separate from the placa string. Nothing here links the two.
        /// </summary>
        private int? _veiculo;

        /// <summary>
        /// Leaves fk_cod_emp at 0 and numr_controle null.
        /// </summary>
        public ControleTransporteResiduos()
        {
        }

        public string bairro_forn
        {
            get { return _bairro_forn; }
            set { _bairro_forn = value; }
        }

        public string bairro_transp
        {
            get { return _bairro_transp; }
            set { _bairro_transp = value; }
        }

        public string cep_forn
        {
            get { return _cep_forn; }
            set { _cep_forn = value; }
        }

        public string cep_transp
        {
            get { return _cep_transp; }
            set { _cep_transp = value; }
        }

        public string certif_dispensa_licenca_transp
        {
            get { return _certif_dispensa_licenca_transp; }
            set { _certif_dispensa_licenca_transp = value; }
        }

        public string cetesb_forn
        {
            get { return _cetesb_forn; }
            set { _cetesb_forn = value; }
        }

        public string cetesb_transp
        {
            get { return _cetesb_transp; }
            set { _cetesb_transp = value; }
        }

        public string cnpj_forn
        {
            get { return _cnpj_forn; }
            set { _cnpj_forn = value; }
        }

        public string cnpj_transp
        {
            get { return _cnpj_transp; }
            set { _cnpj_transp = value; }
        }

        public string ddd_forn
        {
            get { return _ddd_forn; }
            set { _ddd_forn = value; }
        }

        public string ddd_transp
        {
            get { return _ddd_transp; }
            set { _ddd_transp = value; }
        }

        public DateTime? dt_destinacao
        {
            get { return _dt_destinacao; }
            set { _dt_destinacao = value; }
        }

        public DateTime? dt_impressao
        {
            get { return _dt_impressao; }
            set { _dt_impressao = value; }
        }

        public string endereco_forn
        {
            get { return _endereco_forn; }
            set { _endereco_forn = value; }
        }

        public string endereco_transp
        {
            get { return _endereco_transp; }
            set { _endereco_transp = value; }
        }

        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        public int fk_cod_forn
        {
            get { return _fk_cod_forn; }
            set { _fk_cod_forn = value; }
        }

        public int fk_cod_transp
        {
            get { return _fk_cod_transp; }
            set { _fk_cod_transp = value; }
        }

        public string ie_forn
        {
            get { return _ie_forn; }
            set { _ie_forn = value; }
        }

        public string ie_transp
        {
            get { return _ie_transp; }
            set { _ie_transp = value; }
        }

        public string impresso_por
        {
            get { return _impresso_por; }
            set { _impresso_por = value; }
        }

        public string motorista_transp
        {
            get { return _motorista_transp; }
            set { _motorista_transp = value; }
        }

        public string nome_cida_forn
        {
            get { return _nome_cida_forn; }
            set { _nome_cida_forn = value; }
        }

        public string nome_cida_transp
        {
            get { return _nome_cida_transp; }
            set { _nome_cida_transp = value; }
        }

        public string nome_fant_forn
        {
            get { return _nome_fant_forn; }
            set { _nome_fant_forn = value; }
        }

        public string nome_fant_transp
        {
            get { return _nome_fant_transp; }
            set { _nome_fant_transp = value; }
        }

        public int? numr_controle
        {
            get { return _numr_controle; }
            set { _numr_controle = value; }
        }

        public string placa
        {
            get { return _placa; }
            set { _placa = value; }
        }

        public string telefone_forn
        {
            get { return _telefone_forn; }
            set { _telefone_forn = value; }
        }

        public string telefone_transp
        {
            get { return _telefone_transp; }
            set { _telefone_transp = value; }
        }

        public string uf_forn
        {
            get { return _uf_forn; }
            set { _uf_forn = value; }
        }

        public int? veiculo
        {
            get { return _veiculo; }
            set { _veiculo = value; }
        }

        /// <summary>
        /// Presets only fk_cod_emp. numr_controle stays null and every string stays null.
        /// </summary>
        public ControleTransporteResiduos(int iCodEmp)
        {
            _fk_cod_emp = iCodEmp;
        }

        /// <summary>
        /// Takes numr_controle as int?, so new ControleTransporteResiduos(5, null) is valid and
        /// builds the same object as the one-argument form.
        /// </summary>
        public ControleTransporteResiduos(int iCodEmp, int? iNumrControle)
        {
            _fk_cod_emp = iCodEmp;
            _numr_controle = iNumrControle;
        }

        /// <summary>The supplier's CNPJ masked as 00.000.000/0000-00 (14 digits) or 000.000.000-00 (11 digits); otherwise as stored.</summary>
        public string cnpj_forn_formatado
        {
            get { return FormatarCnpj(_cnpj_forn); }
        }

        /// <summary>The carrier's CNPJ masked as 00.000.000/0000-00 (14 digits) or 000.000.000-00 (11 digits); otherwise as stored.</summary>
        public string cnpj_transp_formatado
        {
            get { return FormatarCnpj(_cnpj_transp); }
        }

        /// <summary>
        /// Shared by both _formatado properties. The string is parsed to a number so that a custom
        /// numeric format can insert the separators. ulong is used because 14 digits exceed
        /// int.MaxValue (2147483647).
        /// </summary>
        private static string FormatarCnpj(string sCnpj)
        {
            ulong n;
            // The length is checked before parsing so that the digit count matches the mask:
            // '12345678000190' becomes 12345678000190 and prints '12.345.678/0001-90'. Leading
            // zeros survive because each 0 in the format pads, so '01234567000100' prints
            // '01.234.567/0001-00'.
            if (sCnpj != null && sCnpj.Length == 14 && ulong.TryParse(sCnpj, out n))
                return n.ToString(@"00\.000\.000\/0000\-00");
            // Same route for 11 characters: '12345678901' prints '123.456.789-01'.
            if (sCnpj != null && sCnpj.Length == 11 && ulong.TryParse(sCnpj, out n))
                return n.ToString(@"000\.000\.000\-00");
            // Reached for null, for any other length, or when parsing fails. Already-masked input
            // such as '12.345.678/0001-90' (18 characters), or text containing letters, comes back
            // unchanged.
            return sCnpj;
        }
    }
}
