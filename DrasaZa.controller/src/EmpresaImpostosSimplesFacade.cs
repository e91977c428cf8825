/*
 * Reads a company's simple-tax rows through the stored procedure PR_EMPRESA_IMPOSTOS_SIMPLES_LISTA
 * and returns them in two forms. ListEmpresaImpostosSimples returns typed EmpresaImpostosSimples
 * objects, while ObterDS returns the raw result as a DataSet. Both methods take the same filter
 * object and send its fk_cod_emp and fk_adm_cli as the procedure's two parameters. The list path
 * goes through DataExecuteNullableReader and converts each row in PopulateObjectReader. The
 * DataSet path opens its own SqlConnection from DataConexao's connection string.
 */
using DrasaZa.business;
using DrasaZa.data;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace DrasaZa.controller
{
    public class EmpresaImpostosSimplesFacade
    {
        /// <summary>
        /// Single shared instance; each list call keeps its own parameters and reader.
        /// </summary>
        private static readonly EmpresaImpostosSimplesFacade objEmpresaImpostosSimplesFacade = new EmpresaImpostosSimplesFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr = null;

        /// <summary>
        /// The constructor is private, so Instance is the only way callers can obtain this facade.
        /// </summary>
        private EmpresaImpostosSimplesFacade()
        {
        }

        public static EmpresaImpostosSimplesFacade Instance
        {
            get { return objEmpresaImpostosSimplesFacade; }
        }

        /// <summary>
        /// Builds the two parameters, runs the procedure through the shared reader helper and maps
        /// each row. With no matching rows the result is an empty list, never null. objVO must not
        /// be null, because its properties are read before any database call.
        /// </summary>
        public List<EmpresaImpostosSimples> ListEmpresaImpostosSimples(EmpresaImpostosSimples objVO)
        {

            List<EmpresaImpostosSimples> lista = new List<EmpresaImpostosSimples>();
            NullableDataReader dr = null;

            try
            {

                SqlParameter[] objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", System.Data.SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@fk_adm_cli", System.Data.SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_adm_cli;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_EMPRESA_IMPOSTOS_SIMPLES_LISTA", objSqlParameter);

                // Each Read moves to the next row, and PopulateObjectReader reads that row by
                // column name: fk_cod_emp, inicio_vigencia, percentual and fk_adm_cli.
                while (dr.Read())
                {
                    lista.Add(this.PopulateObjectReader(dr));
                }
            }
            catch (Exception e)
            {

                // Failures propagate to the caller, and the finally block below still closes the
                // reader on the way out.
                throw e;
            }
            finally
            {
                //Fechar o DataReader
                // Skipped if ExecuteReader failed before dr was assigned, so the first error is
                // not masked.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return lista;
        }

        private EmpresaImpostosSimples PopulateObjectReader(NullableDataReader dr)
        {

            EmpresaImpostosSimples lista = new EmpresaImpostosSimples()
            {
                //Populando o Objeto

                fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]),

                inicio_vigencia = UtilitarioDBNull.Instance.DBNullDateTime(dr["inicio_vigencia"]),

                percentual = UtilitarioDBNull.Instance.DBNullDouble(dr["percentual"]),

                fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"])

            };
            return lista;

        }

        /// <summary>
        /// Runs the same procedure with the same filters as ListEmpresaImpostosSimples but returns
        /// the result in a DataSet. The using blocks dispose the adapter, command and connection
        /// even when Fill throws.
        /// </summary>
        public System.Data.DataSet ObterDS(EmpresaImpostosSimples objVO)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            String StrConnection = DrasaZa.data.DataConexao.Instance.StrConnectionString;
            try
            {
                using (System.Data.SqlClient.SqlConnection oda = new System.Data.SqlClient.SqlConnection(StrConnection))
                {
                    using (System.Data.SqlClient.SqlCommand ods = new System.Data.SqlClient.SqlCommand("PR_EMPRESA_IMPOSTOS_SIMPLES_LISTA", oda))
                    {
                        ods.CommandType = System.Data.CommandType.StoredProcedure;
                        using (System.Data.SqlClient.SqlDataAdapter ada = new System.Data.SqlClient.SqlDataAdapter())
                        {
                            ada.SelectCommand = ods;


                            ada.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            // A null fk_adm_cli is sent as DBNull.Value so the procedure receives
                            // SQL NULL. A parameter whose Value is null would not be sent at all.
                            if (objVO.fk_adm_cli != null)
                            {
                                ada.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                                ada.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", System.DBNull.Value);
                            }

                            // Fill opens the closed connection itself, reads the results into ds
                            // and closes the connection again.
                            ada.Fill(ds);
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
