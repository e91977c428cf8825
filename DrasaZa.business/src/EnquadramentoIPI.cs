/*
 * Holds one code with its descriptions as five strings, in a serializable set of properties with
 * no logic or validation.
 */
using System;

namespace DrasaZa.business
{
    [Serializable]
    public class EnquadramentoIPI
    {
        /// <summary>
        /// The code is a string, so "001" keeps its leading zeros where an int would become 1. It
        /// also means text ordering puts "10" before "9".
        /// </summary>
        private string _cod_enq;
        private string _descricao;
        /// <summary>
        /// Nothing derives descricao_completa from descricao or keeps the two in step.
        /// </summary>
        private string _descricao_completa;
        private string _grupo_enq;
        private string _st_ipi;

        public EnquadramentoIPI()
        {
        }

        public string cod_enq
        {
            get { return _cod_enq; }
            set { _cod_enq = value; }
        }

        public string descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        public string descricao_completa
        {
            get { return _descricao_completa; }
            set { _descricao_completa = value; }
        }

        public string grupo_enq
        {
            get { return _grupo_enq; }
            set { _grupo_enq = value; }
        }

        public string st_ipi
        {
            get { return _st_ipi; }
            set { _st_ipi = value; }
        }
    }
}
