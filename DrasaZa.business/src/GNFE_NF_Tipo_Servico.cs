/*
 * Pairs a nullable service code with its description as a serializable record with no logic or
 * validation.
 */
using System;

namespace DrasaZa.business
{
    [Serializable()]
    public class GNFE_NF_Tipo_Servico
    {
        private int? _cod_servico;
        private string _dsc_servico;

        public int? cod_servico { get { return _cod_servico; } set { _cod_servico = value; } }
        public string dsc_servico { get { return _dsc_servico; } set { _dsc_servico = value; } }
    }
}
