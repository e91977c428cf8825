/*
 * Reads the COFINS tax-situation list from the stored procedure PR_SIT_TRIBUT_COFINS_LISTA in two
 * shapes. ListSituacaoTribut_Cofins reads rows through the shared reader helper and turns each one
 * into a SituacaoTribut_Cofins with PopulateObjectReader. ObterDS opens its own connection and
 * fills a named DataTable. Both take the same value object and send its two fields as the
 * procedure's filter parameters. Callers reach the class only through the static Instance, because
 * the constructor is private.
 */
using System;
using System.Collections.Generic;
using DrasaZa.data;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;

namespace DrasaZa.controller
{
    public class SituacaoTribut_CofinsFacade
    {
        /// <summary>
        /// One shared instance serves every caller, so per-call state is kept in locals rather
        /// than in the fields below.
        /// </summary>
        private static readonly SituacaoTribut_CofinsFacade objSituacaoTribut_CofinsFacade = new SituacaoTribut_CofinsFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        private SituacaoTribut_CofinsFacade()
        {

        }

        /// <summary>
        /// Returns the one instance built by the static field initializer, which the runtime runs
        /// once before first use, so no locking is needed here.
        /// </summary>
        public static SituacaoTribut_CofinsFacade Instance
        {
            get
            {
                return objSituacaoTribut_CofinsFacade;
            }
        }

        /// <summary>
        /// Builds the two filter parameters from objVO, runs the list procedure and maps every row,
        /// returning an empty list when no rows come back. A null property leaves the parameter's
        /// Value as null, which ADO.NET treats differently from DBNull.Value; ObterDS maps nulls to
        /// DBNull explicitly.
        /// </summary>
        public List<SituacaoTribut_Cofins> ListSituacaoTribut_Cofins(SituacaoTribut_Cofins objVO)
        {
            List<SituacaoTribut_Cofins> objListSituacaoTribut_Cofins = new List<SituacaoTribut_Cofins>();
            SqlParameter[] objSqlParameter;
            NullableDataReader dr = null;
            try
            {
                objSqlParameter = new SqlParameter[2];

                objSqlParameter[0] = new SqlParameter("@sit_tribut_cofins", SqlDbType.Char);
                objSqlParameter[0].Value = objVO.sit_tribut_cofins;

                objSqlParameter[1] = new SqlParameter("@descr", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.descr;

                // The reader is stored in a local so the finally block can close it.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_SIT_TRIBUT_COFINS_LISTA", objSqlParameter);

                while (dr.Read())
                {
                    objListSituacaoTribut_Cofins.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // If ExecuteReader failed before assigning dr, there is no reader to close.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return objListSituacaoTribut_Cofins;
        }


        /// <summary>
        /// Reads columns by name, so the procedure's result set must expose sit_tribut_cofins and
        /// descr; each value passes through UtilitarioDBNull before it is set on the new object.
        /// </summary>
        private SituacaoTribut_Cofins PopulateObjectReader(NullableDataReader dr)
        {
            SituacaoTribut_Cofins objSituacaoTribut_Cofins = new SituacaoTribut_Cofins();

            objSituacaoTribut_Cofins.sit_tribut_cofins = UtilitarioDBNull.Instance.DBNullString(dr["sit_tribut_cofins"]);
            objSituacaoTribut_Cofins.descr = UtilitarioDBNull.Instance.DBNullString(dr["descr"]);


            return objSituacaoTribut_Cofins;
        }
        /// <summary>
        /// Runs the same procedure as ListSituacaoTribut_Cofins on a private SqlConnection. The
        /// using blocks dispose the command, adapter and connection even when Fill throws, and Fill
        /// opens and closes the connection itself.
        /// </summary>
        public DataSet ObterDS(SituacaoTribut_Cofins objVO)
        {
            DataSet objDS = new DataSet();

            string connString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection consql = new SqlConnection(connString))
                {
                    using (SqlCommand selectSql = new SqlCommand("PR_SIT_TRIBUT_COFINS_LISTA", consql))
                    {
                        selectSql.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = selectSql;

                            if (objVO.sit_tribut_cofins != null)
                            { adapter.SelectCommand.Parameters.AddWithValue("@sit_tribut_cofins", objVO.sit_tribut_cofins); }
                            else
                            { adapter.SelectCommand.Parameters.AddWithValue("@sit_tribut_cofins", DBNull.Value); }
                            if (objVO.descr != null)
                            { adapter.SelectCommand.Parameters.AddWithValue("@descr", objVO.descr); }
                            else
                            { adapter.SelectCommand.Parameters.AddWithValue("@descr", DBNull.Value); }

                            // Constraint checks are off, and BeginLoadData suspends notifications
                            // and index upkeep while rows load until EndLoadData restores them;
                            // callers find the rows under the table name tbSitTribCofins.
                            objDS.EnforceConstraints = false;
                            objDS.Tables.Add("tbSitTribCofins");
                            objDS.Tables["tbSitTribCofins"].BeginLoadData();
                            adapter.Fill(objDS.Tables["tbSitTribCofins"]);
                            objDS.Tables["tbSitTribCofins"].EndLoadData();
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
