/*
 * Wraps PR_CFOP_IMPOSTO_LISTA and PR_CFOP_IMPOSTO_SALVAR behind one shared CFOPImpostoFacade
 * instance, for records holding uf_destino, vlr_icms and vlr_ipi. ListCFOPImposto reads rows into
 * CFOPImposto objects through PopulateObjectReader. ObterDS returns the same query as a DataSet
 * and sends missing filters as DBNull.Value. SalvarCFOPImposto writes one record and returns the
 * procedure's scalar result as text. Each call builds its own parameters and reader, so no call
 * depends on another.
 */
namespace DrasaZa.controller
{
    using DrasaZa.business;
    using DrasaZa.data;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    public class CFOPImpostoFacade
    {
        /// <summary>
        /// Created once, on first use; with the private constructor this is the only instance, and
        /// Instance returns it.
        /// </summary>
        private static readonly CFOPImpostoFacade objCFOPImpostoFacade = new CFOPImpostoFacade();
        /// <summary>
        /// Shared across all callers of the single instance, like the fields in CFOPFacade; the
        /// methods below use their own locals so concurrent calls do not interfere.
        /// </summary>
        private SqlParameter[] objSqlParameter = null;
        private NullableDataReader dr = null;

        private CFOPImpostoFacade()
        {
        }

        public static CFOPImpostoFacade Instance
        {
            get
            {
                return objCFOPImpostoFacade;
            }
        }

        /// <summary>
        /// Filters PR_CFOP_IMPOSTO_LISTA by five values passed as they are, so a null property
        /// becomes a null parameter Value rather than DBNull. cod_cfop is only a filter:
        /// PopulateObjectReader does not read it back, so the returned objects leave it at its
        /// default. An empty result gives an empty list. On failure the finally block closes the
        /// reader and the exception goes on to the caller.
        /// </summary>
        public List<CFOPImposto> ListCFOPImposto(CFOPImposto objVO)
        {
            List<CFOPImposto> lstCFOPImposto = new List<CFOPImposto>();
            NullableDataReader dr = null;
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@seq_imposto", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.seq_imposto;
                objSqlParameter[1] = new SqlParameter("@fk_cod_tipo", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_tipo;
                objSqlParameter[2] = new SqlParameter("@uf_destino", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.uf_destino;
                objSqlParameter[3] = new SqlParameter("@cod_cfop", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.cod_cfop;
                objSqlParameter[4] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_adm_cli;
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure,
                "PR_CFOP_IMPOSTO_LISTA", objSqlParameter);
                while (dr.Read())
                {
                    lstCFOPImposto.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // If ExecuteReader threw, dr is still null and there is nothing to close.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return lstCFOPImposto;
        }

        /// <summary>
        /// Reads all six columns without the per-column try blocks used in CFOPFacade. A failed
        /// read on any one of them therefore ends the whole listing instead of leaving a default.
        /// </summary>
        private CFOPImposto PopulateObjectReader(NullableDataReader dr)
        {
            CFOPImposto objVO = new CFOPImposto()
            {
                seq_imposto = UtilitarioDBNull.Instance.DBNullInt(dr["seq_imposto"]),
                uf_destino = UtilitarioDBNull.Instance.DBNullString(dr["uf_destino"]),
                vlr_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_icms"]),
                vlr_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_ipi"]),
                fk_cod_tipo = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_tipo"]),
                fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"])
            };
            return objVO;
        }

        /// <summary>
        /// Saves one record through PR_CFOP_IMPOSTO_SALVAR, sending vlr_icms and vlr_ipi as Decimal
        /// parameters. It returns the scalar result converted with ToString, or null when the
        /// scalar call returns null. Exceptions go on to the caller.
        /// </summary>
        public string SalvarCFOPImposto(CFOPImposto objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[6];
                objSqlParameter[0] = new SqlParameter("@seq_imposto", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.seq_imposto;
                objSqlParameter[1] = new SqlParameter("@uf_destino", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.uf_destino;
                objSqlParameter[2] = new SqlParameter("@vlr_icms", SqlDbType.Decimal);
                objSqlParameter[2].Value = objVO.vlr_icms;
                objSqlParameter[3] = new SqlParameter("@vlr_ipi", SqlDbType.Decimal);
                objSqlParameter[3].Value = objVO.vlr_ipi;
                objSqlParameter[4] = new SqlParameter("@fk_cod_tipo", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_cod_tipo;
                objSqlParameter[5] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.fk_adm_cli;
                object retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CFOP_IMPOSTO_SALVAR", objSqlParameter);
                if (retorno != null)
                {
                    return retorno.ToString();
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
        /// Uses the same procedure and filters as ListCFOPImposto, but Fill places the rows in a
        /// DataSet table named "Table". Fill opens and closes the connection, and the using blocks
        /// dispose the connection, command and adapter. Every filter here is tested only for null,
        /// so an empty uf_destino or cod_cfop is sent as "" rather than NULL, unlike the
        /// IsNullOrEmpty tests in CFOPFacade.ListaCFOP.
        /// </summary>
        public DataSet ObterDS(CFOPImposto objVO)
        {
            DataSet objDataSet = new DataSet();
            string connectionString = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection objSqlConnection = new SqlConnection(connectionString))
                {
                    using (SqlCommand objSqlCommand = new SqlCommand("PR_CFOP_IMPOSTO_LISTA", objSqlConnection))
                    {
                        objSqlCommand.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter objAdapter = new SqlDataAdapter())
                        {
                            objAdapter.SelectCommand = objSqlCommand;
                            if (objVO.seq_imposto != null)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@seq_imposto", objVO.seq_imposto);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@seq_imposto", DBNull.Value);

                            if (objVO.fk_cod_tipo != null)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_tipo", objVO.fk_cod_tipo);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fk_cod_tipo", DBNull.Value);

                            if (objVO.uf_destino != null)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@uf_destino", objVO.uf_destino);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@uf_destino", DBNull.Value);

                            if (objVO.cod_cfop != null)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@cod_cfop", objVO.cod_cfop);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@cod_cfop", DBNull.Value);

                            if (objVO.fk_adm_cli != null)
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            else
                                objAdapter.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);

                            objAdapter.Fill(objDataSet);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objDataSet;
        }
    }
}
