/*
 * Reads supplier contacts through the PR_FORNECEDOR_CONTATOS_LISTA procedure, either as a list of
 * FornecedorContatos objects or as a DataSet. The list path builds typed SqlParameters, runs them
 * through DataExecuteNullableReader and maps each row with PopulateObjectReader, closing the
 * reader in finally. The two DataSet paths create their own SqlConnection from DataConexao's
 * connection string and fill it through a SqlDataAdapter, sending null filters as DBNull. All
 * three send the same five parameters, so a change to the procedure's signature touches each of
 * them.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DrasaZa.business;
using DrasaZa.data;

/// <summary>
/// Summary description for FornecedorContatosFacade
/// </summary>
namespace DrasaZa.controller
{
    /// <summary>
    /// Singleton over the supplier-contact procedures, with the same shared parameter and reader
    /// fields as the other facades.
    /// </summary>
    public class FornecedorContatosFacade
    {
        /// <summary>
        /// Built once when the type is first used. The private constructor means no other instance
        /// can exist.
        /// </summary>
        private static readonly FornecedorContatosFacade objFornecedorContatosFacade = new FornecedorContatosFacade();

        private SqlParameter[] objSqlParameter;

        private NullableDataReader dr;

        #region Construtor Privado
        private FornecedorContatosFacade()
        {

        }
        #endregion

        #region Intancia da classe
        /// <summary>
        /// Returns the same object on every call. The query methods keep their parameters, reader
        /// and connection in locals, so callers do not share them.
        /// </summary>
        public static FornecedorContatosFacade Instance
        {
            get
            {
                return objFornecedorContatosFacade;
            }
        }
        #endregion

        #region Populando a classe FornecedorContatos
        /// <summary>
        /// Populando a classe FornecedorContatos
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public List<FornecedorContatos> ListFornecedorContatos(FornecedorContatos objVO)
        {

            // Stays empty when the procedure returns no rows.
            List<FornecedorContatos> lista = new List<FornecedorContatos>();
            // Starts as null so the finally block can tell whether ExecuteReader returned a
            // reader.
            NullableDataReader dr = null;
            try
            {

                // The names, types and count must match PR_FORNECEDOR_CONTATOS_LISTA. They are the
                // same five that the DataSet methods below add.
                SqlParameter[] objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                // Values are assigned as they are, with no DBNull conversion. A null filter here
                // therefore goes out as an unset value, unlike in the DataSet methods.
                objSqlParameter[0].Value = objVO.fk_cod_forn;
                objSqlParameter[1] = new SqlParameter("@cod_contato", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_contato;
                objSqlParameter[2] = new SqlParameter("@nome_contato", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.nome_contato;
                // The active flag is sent as Char, while PopulateObjectReader reads it back as a
                // string.
                objSqlParameter[3] = new SqlParameter("@ativo", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.ativo;
                objSqlParameter[4] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_adm_cli;

                // If this throws, dr stays null and the finally block skips the close.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_FORNECEDOR_CONTATOS_LISTA", objSqlParameter);

                // Each Read moves to the next row. PopulateObjectReader reads the current row, so
                // it must run before the next Read.
                while (dr.Read())
                {
                    lista.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception ex)
            {
                // Rethrowing with "throw ex" resets the stack trace to this line.
                throw ex;
            }
            finally
            {
                // Runs on both the normal and the exception path, so the reader is closed before
                // the list is returned or the error leaves the method.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return lista;

        }

        /// <summary>
        /// Maps the reader's current row. The procedure must return every column read here,
        /// including em_uso, which is output only and not a filter.
        /// </summary>
        private FornecedorContatos PopulateObjectReader(NullableDataReader dr)
        {

            FornecedorContatos objVO = new FornecedorContatos();
            // Supplier, contact and client ids use DBNullInt1. The other columns use DBNullString.
            objVO.fk_cod_forn = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_forn"]);
            objVO.cod_contato = UtilitarioDBNull.Instance.DBNullInt1(dr["cod_contato"]);
            objVO.nome_contato = UtilitarioDBNull.Instance.DBNullString(dr["nome_contato"]);
            objVO.ddi_contato = UtilitarioDBNull.Instance.DBNullString(dr["ddi_contato"]);
            objVO.ddd_contato = UtilitarioDBNull.Instance.DBNullString(dr["ddd_contato"]);
            objVO.telefone_contato = UtilitarioDBNull.Instance.DBNullString(dr["telefone_contato"]);
            objVO.email_contato = UtilitarioDBNull.Instance.DBNullString(dr["email_contato"]);
            objVO.ativo = UtilitarioDBNull.Instance.DBNullString(dr["ativo"]);
            objVO.em_uso = UtilitarioDBNull.Instance.DBNullString(dr["em_uso"]);
            objVO.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);


            return objVO;
        }

        /// <summary>
        /// Runs the same query and builds the same parameters as ObterDS below. The two methods
        /// must be kept in step whenever the procedure's parameters change.
        /// </summary>
        public DataSet ListaFornecedorContatos(FornecedorContatos objVO)
        {
            // Returned only after Fill completes. On any error the exception is rethrown instead.
            DataSet ds = new DataSet();

            // Read before the try, so a failure while getting the connection string escapes
            // without passing through the catch.
            String connection = DataConexao.Instance.StrConnectionString;

            try
            {
                // The using blocks dispose the connection, command and adapter in reverse order,
                // on success and on error alike.
                using (SqlConnection sqlconn = new SqlConnection(connection))
                {
                    using (SqlCommand sqlComm = new SqlCommand("PR_FORNECEDOR_CONTATOS_LISTA", sqlconn))
                    {
                        sqlComm.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            // The adapter uses this command, so the parameters added through
                            // SelectCommand go on sqlComm.
                            da.SelectCommand = sqlComm;
                            // Each filter set to null is sent as DBNull, so the procedure receives
                            // a SQL NULL for it instead of an unset parameter.
                            if (objVO.fk_cod_forn == null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", DBNull.Value);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", objVO.fk_cod_forn);
                            }
                            if (objVO.cod_contato == null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_contato", DBNull.Value);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_contato", objVO.cod_contato);
                            }
                            if (objVO.nome_contato == null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nome_contato", DBNull.Value);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nome_contato", objVO.nome_contato);
                            }
                            if (objVO.ativo == null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@ativo", DBNull.Value);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@ativo", objVO.ativo);
                            }
                            if (objVO.fk_adm_cli == null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            // Fill opens the connection and then closes it again, and the using
                            // blocks dispose everything.
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // As in the list method, "throw ex" resets the stack trace.
                throw ex;
            }
            return ds;
        }
        #endregion

        #region Obter dados com DataSet
        /// <summary>
        /// Lista contatos do fornecedor com DataSet
        /// </summary>
        /// <param name="objVO">value object</param>
        /// <returns>Lista de contatos do fornecedor cadastrados</returns>
        public DataSet ObterDS(FornecedorContatos objVO)
        {
            // The same flow as ListaFornecedorContatos: new connection, same procedure, same five
            // parameters.
            DataSet ds = new DataSet();

            String connection = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection sqlconn = new SqlConnection(connection))
                {
                    using (SqlCommand sqlComm = new SqlCommand("PR_FORNECEDOR_CONTATOS_LISTA", sqlconn))
                    {
                        sqlComm.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = sqlComm;
                            // As above, a null filter becomes DBNull because AddWithValue does not
                            // send a null value.
                            if (objVO.fk_cod_forn == null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", DBNull.Value);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", objVO.fk_cod_forn);
                            }
                            if (objVO.cod_contato == null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_contato", DBNull.Value);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_contato", objVO.cod_contato);
                            }
                            if (objVO.nome_contato == null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nome_contato", DBNull.Value);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nome_contato", objVO.nome_contato);
                            }
                            if (objVO.ativo == null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@ativo", DBNull.Value);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@ativo", objVO.ativo);
                            }
                            if (objVO.fk_adm_cli == null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            // Each result set the procedure returns becomes one table in ds.
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }
        #endregion
    }
}
