using System;

namespace DrasaZa.business
{
    /// <summary>
    /// Filter for the notes of an NCM section.
    /// </summary>
    [Serializable()]
    public class NCMNotaSecao
    {
        private int? _id_secao;

        public int? id_secao { get { return _id_secao; } set { _id_secao = value; } }
    }
}
