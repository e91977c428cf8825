/*
 * Fills a DataSet from the stored procedure PR_REQUISICAO_ITENS_COMPRAS_LISTA, through one shared
 * object reached via Instance. Its single query method opens its own connection from
 * StrConnectionString and sends four optional filters, each as its value when set or DBNull.Value
 * otherwise.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using DrasaZa.data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    public class RequisicaoItensComprasFacade
    {
        /// <summary>
        /// Created once at type initialization; the private constructor makes it the only instance.
        /// </summary>
        private static readonly RequisicaoItensComprasFacade objRequisicaoItensComprasFacade = new RequisicaoItensComprasFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        private RequisicaoItensComprasFacade()
        {
        }

        public static RequisicaoItensComprasFacade Instance
        {
            get
            {
                return objRequisicaoItensComprasFacade;
            }
        }

        /// <summary>
        /// Builds the command with fk_cod_emp, cod_requisicao, fk_seq_cod_produto and status_item.
        /// All four are always added, so the procedure sees every parameter and receives an unset
        /// filter as SQL NULL. The adapter opens and closes the connection during Fill, and the
        /// using blocks dispose the connection, command and adapter even when Fill throws.
        /// </summary>
        public DataSet ListaRequisicaoItensCompras(RequisicaoItensCompras objVO)
        {
            DataSet ds = new DataSet();

            string strConnectionString = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection conn = new SqlConnection(strConnectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REQUISICAO_ITENS_COMPRAS_LISTA", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            if (objVO.fk_cod_emp.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }

                            if (objVO.cod_requisicao.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_requisicao", objVO.cod_requisicao);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_requisicao", DBNull.Value);
                            }

                            if (objVO.fk_seq_cod_produto.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", objVO.fk_seq_cod_produto);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", DBNull.Value);
                            }

                            // status_item is tested against null instead of HasValue, with the
                            // same result: null is sent as DBNull.Value.
                            if (objVO.status_item != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@status_item", objVO.status_item);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@status_item", DBNull.Value);
                            }

                            //Fill the DataSet.
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }
    }
}
