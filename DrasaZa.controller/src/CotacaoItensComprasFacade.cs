/*
 * Calls SQL Server stored procedures to list, save, delete, cancel and approve purchase-quotation
 * items, through one shared instance returned by Instance. Both listing methods run the same
 * listing procedure with the same six filters. One fills a DataSet through a SqlDataAdapter on a
 * new connection. The other reads rows through DataExecuteNullableReader and turns each row into a
 * CotacaoItensCompras with PopulateObjectReader. The write methods build typed parameter arrays
 * and pass them to DataExecuteScalar on a connection from DataConexao; every method works on
 * locals, so calls share no per-call state, need no order, and rethrow any exception to the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    public class CotacaoItensComprasFacade
    {
        /// <summary>
        /// Created once during type initialization and handed out by Instance; no per-call data is
        /// kept on it.
        /// </summary>
        private static readonly CotacaoItensComprasFacade objCotacaoItensComprasFacade = new CotacaoItensComprasFacade();

        /// <summary>
        /// Not used by the methods, which each declare their own local parameter array.
        /// </summary>
        SqlParameter[] objSqlParameter;

        /// <summary>
        /// Not used by the listing method, which keeps its reader in a local so its finally block
        /// can close the reader it opened.
        /// </summary>
        NullableDataReader dr;

        /// <summary>
        /// Private, so Instance is the only way to get an object of this class.
        /// </summary>
        private CotacaoItensComprasFacade()
        {

        }

        /// <summary>
        /// Devolve uma instância da classe <see cref="CotacaoItensComprasFacade"/>.
        /// </summary>
        public static CotacaoItensComprasFacade Instance
        {
            get
            {
                return objCotacaoItensComprasFacade;
            }
        }

        #region Métodos

        /// <summary>
        /// Returns the listing procedure's result as a DataSet, with one table per result set it
        /// emits; the DataSet is never null, though it may hold no rows.
        /// </summary>
        public DataSet ListaItensCotacao(CotacaoItensCompras objVO)
        {

            DataSet ds = new DataSet();
            String connectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                // The connection is not opened here: SqlDataAdapter.Fill opens a closed connection
                // and closes it again. The using blocks dispose the connection, command and
                // adapter even when Fill throws.
                using (SqlConnection myConnection = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_COTACAO_ITENS_COMPRAS_LISTA", myConnection))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter objAdapter = new SqlDataAdapter())
                        {
                            objAdapter.SelectCommand = cmd;

                            // Each optional filter is sent as DBNull.Value when unset, so every
                            // parameter is always present on the command; fk_cod_emp has no such
                            // check and is passed as it stands.
                            if (objVO.cod_item_compras.HasValue)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@cod_item_compras", objVO.cod_item_compras);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@cod_item_compras", DBNull.Value);

                            objAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            if (objVO.cod_cotacao.HasValue)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@cod_cotacao", objVO.cod_cotacao);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@cod_cotacao", DBNull.Value);

                            // Only null counts as unset for status, so an empty string is sent as
                            // an empty string.
                            if (objVO.status != null)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@status", objVO.status);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@status", DBNull.Value);

                            if (objVO.cod_pedido.HasValue)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@cod_pedido", objVO.cod_pedido);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@cod_pedido", DBNull.Value);

                            if (objVO.fk_seq_cod_produto.HasValue)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", objVO.fk_seq_cod_produto);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", DBNull.Value);

                            objAdapter.Fill(ds);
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

        /// <summary>
        /// Returns the same listing as ListaItensCotacao, but as a list holding one
        /// CotacaoItensCompras per row, in reader order; no rows gives an empty list, not null.
        /// </summary>
        public List<CotacaoItensCompras> ListItensCotacao(CotacaoItensCompras objVO)
        {
            List<CotacaoItensCompras> retorno = new List<CotacaoItensCompras>();
            SqlParameter[] objSqlParameter;
            NullableDataReader dr = null;

            try
            {

                // Parameters are typed explicitly here instead of inferred. A nullable field with
                // no value boxes to null, and ADO.NET treats a SqlParameter whose Value is null as
                // a request for the procedure's default rather than sending DBNull, which differs
                // from how ListaItensCotacao passes its filters.
                objSqlParameter = new SqlParameter[6];
                objSqlParameter[0] = new SqlParameter("@cod_item_compras", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_item_compras;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@cod_cotacao", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.cod_cotacao;

                objSqlParameter[3] = new SqlParameter("@status", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.status;

                objSqlParameter[4] = new SqlParameter("@cod_pedido", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.cod_pedido;

                objSqlParameter[5] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.fk_seq_cod_produto;

                // dr is declared outside the try, so the finally block can close the reader even
                // if Read or the mapping throws partway through.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_COTACAO_ITENS_COMPRAS_LISTA", objSqlParameter);

                while (dr.Read())
                {
                    retorno.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // The null check covers a failure inside ExecuteReader, when no reader was
                // returned.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return retorno;
        }

        /// <summary>
        /// Builds one item from the reader's current row, so the caller must have advanced the
        /// reader with Read first. Most columns go through UtilitarioDBNull converters. qtde and
        /// cod_pedido are set only when they are not DBNull, so on a null column they keep whatever
        /// a new CotacaoItensCompras starts with.
        /// </summary>
        CotacaoItensCompras PopulateObjectReader(NullableDataReader dr)
        {
            CotacaoItensCompras objVO = new CotacaoItensCompras();
            objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objVO.cod_cotacao = UtilitarioDBNull.Instance.DBNullInt(dr["cod_cotacao"]);
            objVO.data_criacao = UtilitarioDBNull.Instance.DBNullDateTime1(dr["data_criacao"]);
            objVO.cod_item_compras = UtilitarioDBNull.Instance.DBNullInt(dr["cod_item_compras"]);
            objVO.status = UtilitarioDBNull.Instance.DBNullString(dr["status"]);

            objVO.fk_seq_cod_produto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_seq_cod_produto"]);
            objVO.cod_produto = UtilitarioDBNull.Instance.DBNullString(dr["cod_produto"]);
            objVO.cod_grupo = UtilitarioDBNull.Instance.DBNullString(dr["cod_grupo"]);
            objVO.nome_produto = UtilitarioDBNull.Instance.DBNullString(dr["nome_produto"]);
            objVO.fk_cod_unidade = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_unidade"]);
            if (!dr["qtde"].Equals(DBNull.Value))
                objVO.qtde = Convert.ToDouble(dr["qtde"].ToString());
            if (!dr["cod_pedido"].Equals(DBNull.Value))
                objVO.cod_pedido = UtilitarioDBNull.Instance.DBNullInt(dr["cod_pedido"]);

            // Any exception raised while reading status_cotacao is swallowed and leaves that field
            // unset, so the row is still returned.
            try { objVO.status_cotacao = UtilitarioDBNull.Instance.DBNullString(dr["status_cotacao"]); }
            catch { }


            return objVO;
        }

        /// <summary>
        /// Sends the header fields plus the relacao_* values, each typed VarChar, in one call to
        /// the save procedure. It returns whatever DataExecuteScalar gives back, as text, or null
        /// when that is null.
        /// </summary>
        public String SalvarCotacaoItensCompras(CotacaoItensCompras objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[20];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@cod_cotacao", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_cotacao;

                objSqlParameter[2] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.criado_por;

                objSqlParameter[3] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.alterado_por;

                objSqlParameter[4] = new SqlParameter("@relacao_cod_item_compras", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.relacao_cod_item_compras;

                objSqlParameter[5] = new SqlParameter("@relacao_Produto", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.relacao_Produto;

                objSqlParameter[6] = new SqlParameter("@relacao_Qtde", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.relacao_Qtde;

                objSqlParameter[7] = new SqlParameter("@relacao_status", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.relacao_status;

                objSqlParameter[8] = new SqlParameter("@relacao_cod_item_compras_forn", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.relacao_cod_item_compras_forn;

                objSqlParameter[9] = new SqlParameter("@relacao_cod_forn", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.relacao_cod_forn;

                objSqlParameter[10] = new SqlParameter("@relacao_sequencia_forn", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.relacao_sequencia_forn;

                objSqlParameter[11] = new SqlParameter("@relacao_vlr_unit", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.relacao_vlr_unit;

                objSqlParameter[12] = new SqlParameter("@relacao_ipi", SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.relacao_ipi;

                objSqlParameter[13] = new SqlParameter("@relacao_icms", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.relacao_icms;

                objSqlParameter[14] = new SqlParameter("@relacao_check_forn", SqlDbType.VarChar);
                objSqlParameter[14].Value = objVO.relacao_check_forn;

                objSqlParameter[15] = new SqlParameter("@fk_numr_op", SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.fk_numr_op;

                // Declared as ReturnValue, so it carries no input value; the method's result comes
                // from the scalar, not from this parameter.
                objSqlParameter[16] = new SqlParameter("@codigo_cotacao_retorno", SqlDbType.Int);
                objSqlParameter[16].Direction = ParameterDirection.ReturnValue;

                objSqlParameter[17] = new SqlParameter("@observacao", SqlDbType.VarChar);
                objSqlParameter[17].Value = objVO.observacao;

                objSqlParameter[18] = new SqlParameter("@relacao_fk_cod_cc", SqlDbType.VarChar);
                objSqlParameter[18].Value = objVO.relacao_fk_cod_cc;

                objSqlParameter[19] = new SqlParameter("@relacao_fk_sub_cod_cc", SqlDbType.VarChar);
                objSqlParameter[19].Value = objVO.relacao_fk_sub_cod_cc;

                // The connection comes from DataConexao.obterConnection; this method neither opens
                // nor disposes it.
                object retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_COTACAO_ITENS_COMPRAS_SALVAR", objSqlParameter);
                // If the scalar is DBNull it is not null, so it reaches ToString and yields an
                // empty string instead of null.
                if (retorno != null)
                    return retorno.ToString();
                else
                    return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Runs the delete procedure for the item identified by item, company and quotation codes.
        /// The scalar is ignored, so the result is true whenever the call does not throw, and a
        /// failure surfaces only as an exception.
        /// </summary>
        public bool ExcluiCotacaoItensCompras(CotacaoItensCompras objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@cod_item_compras", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_item_compras;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@cod_cotacao", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.cod_cotacao;


                DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_COTACAO_ITENS_COMPRAS_EXCLUIR", objSqlParameter);

                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Same flow and same three keys as ExcluiCotacaoItensCompras, but calls the cancel
        /// procedure; true means only that no exception was raised.
        /// </summary>
        public bool CancelarCotacaoItensCompras(CotacaoItensCompras objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@cod_item_compras", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_item_compras;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@cod_cotacao", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.cod_cotacao;


                DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_COTACAO_ITENS_COMPRAS_CANCELAR", objSqlParameter);

                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Sends the same three keys to the approval procedure and, like the other write methods,
        /// returns true unless the call throws.
        /// </summary>
        public bool AprovarCotacaoItensCompras(CotacaoItensCompras objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[7];
                objSqlParameter[0] = new SqlParameter("@cod_item_compras", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_item_compras;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@cod_cotacao", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.cod_cotacao;


                DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_COTACAO_COMPRAS_APROVAR", objSqlParameter);

                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
