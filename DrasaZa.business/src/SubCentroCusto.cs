/*
 * Holds a sub cost centre: its code and name, the code of its parent cost centre, the parent's
 * name in centro_custo, the client key and a flag_inclusao string. All codes are strings, so
 * leading zeros survive. The class applies no rules to any value.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A sub cost centre inside a cost centre.
    /// </summary>
    [Serializable]
    public class SubCentroCusto
    {
        private string _sub_cod_cc;
        private string _nome_cc;
        private string _fk_cod_cc;
        private string _centro_custo;
        private int? _fk_adm_cli;
        /// <summary>
        /// flag_inclusao is a plain string, and the class gives no meaning to its values.
        /// </summary>
        private string _flag_inclusao;

        public SubCentroCusto()
        {
        }

        public string sub_cod_cc
        {
            get { return _sub_cod_cc; }
            set { _sub_cod_cc = value; }
        }

        public string nome_cc
        {
            get { return _nome_cc; }
            set { _nome_cc = value; }
        }

        public string fk_cod_cc
        {
            get { return _fk_cod_cc; }
            set { _fk_cod_cc = value; }
        }

        public string centro_custo
        {
            get { return _centro_custo; }
            set { _centro_custo = value; }
        }

        public int? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }

        public string flag_inclusao
        {
            get { return _flag_inclusao; }
            set { _flag_inclusao = value; }
        }
    }
}
