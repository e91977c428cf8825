/*
 * Lists, saves and deletes SubCentroCusto records through stored procedures. It maps a
 * SubCentroCusto to SQL parameters on the way in and maps result rows back to objects on the way
 * out. Callers reach it only through the static Instance, so every caller shares one object.
 * ListSubCentroCusto and ObterDS run the same listing procedure: the first builds typed objects
 * row by row through PopulateObjectReader, and the second returns a filled DataSet. Saving and
 * deleting go through the scalar executor on a connection from DataConexao.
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
    public class SubCentroCustoFacade
    {
        #region PADRAO

        /// <summary>
        /// Created once when the type is initialized; the private constructor keeps it the only
        /// instance.
        /// </summary>
        private static readonly SubCentroCustoFacade objSubCentroCustoFacade = new SubCentroCustoFacade();
        /// <summary>
        /// These fields are per instance, but the instance is shared, so each method declares its
        /// own parameter array and reader locally instead of using them.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        private SubCentroCustoFacade() { }

        public static SubCentroCustoFacade Instance
        {
            get { return SubCentroCustoFacade.objSubCentroCustoFacade; }
        }

        #endregion

        /// <summary>
        /// Passes the four members of objVO to PR_SUB_CENTRO_CUSTO_LISTA as filters and returns one
        /// object per row, or an empty list when no rows come back. How null filters narrow the
        /// result is up to the procedure.
        /// </summary>
        public List<SubCentroCusto> ListSubCentroCusto(SubCentroCusto objVO)
        {
            List<SubCentroCusto> list = new List<SubCentroCusto>();
            NullableDataReader dr = null;

            // Any exception from the executor or the row mapping reaches the caller only after the
            // finally block has closed the reader.
            try
            {
                // Names and types must match the procedure's declaration: fk_adm_cli is sent as
                // Int and the other three as VarChar.
                SqlParameter[] objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@sub_cod_cc", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.sub_cod_cc;
                objSqlParameter[1] = new SqlParameter("@nome_cc", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.nome_cc;
                objSqlParameter[2] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.fk_cod_cc;
                objSqlParameter[3] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_adm_cli;
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_SUB_CENTRO_CUSTO_LISTA", objSqlParameter);
                // Each Read moves to the next row, and PopulateObjectReader copies the current
                // one, so the mapping has to happen inside the loop.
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
                // If ExecuteReader throws, dr is still null and there is no reader to close.
                if (dr != null) { dr.Close(); dr.Dispose(); }
            }
            return list;
        }

        #region PRIVATE METHOD, BASE FACADE
        /// <summary>
        /// Copies the current row into a new object by column name, with UtilitarioDBNull
        /// converting database nulls. centro_custo is filled only from the result set and is never
        /// sent as a filter.
        /// </summary>
        private SubCentroCusto PopulateObjectReader(NullableDataReader dr)
        {
            return new SubCentroCusto()
            {
                sub_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["sub_cod_cc"]),
                nome_cc = UtilitarioDBNull.Instance.DBNullString(dr["nome_cc"]),
                fk_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cc"]),
                centro_custo = UtilitarioDBNull.Instance.DBNullString(dr["centro_custo"]),
                fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"])
            };
        }
        #endregion

        /// <summary>
        /// Sends five members to PR_SUB_CENTRO_CUSTO_SALVAR. flag_inclusao travels with the data,
        /// and what it selects is decided by the procedure.
        /// </summary>
        public string SalvarSubCentroCusto(SubCentroCusto objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@sub_cod_cc", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.sub_cod_cc;
                objSqlParameter[1] = new SqlParameter("@nome_cc", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.nome_cc;
                objSqlParameter[2] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.fk_cod_cc;
                objSqlParameter[3] = new SqlParameter("@flag_inclusao", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.flag_inclusao;
                objSqlParameter[4] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_adm_cli;

                object ret = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_SUB_CENTRO_CUSTO_SALVAR", objSqlParameter);
                // For example, a returned 7 becomes "7", and a null result stays null rather than
                // becoming an empty string.
                return ret != null ? ret.ToString() : null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by sub_cod_cc, fk_cod_cc and fk_adm_cli. The scalar result is discarded, so true
        /// only means no exception occurred; failures reach the caller as exceptions, not as false.
        /// </summary>
        public bool ExcluirSubCentroCusto(SubCentroCusto objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@sub_cod_cc", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.sub_cod_cc;
                objSqlParameter[1] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.fk_cod_cc;
                objSqlParameter[2] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_adm_cli;

                DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_SUB_CENTRO_CUSTO_EXCLUIR", objSqlParameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return true;
        }

        /// <summary>
        /// Runs the listing procedure on its own SqlConnection built from the connection string.
        /// The using blocks dispose the connection, command and adapter even when Fill throws.
        /// </summary>
        public DataSet ObterDS(SubCentroCusto objVO)
        {
            DataSet objDS = new DataSet();
            string connectionStrings = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection Conn = new SqlConnection(connectionStrings))
                {
                    using (SqlCommand Cmd = new SqlCommand("PR_SUB_CENTRO_CUSTO_LISTA", Conn))
                    {
                        Cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = Cmd;
                            // A null member is sent as DBNull.Value, so every parameter is
                            // present, as SQL NULL when unset. AddWithValue infers the type from
                            // the value, so a string goes as NVarChar here rather than the VarChar
                            // declared in ListSubCentroCusto.
                            if (null != (objVO.sub_cod_cc)) da.SelectCommand.Parameters.AddWithValue("@sub_cod_cc", objVO.sub_cod_cc);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@sub_cod_cc", DBNull.Value);
                            if (null != (objVO.nome_cc)) da.SelectCommand.Parameters.AddWithValue("@nome_cc", objVO.nome_cc);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@nome_cc", DBNull.Value);
                            if (null != (objVO.fk_cod_cc)) da.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", objVO.fk_cod_cc);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", DBNull.Value);
                            if (objVO.fk_adm_cli.HasValue) da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);

                            // Fill opens the closed connection and closes it again afterward,
                            // which is why no explicit Open appears.
                            da.Fill(objDS);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objDS;
        }

    }
}
