/*
 * Lists, saves and deletes payment-term items (CondicaoPagamentoItem) through stored procedures,
 * using one shared CondicaoPagamentoItemFacade. The parameter array and the reader are ordinary
 * instance fields of that single object. ListCondicaoPagamentoItem, SalvarCondicaoPagamentoItem
 * and ExcluirCondicaoPagamentoItem therefore each hold the objSyncRoot lock while they use those
 * fields, so concurrent calls run one after another. ObterDS works only with local objects and
 * takes no lock. Errors are rethrown.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    public class CondicaoPagamentoItemFacade
    {
        /// <summary>
        /// Created once, when the class is first used. Because the constructor is private, this is
        /// the only instance.
        /// </summary>
        private static readonly CondicaoPagamentoItemFacade objCondPagtoItemFacade = new CondicaoPagamentoItemFacade();

        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr = null;
        /// <summary>
        /// The lock object is private to this instance, so outside code cannot take the same lock.
        /// The three methods that touch objSqlParameter and dr share it.
        /// </summary>
        private readonly object objSyncRoot = new object();

        public static CondicaoPagamentoItemFacade Instance
        {
            get
            {
                return CondicaoPagamentoItemFacade.objCondPagtoItemFacade;
            }
        }

        private CondicaoPagamentoItemFacade()
        {

        }

        /// <summary>
        /// Returns one CondicaoPagamentoItem per row that PR_CONDICAO_PAGAMENTO_ITEM_LISTA yields
        /// for the cod_pgto, item and fk_adm_cli filters. An empty result gives an empty list.
        /// </summary>
        public List<CondicaoPagamentoItem> ListCondicaoPagamentoItem(CondicaoPagamentoItem objVO)
        {
            List<CondicaoPagamentoItem> objArrayList = new List<CondicaoPagamentoItem>();

            // The lock covers the whole try, catch and finally, so dr is closed before another
            // thread can replace it. The list is a local, so returning it after the lock is
            // released needs no lock.
            lock (this.objSyncRoot)
            try
            {
                this.objSqlParameter = new SqlParameter[3];
                this.objSqlParameter[0] = new SqlParameter("@cod_pgto", SqlDbType.Int);
                this.objSqlParameter[0].Value = objVO.cod_pgto;

                this.objSqlParameter[1] = new SqlParameter("@item", SqlDbType.Int);
                this.objSqlParameter[1].Value = objVO.item;

                this.objSqlParameter[2] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                this.objSqlParameter[2].Value = objVO.fk_adm_cli;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(System.Data.CommandType.StoredProcedure, "PR_CONDICAO_PAGAMENTO_ITEM_LISTA", this.objSqlParameter);
                while (dr.Read())
                {
                    objArrayList.Add(this.PopulateObjectReader(dr));
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }

            return objArrayList;

        }

        /// <summary>
        /// Copies five columns of the current row into a new item. percentual goes through
        /// DBNullDouble, and fk_adm_cli goes through DBNullInt1, which yields int?.
        /// </summary>
        private CondicaoPagamentoItem PopulateObjectReader(NullableDataReader dr)
        {
            return new CondicaoPagamentoItem
            {
                cod_pgto  = UtilitarioDBNull.Instance.DBNullInt(dr["cod_pgto"]),
                item      = UtilitarioDBNull.Instance.DBNullInt(dr["item"]),
                dias      = UtilitarioDBNull.Instance.DBNullInt(dr["dias"]),
                percentual= UtilitarioDBNull.Instance.DBNullDouble(dr["percentual"]),
                fk_adm_cli= UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"])
            };
        }

        /// <summary>
        /// Under the lock, sends cod_pgto, the relacao_dias and relacao_percentuais strings, and
        /// fk_adm_cli to PR_CONDICAO_PAGAMENTO_ITEM_SALVAR. It returns true whenever the call
        /// completes, because failures come back as exceptions.
        /// </summary>
        public bool SalvarCondicaoPagamentoItem(CondicaoPagamentoItem objVO)
        {
            lock (this.objSyncRoot)
            try
            {
                this.objSqlParameter = new SqlParameter[4];

                this.objSqlParameter[0] = new SqlParameter("@cod_pgto", SqlDbType.Int);
                this.objSqlParameter[0].Value = objVO.cod_pgto;

                this.objSqlParameter[1] = new SqlParameter("@relacao_dias", SqlDbType.VarChar);
                this.objSqlParameter[1].Value = objVO.relacao_dias;

                this.objSqlParameter[2] = new SqlParameter("@relacao_percentuais", SqlDbType.VarChar);
                this.objSqlParameter[2].Value = objVO.relacao_percentuais;

                this.objSqlParameter[3] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                this.objSqlParameter[3].Value = objVO.fk_adm_cli;

                object cod_pgto = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONDICAO_PAGAMENTO_ITEM_SALVAR",
                                                                                this.objSqlParameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return true;
        }

        /// <summary>
        /// Deletes one item, identified by cod_pgto and item, and returns the procedure's scalar as
        /// text, or null. Both return statements sit inside the lock, which is released as the
        /// method leaves.
        /// </summary>
        public string ExcluirCondicaoPagamentoItem(CondicaoPagamentoItem objVO)
        {
            lock (this.objSyncRoot)
            try
            {
                this.objSqlParameter = new SqlParameter[2];

                this.objSqlParameter[0] = new SqlParameter("@cod_pgto", SqlDbType.Int);
                this.objSqlParameter[0].Value = objVO.cod_pgto;

                this.objSqlParameter[1] = new SqlParameter("@item", SqlDbType.Int);
                this.objSqlParameter[1].Value = objVO.item;

                object cod_pgto = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONDICAO_PAGAMENTO_ITEM_EXCLUIR",
                                                                                this.objSqlParameter);

                if (cod_pgto != null)
                {
                    return cod_pgto.ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fills a DataSet from PR_CONDICAO_PAGAMENTO_ITEM_LISTA over its own connection, outside
        /// the lock, since it uses only local objects. The using blocks dispose the connection,
        /// command and adapter even if Fill throws.
        /// </summary>
        public DataSet ObterDS(CondicaoPagamentoItem objVO)
        {
            DataSet ds = new DataSet();
            string strConnectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection sqlConn = new SqlConnection(strConnectionString))
                {
                    using (SqlCommand sqlComm = new SqlCommand("PR_CONDICAO_PAGAMENTO_ITEM_LISTA", sqlConn))
                    {
                        sqlComm.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = sqlComm;

                            da.SelectCommand.Parameters.AddWithValue("@cod_pgto", objVO.cod_pgto);

                            if (objVO.item.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@item", objVO.item);
                            }
                            else
                            {
                                // Absent filters are sent as DBNull.Value, because a parameter
                                // whose Value is null counts as not supplied.
                                da.SelectCommand.Parameters.AddWithValue("@item", DBNull.Value);
                            }

                            if (objVO.fk_adm_cli.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }

                            // Fill opens the connection and closes it afterwards. Since no table
                            // name is given, the rows land in a new table with the adapter's
                            // default name, Table.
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
    }
}
