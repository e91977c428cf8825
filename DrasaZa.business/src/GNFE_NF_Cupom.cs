/*
 * Ties a company, note number and series to one referenced document line: its item, creation time,
 * mod_doc_fiscal and dsc_mod_doc_fiscal, and its numr_ecf and numr_coo values. All are plain
 * serializable properties with no logic.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A fiscal coupon referenced by an NF-e.
    /// </summary>
    [Serializable()]
    public class GNFE_NF_Cupom
    {
        private int _cod_empresa;
        private int _numr_nf;
        private string _numr_serie;
        /// <summary>
        /// This is int here, while GNFE_NF_Header.fk_adm_cli is int?. Copying a null header value
        /// with an explicit cast throws InvalidOperationException unless a default is supplied.
        /// </summary>
        private int _fk_adm_cli;
        private int _item;
        private DateTime? _dt_criacao;
        /// <summary>
        /// These codes and numbers are strings, so any leading zeros are kept exactly.
        /// </summary>
        private string _mod_doc_fiscal;
        private string _numr_ecf;
        private string _numr_coo;
        private string _dsc_mod_doc_fiscal;

        public int cod_empresa { get { return _cod_empresa; } set { _cod_empresa = value; } }
        public int numr_nf { get { return _numr_nf; } set { _numr_nf = value; } }
        public string numr_serie { get { return _numr_serie; } set { _numr_serie = value; } }
        public int fk_adm_cli { get { return _fk_adm_cli; } set { _fk_adm_cli = value; } }
        public int item { get { return _item; } set { _item = value; } }
        public DateTime? dt_criacao { get { return _dt_criacao; } set { _dt_criacao = value; } }
        public string mod_doc_fiscal { get { return _mod_doc_fiscal; } set { _mod_doc_fiscal = value; } }
        public string numr_ecf { get { return _numr_ecf; } set { _numr_ecf = value; } }
        public string numr_coo { get { return _numr_coo; } set { _numr_coo = value; } }
        public string dsc_mod_doc_fiscal { get { return _dsc_mod_doc_fiscal; } set { _dsc_mod_doc_fiscal = value; } }
    }
}
