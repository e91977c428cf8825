/*
 * Fetches summary counts from PR_INFO_SISTEMA_LISTA, filtered by a date, a company key and an
 * fk_adm_cli value. ListInformacaoSistema returns them as InformacaoSistema objects built by
 * PopulateObjectReader. ObterDS returns the same rows as a DataSet over its own connection. Each
 * row holds ten integer columns with paired names, such as nf_emitidas and nf_emitidas_data, and
 * totals for clients and products.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;
using DrasaZa.data;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DrasaZa.controller
{
    public class InformacaoSistemaFacade
    {
        /// <summary>
        /// One shared instance per application domain; ListInformacaoSistema keeps its parameter
        /// array and reader in locals, not in the fields below.
        /// </summary>
        private static readonly InformacaoSistemaFacade objInformacaoSistemaFacade = new InformacaoSistemaFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        /// <summary>
        /// Private, so the object in the static field is the only instance, and it is reached
        /// through Instance.
        /// </summary>
        private InformacaoSistemaFacade()
        {
        }

        public static InformacaoSistemaFacade Instance
        {
            get { return objInformacaoSistemaFacade; }
        }

        /// <summary>
        /// Returns one InformacaoSistema per result row; no rows gives an empty list rather than
        /// null. Exceptions from the call or from reading rows reach the caller only after the
        /// finally block has closed any reader that was opened.
        /// </summary>
        public List<InformacaoSistema> ListInformacaoSistema(InformacaoSistema objVO)
        {
            List<InformacaoSistema> arrRetorno = new List<InformacaoSistema>();
            SqlParameter[] objSqlParameter;
            NullableDataReader dr = null;

            try
            {
                objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@data",SqlDbType.DateTime);
                // A null data or key boxes to a plain null, and ADO.NET then leaves that parameter
                // out of the call, unlike ObterDS, which sends DBNull.Value.
                objSqlParameter[0].Value = objVO.data;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp",SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@fk_adm_cli",SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_adm_cli;

                // The finally block closes this reader when ExecuteReader returned one.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_INFO_SISTEMA_LISTA", objSqlParameter);

                // Each row is copied into an object before Read advances, because the reader moves
                // forward only.
                while (dr.Read())
                {
                    arrRetorno.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return arrRetorno;
        }

        /// <summary>
        /// Reads all ten count columns by name, each through DBNullInt. Nothing here catches a
        /// failed read, so an exception from any column ends ListInformacaoSistema with that
        /// exception.
        /// </summary>
        private InformacaoSistema PopulateObjectReader(NullableDataReader dr)
        {
            InformacaoSistema objVO = new InformacaoSistema();
            objVO.nf_emitidas = UtilitarioDBNull.Instance.DBNullInt(dr["nf_emitidas"]);
            objVO.nf_canceladas = UtilitarioDBNull.Instance.DBNullInt(dr["nf_canceladas"]);
            objVO.nf_total = UtilitarioDBNull.Instance.DBNullInt(dr["nf_total"]);
            objVO.nf_emitidas_data = UtilitarioDBNull.Instance.DBNullInt(dr["nf_emitidas_data"]);
            objVO.nf_canceladas_data = UtilitarioDBNull.Instance.DBNullInt(dr["nf_canceladas_data"]);
            objVO.nf_total_data = UtilitarioDBNull.Instance.DBNullInt(dr["nf_total_data"]);
            objVO.clientes_ativos = UtilitarioDBNull.Instance.DBNullInt(dr["clientes_ativos"]);
            objVO.total_clientes = UtilitarioDBNull.Instance.DBNullInt(dr["total_clientes"]);
            objVO.produtos_ativos = UtilitarioDBNull.Instance.DBNullInt(dr["produtos_ativos"]);
            objVO.total_produtos = UtilitarioDBNull.Instance.DBNullInt(dr["total_produtos"]);

            return objVO;
        }

        /// <summary>
        /// Runs the same procedure as ListInformacaoSistema and returns its rows as a DataSet. It
        /// uses a SqlConnection built from the connection string, which Fill opens and closes and
        /// the using block disposes.
        /// </summary>
        public DataSet ObterDS(InformacaoSistema objVO)
        {
            DataSet ds = new DataSet();
            string strConnectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection Conn = new SqlConnection(strConnectionString))
                {
                    using (SqlCommand myCommand = new SqlCommand("PR_INFO_SISTEMA_LISTA", Conn))
                    {
                        myCommand.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = myCommand;
                            // Each of the three filters is always added, with null sent as
                            // DBNull.Value. For example, data set to a date with both keys null
                            // sends that date and two NULLs.
                            if (objVO.data.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@data", objVO.data);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@data", DBNull.Value);
                            }

                            if (objVO.fk_cod_emp.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }

                            if (objVO.fk_adm_cli.HasValue)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }

                            // Adds the procedure's result tables to ds; an exception here passes
                            // through the catch to the caller after the using blocks dispose their
                            // objects.
                            da.Fill(ds);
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
