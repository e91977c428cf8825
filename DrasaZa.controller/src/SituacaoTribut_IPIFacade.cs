/*
 * Reads the IPI tax-situation list from PR_SIT_TRIBUT_IPI_LISTA, filtered by code and description
 * taken from a SituacaoTribut_IPI value object. ListSituacaoTribut_IPI reads rows through the
 * shared reader helper and builds a SituacaoTribut_IPI for each row with PopulateObjectReader.
 * ObterDS runs the same procedure on a connection it opens itself and returns the rows in a
 * DataTable named tbSitTribIPI. The private constructor leaves the static Instance as the only way
 * in.
 */
using System;
using System.Collections.Generic;
using DrasaZa.data;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;

namespace DrasaZa.controller
{
    public class SituacaoTribut_IPIFacade
    {
        /// <summary>
        /// One shared instance serves every caller, so per-call state is kept in locals rather
        /// than in these fields.
        /// </summary>
        private static readonly SituacaoTribut_IPIFacade objSituacaoTribut_IPIFacade = new SituacaoTribut_IPIFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        private SituacaoTribut_IPIFacade()
        {

        }

        /// <summary>
        /// Hands out the single instance that the static field initializer creates once before
        /// first use.
        /// </summary>
        public static SituacaoTribut_IPIFacade Instance
        {
            get
            {
                return objSituacaoTribut_IPIFacade;
            }
        }

        /// <summary>
        /// Sends the code as Char and the description as VarChar, runs the list procedure and maps
        /// each row in order; no rows give an empty list. Null properties stay as a null Value,
        /// whereas ObterDS sends DBNull.Value for them.
        /// </summary>
        public List<SituacaoTribut_IPI> ListSituacaoTribut_IPI(SituacaoTribut_IPI objVO)
        {
            List<SituacaoTribut_IPI> objListSituacaoTribut_IPI = new List<SituacaoTribut_IPI>();
            SqlParameter[] objSqlParameter;
            NullableDataReader dr = null;
            try
            {
                objSqlParameter = new SqlParameter[2];

                objSqlParameter[0] = new SqlParameter("@sit_tribut_ipi", SqlDbType.Char);
                objSqlParameter[0].Value = objVO.sit_tribut_ipi;

                objSqlParameter[1] = new SqlParameter("@descr", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.descr;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_SIT_TRIBUT_IPI_LISTA", objSqlParameter);

                while (dr.Read())
                {
                    objListSituacaoTribut_IPI.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // If ExecuteReader threw before assigning dr, there is no reader to close.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return objListSituacaoTribut_IPI;
        }


        /// <summary>
        /// Reads the sit_tribut_ipi and descr columns by name, each through UtilitarioDBNull, so
        /// the procedure's result set must carry both names.
        /// </summary>
        private SituacaoTribut_IPI PopulateObjectReader(NullableDataReader dr)
        {
            SituacaoTribut_IPI objSituacaoTribut_IPI = new SituacaoTribut_IPI();

            objSituacaoTribut_IPI.sit_tribut_ipi = UtilitarioDBNull.Instance.DBNullString(dr["sit_tribut_ipi"]);
            objSituacaoTribut_IPI.descr = UtilitarioDBNull.Instance.DBNullString(dr["descr"]);


            return objSituacaoTribut_IPI;
        }
        /// <summary>
        /// Uses its own SqlConnection from DataConexao's connection string; the nested using blocks
        /// dispose it with the command and adapter even if Fill throws.
        /// </summary>
        public DataSet ObterDS(SituacaoTribut_IPI objVO)
        {
            DataSet objDS = new DataSet();

            string connString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection consql = new SqlConnection(connString))
                {
                    using (SqlCommand selectSql = new SqlCommand("PR_SIT_TRIBUT_IPI_LISTA", consql))
                    {
                        selectSql.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = selectSql;

                            if (objVO.sit_tribut_ipi != null)
                            { adapter.SelectCommand.Parameters.AddWithValue("@sit_tribut_ipi", objVO.sit_tribut_ipi); }
                            else
                            { adapter.SelectCommand.Parameters.AddWithValue("@sit_tribut_ipi", DBNull.Value); }
                            if (objVO.descr != null)
                            { adapter.SelectCommand.Parameters.AddWithValue("@descr", objVO.descr); }
                            else
                            { adapter.SelectCommand.Parameters.AddWithValue("@descr", DBNull.Value); }

                            // With constraints off and BeginLoadData in effect, rows load without
                            // index upkeep or change notifications until EndLoadData.
                            objDS.EnforceConstraints = false;
                            objDS.Tables.Add("tbSitTribIPI");
                            objDS.Tables["tbSitTribIPI"].BeginLoadData();
                            adapter.Fill(objDS.Tables["tbSitTribIPI"]);
                            objDS.Tables["tbSitTribIPI"].EndLoadData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objDS;
        }

    }

}
