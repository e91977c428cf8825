/*
 * Lists, saves and deletes a customer's trade references through stored procedures, either as
 * mapped objects or as a raw DataSet. The object list sends the filter values to
 * DataExecuteNullableReader, and PopulateObjectReader turns each row into one
 * ClienteReferenciaComercial. The DataSet variant builds its own connection from DataConexao's
 * connection string and fills through a SqlDataAdapter. Salvar and Excluir pass their parameters,
 * with a connection from obterConnection, to DataExecuteScalar and return the single value as text
 * or null. Callers reach these methods only through Instance.
 */
namespace DrasaZa.controller
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using DrasaZa.data;
    using DrasaZa.business;

    /// <summary>
    /// Singleton facade for the customer's trade references. It shares the same per-instance
    /// parameter and reader fields as the other facades.
    /// </summary>
    public class ClienteReferenciaComercialFacade
    {
        private static readonly ClienteReferenciaComercialFacade objClienteReferenciaComercialFacade = new ClienteReferenciaComercialFacade();
        SqlParameter[] objSqlParameter;
        NullableDataReader dr;

        static ClienteReferenciaComercialFacade()
        {
        }

        /// <summary>
        /// The private constructor leaves Instance as the only way to obtain an object, so every
        /// caller works with the one created in the static field.
        /// </summary>
        private ClienteReferenciaComercialFacade()
        {
        }

        public static ClienteReferenciaComercialFacade Instance
        {
            get
            {
                return objClienteReferenciaComercialFacade;
            }
        }

        /// <summary>
        /// One object per row of PR_CLIENTE_REFERENCIA_COMERCIAL_LISTA, or an empty list when no
        /// rows match.
        /// </summary>
        public List<ClienteReferenciaComercial> ListClienteReferenciaComercial(ClienteReferenciaComercial objVO)
        {
            List<ClienteReferenciaComercial> listClienteReferenciaComercial = new List<ClienteReferenciaComercial>();
            // dr starts as null so that the finally block can tell whether ExecuteReader ever
            // returned a reader.
            NullableDataReader dr = null;
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_clie;
                objSqlParameter[1] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_adm_cli;
                objSqlParameter[2] = new SqlParameter("@fk_grupo_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_grupo_emp;
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CLIENTE_REFERENCIA_COMERCIAL_LISTA", objSqlParameter);
                // PopulateObjectReader reads the row the reader currently points at, so it has to
                // run after Read returns true and before the next Read moves on.
                while (dr.Read())
                {
                    listClienteReferenciaComercial.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception objException)
            {
                // Rethrowing the variable resets the exception's stack trace to this line.
                throw objException;
            }
            finally
            {
                // If ExecuteReader failed, dr is null.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return listClienteReferenciaComercial;
        }
        /// <summary>
        /// DataSet counterpart of ListClienteReferenciaComercial. Null filters are sent as
        /// DBNull.Value instead of being omitted.
        /// </summary>
        public DataSet ListaClienteReferenciaComercial(ClienteReferenciaComercial objVO)
        {
            DataSet objDataSet = new DataSet();
            // The connection string is read before the try, so a failure there reaches the caller
            // directly rather than through the rethrow below.
            string ConectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection con = new SqlConnection(ConectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_CLIENTE_REFERENCIA_COMERCIAL_LISTA", con))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            // AddWithValue infers each parameter's SQL type from the value. For
                            // example, fk_cod_clie = 42 sends @fk_cod_clie as the number 42, and a
                            // null property sends NULL.
                            if (objVO.fk_cod_clie != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);
                            }
                            if (objVO.fk_adm_cli != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }
                            if (objVO.fk_grupo_emp != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_grupo_emp", objVO.fk_grupo_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_grupo_emp", DBNull.Value);
                            }
                            // Fill adds one DataTable for each result set the procedure returns. A
                            // single SELECT ends up in objDataSet.Tables[0].
                            da.Fill(objDataSet);
                        }
                    }
                }
                // The return sits inside the using blocks, so the adapter, the command and the
                // connection are disposed before the DataSet reaches the caller.
                return objDataSet;
            }
            catch (Exception objException)
            {
                throw objException;
            }
        }

        /// <summary>
        /// Unlike the history mapper, fk_grupo_emp is not read here, even though it is passed as a
        /// list filter.
        /// </summary>
        private ClienteReferenciaComercial PopulateObjectReader(NullableDataReader dr)
        {
            ClienteReferenciaComercial objClienteReferenciaComercial = new ClienteReferenciaComercial();
            objClienteReferenciaComercial.fk_cod_clie = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_clie"]);
            // Every column is looked up by name, so the procedure may return them in any order,
            // but each name read here must be present in its result.
            objClienteReferenciaComercial.nome_fant_ref_com = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_ref_com"]);
            objClienteReferenciaComercial.telefone_ref_com = UtilitarioDBNull.Instance.DBNullString(dr["telefone_ref_com"]);
            objClienteReferenciaComercial.nome_contato_ref_com = UtilitarioDBNull.Instance.DBNullString(dr["nome_contato_ref_com"]);
            objClienteReferenciaComercial.cpf_cnpj_clie = UtilitarioDBNull.Instance.DBNullString(dr["cpf_cnpj_clie"]);
            objClienteReferenciaComercial.nome_fant_clie = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_clie"]);
            // id is the reference's own key. Excluir and Salvar send it back to identify the row.
            objClienteReferenciaComercial.id = UtilitarioDBNull.Instance.DBNullInt1(dr["id"]);
            objClienteReferenciaComercial.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);
            return objClienteReferenciaComercial;
        }

        /// <summary>
        /// Salva uma referência comercial do cliente
        /// </summary>
        public string Salvar(ClienteReferenciaComercial objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[7];
                objSqlParameter[0] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_clie;
                objSqlParameter[1] = new SqlParameter("@nome_fant_ref_com", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.nome_fant_ref_com;
                objSqlParameter[2] = new SqlParameter("@telefone_ref_com", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.telefone_ref_com;
                objSqlParameter[3] = new SqlParameter("@nome_contato_ref_com", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.nome_contato_ref_com;
                // When id is null the parameter is not sent, so the procedure's default for @id
                // applies.
                objSqlParameter[4] = new SqlParameter("@id", SqlDbType.Int);
                // The same method serves both new and existing references. The id read by
                // PopulateObjectReader is what lets a row that is loaded and then saved again
                // refer to itself.
                objSqlParameter[4].Value = objVO.id;
                objSqlParameter[5] = new SqlParameter("@flagInclusao", SqlDbType.Char);
                objSqlParameter[5].Value = objVO.flagInclusao;
                objSqlParameter[6] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[6].Value = objVO.fk_adm_cli;
                // The returned object is whatever single value DataExecuteScalar yields for
                // PR_CLIENTE_REFERENCIA_COMERCIAL_SALVAR. A number such as 7 reaches the caller as
                // "7".
                object a = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CLIENTE_REFERENCIA_COMERCIAL_SALVAR", objSqlParameter);
                // Only a null result gives null. If the helper returns DBNull.Value, ToString
                // produces an empty string instead.
                if (a != null)
                {
                    return a.ToString();
                }
                else
                {
                    return null;
                }

            }
            catch (Exception objException)
            {
                throw objException;
            }
        }

        /// <summary>
        /// Exclui uma referência comercial do cliente
        /// </summary>
        public string Excluir(ClienteReferenciaComercial objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                // These two parameters are declared VarChar, so their values are sent as text. An
                // id of 15, for example, goes to the procedure as "15", and the procedure decides
                // how to compare it.
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.id;
                objSqlParameter[1] = new SqlParameter("@fk_cod_clie", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.fk_cod_clie;
                objSqlParameter[2] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_adm_cli;

                // As in Salvar, the procedure's single value comes back as text, and null comes
                // back when there is no value.
                object a = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CLIENTE_REFERENCIA_COMERCIAL_EXCLUIR", objSqlParameter);
                if (a != null)
                    return a.ToString();

                return null;
            }
            catch (Exception objException)
            {
                throw objException;
            }
        }




    }
}
