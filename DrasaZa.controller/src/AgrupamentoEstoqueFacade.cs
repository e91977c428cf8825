/*
 * Reads, saves and deletes stock groupings through stored procedures, keyed by id and fk_adm_cli.
 * ListAgrupamentoEstoque and ObterDS both call PR_AGRUPAMENTO_ESTOQUE_LISTA. The first maps each
 * row into an AgrupamentoEstoque through PopulateObjectReader. The second fills a table in an
 * untyped DataSet. SalvarAgrupamentoEstoque and ExcluirAgrupamentoEstoque run their procedures as
 * scalars and hand back the result as text, or null when there is no value. The reader methods and
 * the scalar methods assign a new parameter array to the per-thread field at their start, so one
 * call never reuses the array of the call before it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using DrasaZa.data;
using DrasaZa.business;
namespace DrasaZa.controller
{
	/// <summary>
	/// Data access for stock groupings. There is one shared instance; the parameter array and
	/// reader fields below are kept per thread, so callers on different threads do not share them.
	/// </summary>
	public class AgrupamentoEstoqueFacade
	{
		/// <summary>
		/// Created once when the type is initialised. The private constructor below stops other
		/// code from making more instances, so all callers share this one.
		/// </summary>
		private static readonly AgrupamentoEstoqueFacade objAgrupamentoEstoqueFacade = new AgrupamentoEstoqueFacade();
		
		/// <summary>
		/// An empty explicit static constructor stops the type from being marked beforefieldinit.
		/// Because of this, the field initialiser runs on first access to the type and not at an
		/// earlier moment the runtime chooses.
		/// </summary>
		static AgrupamentoEstoqueFacade()
		{
		}
		
		private AgrupamentoEstoqueFacade() 
		{
		}
		
		public static AgrupamentoEstoqueFacade Instance
		{
			get 
			{
				return objAgrupamentoEstoqueFacade;
			}
		}

        /// <summary>
        /// Per-thread static fields. Concurrent calls on different threads keep their own parameters
        /// and reader.
        /// </summary>
        [ThreadStatic] private static SqlParameter[] objSqlParameter;
        [ThreadStatic] private static NullableDataReader dr;

        /// <summary>
        /// Sends id and fk_adm_cli as Int parameters, and the procedure decides how they filter.
        /// The method returns an empty list when no rows come back.
        /// </summary>
        public List<AgrupamentoEstoque> ListAgrupamentoEstoque(AgrupamentoEstoque objVO)
        {
            List<AgrupamentoEstoque> it = new List<AgrupamentoEstoque>();

            try
            {
                // A fresh array on each call replaces whatever this thread stored in the field
                // during its last call.
                objSqlParameter = new SqlParameter[2];

                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
				objSqlParameter[0].Value = objVO.id;
				objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
				objSqlParameter[1].Value = objVO.fk_adm_cli;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(
                        CommandType.StoredProcedure,
                        "PR_AGRUPAMENTO_ESTOQUE_LISTA",
                        objSqlParameter);

                // Each row becomes one object, and the list keeps the order in which the procedure
                // returns the rows.
                while (dr.Read())
                {
                    it.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Closing in finally releases the reader even when mapping a row throws part way
                // through the loop.
                dr.Close();
                dr.Dispose();
            }

            return it;
        }

        /// <summary>
        /// Maps the five columns by name. id and fk_adm_cli go through DBNullInt1, and both dates
        /// go through DBNullDateTime1, so a database NULL becomes whatever those helpers return for
        /// it.
        /// </summary>
        private AgrupamentoEstoque PopulateObjectReader(NullableDataReader dr)
        {
            AgrupamentoEstoque objVO = new AgrupamentoEstoque();
            objVO.id = UtilitarioDBNull.Instance.DBNullInt1(dr["id"]);
            objVO.dsc_agrupamento = UtilitarioDBNull.Instance.DBNullString(dr["dsc_agrupamento"]);
            objVO.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_criacao"]);
            objVO.dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_alteracao"]);
            objVO.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);

            return objVO;
        }
		
		/// <summary>
		/// Sends id, the description and fk_adm_cli to PR_AGRUPAMENTO_ESTOQUE_SALVAR on a
		/// connection taken from DataConexao. The procedure decides between insert and update. The
		/// result is the scalar's ToString, so a returned 42 becomes "42".
		/// </summary>
		public string SalvarAgrupamentoEstoque(AgrupamentoEstoque objVO)
        {
            Object obj;

            try
            {
                
				objSqlParameter = new SqlParameter[3];
				objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
				objSqlParameter[0].Value = objVO.id;
				objSqlParameter[1] = new SqlParameter("@dsc_agrupamento", SqlDbType.VarChar);
				objSqlParameter[1].Value = objVO.dsc_agrupamento;
				objSqlParameter[2] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
				objSqlParameter[2].Value = objVO.fk_adm_cli;

                obj = DataExecuteScalar.Instance.ExecuteScalar(
                        DataConexao.Instance.obterConnection(),
                        "PR_AGRUPAMENTO_ESTOQUE_SALVAR",
                        objSqlParameter);
                
                if (obj != null)
                {
                    return obj.ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Deletes by id and fk_adm_cli. The result is the procedure's scalar as text, or null if
        /// the procedure returned nothing.
        /// </summary>
        public string ExcluirAgrupamentoEstoque(AgrupamentoEstoque objVO)
        {
            Object obj;

            try
            {
                
				objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
				objSqlParameter[0].Value = objVO.id;
				objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
				objSqlParameter[1].Value = objVO.fk_adm_cli;

                obj = DataExecuteScalar.Instance.ExecuteScalar(
                        DataConexao.Instance.obterConnection(),
                        "PR_AGRUPAMENTO_ESTOQUE_EXCLUIR",
                        objSqlParameter);
                
                if (obj != null)
                {
                    return obj.ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
		
        /// <summary>
        /// Opens its own connection from the connection string instead of going through the shared
        /// reader helper. Leaving the using blocks disposes the connection, the command and the
        /// adapter.
        /// </summary>
        public System.Data.DataSet ObterDS(AgrupamentoEstoque objVO)
        {   
            System.Data.DataSet dataSet = new System.Data.DataSet();
            string strConnectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(strConnectionString))
                {
                    using (SqlCommand sqlCommand = new SqlCommand(
                                "PR_AGRUPAMENTO_ESTOQUE_LISTA",
                                sqlConnection))
                    {
                        sqlCommand.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter())
                        {
                            sqlDataAdapter.SelectCommand = sqlCommand;
                            
                            // AddWithValue with a plain null would leave the parameter with no
                            // value, so DBNull.Value is used to send SQL NULL. For example, id
                            // null and fk_adm_cli 3 send @id = NULL and @fk_adm_cli = 3.
                            if (objVO.id != null)
							{
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@id", objVO.id);
                            }
                            else
                            {
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@id", DBNull.Value);
                            }
                            if (objVO.fk_adm_cli != null)
							{
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }
                        
							// Constraint checks are turned off, and BeginLoadData suspends
							// notifications and index upkeep while Fill adds rows. EndLoadData
							// turns them back on. Callers must use the name tbAgrupamentoEstoque
							// to find the table.
							dataSet.EnforceConstraints = false;
							dataSet.Tables.Add("tbAgrupamentoEstoque");
							dataSet.Tables["tbAgrupamentoEstoque"].BeginLoadData();
							sqlDataAdapter.Fill(dataSet.Tables["tbAgrupamentoEstoque"]);
							dataSet.Tables["tbAgrupamentoEstoque"].EndLoadData();
                            
                        }
                    }
                }
            }
            catch (Exception E)
            {
                throw E;
            }
            return dataSet;
	    }
	}
}
