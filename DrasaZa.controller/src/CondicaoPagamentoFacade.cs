/*
 * Lists, saves and deletes payment terms by calling stored procedures with values taken from a
 * CondicaoPagamento. ListCondicaoPagamento and ObterDS both run PR_CONDICAO_PAGAMENTO_LISTA with
 * the same three filters. The first builds typed objects row by row through PopulateObjectReader;
 * the second fills a DataSet over its own SqlConnection. SalvarCondicaoPagamento takes values from
 * both a CondicaoPagamento and a CondicaoPagamentoItem and sends them in one procedure call.
 * Errors are rethrown to the caller.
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
    /// <summary>
    /// Data access for payment terms; one shared instance, whose parameter and reader fields are
    /// kept per thread.
    /// </summary>
    public class CondicaoPagamentoFacade
    {
        /// <summary>
        /// Created once, when the class is first used. Because the constructor is private, this is
        /// the only instance, and Instance returns it.
        /// </summary>
        private static readonly CondicaoPagamentoFacade objCondPagtoFacade = new CondicaoPagamentoFacade();

        [ThreadStatic]
        private static SqlParameter[] objSqlParameter;
        [ThreadStatic]
        private static NullableDataReader dr = null;

        public static CondicaoPagamentoFacade Instance
        {
            get
            {
                return CondicaoPagamentoFacade.objCondPagtoFacade;
            }
        }

        private CondicaoPagamentoFacade()
        {

        }

        public List<CondicaoPagamento> ListCondicaoPagamento(CondicaoPagamento objVO)
        {
            List<CondicaoPagamento> objArrayList = new List<CondicaoPagamento>();

            try
            {
                objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@cod_pgto", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_pgto;

                objSqlParameter[1] = new SqlParameter("@nome_pgto", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.nome_pgto;

                objSqlParameter[2] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_adm_cli;

                // The reader is held in the per-thread field so the finally block can close and
                // dispose it after the loop, even if a row fails to map.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(System.Data.CommandType.StoredProcedure, "PR_CONDICAO_PAGAMENTO_LISTA", objSqlParameter);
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
        /// Builds a CondicaoPagamento from the current row. cod_pgto is read as a string. The
        /// nullable counts (fk_adm_cli, qtdParcelas, diaFixo) are read through DBNullInt1, which
        /// yields int?. vencimento_dia_fixo is first read into a nullable int and then reduced to a
        /// bool below.
        /// </summary>
        private CondicaoPagamento PopulateObjectReader(NullableDataReader dr)
        {
            CondicaoPagamento objVO = new CondicaoPagamento();
            Nullable<int> _vencimentoDiaFixo = UtilitarioDBNull.Instance.DBNullInt1(dr["vencimento_dia_fixo"]);

            objVO.cod_pgto    = UtilitarioDBNull.Instance.DBNullString(dr["cod_pgto"]);
            objVO.nome_pgto   = UtilitarioDBNull.Instance.DBNullString(dr["nome_pgto"]);
            objVO.dt_criacao  = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
            objVO.dt_alteracao= UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_alteracao"]);
            objVO.criado_por  = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            objVO.alterado_por= UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]);
            objVO.fk_adm_cli  = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);
            objVO.qtdParcelas = UtilitarioDBNull.Instance.DBNullInt1(dr["qtd_parcelas"]);
            objVO.diaFixo     = UtilitarioDBNull.Instance.DBNullInt1(dr["dia_fixo"]);

            // Null and 0 both give false; any other value gives true, so a stored 1 or 2 reads as
            // true.
            if (!_vencimentoDiaFixo.HasValue)
                objVO.vencimentoDiaFixo = false;
            else
                if (_vencimentoDiaFixo == 0)
                    objVO.vencimentoDiaFixo = false;
                else
                    objVO.vencimentoDiaFixo = true;

            return objVO;
        }

        /// <summary>
        /// Sends ten values to PR_CONDICAO_PAGAMENTO_SALVAR in one call: names and audit fields
        /// from objVO, and relacao_dias and relacao_percentuais from objVOItem. It returns true
        /// once the call completes and reports failures as exceptions, so callers never receive
        /// false.
        /// </summary>
        public bool SalvarCondicaoPagamento(CondicaoPagamento objVO, CondicaoPagamentoItem objVOItem)
        {
            try
            {
                objSqlParameter = new SqlParameter[10];

                objSqlParameter[0] = new SqlParameter("@cod_pgto", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cod_pgto;

                objSqlParameter[1] = new SqlParameter("@nome_pgto", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.nome_pgto;

                objSqlParameter[2] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.criado_por;

                objSqlParameter[3] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.alterado_por;

                objSqlParameter[4] = new SqlParameter("@relacao_dias", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVOItem.relacao_dias;

                objSqlParameter[5] = new SqlParameter("@relacao_percentuais", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVOItem.relacao_percentuais;

                // This fk_adm_cli value comes from objVOItem, not from objVO.
                objSqlParameter[6] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[6].Value = objVOItem.fk_adm_cli;

                objSqlParameter[7] = new SqlParameter("@qtd_parcelas", SqlDbType.Int);
                objSqlParameter[7].Value = objVO.qtdParcelas;

                // vencimentoDiaFixo is a bool sent through an Int parameter. PopulateObjectReader
                // reads the stored column back as true whenever it is nonzero.
                objSqlParameter[8] = new SqlParameter("@vencimento_dia_fixo", SqlDbType.Int);
                objSqlParameter[8].Value = objVO.vencimentoDiaFixo;

                objSqlParameter[9] = new SqlParameter("@dia_fixo", SqlDbType.Int);
                objSqlParameter[9].Value = objVO.diaFixo;

                object cod_pgto = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONDICAO_PAGAMENTO_SALVAR",
                                                                    objSqlParameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return true;
        }

        /// <summary>
        /// Deletes through PR_CONDICAO_PAGAMENTO_EXCLUIR by code and returns the procedure's scalar
        /// as text, or null when there is none.
        /// </summary>
        public string ExcluirCondicaoPagamento(CondicaoPagamento objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[1];

                objSqlParameter[0] = new SqlParameter("@cod_pgto", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_pgto;

                object cod_pgto = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONDICAO_PAGAMENTO_EXCLUIR",
                                                                                objSqlParameter);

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
        /// Runs PR_CONDICAO_PAGAMENTO_LISTA into a DataSet instead of objects, opening its own
        /// SqlConnection from the connection string rather than using the shared reader helper. The
        /// using blocks dispose the connection, command and adapter even when Fill throws.
        /// </summary>
        public DataSet ObterDS(CondicaoPagamento objVO)
        {
            DataSet ds = new DataSet();
            string strConnectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection sqlConn = new SqlConnection(strConnectionString))
                {
                    using (SqlCommand sqlComm = new SqlCommand("PR_CONDICAO_PAGAMENTO_LISTA", sqlConn))
                    {
                        sqlComm.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = sqlComm;

                            /*IF para a PR_CONDICAO_PAGAMENTO_LISTA*/
                            if (objVO.cod_pgto != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_pgto", objVO.cod_pgto);
                            }
                            else
                            {
                                // SqlClient treats a parameter whose Value is null as not
                                // supplied. Each missing filter is therefore sent as DBNull.Value
                                // so the procedure receives SQL NULL.
                                da.SelectCommand.Parameters.AddWithValue("@cod_pgto", DBNull.Value);
                            }

                            if (objVO.nome_pgto != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nome_pgto", objVO.nome_pgto);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nome_pgto", DBNull.Value);
                            }

                            if (objVO.fk_adm_cli.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }

                            // With constraint checks off, BeginLoadData also suspends
                            // notifications and index upkeep while Fill adds rows; EndLoadData
                            // turns them back on.
                            ds.EnforceConstraints = false;

                            // The result table is named tbCondPagto so callers can look it up by
                            // that name.
                            ds.Tables.Add("tbCondPagto");
                            ds.Tables["tbCondPagto"].BeginLoadData();

                            // Fill opens the closed connection itself and closes it again when
                            // done, so no explicit Open is needed.
                            da.Fill(ds.Tables["tbCondPagto"]);
                            ds.Tables["tbCondPagto"].EndLoadData();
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
