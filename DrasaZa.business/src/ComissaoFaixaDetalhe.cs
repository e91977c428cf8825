/*
 * Holds one range entry as three doubles behind pass-through properties, all 0 on a new object.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// Uma faixa de ComissaoFaixa.lstDetalhe: de vlr_inicio a vlr_fim, o percentual de comissão.
    /// </summary>
    [Serializable]
    public class ComissaoFaixaDetalhe
    {
        /// <summary>
        /// Nothing enforces vlr_inicio &lt;= vlr_fim or any range for percentual, and whether the
        /// bounds are inclusive is left to the code that reads them.
        /// </summary>
        private double _vlr_inicio;
        private double _vlr_fim;
        private double _percentual;

        public ComissaoFaixaDetalhe()
        {
        }

        public double vlr_inicio
        {
            get { return _vlr_inicio; }
            set { _vlr_inicio = value; }
        }

        public double vlr_fim
        {
            get { return _vlr_fim; }
            set { _vlr_fim = value; }
        }

        public double percentual
        {
            get { return _percentual; }
            set { _percentual = value; }
        }
    }
}
