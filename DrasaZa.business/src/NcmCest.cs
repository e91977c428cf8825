/*
 * Holds one pairing of NCM and CEST strings with a nullable fk_adm_cli, as a plain serializable
 * bag whose setters store every value unchanged, with no check on format or length.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A CEST code linked to an NCM.
    /// </summary>
    [Serializable()]
    public class NcmCest
    {
        private string _ncm;
        private string _cest;
        private int? _fk_adm_cli;
        private string _cod_cest;

        public string ncm { get { return _ncm; } set { _ncm = value; } }
        public string cest { get { return _cest; } set { _cest = value; } }
        public int? fk_adm_cli { get { return _fk_adm_cli; } set { _fk_adm_cli = value; } }
        public string cod_cest { get { return _cod_cest; } set { _cod_cest = value; } }
    }
}
