/*
 * Lists and saves accounting postings through the stored procedures PR_CONTABILIZACAO_LISTAR and
 * PR_CONTABILIZACAO_SALVAR, using one shared instance. ListaContabilizacao sends the filter values
 * of a Contabilizacao and returns the rows as a DataSet. ListContabilizacao runs the same
 * procedure with the same six parameters, reads the rows through the data layer's nullable reader
 * and turns each row into a Contabilizacao through PopulateObjectReader. Salvar sends seven values
 * and returns the scalar result as a string. The parameter array and the reader are thread-static
 * fields, so calls on one thread reuse and overwrite them.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data;
using System.Data.SqlClient;

using DrasaZa.data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    public class ContabilizacaoFacade
    {
        /// <summary>
        /// Created once during static initialisation; the private constructor keeps Instance the
        /// only way to reach an object of this class.
        /// </summary>
        static readonly ContabilizacaoFacade objContabilizacaoFacade = new ContabilizacaoFacade();
        /// <summary>
        /// ThreadStatic gives each thread its own array, so concurrent requests do not overwrite
        /// each other's parameters. On a thread that has not yet assigned it, the field is null.
        /// </summary>
        [ThreadStatic]
        private static SqlParameter[] objSqlParameter;
        /// <summary>
        /// Kept in a field so the finally block in ListContabilizacao can close the reader that the
        /// try block opened.
        /// </summary>
        [ThreadStatic]
        private static NullableDataReader dr;

        private ContabilizacaoFacade() { }

        public static ContabilizacaoFacade Instance
        {
            get
            {
                return objContabilizacaoFacade;
            }
        }

        #region ListaContabilizacao

        /// <summary>
        /// Pesquisa todos os registros de acordo com o VO (Filtro).
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public DataSet ListaContabilizacao(Contabilizacao objVO)
        {

            // Returned even if the procedure yields no rows, so callers get an empty DataSet
            // rather than null.
            DataSet ds = new DataSet();
            // The connection is never opened explicitly: SqlDataAdapter.Fill opens a closed
            // connection for the fill and closes it afterwards.
            string strConn = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection conn = new SqlConnection(strConn))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_CONTABILIZACAO_LISTAR", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            // Each filter follows the same pattern. A null value is replaced by
                            // DBNull.Value because AddWithValue with a null value does not send
                            // the parameter. The procedure then receives SQL NULL for that filter.
                            // AddWithValue infers the SQL type from the value's runtime type.
                            if (objVO.flag_tipo_pesquisa != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@flag_tipo_pesquisa", objVO.flag_tipo_pesquisa);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@flag_tipo_pesquisa", System.DBNull.Value);
                            }
                            
                            if (objVO.fk_cod_emp != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", System.DBNull.Value);
                            }

                            if (objVO.periodo_ini != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@periodo_ini", objVO.periodo_ini);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@periodo_ini", System.DBNull.Value);
                            }

                            if (objVO.periodo_fim != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@periodo_fim", objVO.periodo_fim);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@periodo_fim", System.DBNull.Value);
                            }

                            if (objVO.cta_cont_reduzida != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cta_cont_reduzida", objVO.cta_cont_reduzida);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cta_cont_reduzida", System.DBNull.Value);
                            }

                            if (objVO.tipo_filtro != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@tipo_filtro", objVO.tipo_filtro);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@tipo_filtro", System.DBNull.Value);
                            }


                            // Fill adds one DataTable to ds for each result set the procedure
                            // returns.
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex; //Não remover esta linha.
            }

            return ds;
        }


        /// <summary> 
        /// Método Preenche um Data Reader em uma lista
        /// </summary> 
        public List<Contabilizacao> ListContabilizacao(Contabilizacao objVO)
        {
            // Stays empty when the reader returns no rows; it is returned as is.
            List<Contabilizacao> arrayCompetencia = new List<Contabilizacao>();
            try
            {
                // The six parameters must keep the names PR_CONTABILIZACAO_LISTAR expects, the
                // same set ListaContabilizacao sends. Values go in as they stand: a null here is
                // not turned into DBNull.Value here the way it is in ListaContabilizacao; the data
                // layer sends it as NULL.
                objSqlParameter = new SqlParameter[6];
                objSqlParameter[0] = new SqlParameter("@flag_tipo_pesquisa", SqlDbType.Char);
                objSqlParameter[0].Value = objVO.flag_tipo_pesquisa;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@periodo_ini", SqlDbType.DateTime);
                objSqlParameter[2].Value = objVO.periodo_ini;
                objSqlParameter[3] = new SqlParameter("@periodo_fim", SqlDbType.DateTime);
                objSqlParameter[3].Value = objVO.periodo_fim;
                objSqlParameter[4] = new SqlParameter("@cta_cont_reduzida", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.cta_cont_reduzida;
                objSqlParameter[5] = new SqlParameter("@tipo_filtro", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.tipo_filtro;

                // The reader is stored in the thread-static field, not a local variable, and is
                // released only in the finally block below.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CONTABILIZACAO_LISTAR",
                    objSqlParameter);

                // Each row is mapped independently, so the list order is the order the procedure
                // returns the rows.
                while (dr.Read())
                {
                    arrayCompetencia.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on success and on error, so the reader is closed even when a row fails to
                // map or the loop throws.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return arrayCompetencia;
        }


        /// <summary>
        /// Each column is read in its own try block with an empty catch. A column missing from the
        /// result set, or a value that fails to convert, leaves that property at its default while
        /// the remaining columns are still read. The dr parameter hides the thread-static field of
        /// the same name inside this method.
        /// </summary>
        private Contabilizacao PopulateObjectReader(NullableDataReader dr) 
        {
            Contabilizacao objVO = new Contabilizacao();

            try
            {
                objVO.movimento = UtilitarioDBNull.Instance.DBNullString(dr["movimento"]);
            }
            catch
            {
            }

            try
            {
                objVO.tipo = UtilitarioDBNull.Instance.DBNullString(dr["tipo"]);
            }
            catch
            {
            }

            try
            {
                // DBNullDateTime converts the raw date value; if it throws, data keeps whatever a
                // new Contabilizacao holds.
                objVO.data = UtilitarioDBNull.Instance.DBNullDateTime(dr["data"]);
            }
            catch
            {
            }

            try
            {
                objVO.reduzida_debito = UtilitarioDBNull.Instance.DBNullString(dr["reduzida_debito"]);
            }
            catch
            {
            }

            try
            {
                objVO.reduzida_credito = UtilitarioDBNull.Instance.DBNullString(dr["reduzida_credito"]);
            }
            catch
            {
            }

            try
            {
                // valor, valor_debito and valor_credito go through DBNullDouble, so all three are
                // read as double.
                objVO.valor = UtilitarioDBNull.Instance.DBNullDouble(dr["valor"]);
            }
            catch
            {
            }

            try
            {
                objVO.complemento = UtilitarioDBNull.Instance.DBNullString(dr["complemento"]);
            }
            catch
            {
            }

            try
            {
                objVO.origem = UtilitarioDBNull.Instance.DBNullString(dr["origem"]);
            }
            catch
            {
            }

            try
            {
                objVO.valor_debito = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_debito"]);
            }
            catch
            {
            }

            try
            {
                objVO.valor_credito = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_credito"]);
            }
            catch
            {
            }

            try
            {
                // fk_cod_cc and fk_sub_cod_cc are read as strings through DBNullString.
                objVO.fk_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cc"]);
            }
            catch
            {
            }
            try
            {
                objVO.fk_sub_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_sub_cod_cc"]);
            }
            catch
            {
            }

            return objVO;
        }


        /// <summary>
        /// Sends the relacao_* strings, the company and client keys, and the creator to
        /// PR_CONTABILIZACAO_SALVAR. It returns the scalar the procedure produces as text, or null
        /// when the data layer returns null. The relacao_* values go through unchanged as VarChar,
        /// so their content is whatever the caller built.
        /// </summary>
        public string Salvar(Contabilizacao objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[7];
                objSqlParameter[0] = new SqlParameter("@relacao_movimento", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.relacao_movimento;
                objSqlParameter[1] = new SqlParameter("@relacao_data", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.relacao_data;
                objSqlParameter[2] = new SqlParameter("@relacao_origem", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.relacao_origem;
                objSqlParameter[3] = new SqlParameter("@relacao_complemento", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.relacao_complemento;
                objSqlParameter[4] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_cod_emp;
                objSqlParameter[5] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.fk_adm_cli;
                objSqlParameter[6] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.criado_por;
                // Unlike the list methods, this call gets its connection from
                // DataConexao.obterConnection() instead of the connection string.
                object val = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONTABILIZACAO_SALVAR",
                    objSqlParameter);
                // A null scalar becomes a null string; any other value is converted with ToString,
                // so a numeric key comes back as its decimal text.
                if (val != null)
                {
                    return val.ToString();
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion ListaContabilizacao
    }
}
