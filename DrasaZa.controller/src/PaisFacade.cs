/*
 * Lists Pais records through the stored procedure PR_PAIS_LISTA, filtered by cod_pais and dsc_pais
 * taken from a Pais object, and returns them in one of two shapes. Callers reach both methods
 * through the shared Instance. ListPais gets a NullableDataReader from DataExecuteNullableReader
 * and maps each row to a new Pais through PopulateObjectReader. ObterDS builds its own connection
 * from the DataConexao connection string and fills a DataSet table named tbPais.
 */
using System;
using System.Collections.Generic;
using DrasaZa.data;
using DrasaZa.business;
using System.Data.SqlClient;
using System.Data;

namespace DrasaZa.controller
{
    public class PaisFacade
    {
        /// <summary>
        /// Single shared instance; ListPais keeps its reader and parameter array in locals, so
        /// concurrent calls do not share or overwrite them.
        /// </summary>
        private static readonly PaisFacade objPaisFacade = new PaisFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr = null;
        /// <summary>
        /// The private constructor blocks outside construction, so objPaisFacade is the only
        /// instance.
        /// </summary>
        private PaisFacade() {}

        public static PaisFacade Instance
        {
            get
            {
                return objPaisFacade;
            }
        }

        /// <summary>
        /// objVO is dereferenced immediately, so it must not be null; its two fields become the
        /// procedure's filter parameters.
        /// </summary>
        public List<Pais> ListPais(Pais objVO)
        {
            List<Pais> colPais = new List<Pais>();
            SqlParameter[] objSqlParameter;
            NullableDataReader dr = null;
            try
            {
                objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@cod_pais", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cod_pais;
                objSqlParameter[1] = new SqlParameter("@dsc_pais", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.dsc_pais;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_PAIS_LISTA", objSqlParameter);
                while (dr.Read())
                {
                    colPais.Add(PopulateObjectReader(dr));
                }
            }

            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The reader is only closed if ExecuteReader returned one; an exception before
                // that leaves dr null.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            // If the procedure returns no rows, the result is an empty list, not null.
            return colPais;
        }

        private Pais PopulateObjectReader(NullableDataReader dr)
        {
            Pais objPais = new Pais();

            // The column names read here must match the result columns of PR_PAIS_LISTA, or the
            // indexer lookup fails for each row.
            objPais.cod_pais = UtilitarioDBNull.Instance.DBNullString(dr["cod_pais"]);

            objPais.dsc_pais = UtilitarioDBNull.Instance.DBNullString(dr["dsc_pais"]);

            return objPais;
        }


        public DataSet ObterDS(Pais objVO)
        {
            DataSet objDataSet = new DataSet();
            String vConn = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection SqlConn = new SqlConnection(vConn))
                {
                    using (SqlCommand objCommand = new SqlCommand("PR_PAIS_LISTA", SqlConn))
                    {

                        objCommand.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter objAdapter = new SqlDataAdapter())
                        {
                            objAdapter.SelectCommand = objCommand;

                            // A null field is sent as DBNull.Value, so the parameter still reaches
                            // the procedure as SQL NULL rather than being left out; AddWithValue
                            // infers the SQL type from the value.
                            if (objVO.cod_pais != null)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@cod_pais", objVO.cod_pais);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@cod_pais", DBNull.Value);
                            

                            if (objVO.dsc_pais != null)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@dsc_pais", objVO.dsc_pais);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@dsc_pais", DBNull.Value);

                            objDataSet.EnforceConstraints = false;

                            // Callers find the results under the table name tbPais.
                            objDataSet.Tables.Add("tbPais");

                            // BeginLoadData suspends notifications and index maintenance while
                            // Fill adds rows; EndLoadData restores them.
                            objDataSet.Tables["tbPais"].BeginLoadData();
                            // Fill opens the closed connection itself and closes it again
                            // afterwards.
                            objAdapter.Fill(objDataSet.Tables["tbPais"]);
                            objDataSet.Tables["tbPais"].EndLoadData();

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // The returned DataSet always contains tbPais, even when it has zero rows.
            return objDataSet;
        }

    }
}
