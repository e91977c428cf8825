/*
 * Holds a driver's company key, code and name as plain get/set properties. Both keys are nullable
 * and read null until set.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A driver of a company.
    /// </summary>
    [Serializable()]
    public class Motorista
    {
        private int? _fk_cod_emp;
        private int? _cod_motorista;
        private string _nome_motorista;
        /// <summary>
        /// Free text. The class attaches no meaning to any value of this flag.
        /// </summary>
        private string _flag_inclusao;

        public int? fk_cod_emp { get { return _fk_cod_emp; } set { _fk_cod_emp = value; } }
        public int? cod_motorista { get { return _cod_motorista; } set { _cod_motorista = value; } }
        public string nome_motorista { get { return _nome_motorista; } set { _nome_motorista = value; } }
        public string flag_inclusao { get { return _flag_inclusao; } set { _flag_inclusao = value; } }
    }
}
