/*
 * Reads cash-flow balance data for one company by calling stored procedures through a single
 * shared instance reached from Instance. The list method runs the balance procedure through the
 * project's nullable reader and turns each row into a business object carrying only entry value,
 * exit value and due date. The other methods each bind filters from the same business object to a
 * procedure and return its result sets as DataSet tables for reports. In the report methods a
 * missing or empty filter is swapped for DBNull, so the procedure sees SQL NULL. The list method
 * passes most values through unchanged instead.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DrasaZa.controller
{
    /// <summary>
    /// Only one instance can exist. The static constructor creates it and the private constructor
    /// blocks any other, so callers always reach it through Instance.
    /// </summary>
    public class SaldoFluxoCaixaFacade
    {
        /// <summary>
        /// Set once by the static constructor before any member of the class is first used. Being
        /// readonly, it is never reassigned afterwards.
        /// </summary>
        private static readonly SaldoFluxoCaixaFacade objSaldoFluxoCaixaFacade;
        /// <summary>
        /// These fields belong to the single shared instance. The list method keeps its own local
        /// parameter array and reader instead of using them.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private data.NullableDataReader dr;

        static SaldoFluxoCaixaFacade()
        {
            objSaldoFluxoCaixaFacade = new SaldoFluxoCaixaFacade();
        }

        private SaldoFluxoCaixaFacade()
        {
        }

        /// <summary>
        /// Returns the same object on every call. No lock is needed, because the static constructor
        /// that fills the field runs only once.
        /// </summary>
        public static SaldoFluxoCaixaFacade Instance
        {
            get
            {
                return objSaldoFluxoCaixaFacade;
            }
        }

        /// <summary>
        /// Runs the balance procedure with six filters taken from objVO and returns one business
        /// object per row, in the order the reader yields them. An empty result gives an empty
        /// list, never null. Each object has only valor_entrada, valor_saida and data_vencimento
        /// set; its other properties keep the values a new object starts with.
        /// </summary>
        public System.Collections.Generic.List<business.SaldoFluxoCaixa> ListaSaldoFluxoCaixa(business.SaldoFluxoCaixa objVO)
        {
            System.Collections.Generic.List<business.SaldoFluxoCaixa> objSaldoFluxoCaixaList = new System.Collections.Generic.List<business.SaldoFluxoCaixa>();
            // Declared outside the try so the finally block can reach it. It stays null if the
            // failure comes before ExecuteReader returns, and the null check in finally relies on
            // that.
            data.NullableDataReader dr = null;
            try
            {
                // All six slots must be filled before the call, because the whole array goes to
                // the executor. The company code and the two center codes are assigned as they
                // are, with no DBNull substitution.
                SqlParameter[] objSqlParameter = new SqlParameter[6];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@fk_seq_banco", SqlDbType.Int);
                // seq_banco is assigned directly. The report method for the same procedure instead
                // sends DBNull explicitly when it has no value.
                objSqlParameter[1].Value = objVO.seq_banco;

                // This list method assigns the values as they are, except that an absent date is
                // sent as DBNull, as the report methods do.
                objSqlParameter[2] = new SqlParameter("@data_entrada_ini", SqlDbType.VarChar);

                // The date is turned into text and parsed back, then sent as eight digits in year,
                // month, day order, so the procedure gets one fixed layout whatever the culture.
                // When the date has no value DBNull is sent instead.
                objSqlParameter[2].Value = objVO.data_entrada_ini.HasValue ? (object)(System.DateTime.Parse(objVO.data_entrada_ini.ToString()).ToString("yyyyMMdd")) : DBNull.Value;

                // Same conversion as the start date. For example, day 5 of month 3 gives the
                // four-digit year followed by 0305.
                objSqlParameter[3] = new SqlParameter("@data_entrada_fim", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.data_entrada_fim.HasValue ? (object)(System.DateTime.Parse(objVO.data_entrada_fim.ToString()).ToString("yyyyMMdd")) : DBNull.Value;


                // The center code and sub-code are passed even when empty, so an empty string
                // reaches the procedure as an empty string. The report methods send DBNull for it
                // instead.
                objSqlParameter[4] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.fk_cod_cc;

                objSqlParameter[5] = new SqlParameter("@fk_sub_cod_cc", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.fk_sub_cod_cc;


                // The project's reader executor supplies an open reader for the procedure. Here it
                // is read to the end and then closed in finally.
                dr = data.DataExecuteNullableReader.Instance.ExecuteReader(System.Data.CommandType.StoredProcedure, "PR_SALDO_FLUXO_CAIXA", objSqlParameter);
                while (dr.Read())
                {
                    // Each row is mapped as soon as it is read. If mapping a row throws, the
                    // exception leaves the method and no partial list is returned.
                    objSaldoFluxoCaixaList.Add(PopulateObjectReaderSaldo(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The check covers a failure before a reader was obtained, when dr is still null.
                // Close runs before Dispose, whether the loop finished or threw.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return objSaldoFluxoCaixaList;
        }

        /// <summary>
        /// Builds one business object from the row the reader is on, so Read must already have
        /// returned true. Each raw column value, DBNull included, goes through UtilitarioDBNull for
        /// conversion.
        /// </summary>
        private business.SaldoFluxoCaixa PopulateObjectReaderSaldo(data.NullableDataReader dr)
        {
            business.SaldoFluxoCaixa objSaldoFluxoCaixa = new business.SaldoFluxoCaixa();
            objSaldoFluxoCaixa.valor_entrada = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_entrada"]);
            objSaldoFluxoCaixa.valor_saida = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_saida"]);
            objSaldoFluxoCaixa.data_vencimento = UtilitarioDBNull.Instance.DBNullDateTime(dr["data_vencimento"]);

            return objSaldoFluxoCaixa;
        }

        /// <summary>
        /// Calls the same procedure with the same filters as ListaSaldoFluxoCaixa, but returns the
        /// result sets as DataSet tables. Every optional filter becomes DBNull when missing. A null
        /// or empty center code is sent as NULL here, whereas the list method sends the string
        /// unchanged.
        /// </summary>
        public DataSet ListSaldoFluxoCaixaRelatorio(business.SaldoFluxoCaixa objVO)
        {
            DataSet oReturn = new DataSet();

            // The connection string is read on each call. Each report method opens and closes its
            // own connection instead of using the reader executor.
            var Database = data.DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection oConnection = new SqlConnection(Database))
                {
                    // The using blocks dispose the adapter, command and connection in reverse
                    // order, whether Fill returns or throws.
                    using (SqlCommand oCommand = new SqlCommand("PR_SALDO_FLUXO_CAIXA", oConnection))
                    {
                        oCommand.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter())
                        {
                            sqlDataAdapter.SelectCommand = oCommand;
                            // The company code is always sent as given, with no check for zero. In
                            // this class only the Mod2 report turns zero into DBNull.
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            if (objVO.seq_banco.HasValue)
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@fk_seq_banco", objVO.seq_banco);
                            }
                            else
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@fk_seq_banco", DBNull.Value);
                            }

                            // The dates go as eight-digit yyyyMMdd text, the same as in the list
                            // method, so both callers of this procedure pass the same layout.
                            if (objVO.data_entrada_ini.HasValue)
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@data_entrada_ini", (System.DateTime.Parse(objVO.data_entrada_ini.ToString()).ToString("yyyyMMdd")));
                            }
                            else
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@data_entrada_ini", DBNull.Value);
                            }

                            if (objVO.data_entrada_fim.HasValue)
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@data_entrada_fim", (System.DateTime.Parse(objVO.data_entrada_fim.ToString()).ToString("yyyyMMdd")));
                            }
                            else
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@data_entrada_fim", DBNull.Value);
                            }

                            // IsNullOrEmpty treats null and an empty string alike, so either one
                            // sends NULL for the center code.
                            if (!String.IsNullOrEmpty(objVO.fk_cod_cc))
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", objVO.fk_cod_cc);
                            }
                            else
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", DBNull.Value);
                            }

                            if (!String.IsNullOrEmpty(objVO.fk_sub_cod_cc))
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", objVO.fk_sub_cod_cc);
                            }
                            else
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", DBNull.Value);
                            }

                            // Fill opens the closed connection itself and closes it again
                            // afterwards. Each result set of the procedure becomes one table,
                            // named Table, Table1 and so on in order.
                            sqlDataAdapter.Fill(oReturn);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return oReturn;
        }

        /// <summary>
        /// Calls the chart procedure with only the company code and the entry date range. The bank
        /// and center filters on objVO are not sent.
        /// </summary>
        public DataSet ListGraficoFluxoCaixaRelatorio(business.SaldoFluxoCaixa objVO)
        {
            DataSet oReturn = new DataSet();

            var Database = data.DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection oConnection = new SqlConnection(Database))
                {
                    using (SqlCommand oCommand = new SqlCommand("PR_REL_GRAFICO_FLUXO_CAIXA", oConnection))
                    {
                        oCommand.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter())
                        {
                            sqlDataAdapter.SelectCommand = oCommand;
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            if (objVO.data_entrada_ini.HasValue)
                            {
                                // The caller's entry dates are passed under the data_vencto
                                // parameter names. They use the same yyyyMMdd text conversion as
                                // the balance methods.
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@data_vencto_ini", (System.DateTime.Parse(objVO.data_entrada_ini.ToString()).ToString("yyyyMMdd")));
                            }
                            else
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@data_vencto_ini", DBNull.Value);
                            }

                            if (objVO.data_entrada_fim.HasValue)
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@data_vencto_fim", (System.DateTime.Parse(objVO.data_entrada_fim.ToString()).ToString("yyyyMMdd")));
                            }
                            else
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@data_vencto_fim", DBNull.Value);
                            }

                            sqlDataAdapter.Fill(oReturn);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return oReturn;
        }

        /// <summary>
        /// Sends the same filters as the balance report to the analytic procedure. Here the dates
        /// keep their date type, and the bank goes under seq_banco instead of fk_seq_banco.
        /// </summary>
        public DataSet ListSaldoFluxoCaixaAnaliticoRelatorio(business.SaldoFluxoCaixa objVO)
        {
            DataSet oReturn = new DataSet();

            var Database = data.DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection oConnection = new SqlConnection(Database))
                {
                    using (SqlCommand oCommand = new SqlCommand("PR_SALDO_FLUXO_CAIXA_ANALITICO", oConnection))
                    {
                        oCommand.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter())
                        {
                            sqlDataAdapter.SelectCommand = oCommand;
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            if (objVO.data_entrada_ini.HasValue)
                            {
                                // AddWithValue infers the SQL type from the boxed value. A
                                // nullable that has a value boxes to a plain DateTime, so this
                                // goes as a datetime, not as text.
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@dt_ini", objVO.data_entrada_ini);
                            }
                            else
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@dt_ini", DBNull.Value);
                            }

                            if (objVO.data_entrada_fim.HasValue)
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@dt_fim", objVO.data_entrada_fim);
                            }
                            else
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@dt_fim", DBNull.Value);
                            }

                            if (objVO.seq_banco.HasValue)
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@seq_banco", objVO.seq_banco);
                            }
                            else
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@seq_banco", DBNull.Value);
                            }

                            if (!String.IsNullOrEmpty(objVO.fk_cod_cc))
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", objVO.fk_cod_cc);
                            }
                            else
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", DBNull.Value);
                            }

                            if (!String.IsNullOrEmpty(objVO.fk_sub_cod_cc))
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", objVO.fk_sub_cod_cc);
                            }
                            else
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", DBNull.Value);
                            }

                            // If the procedure returns no result set, the DataSet comes back with
                            // no tables rather than null.
                            sqlDataAdapter.Fill(oReturn);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return oReturn;

        }

        /// <summary>
        /// Like the analytic report, with one more filter, tipo_filtro. It is the one method in
        /// this class that checks the company code before sending it.
        /// </summary>
        public DataSet ListRelFluxoCaixaAnaliticoMod2(business.SaldoFluxoCaixa objVO)
        {
            DataSet oReturn = new DataSet();

            var Database = data.DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection oConnection = new SqlConnection(Database))
                {
                    using (SqlCommand oCommand = new SqlCommand("PR_REL_FLUXO_CAIXA_ANALITICO_MOD2", oConnection))
                    {
                        oCommand.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter())
                        {
                            sqlDataAdapter.SelectCommand = oCommand;

                            // A company code of 0 is treated as unset and sent as DBNull. Any
                            // other value, negative ones included, is passed on unchanged.
                            if (objVO.fk_cod_emp != 0)
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }

                            if (objVO.data_entrada_ini.HasValue)
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@dt_ini", objVO.data_entrada_ini);
                            }
                            else
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@dt_ini", DBNull.Value);
                            }

                            if (objVO.data_entrada_fim.HasValue)
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@dt_fim", objVO.data_entrada_fim);
                            }
                            else
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@dt_fim", DBNull.Value);
                            }

                            if (objVO.seq_banco.HasValue)
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@seq_banco", objVO.seq_banco);
                            }
                            else
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@seq_banco", DBNull.Value);
                            }

                            if (!String.IsNullOrEmpty(objVO.fk_cod_cc))
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", objVO.fk_cod_cc);
                            }
                            else
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", DBNull.Value);
                            }

                            if (!String.IsNullOrEmpty(objVO.fk_sub_cod_cc))
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", objVO.fk_sub_cod_cc);
                            }
                            else
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", DBNull.Value);
                            }

                            // An empty or null tipo_filtro is sent as NULL, the same as the center
                            // codes. Any non-empty text goes through unchanged.
                            if (!String.IsNullOrEmpty(objVO.tipo_filtro))
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@tipo_filtro", objVO.tipo_filtro);
                            }
                            else
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@tipo_filtro", DBNull.Value);
                            }

                            sqlDataAdapter.Fill(oReturn);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return oReturn;

        }

        /// <summary>
        /// Calls the bank-movement procedure with the company code plus three optional values. None
        /// of those three is used by the balance methods.
        /// </summary>
        public DataSet ListRelMovimentacaoBancaria(business.SaldoFluxoCaixa objVO)
        {
            DataSet oReturn = new DataSet();

            var Database = data.DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection oConnection = new SqlConnection(Database))
                {
                    using (SqlCommand oCommand = new SqlCommand("PR_REL_MOVIMENTACAO_BANCARIA", oConnection))
                    {
                        oCommand.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter())
                        {
                            sqlDataAdapter.SelectCommand = oCommand;
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            // For these three values only null becomes DBNull, with no
                            // IsNullOrEmpty check. If a value is text, an empty string reaches the
                            // procedure as an empty string.
                            if (objVO.relacao_banco != null)
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@relacao_banco", objVO.relacao_banco);
                            }
                            else
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@relacao_banco", DBNull.Value);
                            }

                            if (objVO.referencia != null)
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@referencia", objVO.referencia);
                            }
                            else
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@referencia", DBNull.Value);
                            }

                            if (objVO.exibir_abertos_sem_banco != null)
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@exibir_abertos_sem_banco", objVO.exibir_abertos_sem_banco);
                            }
                            else
                            {
                                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@exibir_abertos_sem_banco", DBNull.Value);
                            }


                            sqlDataAdapter.Fill(oReturn);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return oReturn;
        }


    }
}
