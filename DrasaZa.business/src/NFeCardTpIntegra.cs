using System;

namespace DrasaZa.business
{
    /// <summary>
    /// An integration type option (tpIntegra) for NF-e card payments.
    /// </summary>
    [Serializable()]
    public class NFeCardTpIntegra
    {
        private int _tpintegra_card;
        private string _tpintegraDescricao;

        public int tpintegra_card { get { return _tpintegra_card; } set { _tpintegra_card = value; } }
        public string tpintegraDescricao { get { return _tpintegraDescricao; } set { _tpintegraDescricao = value; } }
    }
}
