/*
 * Pairs an integer occurrence code with its text description in a serializable object whose
 * properties read and write the two fields directly.
 */
using System;

namespace DrasaZa.business
{
    [Serializable]
    public class Ocorrencias
    {
        private int _cod_ocorrencia;
        private string _desc_ocorrencia;

        public int cod_ocorrencia
        {
            get { return _cod_ocorrencia; }
            set { _cod_ocorrencia = value; }
        }

        public string desc_ocorrencia
        {
            get { return _desc_ocorrencia; }
            set { _desc_ocorrencia = value; }
        }       
    }
}
