/*
 * Reads and writes business.NotaServicos records through SQL Server stored procedures. Two query
 * methods fill a DataSet through a SqlDataAdapter on their own connection and send a database NULL
 * for each empty filter. ListNotaServicos runs the listing procedure through a reader helper and
 * maps each row with PopulateObjectReader. The write methods fill a per-thread SqlParameter array
 * and run a scalar procedure on a connection taken from data.DataConexao. Each method builds its
 * parameters anew, so calls can come in any order. The public methods rethrow every exception;
 * PopulateObjectReader swallows failures only on its optional columns.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Web.Configuration;

namespace DrasaZa.controller
{
    /// <summary>
    /// Callers reach this class only through Instance. It keeps no request data in instance fields,
    /// so the single object can serve every caller. The thread-static fields keep calls on
    /// different threads from overwriting each other's parameter array or reader.
    /// </summary>
    public class NotaServicosFacade
    {
        /// <summary>
        /// This is the only instance, built when the type is first used. The parameter array and
        /// the reader below are held per thread, so calls running on different threads each use
        /// their own.
        /// </summary>
        private static readonly NotaServicosFacade objNotaServicosFacade = new NotaServicosFacade();
        /// <summary>
        /// Each method that uses this array first replaces it with a new one sized to its procedure
        /// (16, 54, 4, 3, 3 or 2 entries) and then fills it. A value left from an earlier call on
        /// the same thread is therefore never sent again.
        /// </summary>
        [ThreadStatic]
        private static SqlParameter[] objSqlParameter;
        /// <summary>
        /// This holds the reader of the latest ListNotaServicos call on the current thread. It is
        /// closed in that method's finally block, not when the facade is disposed.
        /// </summary>
        [ThreadStatic]
        private static data.NullableDataReader dr = null;

        /// <summary>
        /// The constructor is private, so the object built for objNotaServicosFacade is the only
        /// one.
        /// </summary>
        private NotaServicosFacade()
        {
        }
        /// <summary>
        /// Every call returns the same object. No locking is needed, because the static readonly
        /// field is set before any member of the type can be reached.
        /// </summary>
        public static NotaServicosFacade Instance
        {
            get
            {
                return objNotaServicosFacade;
            }
        }
        public DataSet ListaNotaServicos(business.NotaServicos objVO)
        {
            // The DataSet is created outside the using blocks so that it can be returned after the
            // connection is disposed. Filled tables stay in memory and do not need the connection.
            DataSet ds = new DataSet();

            // Each call opens its own SqlConnection from this string rather than sharing one with
            // other calls.
            string connectionString = data.DataConexao.Instance.StrConnectionString;

            try
            {
                // The nested using blocks dispose the adapter, the command and the connection, in
                // that order, on normal exit and on exception. This method leaves no connection
                // open.
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    using (SqlCommand command = new SqlCommand("PR_NOTA_SERVICOS_LISTA", connection))
                    {
                        // Without StoredProcedure, the name would be run as SQL text and the
                        // parameters below would not be passed as the procedure's arguments.
                        command.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            // da.SelectCommand is the same object as command, so the parameters
                            // added through it are the ones Fill sends.
                            da.SelectCommand = command;

                            // AddWithValue infers the SQL type from the runtime type of the value,
                            // so the type sent depends on the property's type in
                            // business.NotaServicos. A null is replaced by DBNull.Value, which
                            // sends an explicit SQL NULL. A plain null Value would make SqlClient
                            // treat the parameter as not supplied.
                            if (objVO.id != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@id", objVO.id);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@id", DBNull.Value);
                            }

                            // This is the only filter without a null branch; its value goes to
                            // AddWithValue as it is.
                            da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            // The two emission dates are mapped separately, so one can be NULL
                            // while the other carries a date.
                            if (objVO.dt_emissao_ini != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_emissao_ini", objVO.dt_emissao_ini);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_emissao_ini", DBNull.Value);
                            }
                            if (objVO.dt_emissao_fim != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_emissao_fim", objVO.dt_emissao_fim);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_emissao_fim", DBNull.Value);
                            }
                            if (objVO.fk_cod_clie != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);
                            }
                            if (objVO.nome_cliente != null)
                            {
                                // The property nome_cliente is sent under the parameter name
                                // @nome_clie. The procedure binds by that parameter name.
                                da.SelectCommand.Parameters.AddWithValue("@nome_clie", objVO.nome_cliente);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nome_clie", DBNull.Value);
                            }
                            if (objVO.cpf_cnpj_clie != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", objVO.cpf_cnpj_clie);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", DBNull.Value);
                            }

                            if (objVO.desc_servico != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@desc_servico", objVO.desc_servico);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@desc_servico", DBNull.Value);
                            }

                            if (objVO.fk_cod_cc != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", objVO.fk_cod_cc);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", DBNull.Value);
                            }

                            if (objVO.fk_sub_cod_cc != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", objVO.fk_sub_cod_cc);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", DBNull.Value);
                            }

                            if (objVO.status != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@status", objVO.status);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@status", DBNull.Value);
                            }
                            if (objVO.numr_nfe != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@numr_nfe", objVO.numr_nfe);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@numr_nfe", DBNull.Value);
                            }
                            if (objVO.nf_possivel_reenvio != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nf_possivel_reenvio", objVO.nf_possivel_reenvio);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nf_possivel_reenvio", DBNull.Value);
                            }
                            if (objVO.somente_autorizadas != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@somente_autorizadas", objVO.somente_autorizadas);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@somente_autorizadas", DBNull.Value);
                            }

                            // @fk_adm_cli and @protocolo_envio_rps are sent here and in
                            // ListNotaServicos, but not by ListaNotaServicosAna.
                            if (objVO.fk_adm_cli != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }

                            if (objVO.protocolo_envio_rps != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@protocolo_envio_rps", objVO.protocolo_envio_rps);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@protocolo_envio_rps", DBNull.Value);
                            }
                            // Fill opens the closed connection, runs the procedure and closes the
                            // connection again. It adds one table per result set, named Table,
                            // Table1 and so on; for example, two result sets give ds.Tables[0] and
                            // ds.Tables[1]. A result set with zero rows still yields a table with
                            // its columns; if the procedure returns no result set, ds has no
                            // tables.
                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The catch only rethrows, so a failure at any step reaches the caller and no
                // DataSet is returned.
                throw ex;
            }
            return ds;
        }
        public DataSet ListaNotaServicosAna(business.NotaServicos objVO)
        {
            DataSet ds = new DataSet();

            string connectionString = data.DataConexao.Instance.StrConnectionString;


            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    using (SqlCommand command = new SqlCommand("PR_REL_NOTA_SERVICOS", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = command;

                            if (objVO.id != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@id", objVO.id);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@id", DBNull.Value);
                            }

                            // As in ListaNotaServicos, @fk_cod_emp is added without mapping a null
                            // to DBNull.
                            da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            if (objVO.dt_emissao_ini != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_emissao_ini", objVO.dt_emissao_ini);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_emissao_ini", DBNull.Value);
                            }
                            if (objVO.dt_emissao_fim != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_emissao_fim", objVO.dt_emissao_fim);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@dt_emissao_fim", DBNull.Value);
                            }
                            if (objVO.fk_cod_clie != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);
                            }
                            if (objVO.nome_cliente != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nome_clie", objVO.nome_cliente);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nome_clie", DBNull.Value);
                            }
                            if (objVO.cpf_cnpj_clie != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", objVO.cpf_cnpj_clie);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", DBNull.Value);
                            }

                            if (objVO.desc_servico != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@desc_servico", objVO.desc_servico);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@desc_servico", DBNull.Value);
                            }

                            if (objVO.fk_cod_cc != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", objVO.fk_cod_cc);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", DBNull.Value);
                            }

                            if (objVO.fk_sub_cod_cc != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", objVO.fk_sub_cod_cc);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", DBNull.Value);
                            }

                            if (objVO.status != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@status", objVO.status);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@status", DBNull.Value);
                            }
                            if (objVO.numr_nfe != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@numr_nfe", objVO.numr_nfe);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@numr_nfe", DBNull.Value);
                            }
                            if (objVO.nf_possivel_reenvio != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nf_possivel_reenvio", objVO.nf_possivel_reenvio);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@nf_possivel_reenvio", DBNull.Value);
                            }
                            if (objVO.somente_autorizadas != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@somente_autorizadas", objVO.somente_autorizadas);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@somente_autorizadas", DBNull.Value);
                            }
                            // Each result set of the report procedure becomes one table, in the
                            // order the procedure emits them.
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
        /// <summary>
        /// Runs the same listing procedure as ListaNotaServicos, but reads the rows through
        /// data.DataExecuteNullableReader and turns each into a business.NotaServicos via
        /// PopulateObjectReader. Each parameter has an explicit SqlDbType, and its Value is the
        /// field as it is, with no DBNull mapping. A null field therefore makes SqlClient send that
        /// parameter as not supplied: the procedure's default applies, or the call fails if the
        /// parameter has no default. An empty result gives an empty list, never null.
        /// </summary>
        public List<business.NotaServicos> ListNotaServicos(business.NotaServicos objVO)
        {
            List<business.NotaServicos> lista = new List<business.NotaServicos>();

            try
            {
                // There are sixteen slots, one per procedure argument. SqlClient binds
                // stored-procedure parameters by name, so the names below must match the
                // procedure's arguments.
                objSqlParameter = new SqlParameter[16];
                // @id is declared Char here, while the write methods declare it Int.
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Char);
                objSqlParameter[0].Value = objVO.id;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@dt_emissao_ini", SqlDbType.DateTime);
                objSqlParameter[2].Value = objVO.dt_emissao_ini;

                objSqlParameter[3] = new SqlParameter("@dt_emissao_fim", SqlDbType.DateTime);
                objSqlParameter[3].Value = objVO.dt_emissao_fim;

                objSqlParameter[4] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_cod_clie;

                objSqlParameter[5] = new SqlParameter("@nome_clie", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.nome_cliente;

                objSqlParameter[6] = new SqlParameter("@cpf_cnpj_clie", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.cpf_cnpj_clie;

                objSqlParameter[7] = new SqlParameter("@desc_servico", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.desc_servico;

                objSqlParameter[8] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.fk_cod_cc;

                objSqlParameter[9] = new SqlParameter("@fk_sub_cod_cc", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.fk_sub_cod_cc;

                objSqlParameter[10] = new SqlParameter("@status", SqlDbType.Char);
                objSqlParameter[10].Value = objVO.status;

                objSqlParameter[11] = new SqlParameter("@numr_nfe", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.numr_nfe;

                objSqlParameter[12] = new SqlParameter("@nf_possivel_reenvio", SqlDbType.Char);
                objSqlParameter[12].Value = objVO.nf_possivel_reenvio;

                objSqlParameter[13] = new SqlParameter("@somente_autorizadas", SqlDbType.Char);
                objSqlParameter[13].Value = objVO.somente_autorizadas;

                objSqlParameter[14] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[14].Value = objVO.fk_adm_cli;


                // @protocolo_envio_rps is declared Int here, while PopulateObjectReader reads the
                // column of the same name back as a string.
                objSqlParameter[15] = new SqlParameter("@protocolo_envio_rps", SqlDbType.Int);
                objSqlParameter[15].Value = objVO.protocolo_envio_rps;

                // The reader is stored in the thread-static dr so that the finally block can reach
                // it. The helper gets only the command type, the procedure name and the
                // parameters, so it supplies the connection itself.
                dr = data.DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure,
                                                                       "PR_NOTA_SERVICOS_LISTA",
                                                                       objSqlParameter);
                // Read moves one row forward per pass and returns false after the last row. The
                // list keeps the rows in the order the procedure returns them, and zero rows leave
                // it empty.
                while (dr.Read())
                {
                    // PopulateObjectReader reads the row the reader is on now, so it must run
                    // before the next Read call.
                    lista.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                // The exception reaches the caller only after the finally block below has closed
                // the reader.
                throw ex;
            }
            finally
            {
                // The reader is closed and disposed whether the loop finished or threw; it is null
                // when no reader was opened yet on this thread.
                if (dr != null)
                {
                    // dr is not reset to null after disposal. The field keeps the closed reader
                    // until the next call on this thread replaces it.
                    dr.Close();
                    dr.Dispose();
                }
            }
            return lista;
        }

        /// <summary>
        /// Builds one business.NotaServicos from the row the reader is on, converting each column
        /// through UtilitarioDBNull. The parameter dr shadows the thread-static field of the same
        /// name; ListNotaServicos passes that same reader. Columns read outside try blocks are
        /// required: if one is absent, the exception propagates out of ListNotaServicos. Columns
        /// inside try blocks are optional, so result sets without them still map.
        /// </summary>
        private business.NotaServicos PopulateObjectReader(data.NullableDataReader dr)
        {
            business.NotaServicos objNotaServicos = new business.NotaServicos();
            objNotaServicos.id = UtilitarioDBNull.Instance.DBNullInt(dr["id"]);
            objNotaServicos.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objNotaServicos.status = UtilitarioDBNull.Instance.DBNullString(dr["status"]);
            objNotaServicos.fk_cod_clie = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_clie"]);
            objNotaServicos.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
            objNotaServicos.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            objNotaServicos.dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_alteracao"]);
            objNotaServicos.alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]);
            objNotaServicos.cpf_cnpj_clie = UtilitarioDBNull.Instance.DBNullString(dr["cpf_cnpj_clie"]);
            // The property nome_cliente is filled from the column nome_fant_clie, not from a
            // column named nome_cliente.
            objNotaServicos.nome_cliente = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_clie"]);
            objNotaServicos.razao_soc_clie = UtilitarioDBNull.Instance.DBNullString(dr["razao_soc_clie"]);
            objNotaServicos.fk_cod_pgto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_pgto"]);
            objNotaServicos.fk_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cc"]);
            objNotaServicos.fk_sub_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_sub_cod_cc"]);
            objNotaServicos.observacao = UtilitarioDBNull.Instance.DBNullString(dr["observacao"]);
            objNotaServicos.vlr_total = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_total"]);
            // Each optional column has its own try block, so one absent or failing column does not
            // skip the others. The exception is swallowed, and the property keeps the value the
            // new object started with.
            try
            {
                // desc_status is read from the column dsc_status.
                objNotaServicos.desc_status = UtilitarioDBNull.Instance.DBNullString(dr["dsc_status"]);
            }
            catch { }
            try
            {
                objNotaServicos.protocolo_envio_rps = UtilitarioDBNull.Instance.DBNullString(dr["protocolo_envio_rps"]);
            }
            catch { }
            try
            {
                objNotaServicos.contra_apresentacao = UtilitarioDBNull.Instance.DBNullString(dr["contra_apresentacao"]);
            }
            catch { }

            try
            {
                objNotaServicos.numr_nfe = UtilitarioDBNull.Instance.DBNullString(dr["numr_nfe"]);
            }
            catch { }

            try
            {
                objNotaServicos.codigo_verificacao = UtilitarioDBNull.Instance.DBNullString(dr["codigo_verificacao"]);
            }
            catch { }

            try
            {
                objNotaServicos.reter_impostos = UtilitarioDBNull.Instance.DBNullString(dr["reter_impostos"]);
            }
            catch { }
            try
            {
                objNotaServicos.situacao_rps = UtilitarioDBNull.Instance.DBNullString(dr["situacao_rps"]);
            }
            catch { }

            try
            {
                // These two integer columns are read with DBNullInt1, while id and the other
                // integer columns use DBNullInt.
                objNotaServicos.fk_id_pre_nota_serv = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_id_pre_nota_serv"]);
            }
            catch { }
            try
            {
                objNotaServicos.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);
            }
            catch { }
            // These four columns are read without a try block, so every result set mapped here
            // must include them.
            objNotaServicos.vlr_deducao = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_deducao"]);
            objNotaServicos.vlr_produtos = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_produtos"]);
            objNotaServicos.cod_obra = UtilitarioDBNull.Instance.DBNullString(dr["cod_obra"]);
            objNotaServicos.cod_art = UtilitarioDBNull.Instance.DBNullString(dr["cod_art"]);
            try
            {
                // The column desc_incondic fills the property vlr_desc_incondic.
                objNotaServicos.vlr_desc_incondic = UtilitarioDBNull.Instance.DBNullDouble(dr["desc_incondic"]);
            }
            catch { }

            try
            {
                objNotaServicos.cod_municipio_local_prestacao = UtilitarioDBNull.Instance.DBNullString(dr["cod_municipio_local_prestacao"]);
            }
            catch { }

            return objNotaServicos;
        }
        /// <summary>
        /// Sends the fields of objVO to PR_NOTA_SERVICOS_SALVAR as 54 parameters and returns the
        /// procedure's scalar result as a string. The relacao_* values travel as VarChar text, so
        /// their format is set by whoever fills objVO and must match what the procedure expects.
        /// </summary>
        public string SalvarNotaServicos(business.NotaServicos objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[54];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@status", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.status;

                objSqlParameter[3] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_cod_clie;

                // @fk_tomador is sent only by this method. The listing methods neither filter on
                // it nor read it back.
                objSqlParameter[4] = new SqlParameter("@fk_tomador", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_tomador;

                objSqlParameter[5] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.fk_cod_cc;

                objSqlParameter[6] = new SqlParameter("@fk_sub_cod_cc", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.fk_sub_cod_cc;

                objSqlParameter[7] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.criado_por;

                objSqlParameter[8] = new SqlParameter("@alterado_por", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.alterado_por;

                
                objSqlParameter[9] = new SqlParameter("@observacao", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.observacao;

                objSqlParameter[10] = new SqlParameter("@relacao_servico", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.relacao_servico;

                objSqlParameter[11] = new SqlParameter("@relacao_qtde", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.relacao_qtde;

                objSqlParameter[12] = new SqlParameter("@relacao_unitario", SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.relacao_unitario;

                objSqlParameter[13] = new SqlParameter("@relacao_status", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.relacao_status;

                objSqlParameter[14] = new SqlParameter("@relacao_dt_orcamento", SqlDbType.VarChar);
                objSqlParameter[14].Value = objVO.relacao_dt_orcamento;

                objSqlParameter[15] = new SqlParameter("@relacao_dt_garantia", SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.relacao_dt_garantia;

                objSqlParameter[16] = new SqlParameter("@relacao_sit_tribut_pis", SqlDbType.VarChar);
                objSqlParameter[16].Value = objVO.relacao_sit_tribut_pis;

                objSqlParameter[17] = new SqlParameter("@relacao_sit_tribut_cofins", SqlDbType.VarChar);
                objSqlParameter[17].Value = objVO.relacao_sit_tribut_cofins;

                objSqlParameter[18] = new SqlParameter("@relacao_perc_pis", SqlDbType.VarChar);
                objSqlParameter[18].Value = objVO.relacao_perc_pis;

                objSqlParameter[19] = new SqlParameter("@relacao_perc_cofins", SqlDbType.VarChar);
                objSqlParameter[19].Value = objVO.relacao_perc_cofins;

                objSqlParameter[20] = new SqlParameter("@relacao_perc_ret_pis", SqlDbType.VarChar);
                objSqlParameter[20].Value = objVO.relacao_perc_ret_pis;

                objSqlParameter[21] = new SqlParameter("@relacao_perc_ret_cofins", SqlDbType.VarChar);
                objSqlParameter[21].Value = objVO.relacao_perc_ret_cofins;

                objSqlParameter[22] = new SqlParameter("@relacao_perc_ret_csll", SqlDbType.VarChar);
                objSqlParameter[22].Value = objVO.relacao_perc_ret_csll;

                objSqlParameter[23] = new SqlParameter("@relacao_perc_ret_iss", SqlDbType.VarChar);
                objSqlParameter[23].Value = objVO.relacao_perc_ret_iss;

                objSqlParameter[24] = new SqlParameter("@relacao_perc_ret_irpj", SqlDbType.VarChar);
                objSqlParameter[24].Value = objVO.relacao_perc_ret_irpj;

                objSqlParameter[25] = new SqlParameter("@relacao_perc_ret_inss", SqlDbType.VarChar);
                objSqlParameter[25].Value = objVO.relacao_perc_ret_inss;

                // @fk_cod_pgto is declared VarChar here, while PopulateObjectReader reads that
                // column back with DBNullInt.
                objSqlParameter[26] = new SqlParameter("@fk_cod_pgto", SqlDbType.VarChar);
                objSqlParameter[26].Value = objVO.fk_cod_pgto;

                // @vlr_total, @vlr_deducao, @vlr_produtos and @vlr_desc_incondic are the only
                // Decimal parameters. They match the four columns PopulateObjectReader reads with
                // DBNullDouble.
                objSqlParameter[27] = new SqlParameter("@vlr_total", SqlDbType.Decimal);
                objSqlParameter[27].Value = objVO.vlr_total;

                objSqlParameter[28] = new SqlParameter("@relacao_id_ord_serv", SqlDbType.VarChar);
                objSqlParameter[28].Value = objVO.relacao_id_ord_serv;

                objSqlParameter[29] = new SqlParameter("@relacao_item_ord_serv", SqlDbType.VarChar);
                objSqlParameter[29].Value = objVO.relacao_item_ord_serv;

                objSqlParameter[30] = new SqlParameter("@relacao_perc_iss", SqlDbType.VarChar);
                objSqlParameter[30].Value = objVO.relacao_perc_iss;

                objSqlParameter[31] = new SqlParameter("@contra_apresentacao", SqlDbType.Char);
                objSqlParameter[31].Value = objVO.contra_apresentacao;

                // The property dsc_servicos is sent under the parameter name
                // @relacao_desc_servicos.
                objSqlParameter[32] = new SqlParameter("@relacao_desc_servicos", SqlDbType.VarChar);
                objSqlParameter[32].Value = objVO.dsc_servicos;

                objSqlParameter[33] = new SqlParameter("@relacao_vlr_iss", SqlDbType.VarChar);
                // From here through index 44, and again at 52, a null field becomes string.Empty,
                // so the procedure receives an empty string. The other parameters keep a null as
                // it is, which makes SqlClient send them as not supplied.
                objSqlParameter[33].Value = objVO.relacao_vlr_iss?? string.Empty;

                objSqlParameter[34] = new SqlParameter("@relacao_vlr_pis", SqlDbType.VarChar);
                objSqlParameter[34].Value = objVO.relacao_vlr_pis ?? string.Empty;

                objSqlParameter[35] = new SqlParameter("@relacao_vlr_cofins", SqlDbType.VarChar);
                objSqlParameter[35].Value = objVO.relacao_vlr_cofins ?? string.Empty;

                objSqlParameter[36] = new SqlParameter("@relacao_vlr_ret_pis", SqlDbType.VarChar);
                objSqlParameter[36].Value = objVO.relacao_vlr_ret_pis ?? string.Empty;

                objSqlParameter[37] = new SqlParameter("@relacao_vlr_ret_cofins", SqlDbType.VarChar);
                objSqlParameter[37].Value = objVO.relacao_vlr_ret_cofins ?? string.Empty;

                objSqlParameter[38] = new SqlParameter("@relacao_vlr_ret_csll", SqlDbType.VarChar);
                objSqlParameter[38].Value = objVO.relacao_vlr_ret_csll ?? string.Empty;

                objSqlParameter[39] = new SqlParameter("@relacao_vlr_ret_irpj", SqlDbType.VarChar);
                objSqlParameter[39].Value = objVO.relacao_vlr_ret_irpj ?? string.Empty;

                objSqlParameter[40] = new SqlParameter("@relacao_vlr_ret_iss", SqlDbType.VarChar);
                objSqlParameter[40].Value = objVO.relacao_vlr_ret_iss ?? string.Empty;

                objSqlParameter[41] = new SqlParameter("@relacao_vlr_ret_inss", SqlDbType.VarChar);
                objSqlParameter[41].Value = objVO.relacao_vlr_ret_inss ?? string.Empty;

                objSqlParameter[42] = new SqlParameter("@relacao_duplicatas", SqlDbType.VarChar);
                objSqlParameter[42].Value = objVO.relacao_duplicatas ?? string.Empty;

                objSqlParameter[43] = new SqlParameter("@relacao_valores_dupl", SqlDbType.VarChar);
                objSqlParameter[43].Value = objVO.relacao_valores_dupl?? string.Empty;

                objSqlParameter[44] = new SqlParameter("@relacao_venctos_dupl", SqlDbType.VarChar);
                objSqlParameter[44].Value = objVO.relacao_venctos_dupl?? string.Empty;

                objSqlParameter[45] = new SqlParameter("@reter_impostos", SqlDbType.Char);
                objSqlParameter[45].Value = objVO.reter_impostos;

                // @dt_criacao comes from objVO, so the creation date the procedure receives is
                // whatever the caller set.
                objSqlParameter[46] = new SqlParameter("@dt_criacao", SqlDbType.DateTime);
                objSqlParameter[46].Value = objVO.dt_criacao;

                objSqlParameter[47] = new SqlParameter("@vlr_deducao", SqlDbType.Decimal);
                objSqlParameter[47].Value = objVO.vlr_deducao;

                objSqlParameter[48] = new SqlParameter("@vlr_produtos", SqlDbType.Decimal);
                objSqlParameter[48].Value = objVO.vlr_produtos;

                objSqlParameter[49] = new SqlParameter("@cod_art", SqlDbType.VarChar);
                objSqlParameter[49].Value = objVO.cod_art;

                objSqlParameter[50] = new SqlParameter("@cod_obra", SqlDbType.VarChar);
                objSqlParameter[50].Value = objVO.cod_obra;

                objSqlParameter[51] = new SqlParameter("@cod_municipio_local_prestacao", SqlDbType.VarChar);
                objSqlParameter[51].Value = objVO.cod_municipio_local_prestacao;

                objSqlParameter[52] = new SqlParameter("@relacao_calculo_manual", SqlDbType.VarChar);
                objSqlParameter[52].Value = objVO.relacao_calculo_manual?? string.Empty;

                objSqlParameter[53] = new SqlParameter("@vlr_desc_incondic", SqlDbType.Decimal);
                objSqlParameter[53].Value = objVO.vlr_desc_incondic;



                // The connection comes from data.DataConexao.Instance.obterConnection(), not from
                // the connection string the DataSet methods use.
                object retorno = data.DataExecuteScalar.Instance.ExecuteScalar(data.DataConexao.Instance.obterConnection(),
                                                                                 "PR_NOTA_SERVICOS_SALVAR",
                                                                                 objSqlParameter);
                // A non-null result is converted with ToString; for example, a scalar integer 1234
                // comes back as "1234". A null from the helper returns null, so callers must
                // handle both cases.
                if (retorno != null)
                {
                    return retorno.ToString();
                }
                return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool AlterarStatusNF(business.NotaServicos objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@status", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.status;

                // relacao_notas is sent as one VarChar value here, as it is in
                // EditarTitulosNovoNumeroNFSe and EditarDataEmissao.
                objSqlParameter[3] = new SqlParameter("@relacao_notas", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.relacao_notas;

                data.DataExecuteScalar.Instance.ExecuteScalar(data.DataConexao.Instance.obterConnection(),
                                                                                 "PR_NOTA_SERVICOS_ALTERA_STATUS",
                                                                                 objSqlParameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // This line is reached only when ExecuteScalar returned, and the value it produced is
            // discarded.
            return true;
        }
        public bool EditarTitulosNovoNumeroNFSe(business.NotaServicos objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@relacao_notas", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.relacao_notas;

                data.DataExecuteScalar.Instance.ExecuteScalar(data.DataConexao.Instance.obterConnection(),
                                                                                 "PR_NOTA_SERVICOS_EDITAR_TITULOS",
                                                                                 objSqlParameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return true;
        }
        /// <summary>
        /// Sends the same three parameters as EditarTitulosNovoNumeroNFSe, but to
        /// PR_NOTA_SERVICOS_EDITAR_DATA_EMISSAO. No other field of objVO is read, so any data the
        /// procedure needs beyond the two keys must be carried in relacao_notas.
        /// </summary>
        public bool EditarDataEmissao(business.NotaServicos objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                objSqlParameter[2] = new SqlParameter("@relacao_notas", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.relacao_notas;

                data.DataExecuteScalar.Instance.ExecuteScalar(data.DataConexao.Instance.obterConnection(),
                                                                                 "PR_NOTA_SERVICOS_EDITAR_DATA_EMISSAO",
                                                                                 objSqlParameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return true;
        }

        public string CopiarNotaServicos(business.NotaServicos objVO)
        {
            try
            {
                // @fk_cod_emp comes first and @id second here, the reverse of the other methods.
                // SqlClient binds stored-procedure parameters by name, so the order does not
                // change the call.
                objSqlParameter = new SqlParameter[2];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;

                objSqlParameter[1] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.id;

                object retorno = data.DataExecuteScalar.Instance.ExecuteScalar(data.DataConexao.Instance.obterConnection(),
                                                                                 "PR_NOTA_SERVICOS_COPIA",
                                                                                 objSqlParameter);
                // Uses the same conversion as SalvarNotaServicos: a scalar result of 57 becomes
                // "57".
                if (retorno != null)
                {
                    return retorno.ToString();
                }
                return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
