/*
 * Lists and saves system parameters, each a descricao and valor pair, through stored procedures,
 * using one shared instance exposed by Instance. ListParametrosSistema runs PR_PARAMETROS_LISTA
 * with only @descricao and maps each row through PopulateObjectReader. ListParametrosSistemaDS
 * runs the same procedure with both @descricao and @valor and returns a DataSet. Salvar sends
 * descricao and valor to PR_PARAMETROS_SALVAR and returns the scalar result as text.
 */
using System;
using System.Collections.Generic;
using DrasaZa.data;
using DrasaZa.business;
using System.Data.SqlClient;
using System.Data;

namespace DrasaZa.controller
{
    public class ParametrosSistemaFacade
    {
        // instancia em memória da fachada
        private static readonly ParametrosSistemaFacade objParamSistFacade = new ParametrosSistemaFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr = null;

        /// <summary>
        /// Private so callers use the single static instance from Instance.
        /// </summary>
        private ParametrosSistemaFacade()
        { }

        public static ParametrosSistemaFacade Instance
        {
            get
            { return objParamSistFacade; }
        }

        /// <summary>
        /// The list is returned inside try, but finally still runs afterwards, so the reader is
        /// closed on success and on failure. When no rows come back the result is an empty list.
        /// </summary>
        public List<ParametrosSistema> ListParametrosSistema(ParametrosSistema objVO)
        {
            List<ParametrosSistema> lista = new List<ParametrosSistema>();
            NullableDataReader dr = null;
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[1];
                objSqlParameter[0] = new SqlParameter("@descricao", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.descricao;
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_PARAMETROS_LISTA", objSqlParameter);
                while (dr.Read())
                    lista.Add(PopulateObjectReader(dr));
                return lista;
            }
            catch (Exception ex)
            { throw ex; }
            finally
            { if (dr != null) { dr.Close(); dr.Dispose(); } }
        }

        /// <summary>
        /// Reads descricao and valor from the current row, converting database nulls through
        /// DBNullString before assignment.
        /// </summary>
        private ParametrosSistema PopulateObjectReader(NullableDataReader dr)
        {
            try
            {
                return new ParametrosSistema()
                {
                    descricao = UtilitarioDBNull.Instance.DBNullString(dr["descricao"]),
                    valor = UtilitarioDBNull.Instance.DBNullString(dr["valor"])
                };
            }
            catch (Exception ex)
            { throw ex; }
        }

        public DataSet ListParametrosSistemaDS(ParametrosSistema objVO)
        {
            DataSet ds = new DataSet();
            string strConexao = DataConexao.Instance.StrConnectionString;
            try
            {
                // The using blocks dispose the connection, command and adapter. Fill opens the
                // closed connection itself and closes it when done.
                using (SqlConnection conn = new SqlConnection(strConexao))
                {
                    using (SqlCommand objSqlCommand = new SqlCommand("PR_PARAMETROS_LISTA", conn))
                    {

                        objSqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                        using (System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter())
                        {
                            sda.SelectCommand = objSqlCommand;

                            // Unset filters become DBNull.Value, since SqlClient treats a
                            // parameter with a null Value as not supplied.
                            if (objVO.descricao != null)
                            { sda.SelectCommand.Parameters.AddWithValue("@descricao", objVO.descricao); }
                            else { sda.SelectCommand.Parameters.AddWithValue("@descricao", System.DBNull.Value); }

                            if (objVO.valor != null)
                            { sda.SelectCommand.Parameters.AddWithValue("@valor", objVO.valor); }
                            else { sda.SelectCommand.Parameters.AddWithValue("@valor", System.DBNull.Value); }

                            sda.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception e)
            { throw e; }
            return ds;
        }

        /// <summary>
        /// Saves one descricao and valor pair. A null scalar result yields null; any other result
        /// is returned in its string form.
        /// </summary>
        public string Salvar(ParametrosSistema objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@descricao", System.Data.SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.descricao;
                objSqlParameter[1] = new SqlParameter("@valor", System.Data.SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.valor;

                object retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_PARAMETROS_SALVAR", objSqlParameter);
                if (retorno != null)
                    return retorno.ToString();
                return null;
            }
            catch (Exception ex)
            { throw ex; }
        }
    }
}
