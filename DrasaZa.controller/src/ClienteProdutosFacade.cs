/*
 * Manages the link between a customer and the customer's own product codes through three stored
 * procedures. ListClienteProdutos and ListaClienteProdutosDS both call PR_CLIENTE_PRODUTOS_LISTAR
 * with the same five filters. The first maps the rows into ClienteProdutos objects through
 * PopulateObjectReader, and the second returns them in a DataSet read over its own connection.
 * Salvar and Excluir send keys to PR_CLIENTE_PRODUTOS_SALVAR and PR_CLIENTE_PRODUTOS_EXCLUIR
 * through DataExecuteScalar and return the scalar result as text. Every method passes failures on
 * to its caller.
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
    /// Singleton facade for the customer's own product codes. Each call uses its own local
    /// parameters and reader rather than the shared objSqlParameter and dr fields.
    /// </summary>
    public class ClienteProdutosFacade
    {
        /// <summary>
        /// Built once, when the class is first used. The empty static constructor keeps the runtime
        /// from running this initializer any earlier.
        /// </summary>
        private static readonly ClienteProdutosFacade objClienteProdutosFacade = new ClienteProdutosFacade();
        SqlParameter[] objSqlParameter;
        NullableDataReader dr;

        static ClienteProdutosFacade()
        {
        }

        private ClienteProdutosFacade()
        {
        }

        public static ClienteProdutosFacade Instance
        {
            get
            {
                return objClienteProdutosFacade;
            }
        }

        /// <summary>
        /// Sends the five filters as typed parameters: cod_produto_clie as VarChar and the others
        /// as Int. An empty result gives an empty list, not null. A null objVO throws before any
        /// reader is opened.
        /// </summary>
        public List<ClienteProdutos> ListClienteProdutos(ClienteProdutos objVO)
        {
            List<ClienteProdutos> listClienteProdutos = new List<ClienteProdutos>();
            NullableDataReader dr = null;
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_clie;
                objSqlParameter[1] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_seq_cod_produto;
                objSqlParameter[2] = new SqlParameter("@cod_produto_clie", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.cod_produto_clie;
                objSqlParameter[3] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_adm_cli;
                objSqlParameter[4] = new SqlParameter("@fk_grupo_emp", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_grupo_emp;
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CLIENTE_PRODUTOS_LISTAR", objSqlParameter);
                // Rows are mapped in the order the procedure returns them. PopulateObjectReader
                // reads only the current row, so the call has to stay inside this loop.
                while (dr.Read())
                {
                    listClienteProdutos.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception objException)
            {
                throw objException;
            }
            finally
            {
                // dr is closed even when the read fails. If ExecuteReader itself threw, dr is
                // still null here and there is nothing to close.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return listClienteProdutos;
        }

        /// <summary>
        /// Besides the key columns, each row carries cod_produto, nome_grupo, cpf_cnpj_clie and
        /// nome_fant_clie, which are not filters and come only from the procedure's result. Unlike
        /// the history mapper, this method does not guard fk_grupo_emp. A missing or unconvertible
        /// column in any row throws and aborts the whole list, and the caller's finally block still
        /// closes the reader.
        /// </summary>
        private ClienteProdutos PopulateObjectReader(NullableDataReader dr)
        {
            try
            {
                ClienteProdutos objClienteProdutos = new ClienteProdutos();
                objClienteProdutos.fk_cod_clie = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_clie"]);
                objClienteProdutos.fk_seq_cod_produto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_seq_cod_produto"]);
                objClienteProdutos.cod_produto_clie = UtilitarioDBNull.Instance.DBNullString(dr["cod_produto_clie"]);
                objClienteProdutos.cod_produto = UtilitarioDBNull.Instance.DBNullString(dr["cod_produto"]);
                objClienteProdutos.nome_grupo = UtilitarioDBNull.Instance.DBNullString(dr["nome_grupo"]);
                objClienteProdutos.cpf_cnpj_clie = UtilitarioDBNull.Instance.DBNullString(dr["cpf_cnpj_clie"]);
                objClienteProdutos.nome_fant_clie = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_clie"]);
                objClienteProdutos.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);
                objClienteProdutos.fk_grupo_emp = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_grupo_emp"]);
                return objClienteProdutos;
            }
            catch (Exception objException)
            {
                throw objException;
            }
        }

        /// <summary>
        /// Busca os dados dos produtos do cliente e retorna um DataSet
        /// </summary>
        public DataSet ListaClienteProdutosDS(ClienteProdutos objVO)
        {
            // Runs the same listing as ListClienteProdutos, but into a DataSet on a new connection
            // built from DataConexao's connection string. The adapter constructor makes cmd its
            // SelectCommand, and Fill opens and closes the connection by itself. The using blocks
            // dispose the connection, command and adapter even when Fill throws.
            DataSet objDataSet = new DataSet();
            string ConectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection con = new SqlConnection(ConectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_CLIENTE_PRODUTOS_LISTAR", con))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            // Each null filter is replaced by DBNull.Value, because a parameter
                            // whose Value is null counts as not supplied. AddWithValue infers each
                            // SQL type from the value, unlike the explicit types set in
                            // ListClienteProdutos.
                            if (objVO.fk_cod_clie != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);
                            }
                            if (objVO.fk_seq_cod_produto != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", objVO.fk_seq_cod_produto);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", DBNull.Value);
                            }
                            if (objVO.cod_produto_clie != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_produto_clie", objVO.cod_produto_clie);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_produto_clie", DBNull.Value);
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
                            // Each result set becomes one DataTable, named Table, Table1 and so
                            // on.
                            da.Fill(objDataSet);
                        }
                    }
                }
                // The DataSet is returned after the using blocks have already closed and disposed
                // the connection. Its tables stay usable because a DataSet holds its rows apart
                // from the connection.
                return objDataSet;
            }
            catch (Exception objException)
            {
                throw objException;
            }
        }

        /// <summary>
        /// Salva um produto do cliente
        /// </summary>
        public string Salvar(ClienteProdutos objVO)
        {
            // Sends fk_cod_clie, fk_seq_cod_produto, flagInclusao, cod_produto_clie and
            // fk_adm_cli. fk_grupo_emp, which the list methods use as a filter, is not passed
            // here. How flagInclusao is used is left to the procedure.
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_clie;
                objSqlParameter[1] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_seq_cod_produto;
                objSqlParameter[2] = new SqlParameter("@flagInclusao", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.flagInclusao;
                objSqlParameter[3] = new SqlParameter("@cod_produto_clie", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.cod_produto_clie;
                objSqlParameter[4] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_adm_cli;
                // A non-null value from DataExecuteScalar is turned into text with ToString, and a
                // null value is returned as null, so callers must handle both cases.
                object a = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CLIENTE_PRODUTOS_SALVAR", objSqlParameter);
                if (a != null)
                {
                    return a.ToString();
                }
                else
                {
                    return null;
                }

            }
            catch (Exception objException)
            {
                throw objException;
            }
        }

        /// <summary>
        /// Exclui um produto do cliente
        /// </summary>
        public string Excluir(ClienteProdutos objVO)
        {
            try
            {
                // The row is identified by customer, product sequence and fk_adm_cli. As in
                // Salvar, fk_grupo_emp is not sent.
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@fk_cod_clie", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.fk_cod_clie;
                objSqlParameter[1] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.fk_seq_cod_produto;
                objSqlParameter[2] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_adm_cli;

                // As in Salvar, a non-null scalar result comes back as its ToString text and a
                // null result as null.
                object a = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CLIENTE_PRODUTOS_EXCLUIR", objSqlParameter);
                if (a != null)
                    return a.ToString();

                return null;
            }
            catch (Exception objException)
            {
                throw objException;
            }
        }

    }
}
