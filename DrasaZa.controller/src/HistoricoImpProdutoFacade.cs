/*
 * Reads and records product import history through stored procedures, using one shared instance
 * reached by Instance. ListHistoricoImpProduto and ObterDS both query PR_HIST_IMP_PRODUTO_LISTA by
 * product code, company CNPJ and fk_seq_cod_produto. ListHistoricoImpProduto turns the rows into
 * HistoricoImpProduto objects through PopulateObjectReader. ObterDS fills a one-table DataSet
 * instead. SalvarHistoricoImpProduto passes only the product code and CNPJ to
 * PR_HIST_IMP_PRODUTO_SALVAR through DataExecuteScalar.
 */
using System;
using System.Collections.Generic;
using DrasaZa.business;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.data;

namespace DrasaZa.controller
{
    public class HistoricoImpProdutoFacade
    {
        /// <summary>
        /// Created once at type initialisation; the private constructor leaves Instance as the only
        /// access point.
        /// </summary>
        private static readonly HistoricoImpProdutoFacade objHistoricoImpProdutoFacade = new HistoricoImpProdutoFacade();
        /// <summary>
        /// Not used by the methods below, which keep their parameters and reader in locals
        /// so overlapping calls through Instance do not share them.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        private HistoricoImpProdutoFacade() { }

        public static HistoricoImpProdutoFacade Instance
        {
            get
            {
                return objHistoricoImpProdutoFacade;
            }
        }

        /// <summary>
        /// The three filters are assigned as they are. ADO.NET treats a parameter whose Value is
        /// null as not supplied, whereas ObterDS sends DBNull for each null filter.
        /// </summary>
        public List<HistoricoImpProduto> ListHistoricoImpProduto(HistoricoImpProduto objVO)
        {
            List<HistoricoImpProduto> retorno = new List<HistoricoImpProduto>();
            NullableDataReader dr = null;

            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[3];

                objSqlParameter[0] = new SqlParameter("@cod_produto", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cod_produto;
                objSqlParameter[1] = new SqlParameter("@cnpj_empresa", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.cnpj_empresa;
                objSqlParameter[2] = new SqlParameter("@fk_seq_cod_produto", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_seq_cod_produto;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_HIST_IMP_PRODUTO_LISTA", objSqlParameter);

                // One object per row, in procedure order; no rows yields an empty list, not null.
                while (dr.Read())
                {
                    retorno.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception erro)
            {
                throw erro;
            }
            finally
            {
                // If the procedure call failed, dr is still null and there is nothing to close.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return retorno;
        }

        /// <summary>
        /// Fills only five fields from the current row; cnpj_empresa and fk_seq_cod_produto, which
        /// act as filters, are not read back. Call it only after Read has returned true.
        /// </summary>
        private HistoricoImpProduto PopulateObjectReader(NullableDataReader dr)
        {
            HistoricoImpProduto objVO = new HistoricoImpProduto();

            objVO.dsc_produto = UtilitarioDBNull.Instance.DBNullString(dr["dsc_produto"]);
            objVO.id = UtilitarioDBNull.Instance.DBNullInt(dr["id"]);
            objVO.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            objVO.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
            objVO.cod_produto = UtilitarioDBNull.Instance.DBNullString(dr["cod_produto"]);

            return objVO;
        }

        /// <summary>
        /// Returns the procedure's scalar result as text, or null when the procedure returns no
        /// value. Database errors are rethrown to the caller.
        /// </summary>
        public string SalvarHistoricoImpProduto(HistoricoImpProduto objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[2];

                objSqlParameter[0] = new SqlParameter("@cod_produto", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cod_produto;
                objSqlParameter[1] = new SqlParameter("@cnpj_empresa", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.cnpj_empresa;

                // The connection comes from DataConexao, not from the configuration read in
                // ObterDS.
                object retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_HIST_IMP_PRODUTO_SALVAR", objSqlParameter);

                if (retorno != null)
                {
                    return retorno.ToString();
                }

                return null;


            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Same query and filters as ListHistoricoImpProduto, but the rows come back in a DataSet
        /// with one table named tbHistoricoImpProduto.
        /// </summary>
        public DataSet ObterDS(HistoricoImpProduto objVO)
        {
            DataSet retorno = new DataSet();

            string strconn = DataConexao.Instance.StrConnectionString;

            try
            {


                // Fill opens the still-closed connection and closes it again afterwards. The using
                // blocks release everything even if the query fails.
                using (SqlConnection sqlConn = new SqlConnection(strconn))
                {
                    using (SqlCommand sqlCmd = new SqlCommand("PR_HIST_IMP_PRODUTO_LISTA", sqlConn))
                    {
                        sqlCmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter sqlDA = new SqlDataAdapter())
                        {
                            sqlDA.SelectCommand = sqlCmd;

                            // Each null filter is sent as DBNull, so all three parameters are
                            // always present. For example, a null cnpj_empresa gives @cnpj_empresa
                            // = NULL.
                            if (objVO.cod_produto != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@cod_produto", objVO.cod_produto);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@cod_produto", DBNull.Value);
                            }
                            if (objVO.cnpj_empresa != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@cnpj_empresa", objVO.cnpj_empresa);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@cnpj_empresa", DBNull.Value);
                            }
                            if (objVO.fk_seq_cod_produto != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", objVO.fk_seq_cod_produto);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_seq_cod_produto", DBNull.Value);
                            }

                            // Load mode plus disabled constraints lets Fill add rows without
                            // checks or index upkeep until EndLoadData.
                            retorno.EnforceConstraints = false;

                            retorno.Tables.Add("tbHistoricoImpProduto");
                            retorno.Tables["tbHistoricoImpProduto"].BeginLoadData();
                            sqlDA.Fill(retorno.Tables["tbHistoricoImpProduto"]);
                            retorno.Tables["tbHistoricoImpProduto"].EndLoadData();
                        }
                    }
                }
            }
            catch (Exception erro)
            {

                throw erro;
            }

            return retorno;
        }

        
    }
}
