/*
 * Runs two sales report stored procedures, one for monthly sales evolution and one for the biggest
 * customers, and returns their rows either as lists of EvolucaoVendas objects or as DataSets.
 * Callers reach one shared instance through Instance. The List methods bind typed parameters, run
 * the procedure through DataExecuteNullableReader and map each row with a private populate method.
 * The ObterDS methods open their own SqlConnection and fill a DataSet through SqlDataAdapter,
 * sending DBNull for empty filters. Any exception is rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{   
    /// <summary>
    /// Holds no per-call state in the shown methods, since each declares its own reader and
    /// parameters, so the one shared instance can serve every caller.
    /// </summary>
    public class EvolucaoVendasFacade
    {
		private static readonly EvolucaoVendasFacade objEvolucaoVendasFacade;
		private SqlParameter[] objSqlParameter;
		private NullableDataReader dr;

        /// <summary>
        /// The static constructor runs once, before Instance is first read, so every caller gets
        /// the same object.
        /// </summary>
        static EvolucaoVendasFacade()
        {
            objEvolucaoVendasFacade = new EvolucaoVendasFacade();
        }

        private EvolucaoVendasFacade()
        {

        }
		
		public static EvolucaoVendasFacade Instance
        {
            get
            {
                return objEvolucaoVendasFacade;
            }
        }

		#region .: Recordsets Object EvolucaoVendas :.
        /// <summary>
        /// Gets the monthly evolution rows for a company, client and reference date, one
        /// EvolucaoVendas per row in the order the procedure returns them; an empty result gives an
        /// empty list, not null.
        /// </summary>
        public List<EvolucaoVendas> ListEvolucaoVendas(EvolucaoVendas objVO)
        {
            List<EvolucaoVendas> arr = new List<EvolucaoVendas>();
            NullableDataReader dr = null;

            try
            {
                // Values are bound as they are, with no zero-to-DBNull mapping as in ObterDS: a
                // fk_cod_emp of 0 is sent here as the integer 0, while ObterDS sends DBNull for
                // it.
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_adm_cli;
                objSqlParameter[2] = new SqlParameter("@data_referencia", SqlDbType.Date);
                objSqlParameter[2].Value = objVO.data_referencia;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_REL_EVOLUCAO_VENDAS", objSqlParameter);

                while (dr.Read())
                {
                    arr.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception obEx)
            {
                throw obEx;
            }
            finally
            {
                // Runs whether reading succeeded or threw, so the reader is closed on every path;
                // dr stays null if ExecuteReader itself failed.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return arr;
        }

        /// <summary>
        /// Copies one reader row into a new object; the column names must match what
        /// PR_REL_EVOLUCAO_VENDAS returns. mes and ano are kept as strings.
        /// </summary>
        private EvolucaoVendas PopulateObjectReader(NullableDataReader dr)
        {
            var objVO = new EvolucaoVendas();
			
			objVO.mes = UtilitarioDBNull.Instance.DBNullString(dr["mes"]);
			objVO.ano = UtilitarioDBNull.Instance.DBNullString(dr["ano"]);
			objVO.mes_extenso = UtilitarioDBNull.Instance.DBNullString(dr["mes_extenso"]);
			objVO.total = UtilitarioDBNull.Instance.DBNullDouble1(dr["total"]);
			
            return objVO;
        }
		
		/// <summary>
		/// Runs the same procedure as ListEvolucaoVendas but returns the raw result sets in a
		/// DataSet, one table per result set.
		/// </summary>
		public DataSet ObterDS(EvolucaoVendas objVO)
		{
            var ds = new DataSet();
            string connectionDataBase = DataConexao.Instance.StrConnectionString;

            try
            {
                // The using blocks dispose the command and connection even when Fill throws; Fill
                // opens the closed connection itself and closes it again afterwards.
                using (var SC = new SqlConnection(connectionDataBase))
                using (var cmd = new SqlCommand("PR_REL_EVOLUCAO_VENDAS", SC))
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    using (var adapter = new SqlDataAdapter())
                    {
                        adapter.SelectCommand = cmd;
                        
                        // A zero company code is treated as no filter and sent as DBNull.
                        if (objVO.fk_cod_emp != 0)
                        {
                            adapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                        }
                        else
                        {
                            adapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                        }

                        // AddWithValue takes the SQL type from the value, so these parameters are
                        // not fixed to Int and Date as in ListEvolucaoVendas.
                        if (objVO.fk_adm_cli != null)
                        {
                            adapter.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                        }
                        else
                        {
                            adapter.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                        }                        

                        if (objVO.data_referencia != null)
                        {
                            adapter.SelectCommand.Parameters.AddWithValue("@data_referencia", objVO.data_referencia);
                        }
                        else
                        {
                            adapter.SelectCommand.Parameters.AddWithValue("@data_referencia", DBNull.Value);
                        }
                       
                        adapter.Fill(ds);
                    }
                }                
            }
            catch (Exception obEx)
            {
                throw obEx;
            }

            return ds;
        }
        #endregion

        #region .: Recordsets Object EvolucaoVendas (Maiores Clientes) :.
        /// <summary>
        /// Gets the biggest customers for a company, client and company group, one EvolucaoVendas
        /// per row carrying only cliente and total.
        /// </summary>
        public List<EvolucaoVendas> ListMaioresClientes(EvolucaoVendas objVO)
        {
            List<EvolucaoVendas> arr = new List<EvolucaoVendas>();
            NullableDataReader dr = null;

            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_adm_cli;
                // @fk_grupo_emp is sent here but is not added in ObterDSMaioresClientes.
                objSqlParameter[2] = new SqlParameter("@fk_grupo_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_grupo_emp;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_REL_MAIORES_CLIENTES", objSqlParameter);

                while (dr.Read())
                {
                    arr.Add(PopulateObjectReaderClientes(dr));
                }
            }
            catch (Exception obEx)
            {
                throw obEx;
            }
            finally
            {
                // Closes and disposes the reader on success and on failure alike.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return arr;
        }

        /// <summary>
        /// Fills only cliente and total; every other field of the returned object keeps its default
        /// value.
        /// </summary>
        private EvolucaoVendas PopulateObjectReaderClientes(NullableDataReader dr)
        {
            var objVO = new EvolucaoVendas();

            objVO.cliente = UtilitarioDBNull.Instance.DBNullString(dr["cliente"]);
            objVO.total = UtilitarioDBNull.Instance.DBNullDouble1(dr["total"]);

            return objVO;
        }

        public DataSet ObterDSMaioresClientes(EvolucaoVendas objVO)
        {
            var ds = new DataSet();
            string connectionDataBase = DataConexao.Instance.StrConnectionString;

            try
            {
                using (var SC = new SqlConnection(connectionDataBase))
                using (var cmd = new SqlCommand("PR_REL_MAIORES_CLIENTES", SC))
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    using (var adapter = new SqlDataAdapter())
                    {
                        adapter.SelectCommand = cmd;

                        // For example, fk_cod_emp = 0 sends DBNull, while fk_cod_emp = 5 sends 5.
                        if (objVO.fk_cod_emp != 0)
                        {
                            adapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                        }
                        else
                        {
                            adapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                        }

                        if (objVO.fk_adm_cli != null)
                        {
                            adapter.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                        }
                        else
                        {
                            adapter.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                        }

                        // Fill opens and closes the connection itself, and the surrounding using
                        // blocks release the adapter, command and connection.
                        adapter.Fill(ds);
                    }
                }
            }
            catch (Exception obEx)
            {
                throw obEx;
            }

            return ds;
        }
        #endregion
    }
}
