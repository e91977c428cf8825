/*
 * Runs the stored procedure PR_DEMONSTRATIVO_FINANCEIRO_LISTA with filters taken from a
 * DemonstrativoFinanceiro object and returns the rows in one of two shapes.
 * ListaDemonstrativoFinanceiro opens its own SqlConnection from the DataConexao connection string
 * and fills a DataSet through a SqlDataAdapter. ListDemonstrativoFinanceiro instead hands a typed
 * parameter array to DataExecuteNullableReader and turns each row into a DemonstrativoFinanceiro
 * through PopulateObjectReader. Both methods send the same eight parameter names, so the procedure
 * receives the same set of filters either way. Callers reach both methods through the single
 * Instance, and no state written by one call is read by another.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.Data;

using DrasaZa.data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    /// <summary>
    /// Singleton facade over the financial statement procedure. Each call keeps its parameter
    /// array and reader in locals, so concurrent calls do not share them.
    /// </summary>
    public class DemonstrativoFinanceiroFacade
    {
        /// <summary>
        /// The static readonly initializer runs once, when the type is first used, so every caller
        /// of Instance gets this same object.
        /// </summary>
        private static readonly DemonstrativoFinanceiroFacade objDemonstrativoFinanceiroFacade = new DemonstrativoFinanceiroFacade();
        /// <summary>
        /// The private constructor stops other code from creating instances, so Instance is the
        /// only way in.
        /// </summary>
        private DemonstrativoFinanceiroFacade() { }

        /// <summary>
        /// Not used by ListDemonstrativoFinanceiro, which builds its parameter array in a local.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        /// <summary>
        /// Shared reader field; ListDemonstrativoFinanceiro reads and closes its own local reader.
        /// </summary>
        private NullableDataReader dr;

        /// <summary>
        /// Retorna a instância dos métodos de acesso a base de dados.
        /// </summary>
        public static DemonstrativoFinanceiroFacade Instance
        {
            get
            {
                // Returns the object created by the static initializer; nothing is created or
                // reset on each access.
                return objDemonstrativoFinanceiroFacade;
            }
        }


        /// <summary>
        /// Lista dataset do objeto DemonstrativoFinanceiro via Objeto Tipo DemonstrativoFinanceiro.
        /// </summary>
        public DataSet ListaDemonstrativoFinanceiro(DemonstrativoFinanceiro objVO)
        {
            // The DataSet is created before the try block, so the method returns it after Fill has
            // added its tables.
            var dataSet = new DataSet();

            // The connection string is read on each call, so this method depends only on
            // DataConexao and not on any connection held elsewhere.
            string strConn = DataConexao.Instance.StrConnectionString;

            // Everything that can fail here, including opening the connection inside Fill, is
            // inside this try.
            try
            {
                // The using block disposes the connection when the block ends, whether Fill
                // succeeds or throws, so no connection stays open after the call.
                using (SqlConnection sqlConn = new SqlConnection(strConn))
                {
                    // The command is bound to the connection created just above; nothing in this
                    // method opens that connection, and Fill does it.
                    using (SqlCommand objCommand = new SqlCommand("PR_DEMONSTRATIVO_FINANCEIRO_LISTA", sqlConn))
                    {
                        // StoredProcedure makes the command text a procedure name, and the
                        // parameters are matched to the procedure by the names added below.
                        objCommand.CommandType = CommandType.StoredProcedure;

                        // The adapter only wraps the command; the command's parameters stay on the
                        // command, so they must be added after SelectCommand is set and before
                        // Fill.
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            #region Adapters
                            // Each AddWithValue below goes through da.SelectCommand, so every
                            // parameter lands on this same command object.
                            da.SelectCommand = objCommand;

                            // fk_cod_emp is added with no null check, unlike every other filter
                            // below, and AddWithValue infers its SQL type from the value's .NET
                            // type.
                            da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            // A parameter whose Value is null is not sent by ADO.NET, so a null
                            // filter is replaced with DBNull.Value to send an explicit SQL NULL.
                            // For example, cod_plan_fin = 5 sends @cod_plan_fin = 5, while a null
                            // cod_plan_fin sends @cod_plan_fin = NULL.
                            if (objVO.cod_plan_fin != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cod_plan_fin", objVO.cod_plan_fin);
                            }
                            else
                                da.SelectCommand.Parameters.AddWithValue("@cod_plan_fin", DBNull.Value);

                            // The same null-to-DBNull rule applies to the start period; its SQL
                            // type is inferred from the value type of periodo_ini.
                            if (objVO.periodo_ini != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@periodo_ini", objVO.periodo_ini);
                            }
                            else
                                da.SelectCommand.Parameters.AddWithValue("@periodo_ini", DBNull.Value);

                            // receita_despesa follows the same pattern: its value when set, an
                            // explicit NULL otherwise.
                            if (objVO.receita_despesa != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@receita_despesa", objVO.receita_despesa);
                            }
                            else
                                da.SelectCommand.Parameters.AddWithValue("@receita_despesa", DBNull.Value);

                            // somente_com_saldo is sent as NULL when it is not set, so the
                            // procedure receives the parameter on every call.
                            if (objVO.somente_com_saldo != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@somente_com_saldo", objVO.somente_com_saldo);
                            }
                            else
                                da.SelectCommand.Parameters.AddWithValue("@somente_com_saldo", DBNull.Value);


                            // Document type filter, with the same null-to-DBNull rule.
                            if (objVO.fk_cod_tipo_doc != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_tipo_doc", objVO.fk_cod_tipo_doc);
                            }
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_tipo_doc", DBNull.Value);

                            // fk_cod_cc, with the same null-to-DBNull rule.
                            if (objVO.fk_cod_cc != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", objVO.fk_cod_cc);
                            }
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", DBNull.Value);

                            // fk_sub_cod_cc is the last of the eight parameters; their order here
                            // matches the array in ListDemonstrativoFinanceiro.
                            if (objVO.fk_sub_cod_cc != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", objVO.fk_sub_cod_cc);
                            }
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", DBNull.Value);
                            #endregion

                            // Fill opens the closed connection, runs the procedure, adds one
                            // DataTable for each result set it returns (named Table, Table1 and so
                            // on), and closes the connection again.
                            da.Fill(dataSet);
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                // The caught exception is thrown again, so a failure reaches the caller and no
                // partly filled DataSet is returned.
                throw objException;
            }

            // A procedure that returns no rows still gives a DataSet, and its table has no rows.
            return dataSet;
        }

        /// <summary>
        /// Lista lista do objeto DemonstrativoFinanceiro via Objeto Tipo DemonstrativoFinanceiro.
        /// </summary>
        public List<DemonstrativoFinanceiro> ListDemonstrativoFinanceiro(DemonstrativoFinanceiro objVO)
        {
            // Starts empty, so a procedure that returns no rows gives an empty list, not null.
            var listDemonstrativoFinanceiro = new List<DemonstrativoFinanceiro>();
            // The reader is set to null here so the finally block can tell whether ExecuteReader
            // ever returned one.
            NullableDataReader dr = null;

            try
            {
                #region Parameters
                // Eight slots, one for each procedure parameter; the indexes 0 to 7 below must
                // each be filled, because the whole array is passed to ExecuteReader.
                var objSqlParameter = new SqlParameter[8];
                // Unlike ListaDemonstrativoFinanceiro, this method declares each SqlDbType
                // explicitly instead of letting AddWithValue infer it from the value.
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@cod_plan_fin", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.cod_plan_fin;
                // The start period is typed as DateTime, so its value must convert to a date.
                objSqlParameter[2] = new SqlParameter("@periodo_ini", SqlDbType.DateTime);
                objSqlParameter[2].Value = objVO.periodo_ini;
                // receita_despesa and somente_com_saldo are sent as Char, while fk_cod_cc and
                // fk_sub_cod_cc below are sent as VarChar.
                objSqlParameter[3] = new SqlParameter("@receita_despesa", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.receita_despesa;
                objSqlParameter[4] = new SqlParameter("@somente_com_saldo", SqlDbType.Char);
                objSqlParameter[4].Value = objVO.somente_com_saldo;
                objSqlParameter[5] = new SqlParameter("@fk_cod_tipo_doc", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.fk_cod_tipo_doc;
                objSqlParameter[6] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.fk_cod_cc;
                objSqlParameter[7] = new SqlParameter("@fk_sub_cod_cc", SqlDbType.VarChar);
                // Values are assigned as they stand on objVO; this block has no null-to-DBNull
                // branches like the other method.
                objSqlParameter[7].Value = objVO.fk_sub_cod_cc;


                #endregion

                // The reader is held in a local declared before try so the finally block can reach it.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_DEMONSTRATIVO_FINANCEIRO_LISTA", objSqlParameter);

                // Read moves to the next row and returns false after the last one, so each row is
                // read exactly once.
                while (dr.Read())
                {
                    // PopulateObjectReader reads the current row only, so it must be called before
                    // the next Read moves the reader on.
                    listDemonstrativoFinanceiro.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception objException)
            {
                // The exception passes to the caller after the finally block below has closed the
                // reader.
                throw objException;
            }
            finally
            {
                // If ExecuteReader throws before assignment, dr is still null and nothing is closed.
                if (dr != null)
                {
                    // Close comes before Dispose; both run whether the loop ended normally or by
                    // an exception.
                    dr.Close();
                    // Dispose releases the reader once it has been closed.
                    dr.Dispose();
                }
            }

            // Rows appear in the list in the order the procedure returned them.
            return listDemonstrativoFinanceiro;
        }

        /// <summary>
        /// Método privado responsável pela Popular o preenchimento do objeto.
        /// </summary>
        private DemonstrativoFinanceiro PopulateObjectReader(NullableDataReader dr)
        {
            // Builds one object from the current row by column name, converting each value through
            // UtilitarioDBNull. The columns form four groups, N3, N2, N1 and N0. Each group has
            // twelve valor_orcado and twelve valor_realizado columns, numbered 01 to 12, which
            // makes 96 double fields in all. N3, N2 and N1 each also carry a code and a
            // description. N0 has neither, and receita_despesa and receita_despesa_dsc are read
            // between N1 and N0. fk_cod_tipo_doc and cod_tipo_doc_N1 use DBNullInt1, while the
            // other integer columns use DBNullInt.
            return new DemonstrativoFinanceiro
            {
                fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]),
                cod_plan_fin = UtilitarioDBNull.Instance.DBNullInt(dr["cod_plan_fin"]),
                fk_cod_tipo_doc = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_tipo_doc"]),

                nome_cc = UtilitarioDBNull.Instance.DBNullString(dr["nome_cc"]),
                nome_sub_cc = UtilitarioDBNull.Instance.DBNullString(dr["nome_sub_cc"]),

                cod_tipo_doc_N3 = UtilitarioDBNull.Instance.DBNullInt(dr["cod_tipo_doc_N3"]),
                dsc_tipo_doc_N3 = UtilitarioDBNull.Instance.DBNullString(dr["dsc_tipo_doc_N3"]),
                valor_orcado_N3_01 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N3_01"]),
                valor_orcado_N3_02 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N3_02"]),
                valor_orcado_N3_03 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N3_03"]),
                valor_orcado_N3_04 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N3_04"]),
                valor_orcado_N3_05 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N3_05"]),
                valor_orcado_N3_06 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N3_06"]),
                valor_orcado_N3_07 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N3_07"]),
                valor_orcado_N3_08 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N3_08"]),
                valor_orcado_N3_09 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N3_09"]),
                valor_orcado_N3_10 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N3_10"]),
                valor_orcado_N3_11 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N3_11"]),
                valor_orcado_N3_12 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N3_12"]),
                valor_realizado_N3_01 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N3_01"]),
                valor_realizado_N3_02 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N3_02"]),
                valor_realizado_N3_03 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N3_03"]),
                valor_realizado_N3_04 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N3_04"]),
                valor_realizado_N3_05 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N3_05"]),
                valor_realizado_N3_06 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N3_06"]),
                valor_realizado_N3_07 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N3_07"]),
                valor_realizado_N3_08 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N3_08"]),
                valor_realizado_N3_09 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N3_09"]),
                valor_realizado_N3_10 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N3_10"]),
                valor_realizado_N3_11 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N3_11"]),
                valor_realizado_N3_12 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N3_12"]),

                cod_tipo_doc_N2 = UtilitarioDBNull.Instance.DBNullInt(dr["cod_tipo_doc_N2"]),
                dsc_tipo_doc_N2 = UtilitarioDBNull.Instance.DBNullString(dr["dsc_tipo_doc_N2"]),
                valor_orcado_N2_01 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N2_01"]),
                valor_orcado_N2_02 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N2_02"]),
                valor_orcado_N2_03 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N2_03"]),
                valor_orcado_N2_04 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N2_04"]),
                valor_orcado_N2_05 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N2_05"]),
                valor_orcado_N2_06 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N2_06"]),
                valor_orcado_N2_07 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N2_07"]),
                valor_orcado_N2_08 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N2_08"]),
                valor_orcado_N2_09 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N2_09"]),
                valor_orcado_N2_10 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N2_10"]),
                valor_orcado_N2_11 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N2_11"]),
                valor_orcado_N2_12 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N2_12"]),
                valor_realizado_N2_01 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N2_01"]),
                valor_realizado_N2_02 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N2_02"]),
                valor_realizado_N2_03 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N2_03"]),
                valor_realizado_N2_04 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N2_04"]),
                valor_realizado_N2_05 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N2_05"]),
                valor_realizado_N2_06 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N2_06"]),
                valor_realizado_N2_07 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N2_07"]),
                valor_realizado_N2_08 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N2_08"]),
                valor_realizado_N2_09 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N2_09"]),
                valor_realizado_N2_10 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N2_10"]),
                valor_realizado_N2_11 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N2_11"]),
                valor_realizado_N2_12 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N2_12"]),

                cod_tipo_doc_N1 = UtilitarioDBNull.Instance.DBNullInt1(dr["cod_tipo_doc_N1"]),
                dsc_tipo_doc_N1 = UtilitarioDBNull.Instance.DBNullString(dr["dsc_tipo_doc_N1"]),
                valor_orcado_N1_01 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N1_01"]),
                valor_orcado_N1_02 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N1_02"]),
                valor_orcado_N1_03 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N1_03"]),
                valor_orcado_N1_04 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N1_04"]),
                valor_orcado_N1_05 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N1_05"]),
                valor_orcado_N1_06 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N1_06"]),
                valor_orcado_N1_07 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N1_07"]),
                valor_orcado_N1_08 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N1_08"]),
                valor_orcado_N1_09 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N1_09"]),
                valor_orcado_N1_10 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N1_10"]),
                valor_orcado_N1_11 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N1_11"]),
                valor_orcado_N1_12 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N1_12"]),
                valor_realizado_N1_01 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N1_01"]),
                valor_realizado_N1_02 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N1_02"]),
                valor_realizado_N1_03 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N1_03"]),
                valor_realizado_N1_04 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N1_04"]),
                valor_realizado_N1_05 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N1_05"]),
                valor_realizado_N1_06 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N1_06"]),
                valor_realizado_N1_07 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N1_07"]),
                valor_realizado_N1_08 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N1_08"]),
                valor_realizado_N1_09 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N1_09"]),
                valor_realizado_N1_10 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N1_10"]),
                valor_realizado_N1_11 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N1_11"]),
                valor_realizado_N1_12 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N1_12"]),

                receita_despesa = UtilitarioDBNull.Instance.DBNullString(dr["receita_despesa"]),
                receita_despesa_dsc = UtilitarioDBNull.Instance.DBNullString(dr["receita_despesa_dsc"]),

                valor_orcado_N0_01 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N0_01"]),
                valor_orcado_N0_02 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N0_02"]),
                valor_orcado_N0_03 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N0_03"]),
                valor_orcado_N0_04 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N0_04"]),
                valor_orcado_N0_05 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N0_05"]),
                valor_orcado_N0_06 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N0_06"]),
                valor_orcado_N0_07 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N0_07"]),
                valor_orcado_N0_08 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N0_08"]),
                valor_orcado_N0_09 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N0_09"]),
                valor_orcado_N0_10 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N0_10"]),
                valor_orcado_N0_11 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N0_11"]),
                valor_orcado_N0_12 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_orcado_N0_12"]),
                valor_realizado_N0_01 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N0_01"]),
                valor_realizado_N0_02 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N0_02"]),
                valor_realizado_N0_03 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N0_03"]),
                valor_realizado_N0_04 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N0_04"]),
                valor_realizado_N0_05 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N0_05"]),
                valor_realizado_N0_06 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N0_06"]),
                valor_realizado_N0_07 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N0_07"]),
                valor_realizado_N0_08 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N0_08"]),
                valor_realizado_N0_09 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N0_09"]),
                valor_realizado_N0_10 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N0_10"]),
                valor_realizado_N0_11 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N0_11"]),
                valor_realizado_N0_12 = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_realizado_N0_12"])
            };
        }
    }
}
