/*
 * Lists, saves and reports access restriction records for companies through stored procedures,
 * sharing one SqlConnection kept on the singleton instance. Each listing, saving and report method
 * calls obterConnection, which opens that connection if it is closed, runs its procedure, and then
 * calls fecharConexao, which closes and disposes it. The next call therefore reopens it from the
 * configured connection string. ListRestricaoAcesso maps rows into Restricao_Acesso objects
 * through PopulateObjectReader. ListaRestricaoAcesso and RelatorioRestricaoAcesso fill a DataSet
 * instead, and SalvarRestricaoAcesso returns the save procedure's scalar result as text.
 */
namespace DrasaZa.controller
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using DrasaZa.data;
    using DrasaZa.business;

    /// <summary>
    /// Marked serializable. The one instance is still reached only through Instance, because the
    /// constructor is private.
    /// </summary>
    [Serializable()]
    public class Restricao_AcessoFacade
    {
        /// <summary>
        /// Shared singleton. The conn field below is used by every method of this instance, so the
        /// public methods are synchronized and only one caller uses it at a time.
        /// </summary>
        private static readonly Restricao_AcessoFacade objRestricao_AcessoFacade = new Restricao_AcessoFacade();
        /// <summary>
        /// Parameter array written by ListRestricaoAcesso and SalvarRestricaoAcesso; each of those
        /// calls replaces it with a new array.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        /// <summary>
        /// Reader for ListRestricaoAcesso, kept on the instance so that method's finally block can
        /// close it.
        /// </summary>
        private NullableDataReader dr;

        static Restricao_AcessoFacade()
        {
        }

        /// <summary>
        /// The single connection used by every data method of this instance. The object is created
        /// once and reused: fecharConexao closes it, and obterConnection opens it again.
        /// </summary>
        SqlConnection conn = new SqlConnection();

        private Restricao_AcessoFacade()
        {
        }

        public static Restricao_AcessoFacade Instance
        {
            get
            {
                return objRestricao_AcessoFacade;
            }
        }

        /// <summary>
        /// Runs PR_RESTRICAO_ACESSO_LISTA on the shared connection and turns each returned row into
        /// a Restricao_Acesso through PopulateObjectReader.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public List<Restricao_Acesso> ListRestricaoAcesso(Restricao_Acesso objVO)
        {
            try
            {
                List<Restricao_Acesso> objRestricao_Acesso = new List<Restricao_Acesso>();
                objSqlParameter = new SqlParameter[6];
                objSqlParameter[0] = new SqlParameter("@cnpj_empresa", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cnpj_empresa;
                objSqlParameter[1] = new SqlParameter("@restrito", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.restrito;
                objSqlParameter[2] = new SqlParameter("@nome_fant_empresa", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.nome_fant_empresa;
                objSqlParameter[3] = new SqlParameter("@contrato", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.contrato;
                objSqlParameter[4] = new SqlParameter("@pacote", SqlDbType.Char);
                objSqlParameter[4].Value = objVO.pacote;
                objSqlParameter[5] = new SqlParameter("@contrato_exato", SqlDbType.Char);
                objSqlParameter[5].Value = objVO.contrato_exato;

                // Opens the shared connection if it is closed. The command reads over it, so it
                // must stay open until the loop below ends.
                conn = obterConnection();
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "PR_RESTRICAO_ACESSO_LISTA";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                // Wrapped in NullableDataReader and stored in the dr field so the finally block
                // can close it.
                dr = new NullableDataReader(cmd.ExecuteReader());
                while (dr.Read())
                {
                    objRestricao_Acesso.Add(PopulateObjectReader(dr));
                }

                // With no rows this returns an empty list. The finally block still runs after this
                // return.
                return objRestricao_Acesso;

            }
            catch (Exception ex)
            {
                fecharConexao();
                throw ex;
            }
            finally
            {

                // Runs on both paths and closes the shared connection first, then the reader.
                fecharConexao();
                dr.Close();
                dr.Dispose();
            }
        }

        /// <summary>
        /// Maps the current row into a Restricao_Acesso. The integer columns go through DBNullInt1
        /// and the two audit dates through DBNullDateTime.
        /// </summary>
        private Restricao_Acesso PopulateObjectReader(NullableDataReader dr)
        {
            try
            {
                return new Restricao_Acesso
                {
                    cnpj_empresa = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_empresa"]),
                    restrito = UtilitarioDBNull.Instance.DBNullInt1(dr["restrito"]),
                    pacote = UtilitarioDBNull.Instance.DBNullString(dr["pacote"]),
                    nome_fant_empresa = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_empresa"]),
                    razao_soc_empresa = UtilitarioDBNull.Instance.DBNullString(dr["razao_soc_empresa"]),
                    endereco = UtilitarioDBNull.Instance.DBNullString(dr["endereco"]),
                    numero = UtilitarioDBNull.Instance.DBNullInt1(dr["numero"]),
                    complemento = UtilitarioDBNull.Instance.DBNullString(dr["complemento"]),
                    bairro = UtilitarioDBNull.Instance.DBNullString(dr["bairro"]),
                    cep = UtilitarioDBNull.Instance.DBNullString(dr["cep"]),
                    fk_cod_cida = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cida"]),
                    contato = UtilitarioDBNull.Instance.DBNullString(dr["contato"]),
                    ddd = UtilitarioDBNull.Instance.DBNullInt1(dr["ddd"]),
                    telefone = UtilitarioDBNull.Instance.DBNullInt1(dr["telefone"]),
                    email = UtilitarioDBNull.Instance.DBNullString(dr["email"]),
                    dt_inclusao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_inclusao"]),
                    dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_alteracao"]),
                    criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]),
                    alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]),
                    contrato = UtilitarioDBNull.Instance.DBNullString(dr["contrato"]),
                    qtde_nf_permitida = UtilitarioDBNull.Instance.DBNullInt1(dr["qtde_nf_permitida"]),
                    flagWeb = UtilitarioDBNull.Instance.DBNullString(dr["flagWeb"])
                };
            }
            catch (Exception ex)
            {
                // If mapping a row fails, the shared connection is closed before the exception
                // reaches ListRestricaoAcesso, whose own catch calls fecharConexao again.
                fecharConexao();
                throw ex;
            }
        }

        /// <summary>
        /// Calls the same PR_RESTRICAO_ACESSO_LISTA procedure as ListRestricaoAcesso, with all six
        /// filters attached to the command, and returns the raw rows as a DataSet instead of mapped
        /// objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public DataSet ListaRestricaoAcesso(Restricao_Acesso objVO)
        {
            DataSet ds = new DataSet();

            // This is called before the try block, so an exception thrown while opening goes
            // straight to the caller without passing through the catch or finally below.
            conn = obterConnection();

            try
            {
                using (SqlCommand cmd = new SqlCommand("PR_RESTRICAO_ACESSO_LISTA", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    using (SqlDataAdapter sda = new SqlDataAdapter())
                    {
                        sda.SelectCommand = cmd;

                        // Each filter is added by name with AddWithValue, which infers the SQL
                        // type from the value. A null property is sent as DBNull.Value so the
                        // procedure always receives all six parameters; for example, a null
                        // cnpj_empresa becomes a SQL NULL for @cnpj_empresa.
                        if (objVO.cnpj_empresa != null)
                        {
                            sda.SelectCommand.Parameters.AddWithValue("@cnpj_empresa", objVO.cnpj_empresa);
                        }
                        else
                        {
                            sda.SelectCommand.Parameters.AddWithValue("@cnpj_empresa", DBNull.Value);
                        }

                        if (objVO.restrito != null)
                        {
                            sda.SelectCommand.Parameters.AddWithValue("@restrito", objVO.restrito);
                        }
                        else
                        {
                            sda.SelectCommand.Parameters.AddWithValue("@restrito", DBNull.Value);
                        }

                        if (objVO.nome_fant_empresa != null)
                        {
                            sda.SelectCommand.Parameters.AddWithValue("@nome_fant_empresa", objVO.nome_fant_empresa);
                        }
                        else
                        {
                            sda.SelectCommand.Parameters.AddWithValue("@nome_fant_empresa", DBNull.Value);
                        }

                        if (objVO.contrato != null)
                        {
                            sda.SelectCommand.Parameters.AddWithValue("@contrato", objVO.contrato);
                        }
                        else
                        {
                            sda.SelectCommand.Parameters.AddWithValue("@contrato", DBNull.Value);
                        }

                        if (objVO.pacote != null)
                        {
                            sda.SelectCommand.Parameters.AddWithValue("@pacote", objVO.pacote);
                        }
                        else
                        {
                            sda.SelectCommand.Parameters.AddWithValue("@pacote", DBNull.Value);
                        }

                        if (objVO.contrato_exato != null)
                        {
                            sda.SelectCommand.Parameters.AddWithValue("@contrato_exato", objVO.contrato_exato);
                        }
                        else
                        {
                            sda.SelectCommand.Parameters.AddWithValue("@contrato_exato", DBNull.Value);
                        }

                        // Fill runs on the shared connection, which is already open, and leaves it
                        // open. The finally block is what closes it.
                        sda.Fill(ds);
                    }
                }
            }
            catch (Exception ex)
            {
                fecharConexao();
                throw ex;
            }
            finally
            {
                fecharConexao();
            }

            // Reached only after the finally block has closed the connection.
            return ds;
        }

        #region Métodos Post

        /// <summary>
        /// Sends twenty values to PR_RESTRICAO_ACESSO_SALVAR in one call, including the audit
        /// fields criado_por and alterado_por and the flagWeb flag, all taken from objVO as they
        /// stand.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public string SalvarRestricaoAcesso(Restricao_Acesso objVO)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();

                objSqlParameter = new SqlParameter[20];
                objSqlParameter[0] = new SqlParameter("@cnpj_empresa", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cnpj_empresa;
                objSqlParameter[1] = new SqlParameter("@restrito", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.restrito;
                objSqlParameter[2] = new SqlParameter("@pacote", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.pacote;
                objSqlParameter[3] = new SqlParameter("@nome_fant_empresa", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.nome_fant_empresa;
                objSqlParameter[4] = new SqlParameter("@razao_soc_empresa", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.razao_soc_empresa;
                objSqlParameter[5] = new SqlParameter("@endereco", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.endereco;
                objSqlParameter[6] = new SqlParameter("@numero", SqlDbType.Int);
                objSqlParameter[6].Value = objVO.numero;
                objSqlParameter[7] = new SqlParameter("@complemento", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.complemento;
                objSqlParameter[8] = new SqlParameter("@bairro", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.bairro;
                objSqlParameter[9] = new SqlParameter("@cep", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.cep;
                objSqlParameter[10] = new SqlParameter("@fk_cod_cida", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.fk_cod_cida;
                objSqlParameter[11] = new SqlParameter("@contato", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.contato;
                objSqlParameter[12] = new SqlParameter("@ddd", SqlDbType.Int);
                objSqlParameter[12].Value = objVO.ddd;
                objSqlParameter[13] = new SqlParameter("@telefone", SqlDbType.Int);
                objSqlParameter[13].Value = objVO.telefone;
                objSqlParameter[14] = new SqlParameter("@email", SqlDbType.VarChar);
                objSqlParameter[14].Value = objVO.email;
                objSqlParameter[15] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.criado_por;
                objSqlParameter[16] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[16].Value = objVO.alterado_por;
                objSqlParameter[17] = new SqlParameter("@contrato", SqlDbType.VarChar);
                objSqlParameter[17].Value = objVO.contrato;
                objSqlParameter[18] = new SqlParameter("@qtde_nf_permitida", SqlDbType.Int);
                objSqlParameter[18].Value = objVO.qtde_nf_permitida;
                objSqlParameter[19] = new SqlParameter("@flagWeb", SqlDbType.Char);
                objSqlParameter[19].Value = objVO.flagWeb;

                conn = obterConnection();
                cmd.CommandText = ("PR_RESTRICAO_ACESSO_SALVAR");
                cmd.CommandType = CommandType.StoredProcedure;
                // A SqlParameter can belong to only one parameter collection at a time. The array
                // is rebuilt on every call, so repeated saves never add the same parameter objects
                // twice.
                cmd.Parameters.AddRange(objSqlParameter);
                cmd.Connection = conn;
                // ExecuteScalar returns the first column of the first row, or null when the
                // procedure returns no rows. A DBNull value would become an empty string through
                // ToString below.
                var retorno = cmd.ExecuteScalar();

                if (retorno == null)
                {
                    return null;
                }
                return retorno.ToString();
            }
            catch (Exception ex)
            {

                fecharConexao();
                throw ex;
            }
            finally
            {
                // Closes the shared connection after the return value has already been computed,
                // on success and on failure alike.
                fecharConexao();
            }
        }

        #endregion
        #region Relatórios

        [MethodImpl(MethodImplOptions.Synchronized)]
        public DataSet RelatorioRestricaoAcesso(Restricao_Acesso objVO)
        {
            DataSet ds = new DataSet();

            // As in ListaRestricaoAcesso, the connection is opened before the try block, outside
            // the reach of the catch and finally.
            conn = obterConnection();

            try
            {
                using (SqlCommand cmd = new SqlCommand("PR_REL_RESTRICAO_ACESSO", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    using (SqlDataAdapter sda = new SqlDataAdapter())
                    {
                        sda.SelectCommand = cmd;

                        if (objVO.pacote != null)
                        {
                            sda.SelectCommand.Parameters.AddWithValue("@pacote", objVO.pacote);
                        }
                        else
                        {
                            sda.SelectCommand.Parameters.AddWithValue("@pacote", DBNull.Value);
                        }

                        if (objVO.restrito != null)
                        {
                            sda.SelectCommand.Parameters.AddWithValue("@restrito", objVO.restrito);
                        }
                        else
                        {
                            sda.SelectCommand.Parameters.AddWithValue("@restrito", DBNull.Value);
                        }
                    // Fill runs on the open shared connection, and fecharConexao in the finally
                    // block closes it afterwards.
                    sda.Fill(ds);
                    }
                }
            }
            catch (Exception ex)
            {
                fecharConexao();
                throw ex;
            }
            finally
            {
                fecharConexao();
            }

            return ds;
        }

        #endregion

        /// <summary>
        /// Reads the connection string named getConnectionStringControle from the application
        /// configuration each time it is accessed. If no entry has that name, the indexer returns
        /// null and ToString throws NullReferenceException.
        /// </summary>
        public string StrConnectionString
        {
            get { return System.Configuration.ConfigurationManager.ConnectionStrings["getConnectionStringControle"].ToString(); }
        }

        /// <summary>
        /// Opens the shared connection only when its state is Closed; in any other state the object
        /// is returned as it is. Like the data methods, it is synchronized on the instance, and
        /// those methods already hold that lock when they call it.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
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
        /// Closes and disposes this facade's shared connection, which leaves it closed so the next
        /// obterConnection call opens it again. It then calls DataConexao's obterConnection and
        /// discards the result.
        /// </summary>
        private void fecharConexao()
        {
            conn.Close();
            conn.Dispose();
            DataConexao.Instance.obterConnection();
        }
    }
}
