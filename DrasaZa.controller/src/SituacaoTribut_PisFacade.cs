/*
 * Reads the PIS tax-situation list from PR_SIT_TRIBUT_PIS_LISTA using the code and description of
 * a SituacaoTribut_Pis as filters. ListSituacaoTribut_Pis pulls rows through the shared reader
 * helper, and PopulateObjectReader turns each row into a SituacaoTribut_Pis. ObterDS sends the
 * same filters on a connection of its own and returns the rows in a DataTable named tbSitTribPIS.
 * Callers use the static Instance; the constructor is private.
 */
using System;
using System.Collections.Generic;
using DrasaZa.data;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;

namespace DrasaZa.controller
{
    public class SituacaoTribut_PisFacade
    {
        /// <summary>
        /// One shared instance serves every caller, so per-call state is kept in locals rather
        /// than in these fields.
        /// </summary>
        private static readonly SituacaoTribut_PisFacade objSituacaoTribut_PisFacade = new SituacaoTribut_PisFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        private SituacaoTribut_PisFacade()
        {

        }

        /// <summary>
        /// Returns the instance that the static initializer builds once, before the class is first
        /// used.
        /// </summary>
        public static SituacaoTribut_PisFacade Instance
        {
            get
            {
                return objSituacaoTribut_PisFacade;
            }
        }

        /// <summary>
        /// Builds the Char code and VarChar description parameters, runs the procedure and adds one
        /// object per row, giving an empty list when none return. A null property is sent as a null
        /// Value, not as the DBNull.Value that ObterDS uses.
        /// </summary>
        public List<SituacaoTribut_Pis> ListSituacaoTribut_Pis(SituacaoTribut_Pis objVO)
        {
            List<SituacaoTribut_Pis> objListSituacaoTribut_Pis = new List<SituacaoTribut_Pis>();
            NullableDataReader dr = null;
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[2];

                objSqlParameter[0] = new SqlParameter("@sit_tribut_pis", SqlDbType.Char);
                objSqlParameter[0].Value = objVO.sit_tribut_pis;

                objSqlParameter[1] = new SqlParameter("@descr", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.descr;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_SIT_TRIBUT_PIS_LISTA", objSqlParameter);

                while (dr.Read())
                {
                    objListSituacaoTribut_Pis.Add(PopulateObjectReader(dr));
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
            return objListSituacaoTribut_Pis;
        }


        /// <summary>
        /// Both columns, sit_tribut_pis and descr, are read by name through UtilitarioDBNull and
        /// must appear in the result set.
        /// </summary>
        private SituacaoTribut_Pis PopulateObjectReader(NullableDataReader dr)
        {
            SituacaoTribut_Pis objSituacaoTribut_Pis = new SituacaoTribut_Pis();

            objSituacaoTribut_Pis.sit_tribut_pis = UtilitarioDBNull.Instance.DBNullString(dr["sit_tribut_pis"]);
            objSituacaoTribut_Pis.descr = UtilitarioDBNull.Instance.DBNullString(dr["descr"]);


            return objSituacaoTribut_Pis;
        }
        /// <summary>
        /// Opens a private connection from DataConexao's connection string; disposal through the
        /// using blocks happens even when Fill throws, and Fill opens and closes the connection
        /// itself.
        /// </summary>
        public DataSet ObterDS(SituacaoTribut_Pis objVO)
        {
            DataSet objDS = new DataSet();

            string connString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection consql = new SqlConnection(connString))
                {
                    using (SqlCommand selectSql = new SqlCommand("PR_SIT_TRIBUT_PIS_LISTA", consql))
                    {
                        selectSql.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = selectSql;

                            if (objVO.sit_tribut_pis != null)
                            { adapter.SelectCommand.Parameters.AddWithValue("@sit_tribut_pis", objVO.sit_tribut_pis); }
                            else
                            { adapter.SelectCommand.Parameters.AddWithValue("@sit_tribut_pis", DBNull.Value); }
                            if (objVO.descr != null)
                            { adapter.SelectCommand.Parameters.AddWithValue("@descr", objVO.descr); }
                            else
                            { adapter.SelectCommand.Parameters.AddWithValue("@descr", DBNull.Value); }

                            // Constraint checks, notifications and index upkeep are suspended
                            // while rows load and come back on at EndLoadData; tbSitTribPIS is the
                            // table name callers look up.
                            objDS.EnforceConstraints = false;
                            objDS.Tables.Add("tbSitTribPIS");
                            objDS.Tables["tbSitTribPIS"].BeginLoadData();
                            adapter.Fill(objDS.Tables["tbSitTribPIS"]);
                            objDS.Tables["tbSitTribPIS"].EndLoadData();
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
