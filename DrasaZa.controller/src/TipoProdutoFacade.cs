/*
 * Lists, saves and deletes product types through stored procedures, using the one instance that
 * the static constructor builds and Instance returns. Listing sends a code and a description to
 * PR_TIPO_PRODUTO_LISTA and turns each row into a TipoProduto with PopulateObjectReader. Saving
 * and deleting run scalar executions on a connection from DataConexao. Every method rethrows
 * whatever the data layer throws.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    /// <summary>
    /// Singleton facade for product types. The list keeps its parameter array and reader in locals;
    /// save and delete still build theirs in the instance field of the one shared instance.
    /// </summary>
    public class TipoProdutoFacade
    {
        private static readonly TipoProdutoFacade objTipoProdutoFacade;
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        /// <summary>
        /// The runtime runs a static constructor once, before the type is first used, so the shared
        /// instance exists before any caller reads Instance.
        /// </summary>
        static TipoProdutoFacade()
        {
            objTipoProdutoFacade = new TipoProdutoFacade();
        }

        /// <summary>
        /// The constructor is private, so no other instance can be made and Instance is the only
        /// way in.
        /// </summary>
        private TipoProdutoFacade()
        {
        }

        public static TipoProdutoFacade Instance
        {
            get
            {
                return objTipoProdutoFacade;
            }
        }

        public List<TipoProduto> ListTipoProduto(TipoProduto objVO)
        {
            List<TipoProduto> objList = new List<TipoProduto>();
            NullableDataReader dr = null;

            try
            {
                // Both filter values are sent as they stand. By contrast, SalvarTipoProduto passes
                // the code through IntToDbNull first.
                SqlParameter[] objSqlParameter = new SqlParameter[2];

                objSqlParameter[0] = new SqlParameter("@cod_tp_produto", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_tp_produto;

                objSqlParameter[1] = new SqlParameter("@dsc_tp_produto", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.dsc_tp_produto;

                // The reader is kept in a local so the finally block can close it. If
                // ExecuteReader throws, dr stays null and there is nothing to close.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_TIPO_PRODUTO_LISTA", objSqlParameter);
                // Each row adds one TipoProduto. A result with no rows gives an empty list, not
                // null.
                while (dr.Read())
                    objList.Add(PopulateObjectReader(dr));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return objList;
        }

        /// <summary>
        /// Reads the columns by name, so the procedure's result set must use the names
        /// cod_tp_produto and dsc_tp_produto.
        /// </summary>
        private TipoProduto PopulateObjectReader(NullableDataReader dr)
        {
            return new TipoProduto()
            {
                cod_tp_produto = UtilitarioDBNull.Instance.DBNullInt(dr["cod_tp_produto"]),
                dsc_tp_produto = UtilitarioDBNull.Instance.DBNullString(dr["dsc_tp_produto"]),
            };
        }

        /// <summary>
        /// Returns the procedure's scalar result as text, or null when ExecuteScalar gives back
        /// null.
        /// </summary>
        public string SalvarTipoProduto(TipoProduto objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[2];

                objSqlParameter[0] = new SqlParameter("@cod_tp_produto", SqlDbType.Int);
                objSqlParameter[0].Value = UtilitarioDBNull.Instance.IntToDbNull(objVO.cod_tp_produto);

                objSqlParameter[1] = new SqlParameter("@dsc_tp_produto", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.dsc_tp_produto;

                object objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_TIPO_PRODUTO_SALVAR", objSqlParameter);

                if (objRetorno != null)
                    return objRetorno.ToString();
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns true whenever ExecuteScalar finishes and ignores any value it yields. A failure
        /// reaches the caller as an exception, never as false.
        /// </summary>
        public bool ExcluirTipoProduto(TipoProduto objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[1];

                objSqlParameter[0] = new SqlParameter("@cod_tp_produto", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_tp_produto;

                DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_TIPO_PRODUTO_EXCLUIR", objSqlParameter);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return true;
        }
    }
}
