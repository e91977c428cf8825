/*
 * Loads the ICMS tax rows of an NF from the database and turns each row into a GNFE_NF_Icms
 * object. ListGNFE_NF_Icms copies five filter values from the given object into parameters for the
 * stored procedure PR_GNFE_ICMS_LISTA. It then walks the reader row by row and hands each row to
 * PopulateObjectReader, which copies the columns into a new object. The columns read first must be
 * readable, or the whole call fails. The later columns are each read in their own try block, so a
 * result set without them still loads. Callers reach the one shared instance through Instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    public class GNFE_NF_IcmsFacade
    {
        #region Properties/Atributos
        /// <summary>
        /// One shared instance serves every caller; each list call keeps its own parameter array
        /// and reader in locals, so calls at the same time do not write over each other's state.
        /// </summary>
        private static readonly GNFE_NF_IcmsFacade objGNFE_NF_IcmsFacade = new GNFE_NF_IcmsFacade();
        SqlParameter[] objSqlParameter;
        NullableDataReader dr;
        #endregion

        #region Construtores

        /// <summary>
        /// Private, so Instance is the only way to get this class. The static field above creates
        /// the single object when the type is initialized.
        /// </summary>
        private GNFE_NF_IcmsFacade() { }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Instancia um novo objeto do tipo GNFE_NF_IcmsFacade para ser utilizado e reaproveitado
        /// </summary>
        /// <returns>Instância de GNFE_NF_IcmsFacade</returns>
        public static GNFE_NF_IcmsFacade Instance
        {
            // Always hands back the same object. Nothing a call depends on is kept on it, so
            // repeated and concurrent callers share it.
            get { return objGNFE_NF_IcmsFacade; }
        }

        /// <summary>
        /// Seleciona impostos de ICMS de uma NF
        /// </summary>
        /// <param name="objVO">Objeto com os filtros da consulta</param>
        /// <returns>List do objeto proveniente do banco de dados.</returns>
        public List<GNFE_NF_Icms> ListGNFE_NF_Icms(GNFE_NF_Icms objVO)
        {
            // The list is created before the query, so a procedure that yields no rows gives an
            // empty list rather than null.
            List<GNFE_NF_Icms> listaImpostos = new List<GNFE_NF_Icms>();
            NullableDataReader dr = null;
            try
            {
                // Each value is copied from objVO as it is. A null objVO raises
                // NullReferenceException at the first property read, before any database work is
                // started.
                SqlParameter[] objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@cod_empresa", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_empresa;
                objSqlParameter[1] = new SqlParameter("@numr_nf", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.numr_nf;
                objSqlParameter[2] = new SqlParameter("@numr_serie", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.numr_serie;
                objSqlParameter[3] = new SqlParameter("@item", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.item;
                objSqlParameter[4] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_adm_cli;
                // If ExecuteReader throws before it returns, dr is still null when the finally
                // block runs.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure,
                                                                      "PR_GNFE_ICMS_LISTA",
                                                                      objSqlParameter);
                // Each Read moves to the next row. PopulateObjectReader only reads the current
                // row, so it must run after a Read that returned true. Example: three rows from
                // the procedure give three objects, in the order the procedure returned them.
                while (dr.Read())
                {
                    listaImpostos.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                // A failure in the query, or in mapping any row, ends the method here and goes to
                // the caller. Rows already mapped are dropped, and finally still closes the reader
                // first.
                throw ex;
            }
            finally
            {
                // Runs on success and on failure alike, so a reader that was opened is always
                // closed before the method leaves.
                if (dr != null) { dr.Close(); dr.Dispose(); }
            }
            // Reached only when no exception escaped. The list then holds one object per row read.
            return listaImpostos;
         }

        #endregion

        #region Métodos Privados

        /// <summary>
        /// Builds one object from the reader's current row without moving the reader. Each
        /// UtilitarioDBNull helper converts the raw column value into the field's type.
        /// </summary>
        private GNFE_NF_Icms PopulateObjectReader(NullableDataReader dr)
        {
            GNFE_NF_Icms vo = new GNFE_NF_Icms();           
            // The columns from here down to motDesICMS are read without protection. If any of
            // these reads or conversions throws, the exception leaves this method and, through the
            // catch in ListGNFE_NF_Icms, ends the whole list call.
            vo.cod_empresa = UtilitarioDBNull.Instance.DBNullInt(dr["cod_empresa"]);        
            vo.numr_nf = UtilitarioDBNull.Instance.DBNullInt(dr["numr_nf"]);           
            vo.numr_serie = UtilitarioDBNull.Instance.DBNullString(dr["numr_serie"]);        
            vo.item = UtilitarioDBNull.Instance.DBNullInt(dr["item"]);           
            vo.percentual_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["percentual_icms"]);        
            vo.base_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["base_icms"]);       
            vo.vlr_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_icms"]);              
            vo.cst = UtilitarioDBNull.Instance.DBNullString(dr["cst"]);
            vo.modBCST = UtilitarioDBNull.Instance.DBNullString(dr["modBCST"]);
            vo.pMVAST = UtilitarioDBNull.Instance.DBNullDouble(dr["pMVAST"]);
            vo.pRedBCST = UtilitarioDBNull.Instance.DBNullDouble(dr["pRedBCST"]);
            vo.pICMSST = UtilitarioDBNull.Instance.DBNullDouble(dr["pICMSST"]);
            vo.vICMSST = UtilitarioDBNull.Instance.DBNullDouble(dr["vICMSST"]);
            vo.motDeslICMS = UtilitarioDBNull.Instance.DBNullString(dr["motDeslICMS"]);
            vo.vBCSTRet = UtilitarioDBNull.Instance.DBNullDouble(dr["vBCSTRet"]);
            vo.vICMSSTRet = UtilitarioDBNull.Instance.DBNullDouble(dr["vICMSSTRet"]);
            vo.vBCST = UtilitarioDBNull.Instance.DBNullDouble(dr["vBCST"]);
            vo.pBCOp = UtilitarioDBNull.Instance.DBNullDouble(dr["pBCOp"]);
            vo.UFST = UtilitarioDBNull.Instance.DBNullString(dr["UFST"]);
            vo.vBCSTDest = UtilitarioDBNull.Instance.DBNullDouble(dr["vBCSTDest"]);
            vo.vICMSSTDest = UtilitarioDBNull.Instance.DBNullDouble(dr["vICMSSTDest"]);
            vo.CSOSN = UtilitarioDBNull.Instance.DBNullString(dr["CSOSN"]);
            vo.pCredSN = UtilitarioDBNull.Instance.DBNullDouble(dr["pCredSN"]);
            vo.vCredICMSSN = UtilitarioDBNull.Instance.DBNullDouble(dr["vCredICMSSN"]);
            vo.modBC = UtilitarioDBNull.Instance.DBNullString(dr["modBC"]);
            vo.vBC = UtilitarioDBNull.Instance.DBNullDouble(dr["vBC"]);
            vo.pRedBC = UtilitarioDBNull.Instance.DBNullDouble(dr["pRedBC"]);
            vo.orig = UtilitarioDBNull.Instance.DBNullString(dr["orig"]);
            vo.motDesICMS = UtilitarioDBNull.Instance.DBNullString(dr["motDesICMS"]);
            // From here on, each column sits in its own try block with an empty catch. If reading
            // or converting that column throws, only that field is skipped. It keeps the value the
            // new object gave it, and mapping goes on to the next column, so a missing column
            // never stops a row from loading.
            try
            {
                vo.vICMSOp = UtilitarioDBNull.Instance.DBNullDouble(dr["vICMSOp"]);
            }
            catch { }
             try
            {
                vo.pDif = UtilitarioDBNull.Instance.DBNullDouble(dr["pDif"]);
            }
            catch { }
             try
            {
                vo.vICMSDif = UtilitarioDBNull.Instance.DBNullDouble(dr["vICMSDif"]);
            }
            catch { }
             try
            {
                vo.vICMSDeson = UtilitarioDBNull.Instance.DBNullDouble(dr["vICMSDeson"]);
            }
            catch { }
            try
             {
                 vo.cest = UtilitarioDBNull.Instance.DBNullString(dr["cest"]);
             }
             catch { }
            try
            {
                vo.vBCUFDest = UtilitarioDBNull.Instance.DBNullDouble(dr["vBCUFDest"]);
            }
            catch { }
            try
            {
                vo.pFCPUFDest = UtilitarioDBNull.Instance.DBNullDouble(dr["pFCPUFDest"]);
            }
            catch { }
            try
            {
                vo.pICMSUFDest = UtilitarioDBNull.Instance.DBNullDouble(dr["pICMSUFDest"]);
            }
            catch { }
            try
            {
                vo.pICMSInter = UtilitarioDBNull.Instance.DBNullDouble(dr["pICMSInter"]);
            }
            catch { }
             try
            {
                vo.pICMSInterPart = UtilitarioDBNull.Instance.DBNullDouble(dr["pICMSInterPart"]);
            }
            catch { }
            try
            {
                vo.vFCPUFDest = UtilitarioDBNull.Instance.DBNullDouble(dr["vFCPUFDest"]);
            }
            catch { }
            try
            {
                vo.vICMSUFDest = UtilitarioDBNull.Instance.DBNullDouble(dr["vICMSUFDest"]);
            }
            catch { }
            try
            {
                vo.vICMSUFRemet = UtilitarioDBNull.Instance.DBNullDouble(dr["vICMSUFRemet"]);
            }
            catch { }
             try
             {
                 vo.vlr_pauta = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_pauta"]);
             }
             catch { }
            try
            {
                vo.base_fcp_st = UtilitarioDBNull.Instance.DBNullDouble(dr["base_fcp_st"]);
            }
            catch { }
            try
            {
                vo.perc_fcp_st = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_fcp_st"]);
            }
            catch { }
            try
            {
                vo.vlr_fcp_st = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_fcp_st"]);
            }
            catch { }
            try
            {
                vo.base_fcp_ant_st = UtilitarioDBNull.Instance.DBNullDouble(dr["base_fcp_ant_st"]);
            }
            catch { }
            try
            {
                vo.perc_fcp_ant_st = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_fcp_ant_st"]);
            }
            catch { }
            try
            {
                vo.vlr_fcp_ant_st = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_fcp_ant_st"]);
            }
            catch { }
            try
            {
                vo.vBCSTRet = UtilitarioDBNull.Instance.DBNullDouble(dr["vBCSTRet"]);
            }
            catch { }
            try
            {
                vo.pST = UtilitarioDBNull.Instance.DBNullDouble(dr["pST"]);
            }
            catch { }
            try
            {
                vo.vICMSSubstituto = UtilitarioDBNull.Instance.DBNullDouble(dr["vICMSSubstituto"]);
            }
            catch { }
            try
            {
                vo.vICMSSTRet = UtilitarioDBNull.Instance.DBNullDouble(dr["vICMSSTRet"]);
            }
            catch { }
             // The object is returned even when every guarded read failed. Only the unguarded
             // columns above decide whether a row can load at all.
             return vo;
        }
        #endregion
    }
}
