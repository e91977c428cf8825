/*
 * Serializable holder for one carrier vehicle: each property just reads or writes its private
 * field, with no checks, so values pass through exactly as set.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A vehicle of a carrier.
    /// </summary>
    [Serializable]
    public class TransportadoraVeiculo
    {
        /// <summary>
        /// The integer fields are nullable and start as null, and the string fields start as null
        /// too, because the constructor assigns nothing.
        /// </summary>
        private int? _fk_cod_transp;
        private int? _item;
        private int? _fk_adm_cli;
        private string _marca_modelo;
        private string _placa;
        private string _descr_compl_veic;

        public TransportadoraVeiculo()
        {
        }

        public int? fk_cod_transp
        {
            get { return _fk_cod_transp; }
            set { _fk_cod_transp = value; }
        }

        public int? item
        {
            get { return _item; }
            set { _item = value; }
        }

        public int? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }

        public string marca_modelo
        {
            get { return _marca_modelo; }
            set { _marca_modelo = value; }
        }

        public string placa
        {
            get { return _placa; }
            set { _placa = value; }
        }

        public string descr_compl_veic
        {
            get { return _descr_compl_veic; }
            set { _descr_compl_veic = value; }
        }
    }
}
