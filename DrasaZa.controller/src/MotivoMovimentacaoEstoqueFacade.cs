/*
 * Lists and saves stock-movement reasons through two stored procedures.
 * ListMotivoRequisicaoEstoque sends id and descricao to PR_MOTIVO_MOVIMENTACAO_ESTOQUE_LISTAR and
 * turns each returned row into a MotivoMovimentacaoEstoque with PopulateObjectReader.
 * SalvarMotivoRequisicaoEstoque sends id, descricao, criado_por and alterado_por to
 * PR_MOTIVO_MOVIMENTACAO_ESTOQUE_SALVAR. It returns the procedure's scalar result as text. Both
 * methods are reached through the single instance exposed by Instance.
 */
using DrasaZa.business;
using DrasaZa.data;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
namespace DrasaZa.controller
{
    public class MotivoMovimentacaoEstoqueFacade
    {
        /// <summary>
        /// Single shared instance; each call uses its own local parameter array and reader.
        /// </summary>
        private static readonly MotivoMovimentacaoEstoqueFacade objMotivoMovimentacaoEstoqueFacade = new MotivoMovimentacaoEstoqueFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr = null;

        /// <summary>
        /// The constructor is private, so Instance is the only way callers can obtain this facade.
        /// </summary>
        private MotivoMovimentacaoEstoqueFacade()
        {
        }

        public static MotivoMovimentacaoEstoqueFacade Instance
        {
            get { return objMotivoMovimentacaoEstoqueFacade; }
        }

        /// <summary>
        /// Returns an empty list when the procedure yields no rows. objVO must be non-null, because
        /// id and descricao are read from it before the database is called.
        /// </summary>
        public List<MotivoMovimentacaoEstoque> ListMotivoRequisicaoEstoque(MotivoMovimentacaoEstoque objVO)
        {
            List<MotivoMovimentacaoEstoque> lista = new List<MotivoMovimentacaoEstoque>();
            NullableDataReader dr = null;
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[2];

                objSqlParameter[0] = new SqlParameter("@id", System.Data.SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;

                // The parameter is declared VarChar without a size, so its length is taken from
                // the string assigned to it.
                objSqlParameter[1] = new SqlParameter("@descricao", System.Data.SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.descricao;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_MOTIVO_MOVIMENTACAO_ESTOQUE_LISTAR", objSqlParameter);

                // Each Read advances one row. PopulateObjectReader reads that row by name: id,
                // descricao, dt_criacao, criado_por, dt_alteracao and alterado_por.
                while (dr.Read())
                {
                    lista.Add(this.PopulateObjectReader(dr));
                }
            }
            catch (Exception e)
            {

                // Failures reach the caller, and the finally block still closes the reader as the
                // exception leaves the method.
                throw e;
            }
            finally
            {
                //Fechar o DataReader
                // If ExecuteReader threw, dr is null and there is nothing to close.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }


            return lista;

        }
        private MotivoMovimentacaoEstoque PopulateObjectReader(NullableDataReader dr)
        {
            MotivoMovimentacaoEstoque lista = new MotivoMovimentacaoEstoque()
            {
                //Populando o Objeto

                id = UtilitarioDBNull.Instance.DBNullInt1(dr["id"]),

                descricao = UtilitarioDBNull.Instance.DBNullString(dr["descricao"]),

                dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]),

                criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]),

                dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_alteracao"]),

                alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"])

            };
            return lista;

        }

        /// <summary>
        /// Sends four fields and returns the procedure's scalar result converted with ToString. It
        /// returns null when the scalar call returns null, and rethrows any exception to the
        /// caller.
        /// </summary>
        public String SalvarMotivoRequisicaoEstoque(MotivoMovimentacaoEstoque objVO)
        {
            try
            {
                // Exactly four slots are filled, indexes 0 through 3. dt_criacao and dt_alteracao
                // are not passed from objVO.
                SqlParameter[] objSqlParameter = new SqlParameter[4];

                objSqlParameter[0] = new SqlParameter("@id", System.Data.SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;

                objSqlParameter[1] = new SqlParameter("@descricao", System.Data.SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.descricao;

                objSqlParameter[2] = new SqlParameter("@criado_por", System.Data.SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.criado_por;

                objSqlParameter[3] = new SqlParameter("@alterado_por", System.Data.SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.alterado_por;

                // The scalar call receives a connection obtained from DataConexao.obterConnection,
                // not a connection string.
                Object obj = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_MOTIVO_MOVIMENTACAO_ESTOQUE_SALVAR", objSqlParameter);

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

    }
}
