/*
 * Holds one record of a required integer key and several nullable percentages as a plain mutable
 * object. Its properties pass values straight to private fields.
 */
namespace DrasaZa.business
{
    public class ComissaoLucro
    {
        /// <summary>
        /// Non-nullable, so the parameterless constructor leaves it at 0, and an unset key cannot
        /// be told apart from an explicit 0.
        /// </summary>
        private int _fk_cod_emp;
        private int? _cod_comissao;
        private double? _perc_comissao;
        /// <summary>
        /// The start and end values are stored independently. Nothing checks that perc_lucro_ini is
        /// below perc_lucro_fim, that either is set, or that perc_lucro falls between them.
        /// </summary>
        private double? _perc_lucro_ini;
        private double? _perc_lucro_fim;
        private string _flag_inclusao;
        private double? _perc_lucro;

        public ComissaoLucro() { }
        /// <summary>
        /// For example, new ComissaoLucro(4) gives fk_cod_emp 4 and leaves every nullable field
        /// null.
        /// </summary>
        public ComissaoLucro(int iCodEmp)
        {
            fk_cod_emp = iCodEmp;
        }

        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }
        public int? cod_comissao
        {
            get { return _cod_comissao; }
            set { _cod_comissao = value; }
        }
        public double? perc_comissao
        {
            get { return _perc_comissao; }
            set { _perc_comissao = value; }
        }
        public double? perc_lucro_ini
        {
            get { return _perc_lucro_ini; }
            set { _perc_lucro_ini = value; }
        }
        public double? perc_lucro_fim
        {
            get { return _perc_lucro_fim; }
            set { _perc_lucro_fim = value; }
        }
        public string flag_inclusao
        {
            get { return _flag_inclusao; }
            set { _flag_inclusao = value; }
        }
        public double? perc_lucro
        {
            get { return _perc_lucro; }
            set { _perc_lucro = value; }
        }

        private int? _fk_adm_cli;
        public int? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }
    }
}
