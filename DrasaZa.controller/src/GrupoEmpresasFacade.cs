/*
 * Lists, saves, deletes and exports company groups (GrupoEmpresas) through stored procedures,
 * using one shared instance reached by Instance. ListGrupoEmpresas and ObterDS both call
 * PR_GRUPO_EMPRESAS_LISTA with the same four filters. ListGrupoEmpresas returns typed objects
 * built by PopulateObjectReader. ObterDS returns a DataSet table filled by a SqlDataAdapter.
 * SalvarGrupoEmpresas and ExcluirGrupoEmpresas run through DataExecuteScalar, using a connection
 * taken from DataConexao.Instance.obterConnection.
 */
using System;
using System.Collections.Generic;
using DrasaZa.business;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.data;

namespace DrasaZa.controller
{
    public class GrupoEmpresasFacade
    {
        /// <summary>
        /// Built once at type initialisation; because the constructor is private, Instance is the
        /// only way to reach an object.
        /// </summary>
        private static readonly GrupoEmpresasFacade objGrupoEmpresasFacade = new GrupoEmpresasFacade();
        /// <summary>
        /// Instance fields kept for compatibility; each method uses its own local parameters and
        /// reader.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        private GrupoEmpresasFacade() { }

        public static GrupoEmpresasFacade Instance
        {
            get
            {
                return objGrupoEmpresasFacade;
            }
        }

        /// <summary>
        /// Filter values are assigned as they are, including null. ADO.NET treats a SqlParameter
        /// whose Value is null as not supplied, so the procedure's default applies. ObterDS instead
        /// sends DBNull for null filters and for an id of 0.
        /// </summary>
        public List<GrupoEmpresas> ListGrupoEmpresas(GrupoEmpresas objVO)
        {
            List<GrupoEmpresas> retorno = new List<GrupoEmpresas>();
            NullableDataReader dr = null;

            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[4];

                objSqlParameter[0] = new SqlParameter("@descricao", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.descricao;
                objSqlParameter[1] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.id;
                objSqlParameter[2] = new SqlParameter("@codigo", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.codigo;
                objSqlParameter[3] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_adm_cli;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_GRUPO_EMPRESAS_LISTA", objSqlParameter);

                // One GrupoEmpresas per row, in procedure order; an empty result gives an empty
                // list.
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
                // Runs even when ExecuteReader failed, in which case dr is null.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return retorno;
        }

        /// <summary>
        /// Maps the current row; call it only after Read has returned true. The names read here
        /// must match the columns of PR_GRUPO_EMPRESAS_LISTA.
        /// </summary>
        private GrupoEmpresas PopulateObjectReader(NullableDataReader dr)
        {
            GrupoEmpresas objVO = new GrupoEmpresas();

            objVO.descricao = UtilitarioDBNull.Instance.DBNullString(dr["descricao"]);
            objVO.id = UtilitarioDBNull.Instance.DBNullInt(dr["id"]);
            objVO.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            objVO.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
            objVO.alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]);
            objVO.dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_alteracao"]);
            objVO.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);
            objVO.codigo = UtilitarioDBNull.Instance.DBNullString(dr["codigo"]);

            return objVO;
        }

        /// <summary>
        /// Sends all six fields to PR_GRUPO_EMPRESAS_SALVAR. It returns the first column of the
        /// first result row as text, or null when the procedure returns no value. Exceptions reach
        /// the caller.
        /// </summary>
        public string SalvarGrupoEmpresas(GrupoEmpresas objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[6];

                objSqlParameter[0] = new SqlParameter("@descricao", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.descricao;
                objSqlParameter[1] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.criado_por;
                objSqlParameter[2] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.alterado_por;
                objSqlParameter[3] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.id;
                objSqlParameter[4] = new SqlParameter("@codigo", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.codigo;
                objSqlParameter[5] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.fk_adm_cli;

                object retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_GRUPO_EMPRESAS_SALVAR", objSqlParameter);

                // Only a null result returns null. Any other value, whatever its type, is returned
                // through ToString.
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
        /// Removes the group identified by id and fk_adm_cli. The scalar result is discarded, so
        /// true means only that no exception was thrown.
        /// </summary>
        public bool ExcluirGrupoEmpresas(GrupoEmpresas objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[2];

                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.id;
                objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_adm_cli;

                DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_GRUPO_EMPRESAS_EXCLUIR", objSqlParameter);
            }
            catch (Exception erro)
            {
                throw erro;
            }
            return true;
        }

        /// <summary>
        /// Runs the same listing procedure as ListGrupoEmpresas but returns the rows as a DataSet.
        /// The DataSet holds one table named tbGrupoEmpresas, and that name is how to find it.
        /// </summary>
        public DataSet ObterDS(GrupoEmpresas objVO)
        {
            DataSet retorno = new DataSet();

            string strconn = DataConexao.Instance.StrConnectionString;

            try
            {


                // The connection is never opened here, because SqlDataAdapter.Fill opens a closed
                // connection itself and closes it afterwards. The using blocks dispose adapter,
                // command and connection even when Fill throws.
                using (SqlConnection sqlConn = new SqlConnection(strconn))
                {
                    using (SqlCommand sqlCmd = new SqlCommand("PR_GRUPO_EMPRESAS_LISTA", sqlConn))
                    {
                        sqlCmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter sqlDA = new SqlDataAdapter())
                        {
                            sqlDA.SelectCommand = sqlCmd;

                            // Null strings are sent as DBNull, so every parameter is always
                            // supplied to the procedure.
                            if (objVO.descricao != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@descricao", objVO.descricao);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@descricao", DBNull.Value);
                            }
                            // An id of 0 is sent as NULL, so 0 cannot be passed as a real id. For
                            // example, id 0 gives @id = NULL, while id 7 gives @id = 7.
                            if (objVO.id != 0)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@id", objVO.id);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@id", DBNull.Value);
                            }
                            if (objVO.codigo != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@codigo", objVO.codigo);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@codigo", DBNull.Value);
                            }
                            // A null fk_adm_cli is sent as DBNull rather than left unset.
                            if (objVO.fk_adm_cli != null)
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                                sqlDA.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }

                            // With constraints off and the table in load mode, Fill adds rows
                            // without per-row constraint checks, index upkeep or change
                            // notifications. EndLoadData restores these once all rows are in.
                            retorno.EnforceConstraints = false;

                            retorno.Tables.Add("tbGrupoEmpresas");
                            retorno.Tables["tbGrupoEmpresas"].BeginLoadData();
                            sqlDA.Fill(retorno.Tables["tbGrupoEmpresas"]);
                            retorno.Tables["tbGrupoEmpresas"].EndLoadData();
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
