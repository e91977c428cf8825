/*
 * Reads and writes the link between a supplier's product code and a company product through stored
 * procedures. Listing runs PR_FORNECEDOR_PRODUTOS_LISTAR in three forms. One is a typed list built
 * row by row by PopulateObjectReader. The other two are DataSet variants that fill through a
 * SqlDataAdapter on their own connection. Saving calls PR_FORNECEDOR_PRODUTOS_SALVAR and returns
 * its scalar result as text, and every method builds its parameters, readers and connections
 * inside the call itself.
 */
using System;
using System.Collections.Generic;



using System.Data;
using System.Data.SqlClient;
using DrasaZa.data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    /// <summary>
    /// Data access for supplier product codes mapped to the company's products. One shared instance
    /// is used by every caller, so each call keeps its parameter array and reader in locals.
    /// </summary>
    public class FornecedorProdutosFacade
    {
        /// <summary>
        /// Created once by the static constructor. The runtime runs that constructor a single time,
        /// before the first use of Instance, so no lock is needed to build it.
        /// </summary>
        private static readonly FornecedorProdutosFacade objFornecedorProdutosFacade;

        private SqlParameter[] objSqlParameter;
        /// <summary>
        /// Not used by the list call, which keeps its reader in a local and disposes it when the
        /// rows have been read.
        /// </summary>
        private NullableDataReader dr;

        static FornecedorProdutosFacade()
        {
            objFornecedorProdutosFacade = new FornecedorProdutosFacade();
        }
        /// <summary>
        /// Private, so Instance is the only way callers can obtain an object of this class.
        /// </summary>
        private  FornecedorProdutosFacade()
        {
        }

        public static FornecedorProdutosFacade Instance
        {
            get
            {
                return objFornecedorProdutosFacade;
            }
        }


        /// <summary>
        /// Maps the row the reader currently stands on, so callers invoke it only after Read
        /// returns true. It also reads cod_produto and nome_grupo, which are not filters, so the
        /// listing procedure's result set has to carry all six column names. Database NULLs are
        /// turned into property values by the UtilitarioDBNull helpers.
        /// </summary>
        private FornecedorProdutos PopulateObjectReader(NullableDataReader dr)
        {
            try
            {
                FornecedorProdutos objVO = new FornecedorProdutos
                 {
                      fk_cod_forn = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_forn"]),
                      fk_seq_cod_produto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_seq_cod_produto"]),
                      cod_produto_forn = UtilitarioDBNull.Instance.DBNullString(dr["cod_produto_forn"]),
                      cod_produto = UtilitarioDBNull.Instance.DBNullString(dr["cod_produto"]),
                      nome_grupo = UtilitarioDBNull.Instance.DBNullString(dr["nome_grupo"]),
                      fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]),

                    
                 };
                return objVO;
            }
            catch (Exception ex)
            {
                throw ex;     
            }
        }


        /// <summary>
        /// Runs the listing procedure with the four filter fields of objVO and returns one
        /// FornecedorProdutos per row, in the order the procedure returns them. When there are no
        /// rows the result is an empty list, never null.
        /// </summary>
        public List<FornecedorProdutos> ListFornecedorProdutos(FornecedorProdutos objVO)
        {
            List<FornecedorProdutos> objVOList = new List<FornecedorProdutos>();
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[4];
                // Parameters are typed explicitly here. The values are copied from objVO as they
                // stand, with no DBNull substitution, unlike the two DataSet methods below.
                objSqlParameter[0] = new SqlParameter("@fk_cod_forn", System.Data.SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_forn;
                objSqlParameter[1] = new SqlParameter("@fk_seq_cod_produto", System.Data.SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_seq_cod_produto;
                objSqlParameter[2] = new SqlParameter("@cod_produto_forn", System.Data.SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.cod_produto_forn;
                objSqlParameter[3] = new SqlParameter("@fk_adm_cli", System.Data.SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_adm_cli;
                
               
                // Kept in a local and disposed after the loop, so a concurrent call on the
                // singleton cannot replace this reader while it is being read.
                using (NullableDataReader dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_FORNECEDOR_PRODUTOS_LISTAR", objSqlParameter))
                {
                    while (dr.Read())
                    {
                        objVOList.Add(PopulateObjectReader(dr));
                    }
                }
                return objVOList;
            }
            catch (Exception ex)
            {
                throw ex;
            }           
        }

        /// <summary>
        /// Uses the same procedure and filters as ListFornecedorProdutos but returns the raw result
        /// as a DataSet. The connection is never opened here, because Fill opens it and closes it
        /// again. The using blocks dispose the connection, command and adapter even when Fill
        /// throws.
        /// </summary>
        public DataSet ListaFornecedorProdutosDS(FornecedorProdutos objVO)
        {
            DataSet ds = new DataSet();

            string strConn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conn = new SqlConnection(strConn))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_FORNECEDOR_PRODUTOS_LISTAR", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            // Each null filter is sent as DBNull.Value, so the procedure receives
                            // SQL NULL for it. Example: fk_cod_forn = 12 with the other three null
                            // sends 12, NULL, NULL, NULL. AddWithValue infers the SQL type from
                            // the value, so the string code goes as NVarChar rather than the
                            // VarChar used by the list call.
                            if (objVO.fk_cod_forn != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", objVO.fk_cod_forn);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", DBNull.Value);
                            }

                            if (objVO.fk_seq_cod_produto != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", objVO.fk_seq_cod_produto);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", DBNull.Value);
                            }

                            if (objVO.cod_produto_forn != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_produto_forn", objVO.cod_produto_forn);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_produto_forn", DBNull.Value);
                            }

                            if (objVO.fk_adm_cli != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }

                            // Fill adds each result set the procedure returns to ds as a table,
                            // named Table, Table1 and so on.
                            da.Fill(ds);
                        }
                    }
                }
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }





        /// <summary>
        /// Sends flag_inclusao as a Char together with the four key fields to
        /// PR_FORNECEDOR_PRODUTOS_SALVAR. It returns the scalar the procedure yields as text, or
        /// null when the scalar call returns null.
        /// </summary>
        public String SalvarFornecedorProdutos(FornecedorProdutos objVO)
        {
            try
            {
                // These values are assigned as they are, as in ListFornecedorProdutos, with no
                // DBNull substitution for null fields.
                SqlParameter[] objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@flag_inclusao", System.Data.SqlDbType.Char);
                objSqlParameter[0].Value = objVO.flag_inclusao;
                objSqlParameter[1] = new SqlParameter("@fk_cod_forn", System.Data.SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_forn;
                objSqlParameter[2] = new SqlParameter("@fk_seq_cod_produto", System.Data.SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_seq_cod_produto;
                objSqlParameter[3] = new SqlParameter("@cod_produto_forn", System.Data.SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.cod_produto_forn;
                objSqlParameter[4] = new SqlParameter("@fk_adm_cli", System.Data.SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_adm_cli;

                // Unlike the list calls, the connection here comes from
                // DataConexao.obterConnection and is handed to the scalar helper. This method
                // neither opens nor disposes it.
                object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_FORNECEDOR_PRODUTOS_SALVAR", objSqlParameter);
                if (obj != null)
                {
                    // ToString gives the caller the result whatever its SQL type. For example, an
                    // int 7 returned by the procedure comes back as "7".
                    return obj.ToString();
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the same DataSet as ListaFornecedorProdutosDS for the same objVO, since the
        /// procedure and parameters are identical. The only difference is that the command is
        /// attached through SelectCommand instead of through the adapter's constructor.
        /// </summary>
        public DataSet ObterDS(FornecedorProdutos objVO)
        {
            DataSet ds = new DataSet();

            string strConn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conn = new SqlConnection(strConn))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_FORNECEDOR_PRODUTOS_LISTAR", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                            // The parameters below are added through SelectCommand, which is the
                            // same cmd object, so setting it before adding them is required for
                            // them to reach the procedure.
                            adapter.SelectCommand = cmd;

                            // Null filters become DBNull.Value exactly as in
                            // ListaFornecedorProdutosDS, so both methods send identical parameter
                            // lists.
                            if (objVO.fk_cod_forn != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", objVO.fk_cod_forn);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", DBNull.Value);
                            }

                            if (objVO.fk_seq_cod_produto != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", objVO.fk_seq_cod_produto);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", DBNull.Value);
                            }

                            if (objVO.cod_produto_forn != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@cod_produto_forn", objVO.cod_produto_forn);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@cod_produto_forn", DBNull.Value);
                            }

                            if (objVO.fk_adm_cli != null)
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                                adapter.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }

                            // Fill opens the closed connection for the call and closes it
                            // afterwards; the using blocks then dispose the adapter, command and
                            // connection.
                            adapter.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // This return sits after the try block, so it is reached only when Fill succeeded; any
            // exception is rethrown before this point.
            return ds;
        }

    }
}
