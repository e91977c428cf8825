using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A card brand option (tBand) for NF-e card payments.
    /// </summary>
    [Serializable()]
    public class NFeCardTBand
    {
        private string _tband_card;
        private string _tbandOperadora;

        public string tband_card { get { return _tband_card; } set { _tband_card = value; } }
        public string tbandOperadora { get { return _tbandOperadora; } set { _tbandOperadora = value; } }
    }
}
