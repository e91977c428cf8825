/*
 * Reads a customer's credit-limit change history through the stored procedure
 * PR_CLIENTE_HIST_LIMITE_CREDITO_LISTA, filtered by customer, fk_adm_cli and fk_grupo_emp.
 * ListClienteHistLimiteCredito runs the procedure through the shared nullable reader and turns
 * each row into a ClienteHistLimiteCredito with PopulateObjectReader. ObterDS runs the same
 * procedure on a connection of its own and returns the raw rows in a DataSet. Both methods take
 * the filter values from the passed object and pass any failure on to their caller.
 */
namespace DrasaZa.controller
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using DrasaZa.data;
    using DrasaZa.business;

    /// <summary>
    /// Singleton facade over the credit-limit history procedure. Each call keeps its own
    /// parameters and reader in locals, so overlapping calls through Instance do not share them.
    /// </summary>
    public class ClienteHistLimiteCreditoFacade
    {
        /// <summary>
        /// The static initializer creates this instance once. The empty static constructor keeps
        /// the type from being marked beforefieldinit, so the instance is built when the class is
        /// first used.
        /// </summary>
        private static readonly ClienteHistLimiteCreditoFacade objClienteHistLimiteCreditoFacade = new ClienteHistLimiteCreditoFacade();
        SqlParameter[] objSqlParameter;
        NullableDataReader dr;

        static ClienteHistLimiteCreditoFacade()
        {
        }

        private ClienteHistLimiteCreditoFacade()
        {
        }

        public static ClienteHistLimiteCreditoFacade Instance
        {
            get
            {
                return objClienteHistLimiteCreditoFacade;
            }
        }

        /// <summary>
        /// Sends the three filter keys as Int parameters and maps the returned rows in order. When
        /// the procedure returns no rows, the result is an empty list, not null. A null objVO
        /// throws on the first Value assignment, before any reader exists.
        /// </summary>
        public List<ClienteHistLimiteCredito> ListClienteHistLimiteCredito(ClienteHistLimiteCredito objVO)
        {
            List<ClienteHistLimiteCredito> listClienteHistLimiteCredito = new List<ClienteHistLimiteCredito>();
            SqlParameter[] objSqlParameter;
            NullableDataReader dr = null;
            try
            {
                objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_clie;
                objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_adm_cli;
                objSqlParameter[2] = new SqlParameter("@fk_grupo_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_grupo_emp;
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CLIENTE_HIST_LIMITE_CREDITO_LISTA", objSqlParameter);
                while (dr.Read())
                {
                    listClienteHistLimiteCredito.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception objException)
            {
                // Nothing is handled here. The exception goes on to the caller after the finally
                // block has closed the reader.
                throw objException;
            }
            finally
            {
                // If ExecuteReader throws, dr is still null and there is no reader to close.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return listClienteHistLimiteCredito;
        }

        /// <summary>
        /// Columns are looked up by name, so their order in the result set does not matter.
        /// </summary>
        private ClienteHistLimiteCredito PopulateObjectReader(NullableDataReader dr)
        {
            ClienteHistLimiteCredito objClienteHistLimiteCredito = new ClienteHistLimiteCredito();
            objClienteHistLimiteCredito.fk_cod_clie = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_clie"]);
            objClienteHistLimiteCredito.limite_credito_old = UtilitarioDBNull.Instance.DBNullDouble1(dr["limite_credito_old"]);
            objClienteHistLimiteCredito.limite_credito = UtilitarioDBNull.Instance.DBNullDouble1(dr["limite_credito"]);
            objClienteHistLimiteCredito.dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_alteracao"]);
            objClienteHistLimiteCredito.alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]);
            objClienteHistLimiteCredito.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);
            // fk_grupo_emp is read inside a catch-all block. If the result set lacks that column
            // or its value cannot be converted, the error is ignored and the field keeps whatever
            // the new object holds. A failure on any other column still aborts the whole list.
            try
            {
                objClienteHistLimiteCredito.fk_grupo_emp = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_grupo_emp"]);
            }
            catch
            {

            }
            return objClienteHistLimiteCredito;
        }
   
    	
    	/// <summary>
    	/// Uses the same procedure and filters as ListClienteHistLimiteCredito, but through a
    	/// SqlDataAdapter, so the caller gets untyped rows. Fill opens the closed connection and
    	/// closes it again. The using blocks dispose the connection, command and adapter even when
    	/// Fill throws.
    	/// </summary>
    	public DataSet ObterDS(ClienteHistLimiteCredito objVO)
		{
			DataSet objDataSet = new DataSet();
            string ConectionString = DataConexao.Instance.StrConnectionString;
			
			try
			{
				using (SqlConnection con = new SqlConnection(ConectionString))
				{
                    using (SqlCommand cmd = new SqlCommand("PR_CLIENTE_HIST_LIMITE_CREDITO_LISTA", con))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            // A null filter is sent as DBNull.Value, because ADO.NET treats a
                            // parameter whose Value is null as not supplied. The procedure would
                            // then use its default for that parameter or fail.
                            if (objVO.fk_cod_clie != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);
                            }
                            if (objVO.fk_adm_cli != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }
                            if (objVO.fk_grupo_emp != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_grupo_emp", objVO.fk_grupo_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_grupo_emp", DBNull.Value);
                            }
                            // Each result set from the procedure becomes one DataTable, named
                            // Table, Table1 and so on.
                            da.Fill(objDataSet);
                        }
                    }
				}
			}
			catch(Exception objException)
			{
				throw objException;
			}
			return objDataSet;
		}


    }
}
