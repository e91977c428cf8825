/*
 * Gives the rest of the application one shared object for reading and changing daily entry records
 * (LancamentosDiarios) through SQL Server stored procedures. Two call styles are used. The list,
 * save, delete, update, balance and transfer methods build a SqlParameter array in a thread-static
 * field and pass it to the DataExecuteNullableReader or DataExecuteScalar helpers. The report
 * methods open their own SqlConnection from DataConexao's connection string and fill a DataSet
 * with a SqlDataAdapter, sending absent filters as DBNull.Value. Reader-based lists turn each row
 * into a LancamentosDiarios through PopulateObjectReader or PopulateObjectReaderBalanco, and every
 * public database method catches exceptions only to rethrow them to the caller.
 */
#region NAMESPACE

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using DrasaZa.business;
using DrasaZa.data;

#endregion

namespace DrasaZa.controller
{
    /// <summary>
    /// Descrição resumida de LancamentosDiarios.
    /// </summary>
    public class LancamentosDiariosFacade
    {
        #region ATRIBUTOS

        // Singleton é padrão de projeto orientado a objetos
        // Garante que somente um objeto será criado e toda aplicação compartilha
        // do mesmo objeto
        private static readonly LancamentosDiariosFacade objLancamentosDiariosFacade = new LancamentosDiariosFacade();
        /// <summary>
        /// Parameter array of the current call. ThreadStatic gives each thread its own copy, so
        /// requests on different threads do not see each other's array. Every method that uses it
        /// assigns a new array first, so its content only matters within a single call.
        /// </summary>
        [ThreadStatic]
        private static SqlParameter[] objSqlParameter;
        /// <summary>
        /// Reader of the current list call, held per thread like the parameter array.
        /// ListLancamentosDiarios and ListaBalancoDiario assign it from ExecuteReader and close and
        /// dispose it in their finally blocks; no other method reads it.
        /// </summary>
        [ThreadStatic]
        private static NullableDataReader dr;
        #endregion

        #region CONSTRUTOR
        /// <summary>
        /// Private, so the static readonly field above holds the only instance and callers reach it
        /// through Instance.
        /// </summary>
        private LancamentosDiariosFacade() { }
        #endregion

        #region PROPRIEDADE

        /// <summary>
        /// Single access point for callers. The CLR runs the static initializer once, so every call
        /// returns the same reference and no per-call construction takes place.
        /// </summary>
        public static LancamentosDiariosFacade Instance
        {
            get
            {
                return objLancamentosDiariosFacade;
            }
        }

        #endregion

        #region METODOS


        #region LISTAR

        /// <summary>
        /// Runs PR_LANCAMENTOS_DIARIOS_LISTA with the filter values carried by objVO and returns
        /// one LancamentosDiarios per row, in the order the procedure yields them. When no row
        /// comes back, the result is an empty list, not null.
        /// </summary>
        public List<LancamentosDiarios> ListLancamentosDiarios(LancamentosDiarios objVO)
        {
            // Created before the try, so a reader with no rows still produces an empty list for
            // the caller.
            List<LancamentosDiarios> lstLancamentosDiarios = new List<LancamentosDiarios>();
            try
            {
                // Sixteen slots, indices 0 to 15, one per filter; adding a filter means growing
                // this size as well. Values are copied straight from objVO, with no mapping of
                // null or zero to DBNull here.
                objSqlParameter = new SqlParameter[16];
                objSqlParameter[0] = new SqlParameter("@seq_lancto",        SqlDbType.Int);      objSqlParameter[0].Value = objVO.seq_lancto;
                objSqlParameter[1] = new SqlParameter("@fk_seq_banco",      SqlDbType.Int);      objSqlParameter[1].Value = objVO.fk_seq_banco;
                // A single entry date, separate from the date range bounds sent at indices 8 and
                // 9.
                objSqlParameter[2] = new SqlParameter("@data_entrada",      SqlDbType.DateTime); objSqlParameter[2].Value = objVO.data_entrada;
                objSqlParameter[3] = new SqlParameter("@evento",            SqlDbType.Char);     objSqlParameter[3].Value = objVO.evento;
                objSqlParameter[4] = new SqlParameter("@cod_documento",     SqlDbType.VarChar);  objSqlParameter[4].Value = objVO.cod_documento;
                objSqlParameter[5] = new SqlParameter("@tp_registro",       SqlDbType.VarChar);  objSqlParameter[5].Value = objVO.tp_registro;
                objSqlParameter[6] = new SqlParameter("@dsc_lancamento",    SqlDbType.VarChar);  objSqlParameter[6].Value = objVO.dsc_lancamento;
                objSqlParameter[7] = new SqlParameter("@fk_cod_emp",        SqlDbType.Int);      objSqlParameter[7].Value = objVO.fk_cod_emp;
                // Lower and upper bounds of a date range, sent as DateTime here, whereas
                // ListaLancamentosDiarios sends its range as yyyyMMdd text.
                objSqlParameter[8] = new SqlParameter("@data_entrada_ini",  SqlDbType.DateTime); objSqlParameter[8].Value = objVO.data_entrada_ini;
                objSqlParameter[9] = new SqlParameter("@data_entrada_fim",  SqlDbType.DateTime); objSqlParameter[9].Value = objVO.data_entrada_fim;
                objSqlParameter[10] = new SqlParameter("@lista_estorno",     SqlDbType.VarChar); objSqlParameter[10].Value = objVO.lista_estorno;
                objSqlParameter[11] = new SqlParameter("@caixa",             SqlDbType.VarChar); objSqlParameter[11].Value = objVO.caixa;
                // Value range bounds sent as Decimal; PopulateObjectReader later reads the stored
                // value back through DBNullDouble.
                objSqlParameter[12] = new SqlParameter("@vlr_lancto_ini",    SqlDbType.Decimal);     objSqlParameter[12].Value = objVO.vlr_lancto_ini;
                objSqlParameter[13] = new SqlParameter("@vlr_lancto_fim",    SqlDbType.Decimal);     objSqlParameter[13].Value = objVO.vlr_lancto_fim;
                objSqlParameter[14] = new SqlParameter("@criado_por",        SqlDbType.VarChar); objSqlParameter[14].Value = objVO.criado_por;
                // The property is forma_pagamento_codigo but the procedure parameter is
                // @fk_id_tipo_pagto. AlterarLancamentosDiarios uses the same pairing, so renaming
                // either side means changing both methods.
                objSqlParameter[15] = new SqlParameter("@fk_id_tipo_pagto",  SqlDbType.Int);     objSqlParameter[15].Value = objVO.forma_pagamento_codigo;
                // Executes the procedure and keeps the open reader in the thread-static field so
                // the finally block can close it.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_LANCAMENTOS_DIARIOS_LISTA", objSqlParameter);
                // Read advances one row per pass and returns false after the last row, which ends
                // the loop.
                while (dr.Read())
                {
                    // Each row becomes a new object. An exception from a column read without a
                    // guard stops the loop and goes to the catch below.
                    lstLancamentosDiarios.Add(this.PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                // Rethrows to the caller; the rows collected so far are dropped along with the
                // list.
                throw ex;
            }
            finally
            {
                // Runs on success and failure alike, so the reader is closed whether or not the
                // loop completed.
                dr.Close();
                dr.Dispose();
            }
            // Returned after the finally block has closed the reader; the objects hold copied
            // values and no longer depend on it.
            return lstLancamentosDiarios;
        }

        /// <summary>
        /// Copies one reader row into a new LancamentosDiarios, converting database values through
        /// the UtilitarioDBNull helpers. Columns read without a guard must be readable or the
        /// exception ends the whole listing. Columns inside try/catch are optional: any error on
        /// them is swallowed and the row is still returned.
        /// </summary>
        private LancamentosDiarios PopulateObjectReader(NullableDataReader dr)
        {
            LancamentosDiarios objLancamentosDiarios = new LancamentosDiarios();
            objLancamentosDiarios.seq_lancto      = UtilitarioDBNull.Instance.DBNullInt(dr["seq_lancto"]);
            objLancamentosDiarios.data_entrada    = UtilitarioDBNull.Instance.DBNullDateTime(dr["data_entrada"]);
            objLancamentosDiarios.evento          = UtilitarioDBNull.Instance.DBNullString(dr["evento"]);
            objLancamentosDiarios.valor           = UtilitarioDBNull.Instance.DBNullDouble(dr["valor"]);
            // This column, like documento and caixa, is turned into text with ToString before the
            // helper sees it, unlike the columns passed to the helpers as raw values.
            objLancamentosDiarios.cod_documento   = UtilitarioDBNull.Instance.DBNullString(dr["cod_documento"].ToString());
            objLancamentosDiarios.documento       = UtilitarioDBNull.Instance.DBNullString(dr["documento"].ToString());
            objLancamentosDiarios.tp_registro     = UtilitarioDBNull.Instance.DBNullString(dr["tp_registro"]);
            objLancamentosDiarios.fk_seq_banco    = UtilitarioDBNull.Instance.DBNullInt(dr["fk_seq_banco"]);
            objLancamentosDiarios.dsc_lancamento  = UtilitarioDBNull.Instance.DBNullString(dr["dsc_lancamento"]);
            objLancamentosDiarios.fk_cod_emp      = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objLancamentosDiarios.caixa           = UtilitarioDBNull.Instance.DBNullString(dr["caixa"].ToString());
            // The empty catch swallows every exception, so when this column cannot be read or
            // converted the property keeps the value it had after construction.
            try { objLancamentosDiarios.dsc_banco = UtilitarioDBNull.Instance.DBNullString(dr["dsc_banco"]); }     catch {}
            try { objLancamentosDiarios.fk_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_cc"]); }     catch {}
            try { objLancamentosDiarios.fk_sub_cod_cc = UtilitarioDBNull.Instance.DBNullString(dr["fk_sub_cod_cc"]); } catch {}
            try { objLancamentosDiarios.nome_cc = UtilitarioDBNull.Instance.DBNullString(dr["nome_cc"]); }           catch {}
            try { objLancamentosDiarios.nome_sub_cc = UtilitarioDBNull.Instance.DBNullString(dr["nome_sub_cc"]); }  catch {}
                  // criado_por sits among the optional columns but has no try/catch, so the
                  // procedure must return it readably; a failure here propagates out of
                  // PopulateObjectReader and ends the listing.
                  objLancamentosDiarios.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            // Payment type code and description are optional; when absent, the object carries its
            // constructed values for both.
            try { objLancamentosDiarios.forma_pagamento_codigo = UtilitarioDBNull.Instance.DBNullInt(dr["forma_pagamento_codigo"]); } catch {}
            try { objLancamentosDiarios.forma_pagamento_descricao = UtilitarioDBNull.Instance.DBNullString(dr["forma_pagamento_descricao"]); } catch {}
            // Uses DBNullInt1 rather than DBNullInt, the same helper TransferirLancamentosDiarios
            // applies to fk_cod_tipo_doc.
            try { objLancamentosDiarios.fk_cod_tipo_doc = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_tipo_doc"]); } catch {}
            return objLancamentosDiarios;
        }

        /// <summary>
        /// Runs the PR_REL_LANCAMENTOS_DIARIOS report and returns its result sets in a DataSet.
        /// Unlike the list methods, it opens its own SqlConnection and uses AddWithValue, so
        /// parameter types are inferred from the .NET values. Each filter that is absent is sent as
        /// DBNull.Value so the procedure receives SQL NULL.
        /// </summary>
        public DataSet ListaLancamentosDiarios(LancamentosDiarios objVO)
        {
            // Returned even when the procedure yields nothing, in which case it holds no tables.
            DataSet dsListaLancamentosDiarios = new DataSet();
            // Read once up front; this report builds its own connection from the string rather
            // than calling obterConnection.
            string strConnectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                // The using blocks dispose the adapter, command and connection in reverse order
                // when the block is left, including when an exception is thrown.
                using (SqlConnection cnnListaLancamentosDiarios = new SqlConnection(strConnectionString))
                {
                    using (SqlCommand cmdListaLancamentosDiarios = new SqlCommand("PR_REL_LANCAMENTOS_DIARIOS", cnnListaLancamentosDiarios))
                    {
                        // StoredProcedure makes the command text a procedure name, so the
                        // parameters below are bound by name rather than placed inside a SQL
                        // string.
                        cmdListaLancamentosDiarios.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter sdaListaLancamentosDiarios = new SqlDataAdapter())
                        {
                            // The adapter runs this command on Fill. Since the connection is still
                            // closed at that point, Fill opens it and closes it again afterwards.
                            sdaListaLancamentosDiarios.SelectCommand = cmdListaLancamentosDiarios;
                            // Zero stands for no company filter: a value of 5 is sent as 5, while
                            // 0 is sent as DBNull.Value.
                            if (objVO.fk_cod_emp != 0)
                            {
                                sdaListaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                sdaListaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }
                            // relacao_banco is passed through unchanged as one value; null sends
                            // SQL NULL.
                            if (objVO.relacao_banco != null)
                            {
                                sdaListaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@relacao_banco", objVO.relacao_banco);
                            }
                            else
                            {
                                sdaListaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@relacao_banco", DBNull.Value);
                            }
                            // The date goes out as an eight-character yyyyMMdd string rather than
                            // a DateTime, so the time of day is dropped and the procedure receives
                            // text.
                            if (objVO.data_entrada_ini != null)
                            {
                                sdaListaLancamentosDiarios.SelectCommand.Parameters.AddWithValue(
                                    "@data_entrada_ini", ((DateTime)objVO.data_entrada_ini).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                sdaListaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@data_entrada_ini", DBNull.Value);
                            }
                            // End bound, converted the same way; each bound can be null
                            // independently of the other.
                            if (objVO.data_entrada_fim != null)
                            {
                                sdaListaLancamentosDiarios.SelectCommand.Parameters.AddWithValue(
                                    "@data_entrada_fim", ((DateTime)objVO.data_entrada_fim).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                sdaListaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@data_entrada_fim", DBNull.Value);
                            }
                            // Only null counts as absent here, so an empty string is sent as an
                            // empty string, unlike caixa below.
                            if (objVO.evento != null)
                            {
                                sdaListaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@evento", objVO.evento);
                            }
                            else
                            {
                                sdaListaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@evento", DBNull.Value);
                            }
                            if (objVO.dsc_lancamento != null)
                            {
                                sdaListaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@dsc_lancamento", objVO.dsc_lancamento);
                            }
                            else
                            {
                                sdaListaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@dsc_lancamento", DBNull.Value);
                            }
                            // contempla_banco and consolida_emp follow the same rule: null becomes
                            // DBNull.Value, anything else is sent as is.
                            if (objVO.contempla_banco != null)
                            {
                                sdaListaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@contempla_banco"
                                    , objVO.contempla_banco);
                            }
                            else
                            {
                                sdaListaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@contempla_banco"
                                    , DBNull.Value);
                            }
                            if (objVO.consolida_emp != null)
                            {
                                sdaListaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@consolida_emp"
                                    , objVO.consolida_emp);
                            }
                            else
                            {
                                sdaListaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@consolida_emp"
                                    , DBNull.Value);
                            }
                            // forma_pagamento_codigo goes out as @forma_pagamento_codigo here,
                            // while the list and update methods send it as @fk_id_tipo_pagto.
                            if (objVO.forma_pagamento_codigo != null)
                            {
                                sdaListaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@forma_pagamento_codigo"
                                    , objVO.forma_pagamento_codigo);
                            }
                            else
                            {
                                sdaListaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@forma_pagamento_codigo"
                                    , DBNull.Value);
                            }
                            // caixa counts as absent when null or empty, so an empty string is
                            // also sent as DBNull.Value.
                            if (!string.IsNullOrEmpty(objVO.caixa))
                            {
                                sdaListaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@caixa", objVO.caixa);
                            }
                            else
                            {
                                sdaListaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@caixa", DBNull.Value);
                            }
                            // Executes the procedure; each result set becomes one table in the
                            // DataSet, named Table, Table1 and so on by the adapter's default
                            // naming.
                            sdaListaLancamentosDiarios.Fill(dsListaLancamentosDiarios);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrown so the caller sees the database error; the using blocks have already
                // disposed the connection by the time this catch runs.
                throw ex;
            }
            return dsListaLancamentosDiarios;
        }

        #endregion

        #region SALVAR


        /// <summary>
        /// Saves entries through PR_LANCAMENTOS_DIARIOS_SALVAR. Most fields travel as VarChar
        /// relacao_* strings whose content is interpreted by the procedure; fk_cod_emp and
        /// criado_por are the only values sent outside that naming. The scalar result is ignored,
        /// and the method returns true whenever no exception occurs, so the caller never receives
        /// false.
        /// </summary>
        public bool SalvarLancamentosDiarios(LancamentosDiarios objVO)
        {
            try
            {
                // Twelve slots, indices 0 to 11; a new parameter needs a larger array as well as a
                // new assignment.
                objSqlParameter = new SqlParameter[12];
                objSqlParameter[0] = new SqlParameter("@relacao_banco",           SqlDbType.VarChar);      objSqlParameter[0].Value = objVO.relacao_banco;
                objSqlParameter[1] = new SqlParameter("@relacao_data_entrada",    SqlDbType.VarChar);  objSqlParameter[1].Value = objVO.relacao_data_entrada;
                objSqlParameter[2] = new SqlParameter("@relacao_evento",          SqlDbType.VarChar);  objSqlParameter[2].Value = objVO.relacao_evento;
                objSqlParameter[3] = new SqlParameter("@relacao_valor",           SqlDbType.VarChar);  objSqlParameter[3].Value = objVO.relacao_valor;
                objSqlParameter[4] = new SqlParameter("@relacao_fk_cod_tipo_doc", SqlDbType.VarChar);  objSqlParameter[4].Value = objVO.relacao_fk_cod_tipo_doc;
                objSqlParameter[5] = new SqlParameter("@relacao_dsc_lancamento",  SqlDbType.VarChar);  objSqlParameter[5].Value = objVO.relacao_dsc_lancamento;
                objSqlParameter[6] = new SqlParameter("@fk_cod_emp",              SqlDbType.Int);      objSqlParameter[6].Value = objVO.fk_cod_emp;
                objSqlParameter[7] = new SqlParameter("@relacao_caixa",           SqlDbType.VarChar);  objSqlParameter[7].Value = objVO.relacao_caixa;
                objSqlParameter[8] = new SqlParameter("@relacao_fk_cod_cc",       SqlDbType.VarChar);  objSqlParameter[8].Value = objVO.relacao_fk_cod_cc;
                objSqlParameter[9] = new SqlParameter("@relacao_fk_sub_cod_cc",   SqlDbType.VarChar);  objSqlParameter[9].Value = objVO.relacao_fk_sub_cod_cc;
                objSqlParameter[10] = new SqlParameter("@criado_por",             SqlDbType.VarChar);  objSqlParameter[10].Value = objVO.criado_por;
                // The payment type goes out as @relacao_fk_id_tipo_pagto, VarChar like the other
                // relacao_* values.
                objSqlParameter[11] = new SqlParameter("@relacao_fk_id_tipo_pagto", SqlDbType.VarChar); objSqlParameter[11].Value = objVO.relacao_fk_id_tipo_pagto; 
                // Runs the procedure on the connection supplied by DataConexao; whatever scalar it
                // returns is discarded.
                DataExecuteScalar.Instance.ExecuteScalar
                    (DataConexao.Instance.obterConnection(), "PR_LANCAMENTOS_DIARIOS_SALVAR", objSqlParameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Reached only when no exception was raised during execution.
            return true;
        }

        #endregion

        #region EXCLUIR


        /// <summary>
        /// Deletes the entry whose seq_lancto is given; every other field of objVO is ignored. Like
        /// the save method, it returns true when no exception occurs, whether or not a row matched.
        /// </summary>
        public bool ExcluirLancamentosDiarios(LancamentosDiarios objVO)
        {
            try
            {
                objSqlParameter    = new SqlParameter[1];
                objSqlParameter[0] = new SqlParameter("@seq_lancto", SqlDbType.Int); objSqlParameter[0].Value = objVO.seq_lancto;
                // The scalar result is discarded; success is signalled only by the absence of an
                // exception.
                DataExecuteScalar.Instance.ExecuteScalar
                    (DataConexao.Instance.obterConnection(), "PR_LANCAMENTOS_DIARIOS_EXCLUIR", objSqlParameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return true;
        }


        #endregion

        #region listaBalancoDiario

        /// <summary>
        /// Runs PR_BALANCO_DIARIO_LISTA for one company and returns the rows as LancamentosDiarios
        /// objects carrying only valor and tp_registro. It follows the same thread-static reader
        /// and close-in-finally pattern as ListLancamentosDiarios.
        /// </summary>
        public List<LancamentosDiarios> ListaBalancoDiario(LancamentosDiarios objVO)
        {
            List<LancamentosDiarios> lstBalancoDiario = new List<LancamentosDiarios>();
            try
            {
                objSqlParameter = new SqlParameter[1];
                // fk_cod_emp is the only value sent; other objVO fields play no part in this
                // query.
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int); objSqlParameter[0].Value = objVO.fk_cod_emp;
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_BALANCO_DIARIO_LISTA", objSqlParameter);
                while (dr.Read())
                {
                    lstBalancoDiario.Add(this.PopulateObjectReaderBalanco(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closes the reader whether the loop finished or failed, before the list is
                // returned or the exception leaves the method.
                dr.Close();
                dr.Dispose();
            }
            return lstBalancoDiario;
        }

        /// <summary>
        /// Fills only valor and tp_registro, so every other property of the returned object keeps
        /// its constructed value and callers should not read it. Neither column is guarded, so a
        /// failure reading either one ends the listing with an exception.
        /// </summary>
        private LancamentosDiarios PopulateObjectReaderBalanco(NullableDataReader dr)
        {
            LancamentosDiarios objBalancoDiario = new LancamentosDiarios();
            // Read through DBNullDouble, the same conversion PopulateObjectReader uses for valor.
            objBalancoDiario.valor = UtilitarioDBNull.Instance.DBNullDouble(dr["valor"]);
            objBalancoDiario.tp_registro = UtilitarioDBNull.Instance.DBNullString(dr["tp_registro"]);
            return objBalancoDiario;
        }

        /// <summary>
        /// Updates the entry identified by seq_lancto through PR_LANCAMENTOS_DIARIOS_ALTERAR,
        /// sending all editable fields in one call. Returns true whenever no exception occurs.
        /// </summary>
        public bool AlterarLancamentosDiarios(LancamentosDiarios objVO)
        {
            try
            {
                // Thirteen slots, indices 0 to 12; seq_lancto at index 0 selects the row and the
                // rest carry the new values.
                objSqlParameter = new SqlParameter[13];
                objSqlParameter[0] = new SqlParameter("@seq_lancto", SqlDbType.Int); objSqlParameter[0].Value = objVO.seq_lancto;
                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int); objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2] = new SqlParameter("@data_entrada", SqlDbType.DateTime); objSqlParameter[2].Value = objVO.data_entrada;
                objSqlParameter[3] = new SqlParameter("@evento", SqlDbType.Char); objSqlParameter[3].Value = objVO.evento;
                objSqlParameter[4] = new SqlParameter("@valor", SqlDbType.Decimal);   objSqlParameter[4].Value = objVO.valor;
                objSqlParameter[5] = new SqlParameter("@tp_registro", SqlDbType.VarChar); objSqlParameter[5].Value = objVO.tp_registro;
                objSqlParameter[6] = new SqlParameter("@fk_seq_banco", SqlDbType.Int); objSqlParameter[6].Value = objVO.fk_seq_banco;
                objSqlParameter[7] = new SqlParameter("@dsc_lancamento", SqlDbType.VarChar); objSqlParameter[7].Value = objVO.dsc_lancamento;
                // caixa is typed Char here but VarChar in ListLancamentosDiarios; with no Size
                // given, the parameter length is taken from the value.
                objSqlParameter[8] = new SqlParameter("@caixa", SqlDbType.Char);    objSqlParameter[8].Value = objVO.caixa;
                objSqlParameter[9] = new SqlParameter("@fk_cod_tipo_doc", SqlDbType.Int); objSqlParameter[9].Value = objVO.fk_cod_tipo_doc;
                objSqlParameter[10] = new SqlParameter("@fk_cod_cc", SqlDbType.VarChar); objSqlParameter[10].Value = objVO.fk_cod_cc;
                objSqlParameter[11] = new SqlParameter("@fk_sub_cod_cc", SqlDbType.VarChar); objSqlParameter[11].Value = objVO.fk_sub_cod_cc;
                // Sent as @fk_id_tipo_pagto, matching the pairing used in ListLancamentosDiarios.
                objSqlParameter[12] = new SqlParameter("@fk_id_tipo_pagto", SqlDbType.Int); objSqlParameter[12].Value = objVO.forma_pagamento_codigo;
                // Executes the update; the scalar result is ignored.
                DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_LANCAMENTOS_DIARIOS_ALTERAR", objSqlParameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return true;
        }

        #endregion

        #region LISTA TIPO DOCUMENTO

        /// <summary>
        /// Runs PR_REL_FINANCEIRO_TIPO_DOCUMENTO with explicit arguments instead of a
        /// LancamentosDiarios object and returns the result sets in a DataSet. It matches
        /// ListaLancamentosDiarios in approach: its own connection, AddWithValue, and null or empty
        /// strings and null dates sent as DBNull.Value.
        /// </summary>
        public DataSet ListaFinanceiroTipoDocumento(int iCodEmp, string sCentroCusto, string sSubCentroCusto, DateTime? dPeriodoIni
            , DateTime? dPeriodoFim, string sRelacaoFkCodTipoDoc, string sTipoLancamento)
        {
            DataSet dsLancamentosDiarios = new DataSet();
            string strConnectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection cnnLancamentosDiarios = new SqlConnection(strConnectionString))
                {
                    using (SqlCommand cmdLancamentosDiarios = new SqlCommand("PR_REL_FINANCEIRO_TIPO_DOCUMENTO", cnnLancamentosDiarios))
                    {
                        cmdLancamentosDiarios.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter sdaLancamentosDiarios = new SqlDataAdapter())
                        {
                            sdaLancamentosDiarios.SelectCommand = cmdLancamentosDiarios;
                            // iCodEmp is always sent as given, so 0 reaches the procedure as 0,
                            // not as NULL as it does in ListaLancamentosDiarios.
                            sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", iCodEmp);
                            // An empty cost centre code counts as no filter, the same as null.
                            if (!string.IsNullOrEmpty(sCentroCusto))
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", sCentroCusto);
                            }
                            else
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", DBNull.Value);
                            }
                            if (!string.IsNullOrEmpty(sSubCentroCusto))
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", sSubCentroCusto);
                            }
                            else
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", DBNull.Value);
                            }
                            // sRelacaoFkCodTipoDoc is passed through as one string; its content is
                            // interpreted by the procedure.
                            if (!string.IsNullOrEmpty(sRelacaoFkCodTipoDoc))
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters
                                    .AddWithValue("@relacao_fk_cod_tipo_doc", sRelacaoFkCodTipoDoc);
                            }
                            else
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters
                                    .AddWithValue("@relacao_fk_cod_tipo_doc", DBNull.Value);
                            }
                            // Dates become yyyyMMdd text, so only the calendar day reaches the
                            // procedure. The parameter names here are @periodo_ini and
                            // @periodo_fim, not the @data_entrada_* names of the other report.
                            if (dPeriodoIni != null)
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue(
                                    "@periodo_ini", ((DateTime)dPeriodoIni).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@periodo_ini", DBNull.Value);
                            }
                            if (dPeriodoFim != null)
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue(
                                    "@periodo_fim", ((DateTime)dPeriodoFim).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@periodo_fim", DBNull.Value);
                            }
                            // sTipoLancamento is sent as @tp_lancto; null or empty sends NULL.
                            if (!string.IsNullOrEmpty(sTipoLancamento))
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@tp_lancto", sTipoLancamento);
                            }
                            else
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@tp_lancto", DBNull.Value);
                            }
                            // Fill opens and closes the connection around the query and adds one
                            // table per result set.
                            sdaLancamentosDiarios.Fill(dsLancamentosDiarios);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrown unchanged; the using blocks have already disposed the connection.
                throw ex;
            }
            return dsLancamentosDiarios;
        }
        /// <summary>
        /// Handles the first seven arguments exactly as ListaFinanceiroTipoDocumento does and adds
        /// four more string filters for PR_REL_FINANCEIRO_TIPO_DOCUMENTO_MOV_ANUAL. Each string
        /// argument follows one rule: null or empty sends DBNull.Value, anything else is sent
        /// unchanged, while iCodEmp is always sent as given.
        /// </summary>
        public DataSet ListaFinanceiroTipoDocumentoMovAnual(int iCodEmp, string sCentroCusto, string sSubCentroCusto
            , DateTime? dPeriodoIni, DateTime? dPeriodoFim, string sRelacaoFkCodTipoDoc, string sTipoLancamento
            , string sTipoRelatorio, string sRelacaoEmpresas, string sRelacaoBancos, string sExibirTitulosAbertosSemBanco)
        {
            DataSet dsLancamentosDiarios = new DataSet();
            string strConnectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection cnnLancamentosDiarios = new SqlConnection(strConnectionString))
                {
                    using (SqlCommand cmdLancamentosDiarios = new SqlCommand("PR_REL_FINANCEIRO_TIPO_DOCUMENTO_MOV_ANUAL", cnnLancamentosDiarios))
                    {
                        cmdLancamentosDiarios.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter sdaLancamentosDiarios = new SqlDataAdapter())
                        {
                            sdaLancamentosDiarios.SelectCommand = cmdLancamentosDiarios;
                            sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", iCodEmp);
                            if (!string.IsNullOrEmpty(sCentroCusto))
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", sCentroCusto);
                            }
                            else
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@fk_cod_cc", DBNull.Value);
                            }
                            if (!string.IsNullOrEmpty(sSubCentroCusto))
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", sSubCentroCusto);
                            }
                            else
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@fk_sub_cod_cc", DBNull.Value);
                            }
                            if (!string.IsNullOrEmpty(sRelacaoFkCodTipoDoc))
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters
                                    .AddWithValue("@relacao_fk_cod_tipo_doc", sRelacaoFkCodTipoDoc);
                            }
                            else
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters
                                    .AddWithValue("@relacao_fk_cod_tipo_doc", DBNull.Value);
                            }
                            // Same yyyyMMdd conversion as the other reports; a null bound sends
                            // NULL for that side only.
                            if (dPeriodoIni != null)
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue(
                                    "@periodo_ini", ((DateTime)dPeriodoIni).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@periodo_ini", DBNull.Value);
                            }
                            if (dPeriodoFim != null)
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue(
                                    "@periodo_fim", ((DateTime)dPeriodoFim).ToString("yyyyMMdd"));
                            }
                            else
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@periodo_fim", DBNull.Value);
                            }
                            if (!string.IsNullOrEmpty(sTipoLancamento))
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@tp_lancto", sTipoLancamento);
                            }
                            else
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@tp_lancto", DBNull.Value);
                            }
                            // From here on come the arguments this report has beyond
                            // ListaFinanceiroTipoDocumento: report type, company list, bank list
                            // and the open-titles option.
                            if (!string.IsNullOrEmpty(sTipoRelatorio))
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@tp_relatorio", sTipoRelatorio);
                            }
                            else
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@tp_relatorio", DBNull.Value);
                            }
                            if (!string.IsNullOrEmpty(sRelacaoEmpresas))
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@relacao_empresas", sRelacaoEmpresas);
                            }
                            else
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@relacao_empresas", DBNull.Value);
                            }
                            if (!string.IsNullOrEmpty(sRelacaoBancos))
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@relacao_bancos", sRelacaoBancos);
                            }
                            else
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue("@relacao_bancos", DBNull.Value);
                            }
                            // sExibirTitulosAbertosSemBanco is a string, not a bool, so the
                            // procedure receives exactly the text the caller passes, or NULL when
                            // it is null or empty.
                            if (!string.IsNullOrEmpty(sExibirTitulosAbertosSemBanco))
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue(
                                    "@exibir_abertos_sem_banco", sExibirTitulosAbertosSemBanco);
                            }
                            else
                            {
                                sdaLancamentosDiarios.SelectCommand.Parameters.AddWithValue(
                                    "@exibir_abertos_sem_banco", DBNull.Value);
                            }
                            // The procedure's result sets become tables of the DataSet in the
                            // order they are returned.
                            sdaLancamentosDiarios.Fill(dsLancamentosDiarios);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsLancamentosDiarios;
        }

        #endregion

        #region TRANSFERIR

        /// <summary>
        /// Runs PR_LANCAMENTOS_DIARIOS_TRANSFERIR with an origin entry and a destination entry and
        /// returns the procedure's scalar as a string, or null when the helper returns null. The
        /// first ten parameters come from objVO_Origem and the next ten from objVO_Destino, field
        /// for field in the same order, so a change to one half must be mirrored in the other.
        /// </summary>
        public string TransferirLancamentosDiarios(LancamentosDiarios objVO_Origem, LancamentosDiarios objVO_Destino)
        {
            try
            {
                // Twenty slots: indices 0 to 9 for the origin and 10 to 19 for the destination,
                // with index 10 plus k mirroring index k; for example, index 3 is @valor_origem
                // and index 13 is @valor_destino.
                objSqlParameter = new SqlParameter[20];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp_origem",           SqlDbType.Int); objSqlParameter[0].Value = objVO_Origem.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@data_entrada_origem",         SqlDbType.DateTime); objSqlParameter[1].Value = objVO_Origem.data_entrada;
                objSqlParameter[2] = new SqlParameter("@evento_origem",               SqlDbType.Char); objSqlParameter[2].Value = objVO_Origem.evento;
                objSqlParameter[3] = new SqlParameter("@valor_origem",                SqlDbType.Decimal); objSqlParameter[3].Value = objVO_Origem.valor;
                objSqlParameter[4] = new SqlParameter("@fk_seq_banco_origem",         SqlDbType.Int); objSqlParameter[4].Value = objVO_Origem.fk_seq_banco;
                // Optional text fields pass through StringToDbNull, and fk_cod_tipo_doc through
                // DBNullInt1, before being sent; the other fields, such as fk_cod_emp,
                // data_entrada, evento, valor, fk_seq_banco and caixa, are copied as they are.
                objSqlParameter[5] = new SqlParameter("@dsc_lancamento_origem",       SqlDbType.VarChar); objSqlParameter[5].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO_Origem.dsc_lancamento);
                objSqlParameter[6] = new SqlParameter("@caixa_origem",                SqlDbType.Char); objSqlParameter[6].Value = objVO_Origem.caixa;
                objSqlParameter[7] = new SqlParameter("@fk_cod_tipo_doc_origem",      SqlDbType.Int); objSqlParameter[7].Value = UtilitarioDBNull.Instance.DBNullInt1(objVO_Origem.fk_cod_tipo_doc);
                objSqlParameter[8] = new SqlParameter("@fk_cod_cc_origem",            SqlDbType.VarChar); objSqlParameter[8].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO_Origem.fk_cod_cc);
                objSqlParameter[9] = new SqlParameter("@fk_sub_cod_cc_origem",        SqlDbType.VarChar); objSqlParameter[9].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO_Origem.fk_sub_cod_cc);
                objSqlParameter[10] = new SqlParameter("@fk_cod_emp_destino",           SqlDbType.Int); objSqlParameter[10].Value = objVO_Destino.fk_cod_emp;
                objSqlParameter[11] = new SqlParameter("@data_entrada_destino",         SqlDbType.DateTime); objSqlParameter[11].Value = objVO_Destino.data_entrada;
                objSqlParameter[12] = new SqlParameter("@evento_destino",               SqlDbType.Char); objSqlParameter[12].Value = objVO_Destino.evento;
                objSqlParameter[13] = new SqlParameter("@valor_destino",                SqlDbType.Decimal); objSqlParameter[13].Value = objVO_Destino.valor;
                objSqlParameter[14] = new SqlParameter("@fk_seq_banco_destino",         SqlDbType.Int); objSqlParameter[14].Value = objVO_Destino.fk_seq_banco;
                objSqlParameter[15] = new SqlParameter("@dsc_lancamento_destino",       SqlDbType.VarChar); objSqlParameter[15].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO_Destino.dsc_lancamento);
                objSqlParameter[16] = new SqlParameter("@caixa_destino",                SqlDbType.Char); objSqlParameter[16].Value = objVO_Destino.caixa;
                objSqlParameter[17] = new SqlParameter("@fk_cod_tipo_doc_destino",      SqlDbType.Int); objSqlParameter[17].Value = UtilitarioDBNull.Instance.DBNullInt1(objVO_Destino.fk_cod_tipo_doc);
                objSqlParameter[18] = new SqlParameter("@fk_cod_cc_destino",            SqlDbType.VarChar); objSqlParameter[18].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO_Destino.fk_cod_cc);
                objSqlParameter[19] = new SqlParameter("@fk_sub_cod_cc_destino",        SqlDbType.VarChar); objSqlParameter[19].Value = UtilitarioDBNull.Instance.StringToDbNull(objVO_Destino.fk_sub_cod_cc); 
                object obj = DataExecuteScalar.Instance.ExecuteScalar
                    (DataConexao.Instance.obterConnection(), "PR_LANCAMENTOS_DIARIOS_TRANSFERIR", objSqlParameter);
                // When the helper returns null, null is passed on to the caller; otherwise its
                // text form is returned, whatever the value's type.
                if (obj != null)
                {
                    return obj.ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Rethrown to the caller, so no string is returned on this path.
                throw ex;
            }
        }

        #endregion

        #endregion
    }
}
