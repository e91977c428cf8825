/*
 * Carries one ApuracaoIPI record as plain mutable state: a company key, the competencia and
 * quinzena strings, and a row of double amounts. Each property reads and writes its own private
 * field with no checks, conversion or derived value. Amounts such as vl_sd_ipi therefore hold only
 * what a caller assigned; nothing here computes them from the other amounts.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// Because of [Serializable], the runtime's formatter-based serialization writes the private
    /// fields, so their names and types define the serialized shape. Renaming or retyping a field
    /// breaks reading data written with the old shape.
    /// </summary>
    [Serializable]
    public class ApuracaoIPI
    {
        /// <summary>
        /// competencia and quinzena are free strings that start as null. No format or range is
        /// checked here.
        /// </summary>
        private string _competencia;
        private int _fk_cod_emp;
        private string _quinzena;
        /// <summary>
        /// All amounts are double and start at 0.0, so an amount never assigned looks the same as a
        /// real zero. Binary floating point can also leave rounding residue when amounts are
        /// summed: 0.1 + 0.2 gives 0.30000000000000004.
        /// </summary>
        private double _vl_bc_ipi;
        private double _vl_cont_ipi;
        private double _vl_cred_ipi;
        private double _vl_deb_ipi;
        private double _vl_ipi;
        private double _vl_oc_ipi;
        private double _vl_od_ipi;
        private double _vl_sc_ipi;
        private double _vl_sd_ant_ipi;
        private double _vl_sd_ipi;

        /// <summary>
        /// The public parameterless constructor lets object initializers, and serializers that need
        /// one, create the object before its properties are filled.
        /// </summary>
        public ApuracaoIPI()
        {
        }

        public string competencia
        {
            get { return _competencia; }
            set { _competencia = value; }
        }

        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        public string quinzena
        {
            get { return _quinzena; }
            set { _quinzena = value; }
        }

        public double vl_bc_ipi
        {
            get { return _vl_bc_ipi; }
            set { _vl_bc_ipi = value; }
        }

        public double vl_cont_ipi
        {
            get { return _vl_cont_ipi; }
            set { _vl_cont_ipi = value; }
        }

        public double vl_cred_ipi
        {
            get { return _vl_cred_ipi; }
            set { _vl_cred_ipi = value; }
        }

        public double vl_deb_ipi
        {
            get { return _vl_deb_ipi; }
            set { _vl_deb_ipi = value; }
        }

        public double vl_ipi
        {
            get { return _vl_ipi; }
            set { _vl_ipi = value; }
        }

        public double vl_oc_ipi
        {
            get { return _vl_oc_ipi; }
            set { _vl_oc_ipi = value; }
        }

        public double vl_od_ipi
        {
            get { return _vl_od_ipi; }
            set { _vl_od_ipi = value; }
        }

        public double vl_sc_ipi
        {
            get { return _vl_sc_ipi; }
            set { _vl_sc_ipi = value; }
        }

        public double vl_sd_ant_ipi
        {
            get { return _vl_sd_ant_ipi; }
            set { _vl_sd_ant_ipi = value; }
        }

        public double vl_sd_ipi
        {
            get { return _vl_sd_ipi; }
            set { _vl_sd_ipi = value; }
        }
    }
}
