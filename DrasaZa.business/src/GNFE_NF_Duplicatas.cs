/*
 * Holds one numbered entry (numr_dupl) of a document identified by cod_empresa, numr_nf,
 * numr_serie and item. Each entry has a due date, amount, payment code and description, and card
 * fields, all as plain properties over private fields with no logic.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// Serializable copies the private fields by name, so they must keep their names for serialized
    /// data to read back.
    /// </summary>
    [Serializable]
    public class GNFE_NF_Duplicatas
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

        private int _item;
        public int item
        {
            get { return _item; }
            set { _item = value; }
        }

        private string _numr_dupl;
        public string numr_dupl
        {
            get { return _numr_dupl; }
            set { _numr_dupl = value; }
        }

        /// <summary>
        /// Nullable, so an entry without a due date stays null instead of reading as
        /// DateTime.MinValue.
        /// </summary>
        private Nullable<DateTime> _dt_vencimento;
        public Nullable<DateTime> dt_vencimento
        {
            get { return _dt_vencimento; }
            set { _dt_vencimento = value; }
        }

        /// <summary>
        /// Nothing here sums vlr_dupl across entries or checks it against a document total; each
        /// entry holds only its own amount.
        /// </summary>
        private double _vlr_dupl;
        public double vlr_dupl
        {
            get { return _vlr_dupl; }
            set { _vlr_dupl = value; }
        }
        private Int32? _fk_adm_cli;
        public Int32? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }
        private string _codigo_sefaz;
        public string codigo_sefaz
        {
            get { return _codigo_sefaz; }
            set { _codigo_sefaz = value; }
        }
        private string _descricao_pagto;
        public string descricao_pagto
        {
            get { return _descricao_pagto; }
            set { _descricao_pagto = value; }
        }
        /// <summary>
        /// A plain int, so an unset value reads as 0 and cannot be told apart from an explicit 0.
        /// The card strings after it read as null when unset.
        /// </summary>
        private int _tpintegra_card;
        public int tpintegra_card
        {
            get { return _tpintegra_card; }
            set { _tpintegra_card = value; }
        }
        private string _tband_card;
        public string tband_card
        {
            get { return _tband_card; }
            set { _tband_card = value; }
        }
        private string _cnpj_card;
        public string cnpj_card
        {
            get { return _cnpj_card; }
            set { _cnpj_card = value; }
        }
        private string _autorizacao_card;
        public string autorizacao_card
        {
            get { return _autorizacao_card; }
            set { _autorizacao_card = value; }
        }
    }
}
