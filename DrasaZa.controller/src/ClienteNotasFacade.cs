/*
 * Runs the client-note stored procedures and turns their rows into ClienteNotas objects or a
 * DataSet, and saves client-note relations through a scalar call. Every data method takes the
 * static syncRoot lock because they all share one SqlConnection, one parameter array and one
 * reader held in fields of the singleton. Each call gets the connection from obterConnection,
 * executes, reads everything into memory, and closes the connection through fecharConexao in
 * finally. Both list methods map rows through the same PopulateObjectReader, which tolerates some
 * columns being absent.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using System.Data.SqlClient;
using System.Data;

using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    [Serializable]
    public class ClienteNotasFacade
    {
        /// <summary>
        /// Single shared instance handed out by Instance; the private constructor stops other code
        /// creating more, so the fields below are shared by every caller.
        /// </summary>
        private static readonly ClienteNotasFacade objClienteNotasFacade = new ClienteNotasFacade();

        /// <summary>
        /// Rebuilt by each method before use; because it is a field, it only stays consistent while
        /// the caller holds syncRoot.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        /// <summary>
        /// Static lock taken by every public data method so that the shared conn, dr and
        /// objSqlParameter fields are used by one call at a time.
        /// </summary>
        private static readonly object syncRoot = new object();
        /// <summary>
        /// Single connection reused across calls: obterConnection opens it when closed, and
        /// fecharConexao closes and disposes it at the end of each method.
        /// </summary>
        private SqlConnection conn = new SqlConnection();

        private NullableDataReader dr;

        private ClienteNotasFacade() { }

        public static ClienteNotasFacade Instance
        {
            get
            {
                return objClienteNotasFacade;
            }
        }


        public List<ClienteNotas> ListClienteNotas(ClienteNotas objVO)
        {
            // The lock's body is the whole try statement, so the catch and finally cleanup also
            // run while the lock is held.
            lock (syncRoot)
            try
            {
                List<ClienteNotas> objList = new List<ClienteNotas>();

                objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@cnpj_empresa", SqlDbType.VarChar);
                objSqlParameter[1] = new SqlParameter("@nf", SqlDbType.Int);
                objSqlParameter[2] = new SqlParameter("@dt_criacao_de", SqlDbType.DateTime);
                objSqlParameter[3] = new SqlParameter("@dt_criacao_ate", SqlDbType.DateTime);
                objSqlParameter[4] = new SqlParameter("@cod_acao", SqlDbType.VarChar);

                // Values are passed as they come; unlike ListaClienteNotas, a null field is not
                // replaced with DBNull.Value here.
                objSqlParameter[0].Value = objVO.cnpj_empresa;
                objSqlParameter[1].Value = objVO.nf;
                objSqlParameter[2].Value = objVO.dt_criacao_de;
                objSqlParameter[3].Value = objVO.dt_criacao_ate;
                objSqlParameter[4].Value = objVO.cod_acao;
                
                conn = this.obterConnection();
                SqlCommand command = new SqlCommand();
                command.CommandText = "PR_CLIENTE_NOTAS_LISTA";
                command.Parameters.AddRange(objSqlParameter);
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = this.conn;
                // All rows are read into the list before returning; the finally block then closes
                // the connection and the reader, so the caller gets no open reader.
                dr = new NullableDataReader(command.ExecuteReader());
                while (dr.Read())
                {
                    objList.Add(PopulateObjectReader(dr));
                }
                return objList;
            }
            catch (Exception Exp)
            {
                this.fecharConexao();
                throw Exp;
            }
            finally
            {
                this.fecharConexao();
                dr.Close();
                dr.Dispose();
            }
        }


        public List<ClienteNotas> ListClienteNotasAgrupadoMes(ClienteNotas objVO)
        {
            lock (syncRoot)
            try
            {
                List<ClienteNotas> objList = new List<ClienteNotas>();

                // Only the company filter is sent. Rows go through the same mapper as
                // ListClienteNotas, so this result set must still contain cnpj_empresa and
                // dt_criacao.
                objSqlParameter = new SqlParameter[1];
                objSqlParameter[0] = new SqlParameter("@cnpj_empresa", SqlDbType.VarChar);

                objSqlParameter[0].Value = objVO.cnpj_empresa;

                conn = this.obterConnection();
                SqlCommand command = new SqlCommand();
                command.CommandText = "PR_CLIENTE_NOTAS_LISTA_AGRUPADO_MES";
                command.Parameters.AddRange(objSqlParameter);
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = this.conn;
                dr = new NullableDataReader(command.ExecuteReader());
                while (dr.Read())
                {
                    objList.Add(PopulateObjectReader(dr));
                }
                return objList;
            }
            catch (Exception Exp)
            {
                this.fecharConexao();
                throw Exp;
            }
            finally
            {
                this.fecharConexao();
                dr.Close();
                dr.Dispose();
            }
        }


        /// <summary>
        /// Used by both list methods. cnpj_empresa and dt_criacao are read without a guard, so an
        /// error there propagates. nf, cod_acao and total_nf each sit in an empty catch, so a
        /// column that one result set lacks or cannot convert leaves that field at its default and
        /// the row is still returned.
        /// </summary>
        private ClienteNotas PopulateObjectReader(NullableDataReader dr)
        {
            try
            {
                ClienteNotas objVO = new ClienteNotas();
                objVO.cnpj_empresa = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_empresa"]);
                try { objVO.nf = UtilitarioDBNull.Instance.DBNullInt1(dr["nf"]); }
                catch { }
                objVO.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
                try { objVO.cod_acao = UtilitarioDBNull.Instance.DBNullString(dr["cod_acao"]); }
                catch { }
                try { objVO.total_nf = UtilitarioDBNull.Instance.DBNullInt1(dr["total_nf"]); }
                catch { }

                return objVO;
            }
            catch (Exception Exp)
            {
                throw Exp;
            }
        }

        /// <summary>
        /// Calls the same procedure as ListClienteNotas but fills a DataSet through SqlDataAdapter
        /// instead of mapping objects; each result set returned becomes one table.
        /// </summary>
        public DataSet ListaClienteNotas(ClienteNotas objVO)
        {
            lock (syncRoot)
            try
            {
                DataSet ds = new DataSet();

                conn = this.obterConnection();
                try
                {
                    using (SqlCommand cmd = new SqlCommand("PR_CLIENTE_NOTAS_LISTA", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;
                            // Each filter is sent as SQL NULL through DBNull.Value when its field
                            // is null, so all five parameters are present on the command in every
                            // case.
                            if (objVO.cnpj_empresa != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cnpj_empresa", objVO.cnpj_empresa);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cnpj_empresa", DBNull.Value);
                            }
                            if (objVO.nf != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nf", objVO.nf);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nf", DBNull.Value);
                            }
                            if (objVO.dt_criacao_de != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_criacao_de", objVO.dt_criacao_de);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_criacao_de", DBNull.Value);
                            }
                            if (objVO.dt_criacao_ate != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_criacao_ate", objVO.dt_criacao_ate);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_criacao_ate", DBNull.Value);
                            }
                            if (objVO.cod_acao != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_acao", objVO.cod_acao);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_acao", DBNull.Value);
                            }

                            // Fill uses the connection already opened by obterConnection; an
                            // adapter leaves an open connection open, so fecharConexao in finally
                            // is what closes it.
                            da.Fill(ds);
                        }
                    }
                }
                catch (Exception Exp)
                {
                    throw Exp;
                }
                return ds;
            }
            catch (Exception Exp)
            {
                this.fecharConexao();
                throw Exp;
            }
            finally { this.fecharConexao(); }
        }

        /// <summary>
        /// Sends the relation lists as VarChar strings and returns the first column of the first
        /// row as text. No row gives null; a database NULL in that cell comes back as DBNull, whose
        /// ToString is an empty string.
        /// </summary>
        public String SalvarClienteNotas(ClienteNotas objVO)
        {
            lock (syncRoot)
            try
            {
                SqlCommand cmd = new SqlCommand();

                objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@cnpj_empresa", SqlDbType.VarChar);
                objSqlParameter[1] = new SqlParameter("@relacao_nf", SqlDbType.VarChar);
                objSqlParameter[2] = new SqlParameter("@relacao_dt_criacao", SqlDbType.VarChar);
                objSqlParameter[3] = new SqlParameter("@relacao_cod_acao", SqlDbType.VarChar);

                objSqlParameter[0].Value = objVO.cnpj_empresa;
                objSqlParameter[1].Value = objVO.relacao_nf;
                objSqlParameter[2].Value = objVO.relacao_dt_criacao;
                objSqlParameter[3].Value = objVO.relacao_cod_acao;

                conn = this.obterConnection();

                cmd.CommandText = "PR_CLIENTE_NOTAS_SALVAR";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddRange(objSqlParameter);

                cmd.Connection = conn;
                object ret = cmd.ExecuteScalar();

                if (ret != null)
                {
                    return ret.ToString();
                }
                else
                {
                    return null;
                }

            }
            catch (Exception exp)
            {
                this.fecharConexao();
                throw exp;
            }
            finally
            {
                this.fecharConexao();
            }
        }

        /// <summary>
        /// Reads the getConnectionStringControle entry from the application config; if that entry
        /// is absent the indexer yields null and ToString throws NullReferenceException.
        /// </summary>
        public String StrConnectionString
        {
            get
            {
                return System.Configuration.ConfigurationManager.ConnectionStrings["getConnectionStringControle"].ToString();
            }
        }

        /// <summary>
        /// Sets the connection string and opens only when the shared connection is Closed; a
        /// connection in any other state is returned as is, without its string being reset.
        /// </summary>
        public SqlConnection obterConnection()
        {
            if (conn.State == ConnectionState.Closed)
            {
                conn.ConnectionString = StrConnectionString;
                conn.Open();
            }
            return conn;
        }

        /// <summary>
        /// Runs in each data method's finally and also in its catch on failure. After closing and
        /// disposing the shared connection it calls DataConexao's obterConnection and discards the
        /// result.
        /// </summary>
        private void fecharConexao()
        {
            // Destruição das conexões
            conn.Close();
            conn.Dispose();
            DataConexao.Instance.obterConnection();
        }
    }
}
