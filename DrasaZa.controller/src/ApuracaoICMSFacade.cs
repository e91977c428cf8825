/*
 * Reads and saves a company's ICMS assessment for one period through two stored procedures, and is
 * exposed as a single shared instance. ListApuracaoICMS sends the company code and period, reads
 * the rows and turns each one into an ApuracaoICMS through PopulateObjectReader, then closes the
 * reader whether or not the read succeeded. SalvarApuracaoICMS sends the same key plus every
 * amount on the object as 31 parameters and returns the procedure's scalar result as text. Calls
 * share no state: each one builds its own parameters and reader.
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
    /// Facade over the ICMS assessment stored procedures. One shared instance serves every caller,
    /// so each call keeps its parameter array and reader in locals.
    /// </summary>
    public class ApuracaoICMSFacade
    {
        #region Singleton

        /// <summary>
        /// Created once, when the type is first used. The private constructor blocks any other
        /// instance, so every caller reaches this one through Instance.
        /// </summary>
        private static readonly ApuracaoICMSFacade objApuracaoICMSFacade = new ApuracaoICMSFacade();

        private ApuracaoICMSFacade()
        { }

        public static ApuracaoICMSFacade Instance
        {
            get { return objApuracaoICMSFacade; }
        }

        #endregion

        /// <summary>
        /// These fields are not used by the methods below. Each call works on its own local
        /// parameters and reader, so calls running at once do not share them.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        #region Métodos

        /// <summary>
        /// Returns one ApuracaoICMS per row that PR_APURACAO_ICMS_LISTA yields for the company and
        /// period in objVO. Only fk_cod_emp and competencia are read from objVO. A result with no
        /// rows gives an empty list, never null.
        /// </summary>
        public List<ApuracaoICMS> ListApuracaoICMS(ApuracaoICMS objVO)
        {
            List<ApuracaoICMS> lstRetorno = new List<ApuracaoICMS>();
            NullableDataReader dr = null;

            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                // competencia goes out as fixed-length Char with no size set here, so its length
                // comes from the value. Its expected format is whatever the procedure requires;
                // nothing here checks it.
                objSqlParameter[1] = new SqlParameter("@competencia", SqlDbType.Char);
                objSqlParameter[1].Value = objVO.competencia;

                // The reader is stored in a local declared before the try so the finally block can
                // close it. If this call throws before assigning it, dr stays null.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_APURACAO_ICMS_LISTA", objSqlParameter);
                // Each Read moves to the next row. Every row becomes a new object, appended in the
                // order the procedure returns the rows.
                while (dr.Read())
                    lstRetorno.Add(PopulateObjectReader(dr));
            }
            catch (System.Exception ex)
            {
                // Any failure goes on to the caller, and the finally block below runs before it
                // leaves this method.
                throw ex;
            }
            finally
            {
                // Close and then Dispose release the reader on both the success path and the
                // failure path.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return lstRetorno;
        }

        /// <summary>
        /// Maps the current reader row to a new ApuracaoICMS. Each column is read in its own try,
        /// so a column that is missing or fails to convert leaves only that property at its
        /// default. The remaining columns still load, and one bad column never stops the mapping.
        /// </summary>
        private ApuracaoICMS PopulateObjectReader(DrasaZa.data.NullableDataReader dr)
        {
            ApuracaoICMS objVO = new ApuracaoICMS();

            // fk_cod_emp and competencia are the row's key. Every column after them is an amount
            // converted with DBNullDouble.
            try { objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]); }
            catch { }
            try { objVO.competencia = UtilitarioDBNull.Instance.DBNullString(dr["competencia"]); }
            catch { }
            try { objVO.vl_tot_debitos = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_tot_debitos"]); }
            catch { }
            try { objVO.vl_aj_debitos = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_aj_debitos"]); }
            catch { }
            try { objVO.vl_tot_aj_debitos = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_tot_aj_debitos"]); }
            catch { }
            try { objVO.vl_estornos_cred = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_estornos_cred"]); }
            catch { }
            try { objVO.vl_tot_creditos = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_tot_creditos"]); }
            catch { }
            try { objVO.vl_aj_creditos = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_aj_creditos"]); }
            catch { }
            try { objVO.vl_tot_aj_creditos = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_tot_aj_creditos"]); }
            catch { }
            try { objVO.vl_estornos_deb = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_estornos_deb"]); }
            catch { }
            try { objVO.vl_sld_credor_ant = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_sld_credor_ant"]); }
            catch { }
            try { objVO.vl_sld_apurado = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_sld_apurado"]); }
            catch { }
            try { objVO.vl_tot_ded = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_tot_ded"]); }
            catch { }
            try { objVO.vl_icms_recolher = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_icms_recolher"]); }
            catch { }
            try { objVO.vl_sld_credor_transportar = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_sld_credor_transportar"]); }
            catch { }
            try { objVO.deb_esp = UtilitarioDBNull.Instance.DBNullDouble(dr["deb_esp"]); }
            catch { }
            try { objVO.vl_sld_cred_ant_st = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_sld_cred_ant_st"]); }
            catch { }
            try { objVO.vl_devol_st = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_devol_st"]); }
            catch { }
            try { objVO.vl_ressarc_st = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_ressarc_st"]); }
            catch { }
            try { objVO.vl_out_cred_st = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_out_cred_st"]); }
            catch { }
            try { objVO.vl_aj_creditos_st = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_aj_creditos_st"]); }
            catch { }
            try { objVO.vl_retencao_st = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_retencao_st"]); }
            catch { }
            try { objVO.vl_out_deb_st = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_out_deb_st"]); }
            catch { }
            try { objVO.vl_aj_debitos_st = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_aj_debitos_st"]); }
            catch { }
            try { objVO.vl_sld_dev_ant_st = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_sld_dev_ant_st"]); }
            catch { }
            try { objVO.vl_deducoes_st = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_deducoes_st"]); }
            catch { }
            try { objVO.vl_icms_recol_st = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_icms_recol_st"]); }
            catch { }
            try { objVO.vl_sld_cred_st_transportar = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_sld_cred_st_transportar"]); }
            catch { }
            try { objVO.deb_esp_st = UtilitarioDBNull.Instance.DBNullDouble(dr["deb_esp_st"]); }
            catch { }
            try { objVO.vl_entrada_credito = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_entrada_credito"]); }
            catch { }
            try { objVO.vl_saida_debito = UtilitarioDBNull.Instance.DBNullDouble(dr["vl_saida_debito"]); }
            catch { }

            // Returned even when every column failed. In that case every property holds its
            // default.
            return objVO;
        }
        #endregion

        #region Inserir/Alterar

        /// <summary>
        /// Sends every field of objVO to PR_APURACAO_ICMS_SALVAR and returns the first value the
        /// procedure yields, as text, or null when the helper returns null. The meaning of that
        /// value is decided by the procedure.
        /// </summary>
        public string SalvarApuracaoICMS(ApuracaoICMS objVO)
        {
            try
            {
                // The array has exactly 31 slots, filled at indexes 0 to 30. Adding a column means
                // growing this size and filling the new index as well; otherwise the array ends
                // with an unfilled slot.
                SqlParameter[] objSqlParameter = new SqlParameter[31];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@competencia", SqlDbType.Char);
                objSqlParameter[1].Value = objVO.competencia;

                // Amounts go out as Decimal parameters, with no precision or scale set here.
                objSqlParameter[2] = new SqlParameter("@vl_tot_debitos", SqlDbType.Decimal);
                objSqlParameter[2].Value = objVO.vl_tot_debitos;

                objSqlParameter[3] = new SqlParameter("@vl_aj_debitos", SqlDbType.Decimal);
                objSqlParameter[3].Value = objVO.vl_aj_debitos;

                objSqlParameter[4] = new SqlParameter("@vl_tot_aj_debitos", SqlDbType.Decimal);
                objSqlParameter[4].Value = objVO.vl_tot_aj_debitos;

                objSqlParameter[5] = new SqlParameter("@vl_estornos_cred", SqlDbType.Decimal);
                objSqlParameter[5].Value = objVO.vl_estornos_cred;

                objSqlParameter[6] = new SqlParameter("@vl_tot_creditos", SqlDbType.Decimal);
                objSqlParameter[6].Value = objVO.vl_tot_creditos;

                objSqlParameter[7] = new SqlParameter("@vl_aj_creditos", SqlDbType.Decimal);
                objSqlParameter[7].Value = objVO.vl_aj_creditos;

                objSqlParameter[8] = new SqlParameter("@vl_tot_aj_creditos", SqlDbType.Decimal);
                objSqlParameter[8].Value = objVO.vl_tot_aj_creditos;

                objSqlParameter[9] = new SqlParameter("@vl_estornos_deb", SqlDbType.Decimal);
                objSqlParameter[9].Value = objVO.vl_estornos_deb;

                objSqlParameter[10] = new SqlParameter("@vl_sld_credor_ant", SqlDbType.Decimal);
                objSqlParameter[10].Value = objVO.vl_sld_credor_ant;

                objSqlParameter[11] = new SqlParameter("@vl_sld_apurado", SqlDbType.Decimal);
                objSqlParameter[11].Value = objVO.vl_sld_apurado;

                objSqlParameter[12] = new SqlParameter("@vl_tot_ded", SqlDbType.Decimal);
                objSqlParameter[12].Value = objVO.vl_tot_ded;

                objSqlParameter[13] = new SqlParameter("@vl_icms_recolher", SqlDbType.Decimal);
                objSqlParameter[13].Value = objVO.vl_icms_recolher;

                objSqlParameter[14] = new SqlParameter("@vl_sld_credor_transportar", SqlDbType.Decimal);
                objSqlParameter[14].Value = objVO.vl_sld_credor_transportar;

                objSqlParameter[15] = new SqlParameter("@deb_esp", SqlDbType.Decimal);
                objSqlParameter[15].Value = objVO.deb_esp;

                objSqlParameter[16] = new SqlParameter("@vl_sld_cred_ant_st", SqlDbType.Decimal);
                objSqlParameter[16].Value = objVO.vl_sld_cred_ant_st;

                objSqlParameter[17] = new SqlParameter("@vl_devol_st", SqlDbType.Decimal);
                objSqlParameter[17].Value = objVO.vl_devol_st;

                objSqlParameter[18] = new SqlParameter("@vl_ressarc_st", SqlDbType.Decimal);
                objSqlParameter[18].Value = objVO.vl_ressarc_st;

                objSqlParameter[19] = new SqlParameter("@vl_out_cred_st", SqlDbType.Decimal);
                objSqlParameter[19].Value = objVO.vl_out_cred_st;

                objSqlParameter[20] = new SqlParameter("@vl_aj_creditos_st", SqlDbType.Decimal);
                objSqlParameter[20].Value = objVO.vl_aj_creditos_st;

                objSqlParameter[21] = new SqlParameter("@vl_retencao_st", SqlDbType.Decimal);
                objSqlParameter[21].Value = objVO.vl_retencao_st;

                objSqlParameter[22] = new SqlParameter("@vl_out_deb_st", SqlDbType.Decimal);
                objSqlParameter[22].Value = objVO.vl_out_deb_st;

                objSqlParameter[23] = new SqlParameter("@vl_aj_debitos_st", SqlDbType.Decimal);
                objSqlParameter[23].Value = objVO.vl_aj_debitos_st;

                objSqlParameter[24] = new SqlParameter("@vl_sld_dev_ant_st", SqlDbType.Decimal);
                objSqlParameter[24].Value = objVO.vl_sld_dev_ant_st;

                objSqlParameter[25] = new SqlParameter("@vl_deducoes_st", SqlDbType.Decimal);
                objSqlParameter[25].Value = objVO.vl_deducoes_st;

                objSqlParameter[26] = new SqlParameter("@vl_icms_recol_st", SqlDbType.Decimal);
                objSqlParameter[26].Value = objVO.vl_icms_recol_st;

                objSqlParameter[27] = new SqlParameter("@vl_sld_cred_st_transportar", SqlDbType.Decimal);
                objSqlParameter[27].Value = objVO.vl_sld_cred_st_transportar;

                objSqlParameter[28] = new SqlParameter("@deb_esp_st", SqlDbType.VarChar);
                objSqlParameter[28].Value = objVO.deb_esp_st;

                objSqlParameter[29] = new SqlParameter("@vl_entrada_credito", SqlDbType.VarChar);
                objSqlParameter[29].Value = objVO.vl_entrada_credito;

                objSqlParameter[30] = new SqlParameter("@vl_saida_debito", SqlDbType.VarChar);
                objSqlParameter[30].Value = objVO.vl_saida_debito;

                // The connection comes from DataConexao, and the helper runs the procedure with
                // these parameters. Only its scalar result is used here.
                object oRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_APURACAO_ICMS_SALVAR", objSqlParameter);
                // If the helper returns DBNull.Value rather than null, this check passes and
                // ToString yields an empty string, not null.
                if (oRetorno != null)
                {
                    return oRetorno.ToString();
                }
                return null;
            }
            catch (Exception ex)
            {
                // Failures in building the parameters or running the procedure reach the caller;
                // nothing is handled here.
                throw ex;
            }
        }

        #endregion
    }
}
