/*
 * Lists, saves and deletes a customer's advance payments through stored procedures, and is exposed
 * as a single shared instance. Listing has two forms over the same PR_CLIENTE_ANTECIPACAO_LISTA
 * procedure. One takes a customer code and returns a list of ClienteAntecipacao mapped row by row
 * by PopulateObjectReader. The other takes a filter object and fills a DataSet over its own
 * connection. Salvar and Excluir each send their parameters to a scalar procedure and return its
 * result as text.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DrasaZa.business;
using DrasaZa.data;
using System.Data;

namespace DrasaZa.controller
{
    /// <summary>
    /// Facade over the customer advance-payment procedures. It is a single shared instance; each
    /// call keeps its parameters and reader in locals.
    /// </summary>
    public class ClienteAntecipacaoFacade
    {
        #region Singleton
        private static readonly ClienteAntecipacaoFacade objClienteAntecipacaoFacade = new ClienteAntecipacaoFacade();
        private ClienteAntecipacaoFacade()
        {
        }
        public static ClienteAntecipacaoFacade Instance
        {
            get { return objClienteAntecipacaoFacade; }
        }
        #endregion

        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        #region Métodos
        /// <summary>
        /// Lists the advances of one customer. Both date filters are set to null instead of a
        /// range.
        /// </summary>
        public List<ClienteAntecipacao> ListClienteAntecipacao(int codCliente)
        {
            List<ClienteAntecipacao> lstRetorno = new List<ClienteAntecipacao>();
            NullableDataReader dr = null;
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                objSqlParameter[0].Value = codCliente;
                objSqlParameter[1] = new SqlParameter("@data_filtro_inicial", SqlDbType.DateTime);
                objSqlParameter[1].Value = null;
                objSqlParameter[2] = new SqlParameter("@data_filtro_final", SqlDbType.DateTime);
                objSqlParameter[2].Value = null;
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CLIENTE_ANTECIPACAO_LISTA", objSqlParameter);
                // Each row becomes one ClienteAntecipacao. A result with no rows gives an empty
                // list.
                while (dr.Read())
                    lstRetorno.Add(PopulateObjectReader(dr));
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The reader is closed and disposed on every path once it exists. If ExecuteReader
                // failed, dr is still null and there is nothing to close.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return lstRetorno;
        }

        /// <summary>
        /// Runs the same listing procedure as the other overload but returns a DataSet. It takes
        /// the customer code and an optional date range from objFiltro. It opens its own connection
        /// from the connection string instead of going through the reader helper.
        /// </summary>
        public System.Data.DataSet ListClienteAntecipacao(ClienteAntecipacao objFiltro)
        {
            System.Data.DataSet dsRetorno = new DataSet();
            string strConnectionString = DataConexao.Instance.StrConnectionString;
            try
            {
                // The using blocks dispose the adapter, command and connection even when Fill
                // throws. Fill opens the closed connection itself and closes it again afterwards.
                using (SqlConnection conn = new SqlConnection(strConnectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_CLIENTE_ANTECIPACAO_LISTA", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            // This array only gathers names and values. The loop below copies just
                            // those two into the command, so the SqlDbType given here is not
                            // carried over.
                            SqlParameter[] objSqlParameter = new SqlParameter[3];
                            objSqlParameter[0] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                            objSqlParameter[0].Value = objFiltro.fk_cod_clie;
                            objSqlParameter[1] = new SqlParameter("@data_filtro_inicial", SqlDbType.DateTime);
                            // A set date is turned into text and parsed back, then formatted as
                            // eight digits in year, month, day order. AddWithValue below sends
                            // that string with a type inferred from the string. An unset date
                            // stays null.
                            objSqlParameter[1].Value = objFiltro.data_filtro_inicial.HasValue ? DateTime.Parse(objFiltro.data_filtro_inicial.ToString()).ToString("yyyyMMdd") : null;
                            objSqlParameter[2] = new SqlParameter("@data_filtro_final", SqlDbType.DateTime);
                            objSqlParameter[2].Value = objFiltro.data_filtro_final.HasValue ? DateTime.Parse(objFiltro.data_filtro_final.ToString()).ToString("yyyyMMdd") : null;

                            foreach (SqlParameter param in objSqlParameter)
                            {
                                // A null value is swapped for DBNull.Value. ADO.NET does not send
                                // a parameter whose value is null, while DBNull.Value is sent as
                                // SQL NULL.
                                da.SelectCommand.Parameters.AddWithValue(param.ParameterName, param.Value == null ? DBNull.Value : param.Value);
                            }

                            // Fill adds one table for each result set the procedure returns. A
                            // result with no rows still gives a table with no rows.
                            da.Fill(dsRetorno);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {

            }
            return dsRetorno;
        }

        /// <summary>
        /// No column read is guarded here. A missing column or a failed conversion throws out of
        /// the listing loop, and the caller's finally block still closes the reader.
        /// </summary>
        private ClienteAntecipacao PopulateObjectReader(DrasaZa.data.NullableDataReader dr)
        {
            ClienteAntecipacao objVO = new ClienteAntecipacao();
            objVO.id_antecipacao = UtilitarioDBNull.Instance.DBNullInt(dr["id_antecipacao"]);
            objVO.fk_cod_clie = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_clie"]);
            objVO.data_antecipacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["data_antecipacao"]);
            objVO.valor_antecipacao = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_antecipacao"]);
            objVO.data_lancamento = UtilitarioDBNull.Instance.DBNullDateTime(dr["data_lancamento"]);
            objVO.usuario_lancamento = UtilitarioDBNull.Instance.DBNullString(dr["usuario_lancamento"]);
            // id_cta_receber is read through DBNullInt1, not DBNullInt.
            objVO.id_cta_receber = UtilitarioDBNull.Instance.DBNullInt1(dr["id_cta_receber"]);
            objVO.numr_dupl = UtilitarioDBNull.Instance.DBNullString(dr["numr_dupl"]);
            return objVO;
        }

        /// <summary>
        /// Sends the customer, date, amount and posting user to PR_CLIENTE_ANTECIPACAO_SALVAR.
        /// id_antecipacao is not sent. The result is the text of the scalar the procedure returns,
        /// or null.
        /// </summary>
        public string Salvar(ClienteAntecipacao objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_clie;
                objSqlParameter[1] = new SqlParameter("@data_antecipacao", SqlDbType.Date);
                objSqlParameter[1].Value = objVO.data_antecipacao;
                objSqlParameter[2] = new SqlParameter("@valor_antecipacao", SqlDbType.Decimal);
                objSqlParameter[2].Value = objVO.valor_antecipacao;
                objSqlParameter[3] = new SqlParameter("@usuario_lancamento", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.usuario_lancamento;
                object oRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CLIENTE_ANTECIPACAO_SALVAR", objSqlParameter);
                if (oRetorno != null)
                {
                    return oRetorno.ToString();
                }
                return null;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by id_antecipacao and passes usuario_exclusao alongside it. All other fields of
        /// objVO are ignored.
        /// </summary>
        public string Excluir(ClienteAntecipacao objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@id_antecipacao", SqlDbType.Int)
                {
                    Value = objVO.id_antecipacao
                };
                objSqlParameter[1] = new SqlParameter("@usuario_exclusao", SqlDbType.VarChar)
                {
                    Value = objVO.usuario_exclusao
                };

                object oRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CLIENTE_ANTECIPACAO_EXCLUIR", objSqlParameter);
                // ?. gives null when the helper returns null. A DBNull.Value result would give an
                // empty string instead.
                return oRetorno?.ToString();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
