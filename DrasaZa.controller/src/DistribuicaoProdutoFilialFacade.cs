/*
 * Lists, saves and deletes product-to-branch distribution rows through three stored procedures,
 * exposed through one shared instance. Listing sends seven filter values from a
 * DistribuicaoProdutosFiliais object, maps each returned row with PopulateObjectReader and closes
 * the reader in a finally block. Saving and deleting fill the instance-level parameter array and
 * run through a scalar executor on a connection obtained from DataConexao. Exceptions from any
 * call are rethrown to the caller.
 */
using DrasaZa.business;
using DrasaZa.data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DrasaZa.controller
{
    public class DistribuicaoProdutoFilialFacade
    {
        /// <summary>
        /// Created once when the type initializes; with the constructor private, Instance is the
        /// only way callers reach the facade.
        /// </summary>
        private static readonly DistribuicaoProdutoFilialFacade objDistribuicaoFacade = new DistribuicaoProdutoFilialFacade();
        /// <summary>
        /// Reassigned on every SalvarDPF and ExcluirDPF call; because the facade is a single
        /// instance, every caller of those two methods uses this same field.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        static DistribuicaoProdutoFilialFacade()// explicit static constructor to tell C# compiler
        {// not to mark type as beforefieldinit
        }

        /// <summary>
        /// Private so no other instance can be created outside the class.
        /// </summary>
        private DistribuicaoProdutoFilialFacade()
        {
        }

        public static DistribuicaoProdutoFilialFacade Instance
        {
            get
            {
                return objDistribuicaoFacade;
            }
        }

        /// <summary>
        /// Returns one object per row that PR_DIST_PRODUTO_LISTA yields for the filter values in
        /// objVO, in reader order; when no rows come back the result is an empty list, not null.
        /// </summary>
        public List<DistribuicaoProdutosFiliais> ListDistribuicaoProdutoFilial(DistribuicaoProdutosFiliais objVO)
        {
            List<DistribuicaoProdutosFiliais> list = new List<DistribuicaoProdutosFiliais>();
            // Declared outside the try so the finally block can release it; it stays null if
            // ExecuteReader throws, which the null check there allows for.
            NullableDataReader dr = null;

            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[7];
                objSqlParameter[0] = new SqlParameter("@fk_cod_cotacao", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_cotacao;

                objSqlParameter[1] = new SqlParameter("@item", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.item;

                objSqlParameter[2] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_emp;

                objSqlParameter[3] = new SqlParameter("@fk_cod_filial", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_cod_filial;

                objSqlParameter[4] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_seq_cod_produto;

                objSqlParameter[5] = new SqlParameter("@status", SqlDbType.Char);
                objSqlParameter[5].Value = objVO.status;

                // No size is set for this VarChar parameter, so SqlClient infers it from the value
                // assigned.
                objSqlParameter[6] = new SqlParameter("@cod_produto", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.cod_produto;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_DIST_PRODUTO_LISTA", objSqlParameter);

                // Each Read moves to the next row, and a new object is built for it, so list
                // entries never share state.
                while (dr.Read())
                {
                    list.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on success and on failure, so the reader is closed even when mapping a row
                // throws partway through the loop.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return list;
        }

        /// <summary>
        /// Reads the row the reader is currently on; each column passes through UtilitarioDBNull so
        /// a database null is converted by that helper instead of being cast directly. cod_produto
        /// and flag_inclusao are not read here, so they keep their default values in the returned
        /// object.
        /// </summary>
        private DistribuicaoProdutosFiliais PopulateObjectReader(NullableDataReader dr)
        {
            DistribuicaoProdutosFiliais listTipoPagto = new DistribuicaoProdutosFiliais
            {
                fk_cod_cotacao  = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_cotacao"]),
                fk_cod_emp      = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]),
                fk_cod_filial   = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_filial"]),
                fk_seq_cod_produto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_seq_cod_produto"]),
                item            = UtilitarioDBNull.Instance.DBNullInt(dr["item"]),
                qtde            = UtilitarioDBNull.Instance.DBNullInt(dr["qtde"]),
                status          = UtilitarioDBNull.Instance.DBNullString(dr["status"]),
                nome_produto    = UtilitarioDBNull.Instance.DBNullString(dr["nome_produto"])
            };
            return listTipoPagto;
        }

        /// <summary>
        /// Sends all nine fields, including qtde and flag_inclusao, and returns the executor's
        /// scalar result as text, or null when the executor returns null; what that text means is
        /// decided by the procedure.
        /// </summary>
        public string SalvarDPF(DistribuicaoProdutosFiliais objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[9];
                objSqlParameter[0] = new SqlParameter("@fk_cod_cotacao", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_cotacao;

                objSqlParameter[1] = new SqlParameter("@item", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.item;

                objSqlParameter[2] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_emp;

                objSqlParameter[3] = new SqlParameter("@fk_cod_filial", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_cod_filial;

                objSqlParameter[4] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_seq_cod_produto;

                objSqlParameter[5] = new SqlParameter("@qtde", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.qtde;

                objSqlParameter[6] = new SqlParameter("@status", SqlDbType.Char );
                objSqlParameter[6].Value = objVO.status;

                objSqlParameter[7] = new SqlParameter("@flag_inclusao", SqlDbType.Char);
                objSqlParameter[7].Value = objVO.flag_inclusao;

                objSqlParameter[8] = new SqlParameter("@cod_produto", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.cod_produto;

                // Unlike the listing, this passes an explicit connection from DataConexao and does
                // not state a command type.
                object returnValue = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_DIST_PRODUTO_SALVAR", objSqlParameter);

                if (returnValue != null)
                {
                    return returnValue.ToString();
                }                
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Identifies the rows to delete only by quote, company, branch and product codes; item,
        /// qtde and status in objVO are not sent.
        /// </summary>
        public Boolean ExcluirDPF(DistribuicaoProdutosFiliais objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@fk_cod_cotacao", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_cotacao;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@fk_cod_filial", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_filial;

                objSqlParameter[3] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_seq_cod_produto;

                DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_DIST_PRODUTOS_EXCLUIR", objSqlParameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Reached only when the procedure call did not throw, so the method never returns
            // false and failures reach the caller as exceptions.
            return true;
        }
    }
}
