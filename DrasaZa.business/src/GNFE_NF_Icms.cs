/*
 * Holds one item's set of rates, bases and amounts as a flat serializable record with no
 * behaviour: each property only stores and returns its value, so nothing here is computed,
 * validated or kept consistent between fields. An instance is identified by cod_empresa, numr_nf,
 * numr_serie and item, the same four fields that GNFE_NF_Ipi, GNFE_NF_Lines and GNFE_NF_Pis carry.
 * Any relationship between values, such as an amount following from a base and a percentage, must
 * be enforced by the code that fills the object.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// Marks all instance state, including the auto-properties further down, for runtime
    /// serialization, so renaming, removing or retyping a member can stop previously serialized
    /// instances from reading back.
    /// </summary>
    [Serializable()]
    public class GNFE_NF_Icms
    {
        /// <summary>
        /// Identifying fields default to 0 and null; no setter checks them, so an object with an
        /// unset number or null series can exist.
        /// </summary>
        private int _cod_empresa;
        private int _numr_nf;
        private string _numr_serie;
        private int _item;
        /// <summary>
        /// Amounts here are plain double and default to 0, so an unset value cannot be told apart
        /// from a real zero, unlike the double? amounts in GNFE_NF_Ipi and GNFE_NF_Pis.
        /// </summary>
        private double _percentual_icms;
        private double _base_icms;
        private double _vlr_icms;
        /// <summary>
        /// Held as string here while GNFE_NF_Lines.cst is int, so copying between the two needs an
        /// explicit conversion.
        /// </summary>
        private string _cst;
        private string _modBCST;
        private double _pMVAST;
        private double _pRedBCST;
        private double _pICMSST;
        private double _vICMSST;
        /// <summary>
        /// Separate from the auto-property motDesICMS below: each has its own storage, and setting
        /// one leaves the other unchanged.
        /// </summary>
        private string _motDeslICMS;
        private double _vBCSTRet;
        private double _vICMSSTRet;
        private double _vBCST;
        private double _pBCOp;
        private string _UFST;
        private double _vBCSTDest;
        private double _vICMSSTDest;
        private string _CSOSN;
        private double _pCredSN;
        private double _vCredICMSSN;
        private string _modBC;
        private double _vBC;
        private double _pRedBC;
        private string _orig;

        public int cod_empresa { get { return _cod_empresa; } set { _cod_empresa = value; } }
        public int numr_nf { get { return _numr_nf; } set { _numr_nf = value; } }
        public string numr_serie { get { return _numr_serie; } set { _numr_serie = value; } }
        public int item { get { return _item; } set { _item = value; } }
        public double percentual_icms { get { return _percentual_icms; } set { _percentual_icms = value; } }
        public double base_icms { get { return _base_icms; } set { _base_icms = value; } }
        public double vlr_icms { get { return _vlr_icms; } set { _vlr_icms = value; } }
        public string cst { get { return _cst; } set { _cst = value; } }
        public string modBCST { get { return _modBCST; } set { _modBCST = value; } }
        public double pMVAST { get { return _pMVAST; } set { _pMVAST = value; } }
        public double pRedBCST { get { return _pRedBCST; } set { _pRedBCST = value; } }
        public double pICMSST { get { return _pICMSST; } set { _pICMSST = value; } }
        public double vICMSST { get { return _vICMSST; } set { _vICMSST = value; } }
        public string motDeslICMS { get { return _motDeslICMS; } set { _motDeslICMS = value; } }
        public double vBCSTRet { get { return _vBCSTRet; } set { _vBCSTRet = value; } }
        public double vICMSSTRet { get { return _vICMSSTRet; } set { _vICMSSTRet = value; } }
        public double vBCST { get { return _vBCST; } set { _vBCST = value; } }
        public double pBCOp { get { return _pBCOp; } set { _pBCOp = value; } }
        public string UFST { get { return _UFST; } set { _UFST = value; } }
        public double vBCSTDest { get { return _vBCSTDest; } set { _vBCSTDest = value; } }
        public double vICMSSTDest { get { return _vICMSSTDest; } set { _vICMSSTDest = value; } }
        public string CSOSN { get { return _CSOSN; } set { _CSOSN = value; } }
        public double pCredSN { get { return _pCredSN; } set { _pCredSN = value; } }
        public double vCredICMSSN { get { return _vCredICMSSN; } set { _vCredICMSSN = value; } }
        public string modBC { get { return _modBC; } set { _modBC = value; } }
        public double vBC { get { return _vBC; } set { _vBC = value; } }
        public double pRedBC { get { return _pRedBC; } set { _pRedBC = value; } }
        public string orig { get { return _orig; } set { _orig = value; } }

        /// <summary>
        /// From here on the members are auto-properties; they add state but no logic, with doubles
        /// starting at 0 and strings at null.
        /// </summary>
        public double vICMSOp { get; set; }

        public double pDif { get; set; }

        public double vICMSDif { get; set; }

        public string motDesICMS { get; set; }

        public double vICMSDeson { get; set; }

        public string cest { get; set; }

        public double vBCUFDest { get; set; }

        public double pFCPUFDest { get; set; }

        public double pICMSUFDest { get; set; }

        public double pICMSInter { get; set; }

        public double pICMSInterPart { get; set; }

        public double vFCPUFDest { get; set; }

        public double vICMSUFDest { get; set; }

        public double vICMSUFRemet { get; set; }

        public double vlr_pauta { get; set; }

        /// <summary>
        /// Nullable, so null means no value was assigned, which is distinct from 0.
        /// </summary>
        public int? fk_adm_cli { get; set; }

        public double base_fcp_st { get; set; }

        public double perc_fcp_st { get; set; }

        public double vlr_fcp_st { get; set; }

        public double base_fcp_ant_st { get; set; }

        public double perc_fcp_ant_st { get; set; }

        public double vlr_fcp_ant_st { get; set; }

        public double vICMSSubstituto { get; set; }

        public double pST { get; set; }
    }
}
