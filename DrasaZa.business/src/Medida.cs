/*
 * Holds one size as three plain get/set properties. id and fk_adm_cli are nullable and read null
 * until set.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A size (medida).
    /// </summary>
    [Serializable()]
    public class Medida
    {
        private int? _id;
        private string _tamanho;
        private int? _fk_adm_cli;

        public int? id { get { return _id; } set { _id = value; } }
        public string tamanho { get { return _tamanho; } set { _tamanho = value; } }
        public int? fk_adm_cli { get { return _fk_adm_cli; } set { _fk_adm_cli = value; } }
    }
}
