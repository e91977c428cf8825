/*
 * Wraps the payment-type stored procedures for listing, saving and deleting, plus a second listing
 * that returns a DataSet. The typed listing builds a SqlParameter array from the value object,
 * runs PR_TIPO_PAGTO_LISTA through the nullable reader, and turns each row into a TipoPagamento
 * with PopulateObjectReader. Save and delete run through ExecuteScalar on the connection from
 * DataConexao and hand back the scalar as text. ObterDS opens its own SqlConnection from the
 * connection string and fills a named table. Each call builds its own parameters and reader, so
 * calls through Instance share no per-call state.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using DrasaZa.data;
using DrasaZa.business;
using System.Web;

namespace DrasaZa.controller
{
    /// <summary>
    /// Data access for payment types and their tax-authority code (codigo_sefaz). It is a shared
    /// single instance.
    /// </summary>
    public class TipoPagamentoFacade
    {
        #region PADRAO

        /// <summary>
        /// The static initializer runs once, before the first use of the class, and the private
        /// constructor below keeps this the only instance.
        /// </summary>
        private static readonly TipoPagamentoFacade objTipoPagamentoFacade = new TipoPagamentoFacade();
        /// <summary>
        /// Fields on the singleton; each method works on locals of the same names instead.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        private TipoPagamentoFacade() { }

        public static TipoPagamentoFacade Instance
        {
            get { return TipoPagamentoFacade.objTipoPagamentoFacade; }
        }

        #endregion

        /// <summary>
        /// Returns an empty list, never null, when the procedure yields no rows.
        /// </summary>
        public List<TipoPagamento> ListTipoPagamento(TipoPagamento objVO)
        {
            List<TipoPagamento> list = new List<TipoPagamento>();
            NullableDataReader dr = null;

            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@cod_tipo_pagto", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_tipo_pagto;
                objSqlParameter[1] = new SqlParameter("@descr", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.descr;
                objSqlParameter[2] = new SqlParameter("@ativo", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.ativo;
                objSqlParameter[3] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_adm_cli;
                objSqlParameter[4] = new SqlParameter("@codigo_sefaz", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.codigo_sefaz;

                // Unset filters are sent as null parameter values, so the procedure applies its
                // defaults for them.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_TIPO_PAGTO_LISTA", objSqlParameter);
                // Rows are added in the order the procedure returns them, so any sorting comes
                // from the procedure.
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
                // If ExecuteReader failed before assigning dr, there is no reader to close.
                if (dr != null) { dr.Close(); dr.Dispose(); }
            }
            return list;
        }

        #region PRIVATE METHOD, BASE FACADE
        /// <summary>
        /// The column names read here must match the result set of PR_TIPO_PAGTO_LISTA, so a
        /// renamed or dropped column there has to change here too.
        /// </summary>
        private TipoPagamento PopulateObjectReader(NullableDataReader dr)
        {
            return new TipoPagamento()
            {
                cod_tipo_pagto = UtilitarioDBNull.Instance.DBNullInt(dr["cod_tipo_pagto"]),
                descr = UtilitarioDBNull.Instance.DBNullString(dr["descr"]),
                ativo = UtilitarioDBNull.Instance.DBNullString(dr["ativo"]),
                fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]),
                codigo_sefaz = UtilitarioDBNull.Instance.DBNullString(dr["codigo_sefaz"])
            };
        }
        #endregion

        /// <summary>
        /// Sends the same five fields the list uses as filters. If the procedure selects the int 7,
        /// the caller gets "7". A DBNull result would come back as an empty string, since
        /// DBNull.ToString returns that.
        /// </summary>
        public string SalvarTipoPagamento(TipoPagamento objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@cod_tipo_pagto", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_tipo_pagto;
                objSqlParameter[1] = new SqlParameter("@descr", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.descr;
                objSqlParameter[2] = new SqlParameter("@ativo", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.ativo;
                objSqlParameter[3] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_adm_cli;
                objSqlParameter[4] = new SqlParameter("@codigo_sefaz", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.codigo_sefaz;

                object ret = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_TIPO_PAGTO_SALVAR", objSqlParameter);
                return ret != null ? ret.ToString() : null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unlike the other methods, this one swallows every exception and returns null. A failed
        /// delete therefore looks the same as one whose procedure returned no value.
        /// </summary>
        public string Excluir(TipoPagamento objVO)
        {
            try
            {
                // Deletion is keyed on both the type code and the client key, so a code belonging
                // to another client is not matched by these parameters alone.
                SqlParameter[] objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@cod_tipo_pagto", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_tipo_pagto;
                objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_adm_cli;

                object ret = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_TIPO_PAGTO_EXCLUIR", objSqlParameter);

                // A null scalar falls through to the final return, giving the same null as the
                // catch.
                if (ret != null)
                    return ret.ToString();
            }
            catch (Exception)
            {
                // The exception object is not captured, so its message and type never reach the
                // caller.
                return null;
            }

            return null;
        }

        /// <summary>
        /// codigo_sefaz is not sent here, so this list cannot filter by it, unlike
        /// ListTipoPagamento.
        /// </summary>
        public DataSet ObterDS(TipoPagamento objVO)
        {
            DataSet objDS = new DataSet();
            string connectionStrings = DataConexao.Instance.StrConnectionString;

            try
            {
                // Fill opens the closed connection itself and closes it again when done, so no
                // explicit Open is needed.
                using (SqlConnection Conn = new SqlConnection(connectionStrings))
                {
                    using (SqlCommand Cmd = new SqlCommand("PR_TIPO_PAGTO_LISTA", Conn))
                    {
                        Cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = Cmd;
                            // A nullable int with a value is boxed as a plain int, so AddWithValue
                            // infers an Int parameter, matching the typed path.
                            if (objVO.cod_tipo_pagto.HasValue) da.SelectCommand.Parameters.AddWithValue("@cod_tipo_pagto", objVO.cod_tipo_pagto);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@cod_tipo_pagto", DBNull.Value);
                            if (null != (objVO.descr)) da.SelectCommand.Parameters.AddWithValue("@descr", objVO.descr);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@descr", DBNull.Value);
                            // AddWithValue infers NVarChar from a string, whereas
                            // ListTipoPagamento sends ativo as Char, so the two listings pass this
                            // filter with different SQL types.
                            if (null != (objVO.ativo)) da.SelectCommand.Parameters.AddWithValue("@ativo", objVO.ativo);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@ativo", DBNull.Value);
                            if (objVO.fk_adm_cli.HasValue) da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);

                            // Constraints stay off and BeginLoadData suspends index and
                            // notification work during Fill. The table is named so callers can
                            // find it as "tbFormaPagto".
                            objDS.EnforceConstraints = false;
                            // The DataSet is new, so this name cannot already be taken. Fill then
                            // creates the table's columns from the result set's schema.
                            objDS.Tables.Add("tbFormaPagto");
                            objDS.Tables["tbFormaPagto"].BeginLoadData();
                            da.Fill(objDS.Tables["tbFormaPagto"]);
                            objDS.Tables["tbFormaPagto"].EndLoadData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // The returned DataSet always holds the one tbFormaPagto table, which may have no
            // rows.
            return objDS;
        }
    }
}
