/*
 * Reads and writes the IPI assessment for one company and period through two stored procedures,
 * reached through one shared instance. The list call sends the company and period to
 * PR_APURACAO_IPI_LISTA, maps each returned row with PopulateObjectReader, and closes the reader
 * in finally. The save call builds thirteen typed parameters, including quinzena, and runs
 * PR_APURACAO_IPI_SALVAR through the scalar executor on a connection from DataConexao. Every
 * parameter array and reader lives in locals, so calls running at once on the shared instance do
 * not share them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;
using DrasaZa.data;
using System.Web;
using System.Collections.Generic;

namespace DrasaZa.controller
{
    /// <summary>
    /// Facade over the IPI assessment stored procedures, built on the same shared-instance pattern
    /// as the ICMS facade. Each call keeps its own parameters and reader in local variables.
    /// </summary>
    public class ApuracaoIPIFacade
    {
        #region Singleton

        /// <summary>
        /// The static readonly field is built once, when the type is first used. With the
        /// constructor private, Instance is the only way to reach it.
        /// </summary>
        private static readonly ApuracaoIPIFacade objApuracaoIPIFacade = new ApuracaoIPIFacade();

        private ApuracaoIPIFacade()
        { }

        public static ApuracaoIPIFacade Instance
        {
            get { return objApuracaoIPIFacade; }
        }

        #endregion

        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        #region Métodos

        /// <summary>
        /// Returns the rows from PR_APURACAO_IPI_LISTA for the company and period. The list is
        /// empty when nothing matches.
        /// </summary>
        public List<ApuracaoIPI> ListApuracaoIPI(ApuracaoIPI objVO)
        {
            List<ApuracaoIPI> lstRetorno = new List<ApuracaoIPI>();
            SqlParameter[] objSqlParameter;
            NullableDataReader dr = null;

            try
            {
                objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                // Sent as a fixed-length char with no size given, so the procedure decides how the
                // period text must be formatted.
                objSqlParameter[1] = new SqlParameter("@competencia", SqlDbType.Char);
                objSqlParameter[1].Value = objVO.competencia;

                // If this throws before assigning the reader, dr stays null and finally skips it.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_APURACAO_IPI_LISTA", objSqlParameter);
                // Each row becomes one object. With no matching rows the loop never runs and the
                // empty list is returned.
                while (dr.Read())
                    lstRetorno.Add(PopulateObjectReader(dr));
            }
            catch (System.Exception ex)
            {
                // Rethrowing the caught variable resets the stack trace, so callers see this
                // method as the origin of the failure.
                throw ex;
            }
            finally
            {
                // Runs on success and failure alike, so the reader is released even if reading a
                // row throws.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return lstRetorno;
        }

        /// <summary>
        /// Maps one row with a separate empty catch per column. A missing column leaves that
        /// property at its default, and quinzena is never read back here.
        /// </summary>
        private ApuracaoIPI PopulateObjectReader(DrasaZa.data.NullableDataReader dr)
        {
            ApuracaoIPI objVO = new ApuracaoIPI();

            // Each column sits in its own empty catch. A missing or unconvertible column leaves
            // that property at its default without stopping the row, so renaming a column in the
            // procedure fails silently.
            try { objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]); }
            catch { }
            try { objVO.competencia = UtilitarioDBNull.Instance.DBNullString(dr["competencia"]); }
            catch { }
            try { objVO.vl_cont_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_cont_ipi"]); }
            catch { }
            try { objVO.vl_bc_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_bc_ipi"]); }
            catch { }
            try { objVO.vl_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_ipi"]); }
            catch { }
            try { objVO.vl_sd_ant_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_sd_ant_ipi"]); }
            catch { }
            try { objVO.vl_deb_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_deb_ipi"]); }
            catch { }
            try { objVO.vl_cred_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_cred_ipi"]); }
            catch { }
            try { objVO.vl_od_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_od_ipi"]); }
            catch { }
            try { objVO.vl_oc_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_oc_ipi"]); }
            catch { }
            try { objVO.vl_sc_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_sc_ipi"]); }
            catch { }
            try { objVO.vl_sd_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_sd_ipi"]); }
            catch { }

            // Even when every column fails, a default-filled object is still returned and added to
            // the list.
            return objVO;
        }
        #endregion

                #region Inserir/Alterar

        /// <summary>
        /// Saves one assessment through PR_APURACAO_IPI_SALVAR. Unlike the list call, it also sends
        /// quinzena. Returns the procedure's first value as text, or null.
        /// </summary>
        public string SalvarApuracaoIPI(ApuracaoIPI objVO)
        {
            try
            {
                // Must match the thirteen slots filled below, from fk_cod_emp through vl_sd_ipi.
                SqlParameter[] objSqlParameter = new SqlParameter[13];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@competencia", SqlDbType.Char);
                objSqlParameter[1].Value = objVO.competencia;

                // quinzena is not read back by the list call. An object loaded from the list and
                // saved again sends whatever default quinzena the ApuracaoIPI object starts with,
                // unless the caller sets it first.
                objSqlParameter[2] = new SqlParameter("@quinzena", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.quinzena;

                // This value and the nine after it are doubles sent as Decimal with no precision
                // or scale set. The procedure's parameter declarations do the final rounding.
                objSqlParameter[3] = new SqlParameter("@vl_cont_ipi", SqlDbType.Decimal);
                objSqlParameter[3].Value = objVO.vl_cont_ipi;

                objSqlParameter[4] = new SqlParameter("@vl_bc_ipi", SqlDbType.Decimal);
                objSqlParameter[4].Value = objVO.vl_bc_ipi;

                objSqlParameter[5] = new SqlParameter("@vl_ipi", SqlDbType.Decimal);
                objSqlParameter[5].Value = objVO.vl_ipi;

                objSqlParameter[6] = new SqlParameter("@vl_sd_ant_ipi", SqlDbType.Decimal);
                objSqlParameter[6].Value = objVO.vl_sd_ant_ipi;

                objSqlParameter[7] = new SqlParameter("@vl_deb_ipi", SqlDbType.Decimal);
                objSqlParameter[7].Value = objVO.vl_deb_ipi;

                objSqlParameter[8] = new SqlParameter("@vl_cred_ipi", SqlDbType.Decimal);
                objSqlParameter[8].Value = objVO.vl_cred_ipi;

                objSqlParameter[9] = new SqlParameter("@vl_od_ipi", SqlDbType.Decimal);
                objSqlParameter[9].Value = objVO.vl_od_ipi;

                objSqlParameter[10] = new SqlParameter("@vl_oc_ipi", SqlDbType.Decimal);
                objSqlParameter[10].Value = objVO.vl_oc_ipi;

                objSqlParameter[11] = new SqlParameter("@vl_sc_ipi", SqlDbType.Decimal);
                objSqlParameter[11].Value = objVO.vl_sc_ipi;

                objSqlParameter[12] = new SqlParameter("@vl_sd_ipi", SqlDbType.Decimal);
                objSqlParameter[12].Value = objVO.vl_sd_ipi;

                // The executor receives a connection from DataConexao and takes care of opening
                // and closing it.
                object oRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_APURACAO_IPI_SALVAR", objSqlParameter);
                // A non-null result is turned into text with ToString. When the executor returns
                // null, the method returns null as well.
                if (oRetorno != null)
                {
                    return oRetorno.ToString();
                }
                return null;
            }
            catch (Exception ex)
            {
                // This rethrow also resets the stack trace, so save failures appear to start in
                // this method.
                throw ex;
            }
        }

        #endregion
    }
}
