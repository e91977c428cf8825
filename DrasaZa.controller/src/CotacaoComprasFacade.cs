/*
 * Runs the CotacaoCompras stored procedures through one shared instance. ListCotacaoCompras maps
 * the rows of PR_COTACAO_COMPRAS_LISTA into objects through PopulateObjectReader.
 * SalvarCotacaoCompras writes one record, and GerarPedidoCompras runs
 * PR_COTACAO_GERA_PEDIDO_COMPRAS for a CotacaoItensFornecedorCompras and returns its scalar as
 * text. ListCotacaoComprasRelatorio fills a DataSet from PR_REL_COTACAO_COMPRAS, reformatting the
 * date range to yyyyMMdd. The first three methods store their parameter array in the instance
 * field objSqlParameter, and ListCotacaoCompras keeps its reader in the instance field dr, so
 * these methods share state on the one instance.
 */
using System;
using System.Collections.Generic;
using DrasaZa.business;
using DrasaZa.data;
using System.Data.SqlClient;
using System.Data;

namespace DrasaZa.controller
{
    public class CotacaoComprasFacade
    {
        /// <summary>
        /// This is the one instance that Instance returns. The private constructor prevents any
        /// other from being created.
        /// </summary>
        private static readonly CotacaoComprasFacade objCotacaoComprasFacade = new CotacaoComprasFacade();
        /// <summary>
        /// ListCotacaoCompras, SalvarCotacaoCompras and GerarPedidoCompras each replace this array
        /// before their call. It belongs to the shared instance, so every caller of those methods
        /// writes to the same field.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        /// <summary>
        /// ListCotacaoCompras opens its reader into this field and closes it in its finally block.
        /// </summary>
        private NullableDataReader dr;

        private CotacaoComprasFacade()
        {

        }

        public static CotacaoComprasFacade Instance
        {
            get
            {
                return objCotacaoComprasFacade;
            }
        }

        /// <summary>
        /// Runs PR_COTACAO_COMPRAS_LISTA with six filters from objVO and adds one CotacaoCompras
        /// per row, in the order the rows arrive. If no rows come back, the caller gets an empty
        /// list.
        /// </summary>
        public List<CotacaoCompras> ListCotacaoCompras(CotacaoCompras objVO)
        {
            List<CotacaoCompras> lista = new List<CotacaoCompras>();
            try
            {
                #region PARAMETROS

                objSqlParameter = new SqlParameter[6];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@cod_cotacao", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_cotacao;

                objSqlParameter[2] = new SqlParameter("@data_criacao", SqlDbType.DateTime);
                objSqlParameter[2].Value = objVO.data_criacao;

                objSqlParameter[3] = new SqlParameter("@status", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.status;

                // Both range bounds are sent as VarChar in whatever form objVO holds them.
                // ListCotacaoComprasRelatorio, by contrast, parses the bounds and resends them as
                // yyyyMMdd text.
                objSqlParameter[4] = new SqlParameter("@data_criacao_ini", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.data_criacao_ini;

                objSqlParameter[5] = new SqlParameter("@data_criacao_fim", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.data_criacao_fim;
                #endregion

                dr = DataExecuteNullableReader.Instance.ExecuteReader(
                        CommandType.StoredProcedure,
                        "PR_COTACAO_COMPRAS_LISTA",
                        objSqlParameter);
                // The loop runs until the reader has no rows left, and each row is mapped before
                // the next Read.
                while (dr.Read())
                {
                    lista.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception erro)
            {
                throw erro;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }

            return lista;
        }

        /// <summary>
        /// Copies seven columns that every row must carry, then tries four more. Each of those four
        /// reads sits in its own empty catch. When the procedure's result set lacks one of them,
        /// that property stays unset and the following reads still run.
        /// </summary>
        private CotacaoCompras PopulateObjectReader(NullableDataReader dr)
        {
            CotacaoCompras obj = new CotacaoCompras();
            obj.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            obj.cod_cotacao = UtilitarioDBNull.Instance.DBNullInt(dr["cod_cotacao"]);
            obj.data_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["data_criacao"]);
            obj.status = UtilitarioDBNull.Instance.DBNullString(dr["status"]);
            obj.pedidos_gerados = UtilitarioDBNull.Instance.DBNullInt(dr["pedidos_gerados"]);
            obj.pregao = UtilitarioDBNull.Instance.DBNullString(dr["pregao"]);
            obj.observacao = UtilitarioDBNull.Instance.DBNullString(dr["observacao"]);

            #region TRATA EXCEÇÃO DE COLUNA NÃO ENCONTRADA

            //------------------------------------------------
            //CRIADA PARA TRATAR EXCEÇÃO DE COLUNA NÃO ENCONTRADA
            //------------------------------------------------

            try
            {
                // The three remaining guarded reads, criado_por, origem_requisicao and fk_numr_op,
                // follow the same pattern. An exception from any one of them is swallowed without
                // affecting the others.
                obj.alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.origem_requisicao = UtilitarioDBNull.Instance.DBNullString(dr["origem_requisicao"]);
            }
            catch (Exception err)
            {
            }

            try
            {
                obj.fk_numr_op = UtilitarioDBNull.Instance.DBNullString(dr["fk_numr_op"]);
            }
            catch (Exception err)
            {
            }

            //------------------------------------------------

            #endregion

            return obj;
        }

        /// <summary>
        /// Sends six fields of objVO to PR_COTACAO_COMPRAS_SALVAR and returns true once the call
        /// completes. The scalar the procedure produces is discarded, and a failure reaches the
        /// caller as the rethrown exception rather than as false.
        /// </summary>
        public bool SalvarCotacaoCompras(CotacaoCompras objVO)
        {
            try
            {
                #region PARAMETROS

                objSqlParameter = new SqlParameter[6];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@cod_cotacao", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_cotacao;

                objSqlParameter[2] = new SqlParameter("@data_criacao", SqlDbType.DateTime);
                objSqlParameter[2].Value = objVO.data_criacao;

                // @status is declared VarChar here, while ListCotacaoCompras declares it Char.
                // @pregao and @observacao below are declared Char.
                objSqlParameter[3] = new SqlParameter("@status", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.status;

                objSqlParameter[4] = new SqlParameter("@pregao", SqlDbType.Char);
                objSqlParameter[4].Value = objVO.pregao;

                objSqlParameter[5] = new SqlParameter("@observacao", SqlDbType.Char);
                objSqlParameter[5].Value = objVO.observacao;

                #endregion

                DataExecuteScalar.Instance.ExecuteScalar(
                        DataConexao.Instance.obterConnection(),
                        "PR_COTACAO_COMPRAS_SALVAR",
                        objSqlParameter);

            }
            catch (Exception erro)
            {
                throw erro;
            }
            return true;
        }

        /// <summary>
        /// Runs PR_COTACAO_GERA_PEDIDO_COMPRAS for fk_cod_emp, fk_cod_forn and criado_por. It
        /// passes relacao_cod_cotacao and relacao_cod_item_compras through unchanged as VarChar
        /// values and returns the procedure's scalar as text.
        /// </summary>
        public string GerarPedidoCompras(CotacaoItensFornecedorCompras objVO)
        {
            try
            {

                #region PARAMETROS

                objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@fk_cod_forn", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_forn;

                objSqlParameter[2] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.criado_por;

                objSqlParameter[3] = new SqlParameter("@relacao_cod_cotacao", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.relacao_cod_cotacao;

                objSqlParameter[4] = new SqlParameter("@relacao_cod_item_compras", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.relacao_cod_item_compras;

                #endregion

                object ret = DataExecuteScalar.Instance.ExecuteScalar(
                        DataConexao.Instance.obterConnection(),
                        "PR_COTACAO_GERA_PEDIDO_COMPRAS",
                        objSqlParameter);

                // A null scalar returns null. A DBNull scalar is not null, so it would come back
                // as an empty string.
                if (ret != null)
                {
                    return ret.ToString();
                }
                else
                {
                    return null;
                }

            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Fills the report DataSet from PR_REL_COTACAO_COMPRAS over its own connection, which the
        /// using blocks release even if Fill throws. fk_cod_emp is always sent as given. Each other
        /// filter is replaced with DBNull.Value when absent, so every parameter carries an explicit
        /// value.
        /// </summary>
        public DataSet ListCotacaoComprasRelatorio(CotacaoCompras objVO)
        {
            DataSet ds = new DataSet();
            string strConexao = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection cn = new SqlConnection(strConexao))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_COTACAO_COMPRAS", cn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            if (objVO.cod_cotacao != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_cotacao", objVO.cod_cotacao);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_cotacao", DBNull.Value);
                            }

                            // status counts as absent when it is null or empty, so both null and
                            // "" send DBNull.Value. The other filters test only for null.
                            if (objVO.status != null && objVO.status != String.Empty)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@status", objVO.status);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@status", DBNull.Value);
                            }

                            // The start bound is turned into text with ToString, parsed by
                            // DateTime.Parse under the current culture, and sent as eight digits:
                            // a four-digit year, then a two-digit month, then a two-digit day.
                            // Text that does not parse as a date throws FormatException, which the
                            // catch below rethrows.
                            if (objVO.data_criacao_ini != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@data_criacao_ini", DateTime.Parse(objVO.data_criacao_ini.ToString()).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@data_criacao_ini", DBNull.Value);
                            }

                            // The end bound goes through the same parse-and-format step. A fim
                            // value that does not parse throws in the same way as the start bound.
                            if (objVO.data_criacao_fim != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@data_criacao_fim", DateTime.Parse(objVO.data_criacao_fim.ToString()).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@data_criacao_fim", DBNull.Value);
                            }

                            if (objVO.fk_cod_forn != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", objVO.fk_cod_forn);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_forn", DBNull.Value);
                            }

                            // Fill opens the connection itself, adds a table for each result set,
                            // and closes the connection when done.
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception erro)
            {
                throw erro;
            }

            return ds;
        }
    }
}
