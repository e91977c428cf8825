/*
 * Maps a ListaServico object onto three stored procedures (list, save and delete) through one
 * shared instance. Listing binds id, fk_cod_emp and descricao, reads every row into a new object
 * through PopulateObjectReader, and closes the reader in finally. Saving and deleting run a scalar
 * call on a connection from DataConexao. Each method builds its own parameter array and reader in
 * locals, so calls do not hand state to one another.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    /// <summary>
    /// Facade over the service-list stored procedures, shared through Instance.
    /// </summary>
    public class ListaServicoFacade
    {
        #region Singleton
        /// <summary>
        /// Built once when the type is initialised; with the private constructor, Instance is the
        /// only way to reach it.
        /// </summary>
        private static readonly ListaServicoFacade objListaServicoFacade = new ListaServicoFacade();
        #endregion

        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;


        private ListaServicoFacade()
        {
        }


        public static ListaServicoFacade Instance
        {
            get { return objListaServicoFacade; }
        }

        public List<ListaServico> ListListaServico(ListaServico objVO)
        {
            List<ListaServico> colListVO = new List<ListaServico>();
            SqlParameter[] objSqlParameter;
            // Starts as null so that the finally block can tell whether ExecuteReader ever
            // returned a reader.
            NullableDataReader dr = null;

            try
            {

                objSqlParameter = new SqlParameter[3];
                // Char parameter with no size; the size is taken from the value, so padding is
                // left to the procedure.
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Char);
                objSqlParameter[0].Value = objVO.id;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@descricao", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.descricao;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_LISTA_SERVICO_LISTA", objSqlParameter);

                // One ListaServico per row; a query with no rows gives an empty list, never null.
                while (dr.Read())
                {
                    colListVO.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception ex)
            {
                // Every exception is rethrown unchanged in type, but "throw ex" restarts the stack
                // trace here.
                throw ex;
            }
            finally
            {
                // When ExecuteReader threw, dr is still null, so closing is skipped and the
                // original exception goes on.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return colListVO;

        }


        private ListaServico PopulateObjectReader(NullableDataReader dr)
        {
            ListaServico objVO = new ListaServico();
            // Column names must match the result set of PR_LISTA_SERVICO_LISTA; the
            // UtilitarioDBNull helpers handle database nulls.
            objVO.id = UtilitarioDBNull.Instance.DBNullString(dr["id"]);
            objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objVO.descricao = UtilitarioDBNull.Instance.DBNullString(dr["descricao"]);
            return objVO;
        }

        /// <summary>
        /// Returns the scalar from the save procedure as text, or null when it returns no row.
        /// </summary>
        public string SalvarListaServico(ListaServico objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Char);
                objSqlParameter[0].Value = objVO.id;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@descricao", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.descricao;
                object retVal = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_LISTA_SERVICO_SALVAR", objSqlParameter);
                // If the scalar comes back as DBNull instead of null, ToString gives an empty
                // string, so the caller gets "" rather than null.
                if (retVal != null)
                { return retVal.ToString(); }
               return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns true whenever the procedure runs without error; the scalar result is not
        /// checked.
        /// </summary>
        public bool ExcluirListaServico(ListaServico objVO)
        {
            try
            {
                // Deletion is keyed on id and descricao; fk_cod_emp is not sent.
                SqlParameter[] objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Char);
                objSqlParameter[0].Value = objVO.id;
                objSqlParameter[1] = new SqlParameter("@descricao", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.descricao;
                // The result is kept in retVal but never read, so the method's answer depends only
                // on whether an exception was thrown.
                Object retVal = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_LISTA_SERVICO_EXCLUIR", objSqlParameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return true;
        }




    }
}
