/*
 * Links a supplier and a company to an incoming and an outgoing CFOP, each paired with its ICMS
 * situation text, through plain get/set properties. Each CFOP is held both as a nullable numeric
 * key and as a string code, and the two are set independently.
 */
namespace DrasaZa.business
{
    using System;

    [Serializable]
    public class FornecedorCfop
    {
        /// <summary>
        /// A non-nullable int, so an unset supplier reads 0 rather than null, unlike
        /// Fornecedor.cod_forn.
        /// </summary>
        private int _fk_cod_forn;
        /// <summary>
        /// The nullable key and _cod_cfop_entrada describe the same CFOP, but setting one never
        /// updates the other; callers must assign both.
        /// </summary>
        private int? _fk_cod_cfop_entrada;
        private int? _fk_cod_cfop_saida;
        private string _st_icms_entrada;
        private string _st_icms_saida;
        private string _cod_cfop_entrada;
        private string _cod_cfop_saida;
        /// <summary>
        /// Also a plain int, defaulting to 0 until assigned.
        /// </summary>
        private int _fk_cod_emp;
        private int? _fk_adm_cli;

        public int fk_cod_forn
        {
            get
            {
                return this._fk_cod_forn;
            }
            set
            {
                this._fk_cod_forn = value;
            }
        }

        public int? fk_cod_cfop_entrada
        {
            get
            {
                return this._fk_cod_cfop_entrada;
            }
            set
            {
                this._fk_cod_cfop_entrada = value;
            }
        }

        public int? fk_cod_cfop_saida
        {
            get
            {
                return this._fk_cod_cfop_saida;
            }
            set
            {
                this._fk_cod_cfop_saida = value;
            }
        }

        public string st_icms_entrada
        {
            get
            {
                return this._st_icms_entrada;
            }
            set
            {
                this._st_icms_entrada = value;
            }
        }

        public string st_icms_saida
        {
            get
            {
                return this._st_icms_saida;
            }
            set
            {
                this._st_icms_saida = value;
            }
        }

        public string cod_cfop_entrada
        {
            get => _cod_cfop_entrada;
            set => _cod_cfop_entrada = value;
        }

        public string cod_cfop_saida
        {
            get => _cod_cfop_saida;
            set => _cod_cfop_saida = value;
        }

        public int fk_cod_emp
        {
            get => _fk_cod_emp;
            set => _fk_cod_emp = value;
        }

        public int? fk_adm_cli
        {
            get => _fk_adm_cli;
            set => _fk_adm_cli = value;
        }
    }
}
